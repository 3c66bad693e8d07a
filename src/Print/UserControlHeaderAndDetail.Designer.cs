namespace Hand.Fendevio.Hotei37.Print
{
    partial class UserControlHeaderAndDetail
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
            this.ultraButtonDetail = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(478, 5);
            this.buttonSelectAll.Margin = new System.Windows.Forms.Padding(48, 24, 48, 24);
            // 
            // ultraButtonDetail
            // 
            this.ultraButtonDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonDetail.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.ultraButtonDetail.Location = new System.Drawing.Point(589, 5);
            this.ultraButtonDetail.Name = "ultraButtonDetail";
            this.ultraButtonDetail.Size = new System.Drawing.Size(105, 30);
            this.ultraButtonDetail.TabIndex = 9;
            this.ultraButtonDetail.Text = "条件選択(&S)";
            this.ultraButtonDetail.Click += new System.EventHandler(this.ultraButtonDetail_Click);
            // 
            // UserControlHeaderAndDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.ultraButtonDetail);
            this.Margin = new System.Windows.Forms.Padding(48, 24, 48, 24);
            this.Name = "UserControlHeaderAndDetail";
            this.Controls.SetChildIndex(this.buttonSelectAll, 0);
            this.Controls.SetChildIndex(this.ultraButtonDetail, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButtonDetail;
    }
}
