namespace Hand.Fendevio.Hotei37
{
    partial class InjiSetteiGenbo
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxSEINENGAPPI = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonSEINENGAPPI_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSEINENGAPPI_1 = new System.Windows.Forms.RadioButton();
            this.groupBoxGENSENTOKUSHIN = new System.Windows.Forms.GroupBox();
            this.radioButtonGENSENTOKUSHIN_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonGENSENTOKUSHIN_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSEIRINUMBER = new System.Windows.Forms.GroupBox();
            this.radioButtonSEIRINUMBER_3 = new System.Windows.Forms.RadioButton();
            this.radioButtonSEIRINUMBER_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSEIRINUMBER_2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSEINENGAPPI.SuspendLayout();
            this.groupBoxGENSENTOKUSHIN.SuspendLayout();
            this.groupBoxSEIRINUMBER.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "以下の印字設定は全事業所データ共通の設定です。";
            // 
            // groupBoxSEINENGAPPI
            // 
            this.groupBoxSEINENGAPPI.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSEINENGAPPI.Controls.Add(this.label2);
            this.groupBoxSEINENGAPPI.Controls.Add(this.radioButtonSEINENGAPPI_2);
            this.groupBoxSEINENGAPPI.Controls.Add(this.radioButtonSEINENGAPPI_1);
            this.groupBoxSEINENGAPPI.Location = new System.Drawing.Point(14, 138);
            this.groupBoxSEINENGAPPI.Name = "groupBoxSEINENGAPPI";
            this.groupBoxSEINENGAPPI.Size = new System.Drawing.Size(530, 48);
            this.groupBoxSEINENGAPPI.TabIndex = 3;
            this.groupBoxSEINENGAPPI.TabStop = false;
            this.groupBoxSEINENGAPPI.Text = "西暦入力されている生年月日の印刷";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(239, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "【源泉徴収簿/扶養控除等/基礎控除等で共通】";
            // 
            // radioButtonSEINENGAPPI_2
            // 
            this.radioButtonSEINENGAPPI_2.AutoSize = true;
            this.radioButtonSEINENGAPPI_2.Location = new System.Drawing.Point(210, 18);
            this.radioButtonSEINENGAPPI_2.Name = "radioButtonSEINENGAPPI_2";
            this.radioButtonSEINENGAPPI_2.Size = new System.Drawing.Size(170, 24);
            this.radioButtonSEINENGAPPI_2.TabIndex = 1;
            this.radioButtonSEINENGAPPI_2.TabStop = true;
            this.radioButtonSEINENGAPPI_2.Text = "和暦に変換して印刷する";
            this.radioButtonSEINENGAPPI_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonSEINENGAPPI_1
            // 
            this.radioButtonSEINENGAPPI_1.AutoSize = true;
            this.radioButtonSEINENGAPPI_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonSEINENGAPPI_1.Name = "radioButtonSEINENGAPPI_1";
            this.radioButtonSEINENGAPPI_1.Size = new System.Drawing.Size(144, 24);
            this.radioButtonSEINENGAPPI_1.TabIndex = 0;
            this.radioButtonSEINENGAPPI_1.TabStop = true;
            this.radioButtonSEINENGAPPI_1.Text = "西暦のまま印刷する";
            this.radioButtonSEINENGAPPI_1.UseVisualStyleBackColor = true;
            this.radioButtonSEINENGAPPI_1.CheckedChanged += new System.EventHandler(this.radioButtonSEINENGAPPI_1_CheckedChanged);
            // 
            // groupBoxGENSENTOKUSHIN
            // 
            this.groupBoxGENSENTOKUSHIN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGENSENTOKUSHIN.Controls.Add(this.radioButtonGENSENTOKUSHIN_1);
            this.groupBoxGENSENTOKUSHIN.Controls.Add(this.radioButtonGENSENTOKUSHIN_2);
            this.groupBoxGENSENTOKUSHIN.Location = new System.Drawing.Point(14, 30);
            this.groupBoxGENSENTOKUSHIN.Name = "groupBoxGENSENTOKUSHIN";
            this.groupBoxGENSENTOKUSHIN.Size = new System.Drawing.Size(530, 48);
            this.groupBoxGENSENTOKUSHIN.TabIndex = 1;
            this.groupBoxGENSENTOKUSHIN.TabStop = false;
            this.groupBoxGENSENTOKUSHIN.Text = "源泉徴収簿の印刷様式（令和７年分の様式のみ）";
            // 
            // radioButtonGENSENTOKUSHIN_1
            // 
            this.radioButtonGENSENTOKUSHIN_1.AutoSize = true;
            this.radioButtonGENSENTOKUSHIN_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonGENSENTOKUSHIN_1.Name = "radioButtonGENSENTOKUSHIN_1";
            this.radioButtonGENSENTOKUSHIN_1.Size = new System.Drawing.Size(183, 24);
            this.radioButtonGENSENTOKUSHIN_1.TabIndex = 0;
            this.radioButtonGENSENTOKUSHIN_1.TabStop = true;
            this.radioButtonGENSENTOKUSHIN_1.Text = "国税庁が公開している様式";
            this.radioButtonGENSENTOKUSHIN_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonGENSENTOKUSHIN_2
            // 
            this.radioButtonGENSENTOKUSHIN_2.AutoSize = true;
            this.radioButtonGENSENTOKUSHIN_2.Location = new System.Drawing.Point(210, 18);
            this.radioButtonGENSENTOKUSHIN_2.Name = "radioButtonGENSENTOKUSHIN_2";
            this.radioButtonGENSENTOKUSHIN_2.Size = new System.Drawing.Size(287, 24);
            this.radioButtonGENSENTOKUSHIN_2.TabIndex = 1;
            this.radioButtonGENSENTOKUSHIN_2.TabStop = true;
            this.radioButtonGENSENTOKUSHIN_2.Text = "特定親族特別控除額の計算欄を追加した様式";
            this.radioButtonGENSENTOKUSHIN_2.UseVisualStyleBackColor = true;
            // 
            // groupBoxSEIRINUMBER
            // 
            this.groupBoxSEIRINUMBER.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSEIRINUMBER.Controls.Add(this.radioButtonSEIRINUMBER_3);
            this.groupBoxSEIRINUMBER.Controls.Add(this.radioButtonSEIRINUMBER_1);
            this.groupBoxSEIRINUMBER.Controls.Add(this.radioButtonSEIRINUMBER_2);
            this.groupBoxSEIRINUMBER.Location = new System.Drawing.Point(14, 84);
            this.groupBoxSEIRINUMBER.Name = "groupBoxSEIRINUMBER";
            this.groupBoxSEIRINUMBER.Size = new System.Drawing.Size(530, 48);
            this.groupBoxSEIRINUMBER.TabIndex = 2;
            this.groupBoxSEIRINUMBER.TabStop = false;
            this.groupBoxSEIRINUMBER.Text = "源泉徴収簿の「整理番号」欄に印刷する項目";
            // 
            // radioButtonSEIRINUMBER_3
            // 
            this.radioButtonSEIRINUMBER_3.AutoSize = true;
            this.radioButtonSEIRINUMBER_3.Location = new System.Drawing.Point(289, 18);
            this.radioButtonSEIRINUMBER_3.Name = "radioButtonSEIRINUMBER_3";
            this.radioButtonSEIRINUMBER_3.Size = new System.Drawing.Size(53, 24);
            this.radioButtonSEIRINUMBER_3.TabIndex = 2;
            this.radioButtonSEIRINUMBER_3.TabStop = true;
            this.radioButtonSEIRINUMBER_3.Text = "無し";
            this.radioButtonSEIRINUMBER_3.UseVisualStyleBackColor = true;
            // 
            // radioButtonSEIRINUMBER_1
            // 
            this.radioButtonSEIRINUMBER_1.AutoSize = true;
            this.radioButtonSEIRINUMBER_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonSEIRINUMBER_1.Name = "radioButtonSEIRINUMBER_1";
            this.radioButtonSEIRINUMBER_1.Size = new System.Drawing.Size(76, 24);
            this.radioButtonSEIRINUMBER_1.TabIndex = 0;
            this.radioButtonSEIRINUMBER_1.TabStop = true;
            this.radioButtonSEIRINUMBER_1.Text = "社員No.";
            this.radioButtonSEIRINUMBER_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonSEIRINUMBER_2
            // 
            this.radioButtonSEIRINUMBER_2.AutoSize = true;
            this.radioButtonSEIRINUMBER_2.Location = new System.Drawing.Point(150, 18);
            this.radioButtonSEIRINUMBER_2.Name = "radioButtonSEIRINUMBER_2";
            this.radioButtonSEIRINUMBER_2.Size = new System.Drawing.Size(92, 24);
            this.radioButtonSEIRINUMBER_2.TabIndex = 1;
            this.radioButtonSEIRINUMBER_2.TabStop = true;
            this.radioButtonSEIRINUMBER_2.Text = "受給者番号";
            this.radioButtonSEIRINUMBER_2.UseVisualStyleBackColor = true;
            // 
            // InjiSetteiGenbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxSEINENGAPPI);
            this.Controls.Add(this.groupBoxSEIRINUMBER);
            this.Controls.Add(this.groupBoxGENSENTOKUSHIN);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "InjiSetteiGenbo";
            this.Size = new System.Drawing.Size(559, 305);
            this.groupBoxSEINENGAPPI.ResumeLayout(false);
            this.groupBoxSEINENGAPPI.PerformLayout();
            this.groupBoxGENSENTOKUSHIN.ResumeLayout(false);
            this.groupBoxGENSENTOKUSHIN.PerformLayout();
            this.groupBoxSEIRINUMBER.ResumeLayout(false);
            this.groupBoxSEIRINUMBER.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxSEINENGAPPI;
        public System.Windows.Forms.RadioButton radioButtonSEINENGAPPI_2;
        public System.Windows.Forms.RadioButton radioButtonSEINENGAPPI_1;
        private System.Windows.Forms.GroupBox groupBoxGENSENTOKUSHIN;
        public System.Windows.Forms.RadioButton radioButtonGENSENTOKUSHIN_1;
        public System.Windows.Forms.RadioButton radioButtonGENSENTOKUSHIN_2;
        private System.Windows.Forms.GroupBox groupBoxSEIRINUMBER;
        public System.Windows.Forms.RadioButton radioButtonSEIRINUMBER_3;
        public System.Windows.Forms.RadioButton radioButtonSEIRINUMBER_1;
        public System.Windows.Forms.RadioButton radioButtonSEIRINUMBER_2;
        private System.Windows.Forms.Label label2;
    }
}
