namespace Hand.Fendevio.Hotei37.Print
{
    partial class UserControlHeader
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.labelLetter = new Infragistics.Win.Misc.UltraLabel();
            this.buttonSelectAll = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labelLetter
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(189, 219, 255);
            appearance1.TextVAlignAsString = "Middle";
            this.labelLetter.Appearance = appearance1;
            this.labelLetter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLetter.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelLetter.Location = new System.Drawing.Point(0, 0);
            this.labelLetter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelLetter.Name = "labelLetter";
            this.labelLetter.Padding = new System.Drawing.Size(0, 4);
            this.labelLetter.Size = new System.Drawing.Size(700, 50);
            this.labelLetter.TabIndex = 3;
            this.labelLetter.Text = "出力対象を選択してください。";
            this.labelLetter.UseAppStyling = false;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonSelectAll.Location = new System.Drawing.Point(589, 5);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(105, 30);
            this.buttonSelectAll.TabIndex = 8;
            this.buttonSelectAll.Text = "全選択(&A)";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // UserControlHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.labelLetter);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlHeader";
            this.Size = new System.Drawing.Size(700, 50);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel labelLetter;
        protected Infragistics.Win.Misc.UltraButton buttonSelectAll;
    }
}
