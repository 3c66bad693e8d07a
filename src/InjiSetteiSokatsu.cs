/*
 * A WinForms control that shows two print settings, the summary-sheet style and the cut guide, as
 * pairs of radio buttons. It reads both settings from the ConfigManager singleton, writes them
 * back, and sends guide changes on to an InjiControl. SetteiLoad must run first: until it does,
 * injiControl is null and guide toggles go nowhere.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	public class InjiSetteiSokatsu : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// This is set by SetteiLoad. While it is null, radioButtonGUID_1_CheckedChanged does
		/// nothing.
		/// </summary>
		InjiControl injiControl;

		public InjiSetteiSokatsu()
		{
			InitializeComponent();
			this.BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// 印字設定を指定
		/// </summary>
		/// <param name="injiControl_"></param>
		public void SetteiLoad(InjiControl injiControl_)
		{
			try
			{
				// This is assigned before the radio buttons are set, so a CheckedChanged raised
				// below can already send the loaded guide value to injiControl.
				injiControl = injiControl_;

				// コンフィグファイルのパラメーターから指定
				var config = ConfigManager.GetInstance();
				var HoteiSetting = config.Setting.HoteiSetting;

				// 国税庁の記載例
				if (HoteiSetting.PrintOption.SokatuPrintStyle == 0) {
					radioButtonJUNANAGOU_1.Checked = true;
				} else {
					radioButtonJUNANAGOU_2.Checked = true;
				}

				// 印刷ガイド
				if (HoteiSetting.PrintOption.Guid == 0) {
					radioButtonGUID_1.Checked = true;
				} else {
					radioButtonGUID_2.Checked = true;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 設定画面の値をデータベースへ保存
		/// </summary>
		/// <param name="D"></param>
		public void SetteiSave(DataManager D)
		{
			try
			{
				// 閲覧以上
				if (!D.IsReadOnly)
				{
					var config = ConfigManager.GetInstance();
					var HoteiSetting = config.Setting.HoteiSetting;

					// 国税庁の記載例
					HoteiSetting.PrintOption.SokatuPrintStyle = (radioButtonJUNANAGOU_1.Checked == true) ? 0 : 1;

					// 印刷ガイド
					HoteiSetting.PrintOption.Guid = (radioButtonGUID_1.Checked == true) ? 0 : 1;

					// コンフィグにユーザーデータを反映、保存（ファイルの日時が変更される）
					// DenshiDataに直接入れると、FendevioMasterを使用した場合にコンフィグが初期化されてしまうためファイル直接ではなくコンフィグから取得する方法が確実
					HoteiUtility.SetConfigToUserData(D);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 印刷ガイド
		/// </summary>
		/// <param name="value_">0=ガイドなし,1=ガイド表示</param>
		public void ChangeGuid(int value_)
		{
			// This only moves the radio button. The CheckedChanged on radioButtonGUID_1 then
			// passes the value to injiControl when one is attached.
			if (value_ == 0)
			{
				radioButtonGUID_1.Checked = true;
			}
			else
			{
				radioButtonGUID_2.Checked = true;
			}
		}

		/// <summary>
		/// 切り離しガイド
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButtonGUID_1_CheckedChanged(object sender, EventArgs e)
		{
			if (injiControl != null)
			{
				// Only radioButtonGUID_1 has a handler. The two buttons share a group box, so a
				// change in either direction raises it.
				injiControl.ChangeGuid((radioButtonGUID_1.Checked) ? 0 : 1);
			}
		}

		/// <summary> 
		/// 使用中のすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxGUID = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonGUID_2 = new System.Windows.Forms.RadioButton();
			this.radioButtonGUID_1 = new System.Windows.Forms.RadioButton();
			this.groupBoxJUNANAGOU = new System.Windows.Forms.GroupBox();
			this.radioButtonJUNANAGOU_1 = new System.Windows.Forms.RadioButton();
			this.radioButtonJUNANAGOU_2 = new System.Windows.Forms.RadioButton();
			this.groupBoxGUID.SuspendLayout();
			this.groupBoxJUNANAGOU.SuspendLayout();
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
			this.groupBoxGUID.Location = new System.Drawing.Point(14, 83);
			this.groupBoxGUID.Name = "groupBoxGUID";
			this.groupBoxGUID.Size = new System.Drawing.Size(425, 48);
			this.groupBoxGUID.TabIndex = 2;
			this.groupBoxGUID.TabStop = false;
			this.groupBoxGUID.Text = "切り離しガイド";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Location = new System.Drawing.Point(173, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(242, 20);
			this.label2.TabIndex = 8;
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
			// groupBoxJUNANAGOU
			// 
			this.groupBoxJUNANAGOU.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxJUNANAGOU.Controls.Add(this.radioButtonJUNANAGOU_1);
			this.groupBoxJUNANAGOU.Controls.Add(this.radioButtonJUNANAGOU_2);
			this.groupBoxJUNANAGOU.Location = new System.Drawing.Point(14, 30);
			this.groupBoxJUNANAGOU.Name = "groupBoxJUNANAGOU";
			this.groupBoxJUNANAGOU.Size = new System.Drawing.Size(425, 48);
			this.groupBoxJUNANAGOU.TabIndex = 1;
			this.groupBoxJUNANAGOU.TabStop = false;
			this.groupBoxJUNANAGOU.Text = "総括表の印刷様式";
			// 
			// radioButtonJUNANAGOU_1
			// 
			this.radioButtonJUNANAGOU_1.AutoSize = true;
			this.radioButtonJUNANAGOU_1.Location = new System.Drawing.Point(18, 18);
			this.radioButtonJUNANAGOU_1.Name = "radioButtonJUNANAGOU_1";
			this.radioButtonJUNANAGOU_1.Size = new System.Drawing.Size(160, 24);
			this.radioButtonJUNANAGOU_1.TabIndex = 0;
			this.radioButtonJUNANAGOU_1.TabStop = true;
			this.radioButtonJUNANAGOU_1.Text = "施行規則の第17号様式";
			this.radioButtonJUNANAGOU_1.UseVisualStyleBackColor = true;
			// 
			// radioButtonJUNANAGOU_2
			// 
			this.radioButtonJUNANAGOU_2.AutoSize = true;
			this.radioButtonJUNANAGOU_2.Location = new System.Drawing.Point(202, 18);
			this.radioButtonJUNANAGOU_2.Name = "radioButtonJUNANAGOU_2";
			this.radioButtonJUNANAGOU_2.Size = new System.Drawing.Size(170, 24);
			this.radioButtonJUNANAGOU_2.TabIndex = 1;
			this.radioButtonJUNANAGOU_2.TabStop = true;
			this.radioButtonJUNANAGOU_2.Text = "左記様式に追加項目あり";
			this.radioButtonJUNANAGOU_2.UseVisualStyleBackColor = true;
			// 
			// InjiSetteiSokatsu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.Controls.Add(this.groupBoxJUNANAGOU);
			this.Controls.Add(this.groupBoxGUID);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "InjiSetteiSokatsu";
			this.Size = new System.Drawing.Size(453, 511);
			this.groupBoxGUID.ResumeLayout(false);
			this.groupBoxGUID.PerformLayout();
			this.groupBoxJUNANAGOU.ResumeLayout(false);
			this.groupBoxJUNANAGOU.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxGUID;
		public System.Windows.Forms.RadioButton radioButtonGUID_2;
		public System.Windows.Forms.RadioButton radioButtonGUID_1;
		private System.Windows.Forms.GroupBox groupBoxJUNANAGOU;
		public System.Windows.Forms.RadioButton radioButtonJUNANAGOU_1;
		public System.Windows.Forms.RadioButton radioButtonJUNANAGOU_2;
		private System.Windows.Forms.Label label2;
	}
}
