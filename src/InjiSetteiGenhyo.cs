/*
 * Binds the shared print options in ConfigManager's HoteiSetting.PrintOption to four radio-button
 * groups and a comment text box. SetteiLoad must run first: it keeps the InjiControl it is given
 * and copies each stored code into the matching buttons. SetteiSave later reads the buttons back
 * into the same object and, unless the DataManager is read-only, persists it through
 * HoteiUtility.SetConfigToUserData. ChangeGuid sets the guide buttons from outside, and the GUID_1
 * CheckedChanged handler passes guide changes on to the InjiControl.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// InjiSetteiGenhyo の概要の説明です。
	/// </summary>
	public class InjiSetteiGenhyo : UserControl
	{
		/// <summary>
		/// Null until SetteiLoad runs, so guide changes made before then are not forwarded.
		/// </summary>
		private InjiControl injiControl;
		private Label label1;
		private GroupBox groupBoxGUID;
		public RadioButton radioButtonGUID_2;
		public RadioButton radioButtonGUID_1;
		private GroupBox groupBoxCOLOR1_GENHYO;
		public RadioButton radioButtonCOLOR1_GENHYO_1;
		public RadioButton radioButtonCOLOR1_GENHYO_2;
		public RadioButton radioButtonCOLOR1_GENHYO_4;
		public RadioButton radioButtonCOLOR1_GENHYO_3;
		private GroupBox groupBoxUMU;
		public RadioButton radioButtonUMU_1;
		public RadioButton radioButtonUMU_2;
		private Label label2;
		private GroupBox groupBoxKAISEIMAE;
		private DialogTextBox textBoxKAISEIMAE;
		private Label label3;
		private RadioButton radioButtonKAISEIMAE_2;
		private RadioButton radioButtonKAISEIMAE_1;
        private Panel panel1;
        private System.ComponentModel.Container components = null;

		public InjiSetteiGenhyo()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();

			//ユーザーコントロールだと背景色がおかしくなるのです
			this.BackColor = System.Drawing.SystemColors.Control;
		}

		//設定読込
		public void SetteiLoad( InjiControl injiControl_ )
		{
			try
			{
				// Stored before the buttons are set, so that checking the guide buttons below
				// already forwards the loaded value to this control.
				injiControl = injiControl_;

				//共通設定ファイルからプロパティセット
				HoteiSetting hs = ConfigManager.GetInstance().Setting.HoteiSetting;

				//給与支払報告書印刷カラーの選択
				switch (hs.PrintOption.Color1Genhyo)
				{
					// Codes 0 to 2 select buttons 1 to 3. Any other code, such as 3 or 9, falls to
					// button 4, which SetteiSave writes back as 3.
					case 0:
						radioButtonCOLOR1_GENHYO_1.Checked = true;
						break;
					case 1:
						radioButtonCOLOR1_GENHYO_2.Checked = true;
						break;
					case 2:
						radioButtonCOLOR1_GENHYO_3.Checked = true;
						break;
					default:
						radioButtonCOLOR1_GENHYO_4.Checked = true;
						break;
				}

				//源泉徴収票の該当欄の有無
				if (hs.PrintOption.GaitouUmu==0)
				{
					radioButtonUMU_1.Checked = true;
				}
				else
				{
					radioButtonUMU_2.Checked = true;
				}

				//切り離しガイド
				if (hs.PrintOption.Guid==0)
				{
					radioButtonGUID_1.Checked=true;
				}
				else
				{
					radioButtonGUID_2.Checked=true;
				}

				//源泉徴収票のコメント印字
				textBoxKAISEIMAE.Text = hs.PrintOption.KaiseimaeString;
				// Only 0 checks the 'print' button; any non-zero value checks the other one.
				if (hs.PrintOption.Kaiseimae == 0)
				{
					radioButtonKAISEIMAE_1.Checked = true;
				}
				else
				{
					radioButtonKAISEIMAE_2.Checked = true;
				}
			}
			catch{}
		}
		//設定保存
		public void SetteiSave( DataManager D )
		{
			// An exception at any step below is caught without report, and the later steps,
			// including the persist call, do not run.
			try
			{
				//参照専用かどうかのチェック
				if(!D.IsReadOnly)
				{
					//共通設定ファイルからプロパティセット
					HoteiSetting hs = ConfigManager.GetInstance().Setting.HoteiSetting;

					//給与支払報告書印刷カラーの選択
					if (radioButtonCOLOR1_GENHYO_1.Checked)
					{
						hs.PrintOption.Color1Genhyo = 0;
					}
					else if (radioButtonCOLOR1_GENHYO_2.Checked)
					{
						hs.PrintOption.Color1Genhyo = 1;
					}
					else if (radioButtonCOLOR1_GENHYO_3.Checked)
					{
						hs.PrintOption.Color1Genhyo = 2;
					}
					else
					{
						// Reached when button 4 is checked and also when no colour button is
						// checked.
						hs.PrintOption.Color1Genhyo = 3;
					}

					//源泉徴収票の該当欄の有無
					hs.PrintOption.GaitouUmu = radioButtonUMU_1.Checked ? 0 : 1;

					//切り離しガイド
					hs.PrintOption.Guid = radioButtonGUID_1.Checked ? 0 : 1;

					//源泉徴収票のコメント印字
					textBoxKAISEIMAE.ExecuteOnLeave();
					// Read only after ExecuteOnLeave has run on the box, so the saved text is
					// whatever that handling leaves in it.
					hs.PrintOption.KaiseimaeString = textBoxKAISEIMAE.Text;
					hs.PrintOption.Kaiseimae = radioButtonKAISEIMAE_1.Checked ? 0 : 1;

					//画面で保存ボタンが押されても、設定ファイルは変わらないので
					//ここで明示的に設定を保存する
					HoteiUtility.SetConfigToUserData( D );
				}
			}
			catch{}
		}

		/// <summary>
		/// 0 checks 'do not output' and any other value checks 'output'. When this changes GUID_1's
		/// state, its handler passes the code on to the InjiControl.
		/// </summary>
		public void ChangeGuid(int value_)
		{
			if(value_==0)
			{
				radioButtonGUID_1.Checked = true;
			}
			else
			{
				radioButtonGUID_2.Checked = true;
			}
		}

		//	切り離しガイド 出力する
		private void radioButtonGUID_1_CheckedChanged( object sender, EventArgs e )
		{
			// Fires when GUID_1 is checked and when it is unchecked, so choosing either button
			// sends 0 for 'do not output' or 1 for 'output'.
			injiControl?.ChangeGuid(radioButtonGUID_1.Checked ? 0 : 1);
		}


		//給与支払報告書で選択されているスタイル名を取得
		public string GetGenhyoColor()
		{
			// Returns the visible label of the checked colour button rather than its stored code.
			// With no button checked, it returns button 1's label.
			if (radioButtonCOLOR1_GENHYO_2.Checked)
			{
				return radioButtonCOLOR1_GENHYO_2.Text;
			}
			else if (radioButtonCOLOR1_GENHYO_3.Checked)
			{
				return radioButtonCOLOR1_GENHYO_3.Text;
			}
			else if (radioButtonCOLOR1_GENHYO_4.Checked)
			{
				return radioButtonCOLOR1_GENHYO_4.Text;
			}
			else
			{
				return radioButtonCOLOR1_GENHYO_1.Text;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxGUID = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonGUID_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonGUID_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxCOLOR1_GENHYO = new System.Windows.Forms.GroupBox();
			this.radioButtonCOLOR1_GENHYO_4 = new System.Windows.Forms.RadioButton();
			this.radioButtonCOLOR1_GENHYO_3 = new System.Windows.Forms.RadioButton();
			this.radioButtonCOLOR1_GENHYO_1 = new System.Windows.Forms.RadioButton();
			this.radioButtonCOLOR1_GENHYO_2 = new System.Windows.Forms.RadioButton();
			this.groupBoxUMU = new System.Windows.Forms.GroupBox();
			this.radioButtonUMU_1 = new System.Windows.Forms.RadioButton();
			this.radioButtonUMU_2 = new System.Windows.Forms.RadioButton();
			this.groupBoxKAISEIMAE = new System.Windows.Forms.GroupBox();
			this.textBoxKAISEIMAE = new DialogTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButtonKAISEIMAE_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonKAISEIMAE_1 = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBoxGUID.SuspendLayout();
			this.groupBoxCOLOR1_GENHYO.SuspendLayout();
			this.groupBoxUMU.SuspendLayout();
			this.groupBoxKAISEIMAE.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(308, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "以下の印字設定は全事業所データ共通の設定です。";
			// 
			// groupBoxGUID
			// 
			this.groupBoxGUID.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxGUID.Controls.Add(this.label2);
			this.groupBoxGUID.Controls.Add(this.radioButtonGUID_2);
			this.groupBoxGUID.Controls.Add(this.radioButtonGUID_1);
			this.groupBoxGUID.Location = new System.Drawing.Point(14, 136);
			this.groupBoxGUID.Name = "groupBoxGUID";
			this.groupBoxGUID.Size = new System.Drawing.Size(569, 48);
			this.groupBoxGUID.TabIndex = 3;
			this.groupBoxGUID.TabStop = false;
			this.groupBoxGUID.Text = "切り離しガイド";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Location = new System.Drawing.Point(318, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(242, 20);
			this.label2.TabIndex = 7;
			this.label2.Text = "【源泉徴収票/総括表/支払調書で共通】";
			// 
			// radioButtonGUID_2
			// 
			this.radioButtonGUID_2.AutoSize = true;
			this.radioButtonGUID_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonGUID_2.Name = "radioButtonGUID_2";
			this.radioButtonGUID_2.Size = new System.Drawing.Size(79, 24);
			this.radioButtonGUID_2.TabIndex = 1;
			this.radioButtonGUID_2.TabStop = true;
			this.radioButtonGUID_2.Text = "出力する";
			this.radioButtonGUID_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonGUID_1
			// 
			this.radioButtonGUID_1.AutoSize = true;
			this.radioButtonGUID_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonGUID_1.Name = "radioButtonGUID_1";
			this.radioButtonGUID_1.Size = new System.Drawing.Size(92, 24);
			this.radioButtonGUID_1.TabIndex = 0;
			this.radioButtonGUID_1.TabStop = true;
			this.radioButtonGUID_1.Text = "出力しない";
			this.radioButtonGUID_1.UseVisualStyleBackColor = true;
			this.radioButtonGUID_1.CheckedChanged += new System.EventHandler(this.radioButtonGUID_1_CheckedChanged);
			// 
			// groupBoxCOLOR1_GENHYO
			// 
			this.groupBoxCOLOR1_GENHYO.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCOLOR1_GENHYO.Controls.Add(this.radioButtonCOLOR1_GENHYO_4);
			this.groupBoxCOLOR1_GENHYO.Controls.Add(this.radioButtonCOLOR1_GENHYO_3);
			this.groupBoxCOLOR1_GENHYO.Controls.Add(this.radioButtonCOLOR1_GENHYO_1);
			this.groupBoxCOLOR1_GENHYO.Controls.Add(this.radioButtonCOLOR1_GENHYO_2);
			this.groupBoxCOLOR1_GENHYO.Location = new System.Drawing.Point(14, 30);
			this.groupBoxCOLOR1_GENHYO.Name = "groupBoxCOLOR1_GENHYO";
			this.groupBoxCOLOR1_GENHYO.Size = new System.Drawing.Size(569, 48);
			this.groupBoxCOLOR1_GENHYO.TabIndex = 1;
			this.groupBoxCOLOR1_GENHYO.TabStop = false;
			this.groupBoxCOLOR1_GENHYO.Text = "給与支払報告書(個人別明細書)の印刷カラー";
			// 
			// radioButtonCOLOR1_GENHYO_4
			// 
			this.radioButtonCOLOR1_GENHYO_4.AutoSize = true;
			this.radioButtonCOLOR1_GENHYO_4.Location = new System.Drawing.Point(294, 18);
			this.radioButtonCOLOR1_GENHYO_4.Name = "radioButtonCOLOR1_GENHYO_4";
			this.radioButtonCOLOR1_GENHYO_4.Size = new System.Drawing.Size(53, 24);
			this.radioButtonCOLOR1_GENHYO_4.TabIndex = 3;
			this.radioButtonCOLOR1_GENHYO_4.TabStop = true;
			this.radioButtonCOLOR1_GENHYO_4.Text = "茶色";
			this.radioButtonCOLOR1_GENHYO_4.UseVisualStyleBackColor = true;
			// 
			// radioButtonCOLOR1_GENHYO_3
			// 
			this.radioButtonCOLOR1_GENHYO_3.AutoSize = true;
			this.radioButtonCOLOR1_GENHYO_3.Location = new System.Drawing.Point(202, 18);
			this.radioButtonCOLOR1_GENHYO_3.Name = "radioButtonCOLOR1_GENHYO_3";
			this.radioButtonCOLOR1_GENHYO_3.Size = new System.Drawing.Size(53, 24);
			this.radioButtonCOLOR1_GENHYO_3.TabIndex = 2;
			this.radioButtonCOLOR1_GENHYO_3.TabStop = true;
			this.radioButtonCOLOR1_GENHYO_3.Text = "橙色";
			this.radioButtonCOLOR1_GENHYO_3.UseVisualStyleBackColor = true;
			// 
			// radioButtonCOLOR1_GENHYO_1
			// 
			this.radioButtonCOLOR1_GENHYO_1.AutoSize = true;
			this.radioButtonCOLOR1_GENHYO_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonCOLOR1_GENHYO_1.Name = "radioButtonCOLOR1_GENHYO_1";
			this.radioButtonCOLOR1_GENHYO_1.Size = new System.Drawing.Size(53, 24);
			this.radioButtonCOLOR1_GENHYO_1.TabIndex = 0;
			this.radioButtonCOLOR1_GENHYO_1.TabStop = true;
			this.radioButtonCOLOR1_GENHYO_1.Text = "青色";
			this.radioButtonCOLOR1_GENHYO_1.UseVisualStyleBackColor = true;
			// 
			// radioButtonCOLOR1_GENHYO_2
			// 
			this.radioButtonCOLOR1_GENHYO_2.AutoSize = true;
			this.radioButtonCOLOR1_GENHYO_2.Location = new System.Drawing.Point(110, 18);
			this.radioButtonCOLOR1_GENHYO_2.Name = "radioButtonCOLOR1_GENHYO_2";
			this.radioButtonCOLOR1_GENHYO_2.Size = new System.Drawing.Size(53, 24);
			this.radioButtonCOLOR1_GENHYO_2.TabIndex = 1;
			this.radioButtonCOLOR1_GENHYO_2.TabStop = true;
			this.radioButtonCOLOR1_GENHYO_2.Text = "緑色";
			this.radioButtonCOLOR1_GENHYO_2.UseVisualStyleBackColor = true;
			// 
			// groupBoxUMU
			// 
			this.groupBoxUMU.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxUMU.Controls.Add(this.radioButtonUMU_1);
			this.groupBoxUMU.Controls.Add(this.radioButtonUMU_2);
			this.groupBoxUMU.Location = new System.Drawing.Point(14, 83);
			this.groupBoxUMU.Name = "groupBoxUMU";
			this.groupBoxUMU.Size = new System.Drawing.Size(569, 48);
			this.groupBoxUMU.TabIndex = 2;
			this.groupBoxUMU.TabStop = false;
			this.groupBoxUMU.Text = "源泉徴収票の該当の有無欄";
			// 
			// radioButtonUMU_1
			// 
			this.radioButtonUMU_1.AutoSize = true;
			this.radioButtonUMU_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonUMU_1.Name = "radioButtonUMU_1";
			this.radioButtonUMU_1.Size = new System.Drawing.Size(40, 24);
			this.radioButtonUMU_1.TabIndex = 0;
			this.radioButtonUMU_1.TabStop = true;
			this.radioButtonUMU_1.Text = "○";
			this.radioButtonUMU_1.UseVisualStyleBackColor = true;
			// 
			// radioButtonUMU_2
			// 
			this.radioButtonUMU_2.AutoSize = true;
			this.radioButtonUMU_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonUMU_2.Name = "radioButtonUMU_2";
			this.radioButtonUMU_2.Size = new System.Drawing.Size(40, 24);
			this.radioButtonUMU_2.TabIndex = 1;
			this.radioButtonUMU_2.TabStop = true;
			this.radioButtonUMU_2.Text = "＊";
			this.radioButtonUMU_2.UseVisualStyleBackColor = true;
			// 
			// groupBoxKAISEIMAE
			// 
			this.groupBoxKAISEIMAE.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxKAISEIMAE.Controls.Add(this.textBoxKAISEIMAE);
			this.groupBoxKAISEIMAE.Controls.Add(this.label3);
			this.groupBoxKAISEIMAE.Controls.Add(this.radioButtonKAISEIMAE_2);
			this.groupBoxKAISEIMAE.Controls.Add(this.radioButtonKAISEIMAE_1);
			this.groupBoxKAISEIMAE.Location = new System.Drawing.Point(14, 189);
			this.groupBoxKAISEIMAE.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.groupBoxKAISEIMAE.Name = "groupBoxKAISEIMAE";
			this.groupBoxKAISEIMAE.Size = new System.Drawing.Size(718, 151);
			this.groupBoxKAISEIMAE.TabIndex = 4;
			this.groupBoxKAISEIMAE.TabStop = false;
			this.groupBoxKAISEIMAE.Text = "源泉徴収票(受給者交付用)へのコメント印字\u3000※令和７年分のみ";
			// 
			// textBoxKAISEIMAE
			// 
			this.textBoxKAISEIMAE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBoxKAISEIMAE.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
			this.textBoxKAISEIMAE.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxKAISEIMAE.InputSize = 100;
			this.textBoxKAISEIMAE.IsNum = false;
			this.textBoxKAISEIMAE.Location = new System.Drawing.Point(5, 88);
			this.textBoxKAISEIMAE.MaxLength = 100;
			this.textBoxKAISEIMAE.Name = "textBoxKAISEIMAE";
			this.textBoxKAISEIMAE.Size = new System.Drawing.Size(708, 20);
			this.textBoxKAISEIMAE.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(535, 60);
			this.label3.TabIndex = 0;
			this.label3.Text = "次の欄に入力した内容を、改正前の規定により年末調整される方の源泉徴収票(受給者交付\r\n用)の欄外に印字することができます。（全角50文字以内）\r\n例:改正前適用分(令和７年度税制改正後の控除等を受けるには確定申告等が必要です)" +
    "";
			// 
			// radioButtonKAISEIMAE_2
			// 
			this.radioButtonKAISEIMAE_2.AutoSize = true;
			this.radioButtonKAISEIMAE_2.Location = new System.Drawing.Point(202, 118);
			this.radioButtonKAISEIMAE_2.Name = "radioButtonKAISEIMAE_2";
			this.radioButtonKAISEIMAE_2.Size = new System.Drawing.Size(92, 24);
			this.radioButtonKAISEIMAE_2.TabIndex = 3;
			this.radioButtonKAISEIMAE_2.Text = "印字しない";
			this.radioButtonKAISEIMAE_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonKAISEIMAE_1
			// 
			this.radioButtonKAISEIMAE_1.AutoSize = true;
			this.radioButtonKAISEIMAE_1.Location = new System.Drawing.Point(18, 118);
			this.radioButtonKAISEIMAE_1.Name = "radioButtonKAISEIMAE_1";
			this.radioButtonKAISEIMAE_1.Size = new System.Drawing.Size(79, 24);
			this.radioButtonKAISEIMAE_1.TabIndex = 2;
			this.radioButtonKAISEIMAE_1.TabStop = true;
			this.radioButtonKAISEIMAE_1.Text = "印字する";
			this.radioButtonKAISEIMAE_1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBoxKAISEIMAE);
			this.panel1.Controls.Add(this.groupBoxUMU);
			this.panel1.Controls.Add(this.groupBoxCOLOR1_GENHYO);
			this.panel1.Controls.Add(this.groupBoxGUID);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(746, 363);
			this.panel1.TabIndex = 5;
			// 
			// InjiSetteiGenhyo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "InjiSetteiGenhyo";
			this.Size = new System.Drawing.Size(760, 375);
			this.groupBoxGUID.ResumeLayout(false);
			this.groupBoxGUID.PerformLayout();
			this.groupBoxCOLOR1_GENHYO.ResumeLayout(false);
			this.groupBoxCOLOR1_GENHYO.PerformLayout();
			this.groupBoxUMU.ResumeLayout(false);
			this.groupBoxUMU.PerformLayout();
			this.groupBoxKAISEIMAE.ResumeLayout(false);
			this.groupBoxKAISEIMAE.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

        #endregion
    }
}
