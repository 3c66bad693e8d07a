namespace Hand.Fendevio.Hotei37
{
    partial class ToolBarDataSelect5
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.labelShiharai = new System.Windows.Forms.Label();
          this.comboBox1 = new DialogComboBox();
            this.SuspendLayout();
            //
            // buttonClose
            //
            this.buttonClose.AutoSize = true;
            this.buttonClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonClose.Location = new System.Drawing.Point(6, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(69, 22);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            // buttonPreview
            //
            this.buttonPreview.AutoSize = true;
            this.buttonPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPreview.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPreview.Location = new System.Drawing.Point(81, 7);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(117, 22);
            this.buttonPreview.TabIndex = 3;
            this.buttonPreview.TabStop = false;
            this.buttonPreview.Text = "印刷プレビュー(&V)";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            //
            //labelShiharai
            //
            this.labelShiharai.AutoSize = true;
            this.labelShiharai.Location = new System.Drawing.Point(207, 13);
            this.labelShiharai.Name = "labelShiharai";
            this.labelShiharai.Size = new System.Drawing.Size(101, 12);
            this.labelShiharai.TabIndex = 4;
            this.labelShiharai.Text = "支払を受ける者：";
            //
            // comboBox1
            //
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(314, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(265, 20);
            this.comboBox1.TabIndex = 5;
            //
            // ToolBarDataSelect5
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.labelShiharai);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect5";
            this.Size = new System.Drawing.Size(601, 43);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #region メンバー変数
        public System.Windows.Forms.Button buttonClose;
        public System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Label labelShiharai;
        public Hand.Fendevio.DialogComboBox comboBox1;
        #endregion
    }
}
