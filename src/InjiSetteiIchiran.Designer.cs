namespace Hand.Fendevio.Hotei37 {
    partial class InjiSetteiIchiran {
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
            this.groupBoxICHIRAN = new System.Windows.Forms.GroupBox();
            this.radioButtonICHIRAN_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonICHIRAN_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSYAIN_PRINTSORT = new System.Windows.Forms.GroupBox();
            this.radioButtonSYAIN_PRINTSORT_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSYAIN_PRINTSORT_1 = new System.Windows.Forms.RadioButton();
            this.groupBoxTAISHOKUICHIRAN = new System.Windows.Forms.GroupBox();
            this.radioButtonTAISHOKUICHIRAN_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTAISHOKUICHIRAN_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSHIHARAIGOTOICHIRAN = new System.Windows.Forms.GroupBox();
            this.radioButtonSHIHARAIGOTOICHIRAN_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSHIHARAIGOTOICHIRAN_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxICHIRAN.SuspendLayout();
            this.groupBoxSYAIN_PRINTSORT.SuspendLayout();
            this.groupBoxTAISHOKUICHIRAN.SuspendLayout();
            this.groupBoxSHIHARAIGOTOICHIRAN.SuspendLayout();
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
            // groupBoxICHIRAN
            // 
            this.groupBoxICHIRAN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxICHIRAN.Controls.Add( this.radioButtonICHIRAN_1 );
            this.groupBoxICHIRAN.Controls.Add( this.radioButtonICHIRAN_2 );
            this.groupBoxICHIRAN.Location = new System.Drawing.Point(14, 30);
            this.groupBoxICHIRAN.Name = "groupBoxICHIRAN";
            this.groupBoxICHIRAN.Size = new System.Drawing.Size(473, 48);
            this.groupBoxICHIRAN.TabIndex = 1;
            this.groupBoxICHIRAN.TabStop = false;
            this.groupBoxICHIRAN.Text = "一覧表の印刷対象";
            // 
            // radioButtonICHIRAN_1
            // 
            this.radioButtonICHIRAN_1.AutoSize = true;
            this.radioButtonICHIRAN_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonICHIRAN_1.Name = "radioButtonICHIRAN_1";
            this.radioButtonICHIRAN_1.Size = new System.Drawing.Size(118, 24);
            this.radioButtonICHIRAN_1.TabIndex = 0;
            this.radioButtonICHIRAN_1.TabStop = true;
            this.radioButtonICHIRAN_1.Text = "すべて印刷する";
            this.radioButtonICHIRAN_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonICHIRAN_2
            // 
            this.radioButtonICHIRAN_2.AutoSize = true;
            this.radioButtonICHIRAN_2.Location = new System.Drawing.Point(202, 18);
            this.radioButtonICHIRAN_2.Name = "radioButtonICHIRAN_2";
            this.radioButtonICHIRAN_2.Size = new System.Drawing.Size(209, 24);
            this.radioButtonICHIRAN_2.TabIndex = 1;
            this.radioButtonICHIRAN_2.TabStop = true;
            this.radioButtonICHIRAN_2.Text = "支払金額がある者のみ印刷する";
            this.radioButtonICHIRAN_2.UseVisualStyleBackColor = true;
            // 
            // groupBoxSYAIN_PRINTSORT
            // 
            this.groupBoxSYAIN_PRINTSORT.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSYAIN_PRINTSORT.Controls.Add( this.radioButtonSYAIN_PRINTSORT_2 );
            this.groupBoxSYAIN_PRINTSORT.Controls.Add( this.radioButtonSYAIN_PRINTSORT_1 );
            this.groupBoxSYAIN_PRINTSORT.Location = new System.Drawing.Point(14, 83);
            this.groupBoxSYAIN_PRINTSORT.Name = "groupBoxSYAIN_PRINTSORT";
            this.groupBoxSYAIN_PRINTSORT.Size = new System.Drawing.Size(473, 48);
            this.groupBoxSYAIN_PRINTSORT.TabIndex = 2;
            this.groupBoxSYAIN_PRINTSORT.TabStop = false;
            this.groupBoxSYAIN_PRINTSORT.Text = "社員情報登録一覧表の印刷順序";
            // 
            // radioButtonSYAIN_PRINTSORT_2
            // 
            this.radioButtonSYAIN_PRINTSORT_2.AutoSize = true;
            this.radioButtonSYAIN_PRINTSORT_2.Location = new System.Drawing.Point(202, 18);
            this.radioButtonSYAIN_PRINTSORT_2.Name = "radioButtonSYAIN_PRINTSORT_2";
            this.radioButtonSYAIN_PRINTSORT_2.Size = new System.Drawing.Size(105, 24);
            this.radioButtonSYAIN_PRINTSORT_2.TabIndex = 1;
            this.radioButtonSYAIN_PRINTSORT_2.TabStop = true;
            this.radioButtonSYAIN_PRINTSORT_2.Text = "提出市町村順";
            this.radioButtonSYAIN_PRINTSORT_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonSYAIN_PRINTSORT_1
            // 
            this.radioButtonSYAIN_PRINTSORT_1.AutoSize = true;
            this.radioButtonSYAIN_PRINTSORT_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonSYAIN_PRINTSORT_1.Name = "radioButtonSYAIN_PRINTSORT_1";
            this.radioButtonSYAIN_PRINTSORT_1.Size = new System.Drawing.Size(92, 24);
            this.radioButtonSYAIN_PRINTSORT_1.TabIndex = 0;
            this.radioButtonSYAIN_PRINTSORT_1.TabStop = true;
            this.radioButtonSYAIN_PRINTSORT_1.Text = "画面表示順";
            this.radioButtonSYAIN_PRINTSORT_1.UseVisualStyleBackColor = true;
            // 
            // groupBoxTAISHOKUICHIRAN
            // 
            this.groupBoxTAISHOKUICHIRAN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTAISHOKUICHIRAN.Controls.Add( this.radioButtonTAISHOKUICHIRAN_1 );
            this.groupBoxTAISHOKUICHIRAN.Controls.Add( this.radioButtonTAISHOKUICHIRAN_2 );
            this.groupBoxTAISHOKUICHIRAN.Location = new System.Drawing.Point(14, 136);
            this.groupBoxTAISHOKUICHIRAN.Name = "groupBoxTAISHOKUICHIRAN";
            this.groupBoxTAISHOKUICHIRAN.Size = new System.Drawing.Size(473, 48);
            this.groupBoxTAISHOKUICHIRAN.TabIndex = 3;
            this.groupBoxTAISHOKUICHIRAN.TabStop = false;
            this.groupBoxTAISHOKUICHIRAN.Text = "退職所得の一覧表の印刷対象（令和８年分以降のみ）";
            // 
            // radioButtonTAISHOKUICHIRAN_1
            // 
            this.radioButtonTAISHOKUICHIRAN_1.AutoSize = true;
            this.radioButtonTAISHOKUICHIRAN_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonTAISHOKUICHIRAN_1.Name = "radioButtonTAISHOKUICHIRAN_1";
            this.radioButtonTAISHOKUICHIRAN_1.Size = new System.Drawing.Size(118, 24);
            this.radioButtonTAISHOKUICHIRAN_1.TabIndex = 0;
            this.radioButtonTAISHOKUICHIRAN_1.TabStop = true;
            this.radioButtonTAISHOKUICHIRAN_1.Text = "すべて印刷する";
            this.radioButtonTAISHOKUICHIRAN_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonTAISHOKUICHIRAN_2
            // 
            this.radioButtonTAISHOKUICHIRAN_2.AutoSize = true;
            this.radioButtonTAISHOKUICHIRAN_2.Location = new System.Drawing.Point(202, 18);
            this.radioButtonTAISHOKUICHIRAN_2.Name = "radioButtonTAISHOKUICHIRAN_2";
            this.radioButtonTAISHOKUICHIRAN_2.Size = new System.Drawing.Size(261, 24);
            this.radioButtonTAISHOKUICHIRAN_2.TabIndex = 1;
            this.radioButtonTAISHOKUICHIRAN_2.TabStop = true;
            this.radioButtonTAISHOKUICHIRAN_2.Text = "前年分の退職所得に該当するものを除く";
            this.radioButtonTAISHOKUICHIRAN_2.UseVisualStyleBackColor = true;
            // 
            // groupBoxSHIHARAIGOTOICHIRAN
            // 
            this.groupBoxSHIHARAIGOTOICHIRAN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSHIHARAIGOTOICHIRAN.Controls.Add( this.radioButtonSHIHARAIGOTOICHIRAN_1 );
            this.groupBoxSHIHARAIGOTOICHIRAN.Controls.Add( this.radioButtonSHIHARAIGOTOICHIRAN_2 );
            this.groupBoxSHIHARAIGOTOICHIRAN.Location = new System.Drawing.Point(14, 189);
            this.groupBoxSHIHARAIGOTOICHIRAN.Name = "groupBoxSHIHARAIGOTOICHIRAN";
            this.groupBoxSHIHARAIGOTOICHIRAN.Size = new System.Drawing.Size(473, 48);
            this.groupBoxSHIHARAIGOTOICHIRAN.TabIndex = 4;
            this.groupBoxSHIHARAIGOTOICHIRAN.TabStop = false;
            this.groupBoxSHIHARAIGOTOICHIRAN.Text = "【支払毎入力】報酬等の支払明細一覧表の印刷対象";
            // 
            // radioButtonSHIHARAIGOTOICHIRAN_1
            // 
            this.radioButtonSHIHARAIGOTOICHIRAN_1.AutoSize = true;
            this.radioButtonSHIHARAIGOTOICHIRAN_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonSHIHARAIGOTOICHIRAN_1.Name = "radioButtonSHIHARAIGOTOICHIRAN_1";
            this.radioButtonSHIHARAIGOTOICHIRAN_1.Size = new System.Drawing.Size(118, 24);
            this.radioButtonSHIHARAIGOTOICHIRAN_1.TabIndex = 0;
            this.radioButtonSHIHARAIGOTOICHIRAN_1.TabStop = true;
            this.radioButtonSHIHARAIGOTOICHIRAN_1.Text = "すべて印刷する";
            this.radioButtonSHIHARAIGOTOICHIRAN_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonSHIHARAIGOTOICHIRAN_2
            // 
            this.radioButtonSHIHARAIGOTOICHIRAN_2.AutoSize = true;
            this.radioButtonSHIHARAIGOTOICHIRAN_2.Location = new System.Drawing.Point(202, 18);
            this.radioButtonSHIHARAIGOTOICHIRAN_2.Name = "radioButtonSHIHARAIGOTOICHIRAN_2";
            this.radioButtonSHIHARAIGOTOICHIRAN_2.Size = new System.Drawing.Size(222, 24);
            this.radioButtonSHIHARAIGOTOICHIRAN_2.TabIndex = 1;
            this.radioButtonSHIHARAIGOTOICHIRAN_2.TabStop = true;
            this.radioButtonSHIHARAIGOTOICHIRAN_2.Text = "納付書に集計しない明細行を除く";
            this.radioButtonSHIHARAIGOTOICHIRAN_2.UseVisualStyleBackColor = true;
            // 
            // InjiSetteiIchiran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add( this.groupBoxSHIHARAIGOTOICHIRAN );
            this.Controls.Add( this.groupBoxTAISHOKUICHIRAN );
            this.Controls.Add( this.groupBoxICHIRAN );
            this.Controls.Add( this.groupBoxSYAIN_PRINTSORT );
            this.Controls.Add( this.label1 );
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "InjiSetteiIchiran";
            this.Size = new System.Drawing.Size(501, 511);
            this.groupBoxICHIRAN.ResumeLayout( false );
            this.groupBoxICHIRAN.PerformLayout();
            this.groupBoxSYAIN_PRINTSORT.ResumeLayout( false );
            this.groupBoxSYAIN_PRINTSORT.PerformLayout();
            this.groupBoxTAISHOKUICHIRAN.ResumeLayout( false );
            this.groupBoxTAISHOKUICHIRAN.PerformLayout();
            this.groupBoxSHIHARAIGOTOICHIRAN.ResumeLayout( false );
            this.groupBoxSHIHARAIGOTOICHIRAN.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxICHIRAN;
        public System.Windows.Forms.RadioButton radioButtonICHIRAN_1;
        public System.Windows.Forms.RadioButton radioButtonICHIRAN_2;
        private System.Windows.Forms.GroupBox groupBoxSYAIN_PRINTSORT;
        public System.Windows.Forms.RadioButton radioButtonSYAIN_PRINTSORT_2;
        public System.Windows.Forms.RadioButton radioButtonSYAIN_PRINTSORT_1;
        private System.Windows.Forms.GroupBox groupBoxTAISHOKUICHIRAN;
        public System.Windows.Forms.RadioButton radioButtonTAISHOKUICHIRAN_1;
        public System.Windows.Forms.RadioButton radioButtonTAISHOKUICHIRAN_2;
        private System.Windows.Forms.GroupBox groupBoxSHIHARAIGOTOICHIRAN;
        public System.Windows.Forms.RadioButton radioButtonSHIHARAIGOTOICHIRAN_1;
        public System.Windows.Forms.RadioButton radioButtonSHIHARAIGOTOICHIRAN_2;
    }
}
