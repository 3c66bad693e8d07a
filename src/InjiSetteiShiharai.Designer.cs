namespace Hand.Fendevio.Hotei37 {
    partial class InjiSetteiShiharai {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4MAI = new System.Windows.Forms.GroupBox();
            this.radioButton4MAI_3 = new System.Windows.Forms.RadioButton();
            this.radioButton4MAI_1 = new System.Windows.Forms.RadioButton();
            this.radioButton4MAI_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxGUID = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonGUID_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonGUID_1 = new System.Windows.Forms.RadioButton();
            this.groupBox4MAI.SuspendLayout();
            this.groupBoxGUID.SuspendLayout();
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
            // groupBox4MAI
            // 
            this.groupBox4MAI.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4MAI.Controls.Add( this.radioButton4MAI_3 );
            this.groupBox4MAI.Controls.Add( this.radioButton4MAI_1 );
            this.groupBox4MAI.Controls.Add( this.radioButton4MAI_2 );
            this.groupBox4MAI.Location = new System.Drawing.Point(14, 30);
            this.groupBox4MAI.Name = "groupBox4MAI";
            this.groupBox4MAI.Size = new System.Drawing.Size(425, 48);
            this.groupBox4MAI.TabIndex = 1;
            this.groupBox4MAI.TabStop = false;
            this.groupBox4MAI.Text = "支払調書の印刷方法";
            // 
            // radioButton4MAI_3
            // 
            this.radioButton4MAI_3.AutoSize = true;
            this.radioButton4MAI_3.Location = new System.Drawing.Point(276, 18);
            this.radioButton4MAI_3.Name = "radioButton4MAI_3";
            this.radioButton4MAI_3.Size = new System.Drawing.Size(79, 24);
            this.radioButton4MAI_3.TabIndex = 2;
            this.radioButton4MAI_3.TabStop = true;
            this.radioButton4MAI_3.Text = "１枚１組";
            this.radioButton4MAI_3.UseVisualStyleBackColor = true;
            // 
            // radioButton4MAI_1
            // 
            this.radioButton4MAI_1.AutoSize = true;
            this.radioButton4MAI_1.Location = new System.Drawing.Point(18, 18);
            this.radioButton4MAI_1.Name = "radioButton4MAI_1";
            this.radioButton4MAI_1.Size = new System.Drawing.Size(79, 24);
            this.radioButton4MAI_1.TabIndex = 0;
            this.radioButton4MAI_1.TabStop = true;
            this.radioButton4MAI_1.Text = "４枚１組";
            this.radioButton4MAI_1.UseVisualStyleBackColor = true;
            // 
            // radioButton4MAI_2
            // 
            this.radioButton4MAI_2.AutoSize = true;
            this.radioButton4MAI_2.Location = new System.Drawing.Point(150, 18);
            this.radioButton4MAI_2.Name = "radioButton4MAI_2";
            this.radioButton4MAI_2.Size = new System.Drawing.Size(79, 24);
            this.radioButton4MAI_2.TabIndex = 1;
            this.radioButton4MAI_2.TabStop = true;
            this.radioButton4MAI_2.Text = "２枚１組";
            this.radioButton4MAI_2.UseVisualStyleBackColor = true;
            // 
            // groupBoxGUID
            // 
            this.groupBoxGUID.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGUID.Controls.Add( this.label2 );
            this.groupBoxGUID.Controls.Add( this.radioButtonGUID_2 );
            this.groupBoxGUID.Controls.Add( this.radioButtonGUID_1 );
            this.groupBoxGUID.Location = new System.Drawing.Point(14, 83);
            this.groupBoxGUID.Name = "groupBoxGUID";
            this.groupBoxGUID.Size = new System.Drawing.Size(425, 48);
            this.groupBoxGUID.TabIndex = 2;
            this.groupBoxGUID.TabStop = false;
            this.groupBoxGUID.Text = "切り離しガイド";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(173, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(242, 20);
            this.label2.TabIndex = 9;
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
            // InjiSetteiShiharai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add( this.groupBoxGUID );
            this.Controls.Add( this.groupBox4MAI );
            this.Controls.Add( this.label1 );
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "InjiSetteiShiharai";
            this.Size = new System.Drawing.Size(453, 511);
            this.groupBox4MAI.ResumeLayout( false );
            this.groupBox4MAI.PerformLayout();
            this.groupBoxGUID.ResumeLayout( false );
            this.groupBoxGUID.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private InjiControl injiControl;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4MAI;
        public System.Windows.Forms.RadioButton radioButton4MAI_3;
        public System.Windows.Forms.RadioButton radioButton4MAI_1;
        public System.Windows.Forms.RadioButton radioButton4MAI_2;
        private System.Windows.Forms.GroupBox groupBoxGUID;
        public System.Windows.Forms.RadioButton radioButtonGUID_2;
        public System.Windows.Forms.RadioButton radioButtonGUID_1;
        private System.Windows.Forms.Label label2;
    }
}
