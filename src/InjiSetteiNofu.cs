/*
 * Binds one shared print option, PrintOption.SyotokuzeiCyo, to a pair of radio buttons. SetteiLoad
 * copies the stored code into the buttons, and SetteiSave writes it back and persists it through
 * HoteiUtility.SetConfigToUserData unless the DataManager is read-only.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// InjiSetteiNofu の概要の説明です。
	/// </summary>
	public class InjiSetteiNofu : UserControl
	{
		private Label label1;
		public RadioButton radioButtonHOUKYU_2;
		public RadioButton radioButtonHOUKYU_1;
		private GroupBox groupBoxHOUKYU;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public InjiSetteiNofu()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();

			//ユーザーコントロールだと背景色がおかしくなるのです
			this.BackColor = System.Drawing.SystemColors.Control;
		}


		//設定読込
		public void SetteiLoad()
		{
			try
			{
				//共通設定ファイルからプロパティセット
				HoteiSetting hs = ConfigManager.GetInstance().Setting.HoteiSetting;

				//所得税徴収計算書 印刷するnor印刷しない
				if (hs.PrintOption.SyotokuzeiCyo==0)
				{
					// Code 0 checks 'do not print'; any other value checks the button for printing
					// zeros.
					radioButtonHOUKYU_1.Checked=true;
				}
				else
				{
					radioButtonHOUKYU_2.Checked=true;
				}
			}
			catch{}
		}
		//設定保存
		public void SetteiSave( DataManager D )
		{
			try
			{
				//参照専用かどうかのチェック
				if(!D.IsReadOnly)
				{
					//共通設定ファイルからプロパティセット
					HoteiSetting hs = ConfigManager.GetInstance().Setting.HoteiSetting;
					// Writes 0 when 'do not print' is checked and 1 otherwise, so a stored value
					// such as 5 comes back as 1 after a load and save.
					hs.PrintOption.SyotokuzeiCyo = radioButtonHOUKYU_1.Checked ? 0 : 1;

					//画面で保存ボタンが押されても、設定ファイルは変わらないので
					//ここで明示的に設定を保存する
					HoteiUtility.SetConfigToUserData( D );
				}
			}
			catch{}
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
			this.radioButtonHOUKYU_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonHOUKYU_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxHOUKYU = new System.Windows.Forms.GroupBox();
			this.groupBoxHOUKYU.SuspendLayout();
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
			// radioButtonHOUKYU_2
			// 
			this.radioButtonHOUKYU_2.AutoSize = true;
			this.radioButtonHOUKYU_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonHOUKYU_2.Name = "radioButtonHOUKYU_2";
			this.radioButtonHOUKYU_2.Size = new System.Drawing.Size(217, 24);
			this.radioButtonHOUKYU_2.TabIndex = 1;
			this.radioButtonHOUKYU_2.TabStop = true;
			this.radioButtonHOUKYU_2.Text = "支給額と税額に「0」を印刷する";
			this.radioButtonHOUKYU_2.UseVisualStyleBackColor = true;
			// 
			// radioButtonHOUKYU_1
			// 
			this.radioButtonHOUKYU_1.AutoSize = true;
			this.radioButtonHOUKYU_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonHOUKYU_1.Name = "radioButtonHOUKYU_1";
			this.radioButtonHOUKYU_1.Size = new System.Drawing.Size(92, 24);
			this.radioButtonHOUKYU_1.TabIndex = 0;
			this.radioButtonHOUKYU_1.TabStop = true;
			this.radioButtonHOUKYU_1.Text = "印刷しない";
			this.radioButtonHOUKYU_1.UseVisualStyleBackColor = true;
			// 
			// groupBoxHOUKYU
			// 
			this.groupBoxHOUKYU.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxHOUKYU.Controls.Add(this.radioButtonHOUKYU_2);
			this.groupBoxHOUKYU.Controls.Add(this.radioButtonHOUKYU_1);
			this.groupBoxHOUKYU.Location = new System.Drawing.Point(14, 30);
			this.groupBoxHOUKYU.Name = "groupBoxHOUKYU";
			this.groupBoxHOUKYU.Size = new System.Drawing.Size(425, 48);
			this.groupBoxHOUKYU.TabIndex = 1;
			this.groupBoxHOUKYU.TabStop = false;
			this.groupBoxHOUKYU.Text = "所得税徴収高計算書（俸給・給料等がない場合の「0」の印刷）";
			// 
			// InjiSetteiNofu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.Controls.Add(this.groupBoxHOUKYU);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "InjiSetteiNofu";
			this.Size = new System.Drawing.Size(453, 511);
			this.groupBoxHOUKYU.ResumeLayout(false);
			this.groupBoxHOUKYU.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
