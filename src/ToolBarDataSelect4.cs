/*
 * Builds a toolbar with a processing-period combo box, previous and next month buttons, and two
 * copy buttons. The constructor selects the first period and, when the display's horizontal DPI is
 * not 96, rescales horizontal positions and some widths. No event handlers are attached within
 * this class; the controls are exposed as public fields.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	public class ToolBarDataSelect4 : UserControl
	{
		private System.Windows.Forms.Label labelSyoriTuki;
		
		public System.Windows.Forms.Button buttonZengetsuCopy;

		public System.Windows.Forms.Button buttonGensenCopy;

		public DialogComboBox comboBoxSyoriTuki;

		private System.ComponentModel.IContainer components = null;

		public Button buttonBeforeMonth;

		public Button buttonNextMonth;

		public ToolBarDataSelect4()
		{
			// この呼び出しは、フォーム デザイナで必要です。
			InitializeComponent();

			// Index 0 is the first entry, "１月", so the box never starts with no selection.
			comboBoxSyoriTuki.SelectedIndex = 0;

			// This check uses the control's own Handle, and reading Handle in the constructor
			// forces the window handle to be created.
			if (Graphics.FromHwnd(this.Handle).DpiX != 96)
			{
				this.SuspendLayout();

				labelSyoriTuki.Location        = new Point(Utility.AdjustDPI(this.Handle, labelSyoriTuki.Location.X), labelSyoriTuki.Location.Y);
				buttonBeforeMonth.Left = Utility.AdjustDPI(this.Handle, buttonBeforeMonth.Left);
				comboBoxSyoriTuki.Location     = new Point(Utility.AdjustDPI(this.Handle, comboBoxSyoriTuki.Location.X), comboBoxSyoriTuki.Location.Y);
				// Widths are scaled only for the combo box and buttonGensenCopy; the other
				// controls keep their designed widths.
				comboBoxSyoriTuki.Width        = Utility.AdjustDPI(this.Handle, comboBoxSyoriTuki.Width);
				buttonNextMonth.Left = Utility.AdjustDPI(this.Handle, buttonNextMonth.Left);
				buttonZengetsuCopy.Location    = new Point(Utility.AdjustDPI(this.Handle, buttonZengetsuCopy.Location.X), buttonZengetsuCopy.Location.Y);
				buttonGensenCopy.Location      = new Point(Utility.AdjustDPI(this.Handle, buttonGensenCopy.Location.X), buttonGensenCopy.Location.Y);
				buttonGensenCopy.Width         = Utility.AdjustDPI(this.Handle, buttonGensenCopy.Width);

				this.ResumeLayout();
			}
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.labelSyoriTuki = new System.Windows.Forms.Label();
            this.comboBoxSyoriTuki = new global::Hand.Fendevio.DialogComboBox();
            this.buttonZengetsuCopy = new System.Windows.Forms.Button();
            this.buttonGensenCopy = new System.Windows.Forms.Button();
            this.buttonBeforeMonth = new System.Windows.Forms.Button();
            this.buttonNextMonth = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSyoriTuki
            // 
            this.labelSyoriTuki.AutoSize = true;
            this.labelSyoriTuki.Location = new System.Drawing.Point(10, 15);
            this.labelSyoriTuki.Name = "labelSyoriTuki";
            this.labelSyoriTuki.Size = new System.Drawing.Size(41, 12);
            this.labelSyoriTuki.TabIndex = 0;
            this.labelSyoriTuki.Text = "処理月";
            // 
            // comboBoxSyoriTuki
            // 
            this.comboBoxSyoriTuki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSyoriTuki.FormattingEnabled = true;
            this.comboBoxSyoriTuki.Items.AddRange(new object[] {
            "１月",
            "２月",
            "３月",
            "４月",
            "５月",
            "６月",
            "７月",
            "８月",
            "９月",
            "10月",
            "11月",
            "12月分 １回目",
            "12月分 ２回目",
            "賞与 １回目",
            "賞与 ２回目",
            "賞与 ３回目",
            "賞与 ４回目",
            "賞与 ５回目"});
            this.comboBoxSyoriTuki.Location = new System.Drawing.Point(120, 10);
            this.comboBoxSyoriTuki.Name = "comboBoxSyoriTuki";
            this.comboBoxSyoriTuki.Size = new System.Drawing.Size(119, 20);
            this.comboBoxSyoriTuki.TabIndex = 1;
            // 
            // buttonZengetsuCopy
            // 
            this.buttonZengetsuCopy.AutoSize = true;
            this.buttonZengetsuCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonZengetsuCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonZengetsuCopy.Location = new System.Drawing.Point(398, 9);
            this.buttonZengetsuCopy.Name = "buttonZengetsuCopy";
            this.buttonZengetsuCopy.Size = new System.Drawing.Size(117, 22);
            this.buttonZengetsuCopy.TabIndex = 6;
            this.buttonZengetsuCopy.TabStop = false;
            this.buttonZengetsuCopy.Text = "前月分をコピー(&R)";
            this.buttonZengetsuCopy.UseVisualStyleBackColor = true;
            // 
            // buttonGensenCopy
            // 
            this.buttonGensenCopy.AutoSize = true;
            this.buttonGensenCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonGensenCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonGensenCopy.Location = new System.Drawing.Point(524, 9);
            this.buttonGensenCopy.Name = "buttonGensenCopy";
            this.buttonGensenCopy.Size = new System.Drawing.Size(141, 22);
            this.buttonGensenCopy.TabIndex = 7;
            this.buttonGensenCopy.TabStop = false;
            this.buttonGensenCopy.Text = "源泉徴収簿へコピー(&L)";
            this.buttonGensenCopy.UseVisualStyleBackColor = true;
            // 
            // buttonBeforeMonth
            // 
            this.buttonBeforeMonth.AutoSize = true;
            this.buttonBeforeMonth.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonBeforeMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBeforeMonth.Location = new System.Drawing.Point(57, 9);
            this.buttonBeforeMonth.Name = "buttonBeforeMonth";
            this.buttonBeforeMonth.Size = new System.Drawing.Size(57, 22);
            this.buttonBeforeMonth.TabIndex = 6;
            this.buttonBeforeMonth.TabStop = false;
            this.buttonBeforeMonth.Text = "前月(&A)";
            this.buttonBeforeMonth.UseVisualStyleBackColor = true;
            // 
            // buttonNextMonth
            // 
            this.buttonNextMonth.AutoSize = true;
            this.buttonNextMonth.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNextMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNextMonth.Location = new System.Drawing.Point(245, 9);
            this.buttonNextMonth.Name = "buttonNextMonth";
            this.buttonNextMonth.Size = new System.Drawing.Size(57, 22);
            this.buttonNextMonth.TabIndex = 6;
            this.buttonNextMonth.TabStop = false;
            this.buttonNextMonth.Text = "次月(&X)";
            this.buttonNextMonth.UseVisualStyleBackColor = true;
            // 
            // ToolBarDataSelect4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonGensenCopy);
            this.Controls.Add(this.buttonNextMonth);
            this.Controls.Add(this.buttonBeforeMonth);
            this.Controls.Add(this.buttonZengetsuCopy);
            this.Controls.Add(this.comboBoxSyoriTuki);
            this.Controls.Add(this.labelSyoriTuki);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect4";
            this.Size = new System.Drawing.Size(699, 43);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
    }
}
