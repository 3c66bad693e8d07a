namespace Hand.Fendevio.Hotei37
{
    using System.Windows.Forms;

    public partial class ToolBarDataSelect3 : UserControl
    {
        #region 宣言部
        public FormMDIBaseHotei MdiBaseHotei { get { return _mdiBaseHotei; } set { _mdiBaseHotei = value; } }
        FormMDIBaseHotei _mdiBaseHotei = new FormMDIBaseHotei();
        public Button buttonSerach;
        public Button buttonList;
        public Button buttonNext;
        public Button buttonLast;
        public Button buttonPrev;
        public Button buttonFirst;
        public DialogComboBox comboBoxKobetu;
        public Button buttonTeisyutu;
        public Button buttonSyain;

        private System.ComponentModel.IContainer components = null;
        #endregion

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

        #region InitilaizeComponent
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード・エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSerach = new System.Windows.Forms.Button();
            this.buttonList = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.buttonTeisyutu = new System.Windows.Forms.Button();
            this.buttonSyain = new System.Windows.Forms.Button();
            this.comboBoxKobetu = new Hand.Fendevio.DialogComboBox();
            this.SuspendLayout();
            // 
            // buttonSerach
            // 
            this.buttonSerach.AutoSize = true;
            this.buttonSerach.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSerach.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSerach.Location = new System.Drawing.Point(575, 9);
            this.buttonSerach.Name = "buttonSerach";
            this.buttonSerach.Size = new System.Drawing.Size(63, 34);
            this.buttonSerach.TabIndex = 6;
            this.buttonSerach.Text = "検索\r\n(Ctrl+F)";
            this.buttonSerach.UseVisualStyleBackColor = true;
            this.buttonSerach.Click += new System.EventHandler(this.buttonSerach_Click);
            // 
            // buttonList
            // 
            this.buttonList.AutoSize = true;
            this.buttonList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList.Location = new System.Drawing.Point(497, 9);
            this.buttonList.Name = "buttonList";
            this.buttonList.Size = new System.Drawing.Size(75, 34);
            this.buttonList.TabIndex = 5;
            this.buttonList.Text = "データ一覧\r\n(Ctrl+I)";
            this.buttonList.UseVisualStyleBackColor = true;
            this.buttonList.Click += new System.EventHandler(this.buttonList_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.AutoSize = true;
            this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNext.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext.Location = new System.Drawing.Point(361, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 34);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.AutoSize = true;
            this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonLast.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonLast.Location = new System.Drawing.Point(426, 9);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(63, 34);
            this.buttonLast.TabIndex = 4;
            this.buttonLast.Text = "最後\r\n(Ctrl+R)";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.AutoSize = true;
            this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPrev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrev.Location = new System.Drawing.Point(68, 9);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(63, 34);
            this.buttonPrev.TabIndex = 1;
            this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.AutoSize = true;
            this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFirst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFirst.Location = new System.Drawing.Point(3, 9);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(63, 34);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // buttonTeisyutu
            // 
            this.buttonTeisyutu.AutoSize = true;
            this.buttonTeisyutu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonTeisyutu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTeisyutu.Location = new System.Drawing.Point(646, 9);
            this.buttonTeisyutu.Name = "buttonTeisyutu";
            this.buttonTeisyutu.Size = new System.Drawing.Size(99, 34);
            this.buttonTeisyutu.TabIndex = 7;
            this.buttonTeisyutu.Text = "税務署提出区分\r\n(Ctrl+G)";
            this.buttonTeisyutu.UseVisualStyleBackColor = true;
            this.buttonTeisyutu.Click += new System.EventHandler(this.buttonTeisyutu_Click);
            // 
            // buttonSyain
            // 
            this.buttonSyain.AutoSize = true;
            this.buttonSyain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSyain.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSyain.Location = new System.Drawing.Point(753, 9);
            this.buttonSyain.Name = "buttonSyain";
            this.buttonSyain.Size = new System.Drawing.Size(63, 34);
            this.buttonSyain.TabIndex = 8;
            this.buttonSyain.Text = "社員情報\r\n(Ctrl+E)";
            this.buttonSyain.UseVisualStyleBackColor = true;
            this.buttonSyain.Click += new System.EventHandler(this.buttonSyain_Click);
            // 
            // comboBoxKobetu
            // 
            this.comboBoxKobetu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKobetu.FormattingEnabled = true;
            this.comboBoxKobetu.Location = new System.Drawing.Point(136, 16);
            this.comboBoxKobetu.Name = "comboBoxKobetu";
            this.comboBoxKobetu.Size = new System.Drawing.Size(220, 20);
            this.comboBoxKobetu.TabIndex = 2;
            // 
            // ToolBarDataSelect3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSyain);
            this.Controls.Add(this.buttonTeisyutu);
            this.Controls.Add(this.comboBoxKobetu);
            this.Controls.Add(this.buttonSerach);
            this.Controls.Add(this.buttonList);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonLast);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.buttonFirst);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect3";
            this.Size = new System.Drawing.Size(818, 53);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
