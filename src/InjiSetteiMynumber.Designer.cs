namespace Hand.Fendevio.Hotei37 {
    public partial class InjiSetteiMynumber {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxMASKGENSEN;
        private System.Windows.Forms.RadioButton radioButtonMASKGENSEN_3;
        private System.Windows.Forms.RadioButton radioButtonMASKGENSEN_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonMASKGENSEN_2;
        private System.Windows.Forms.GroupBox groupBoxMASKFUYOSHIHARAI;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHIHARAI_2;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHIHARAI_3;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHIHARAI_1;
        private System.Windows.Forms.GroupBox groupBoxMASKFUYOSHAIN;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHAIN_2;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHAIN_3;
        private System.Windows.Forms.RadioButton radioButtonMASKFUYOSHAIN_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxHAITOU1INJI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxHAITOU2INJI;
        private System.Windows.Forms.ComboBox comboBoxHAITOU4INJI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelMASKHAITOU_SHIHARAI;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_SHIHARAI_2;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_SHIHARAI_1;
        private System.Windows.Forms.Panel panelMASKHAITOU_SHIHARAIUKE;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_SHIHARAIUKE_2;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_SHIHARAIUKE_1;
        private System.Windows.Forms.Panel panelMASKHAITOU;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_1;
        private System.Windows.Forms.RadioButton radioButtonMASKHAITOU_2;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxMASKGENSEN = new System.Windows.Forms.GroupBox();
            this.radioButtonMASKGENSEN_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKGENSEN_3 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKGENSEN_1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxMASKFUYOSHIHARAI = new System.Windows.Forms.GroupBox();
            this.radioButtonMASKFUYOSHIHARAI_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKFUYOSHIHARAI_3 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKFUYOSHIHARAI_1 = new System.Windows.Forms.RadioButton();
            this.groupBoxMASKFUYOSHAIN = new System.Windows.Forms.GroupBox();
            this.radioButtonMASKFUYOSHAIN_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKFUYOSHAIN_3 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKFUYOSHAIN_1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelMASKHAITOU_SHIHARAI = new System.Windows.Forms.Panel();
            this.radioButtonMASKHAITOU_SHIHARAI_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKHAITOU_SHIHARAI_1 = new System.Windows.Forms.RadioButton();
            this.panelMASKHAITOU_SHIHARAIUKE = new System.Windows.Forms.Panel();
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1 = new System.Windows.Forms.RadioButton();
            this.panelMASKHAITOU = new System.Windows.Forms.Panel();
            this.radioButtonMASKHAITOU_1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMASKHAITOU_2 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxHAITOU1INJI = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxHAITOU2INJI = new System.Windows.Forms.ComboBox();
            this.comboBoxHAITOU4INJI = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxMASKGENSEN.SuspendLayout();
            this.groupBoxMASKFUYOSHIHARAI.SuspendLayout();
            this.groupBoxMASKFUYOSHAIN.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelMASKHAITOU_SHIHARAI.SuspendLayout();
            this.panelMASKHAITOU_SHIHARAIUKE.SuspendLayout();
            this.panelMASKHAITOU.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "以下の印字設定は事業所データ毎の設定です。";
            // 
            // groupBoxMASKGENSEN
            // 
            this.groupBoxMASKGENSEN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMASKGENSEN.Controls.Add(this.radioButtonMASKGENSEN_2);
            this.groupBoxMASKGENSEN.Controls.Add(this.radioButtonMASKGENSEN_3);
            this.groupBoxMASKGENSEN.Controls.Add(this.radioButtonMASKGENSEN_1);
            this.groupBoxMASKGENSEN.Location = new System.Drawing.Point(25, 67);
            this.groupBoxMASKGENSEN.Name = "groupBoxMASKGENSEN";
            this.groupBoxMASKGENSEN.Size = new System.Drawing.Size(459, 48);
            this.groupBoxMASKGENSEN.TabIndex = 3;
            this.groupBoxMASKGENSEN.TabStop = false;
            // 
            // radioButtonMASKGENSEN_2
            // 
            this.radioButtonMASKGENSEN_2.AutoSize = true;
            this.radioButtonMASKGENSEN_2.Location = new System.Drawing.Point(132, 17);
            this.radioButtonMASKGENSEN_2.Name = "radioButtonMASKGENSEN_2";
            this.radioButtonMASKGENSEN_2.Size = new System.Drawing.Size(169, 24);
            this.radioButtonMASKGENSEN_2.TabIndex = 1;
            this.radioButtonMASKGENSEN_2.TabStop = true;
            this.radioButtonMASKGENSEN_2.Text = "アスタリスク(＊)を印字";
            this.radioButtonMASKGENSEN_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKGENSEN_3
            // 
            this.radioButtonMASKGENSEN_3.AutoSize = true;
            this.radioButtonMASKGENSEN_3.Location = new System.Drawing.Point(339, 17);
            this.radioButtonMASKGENSEN_3.Name = "radioButtonMASKGENSEN_3";
            this.radioButtonMASKGENSEN_3.Size = new System.Drawing.Size(92, 24);
            this.radioButtonMASKGENSEN_3.TabIndex = 2;
            this.radioButtonMASKGENSEN_3.Text = "印字しない";
            this.radioButtonMASKGENSEN_3.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKGENSEN_1
            // 
            this.radioButtonMASKGENSEN_1.AutoSize = true;
            this.radioButtonMASKGENSEN_1.Location = new System.Drawing.Point(18, 17);
            this.radioButtonMASKGENSEN_1.Name = "radioButtonMASKGENSEN_1";
            this.radioButtonMASKGENSEN_1.Size = new System.Drawing.Size(79, 24);
            this.radioButtonMASKGENSEN_1.TabIndex = 0;
            this.radioButtonMASKGENSEN_1.TabStop = true;
            this.radioButtonMASKGENSEN_1.Text = "印字する";
            this.radioButtonMASKGENSEN_1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(14, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(386, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "※マイナンバーデータにサインイン済の場合に有効な設定です。";
            // 
            // groupBoxMASKFUYOSHIHARAI
            // 
            this.groupBoxMASKFUYOSHIHARAI.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMASKFUYOSHIHARAI.Controls.Add(this.radioButtonMASKFUYOSHIHARAI_2);
            this.groupBoxMASKFUYOSHIHARAI.Controls.Add(this.radioButtonMASKFUYOSHIHARAI_3);
            this.groupBoxMASKFUYOSHIHARAI.Controls.Add(this.radioButtonMASKFUYOSHIHARAI_1);
            this.groupBoxMASKFUYOSHIHARAI.Location = new System.Drawing.Point(25, 144);
            this.groupBoxMASKFUYOSHIHARAI.Name = "groupBoxMASKFUYOSHIHARAI";
            this.groupBoxMASKFUYOSHIHARAI.Size = new System.Drawing.Size(459, 48);
            this.groupBoxMASKFUYOSHIHARAI.TabIndex = 5;
            this.groupBoxMASKFUYOSHIHARAI.TabStop = false;
            this.groupBoxMASKFUYOSHIHARAI.Text = "給与の支払者の個人(法人)番号";
            // 
            // radioButtonMASKFUYOSHIHARAI_2
            // 
            this.radioButtonMASKFUYOSHIHARAI_2.AutoSize = true;
            this.radioButtonMASKFUYOSHIHARAI_2.Location = new System.Drawing.Point(132, 18);
            this.radioButtonMASKFUYOSHIHARAI_2.Name = "radioButtonMASKFUYOSHIHARAI_2";
            this.radioButtonMASKFUYOSHIHARAI_2.Size = new System.Drawing.Size(169, 24);
            this.radioButtonMASKFUYOSHIHARAI_2.TabIndex = 1;
            this.radioButtonMASKFUYOSHIHARAI_2.TabStop = true;
            this.radioButtonMASKFUYOSHIHARAI_2.Text = "アスタリスク(＊)を印字";
            this.radioButtonMASKFUYOSHIHARAI_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKFUYOSHIHARAI_3
            // 
            this.radioButtonMASKFUYOSHIHARAI_3.AutoSize = true;
            this.radioButtonMASKFUYOSHIHARAI_3.Location = new System.Drawing.Point(339, 18);
            this.radioButtonMASKFUYOSHIHARAI_3.Name = "radioButtonMASKFUYOSHIHARAI_3";
            this.radioButtonMASKFUYOSHIHARAI_3.Size = new System.Drawing.Size(92, 24);
            this.radioButtonMASKFUYOSHIHARAI_3.TabIndex = 2;
            this.radioButtonMASKFUYOSHIHARAI_3.Text = "印字しない";
            this.radioButtonMASKFUYOSHIHARAI_3.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKFUYOSHIHARAI_1
            // 
            this.radioButtonMASKFUYOSHIHARAI_1.AutoSize = true;
            this.radioButtonMASKFUYOSHIHARAI_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonMASKFUYOSHIHARAI_1.Name = "radioButtonMASKFUYOSHIHARAI_1";
            this.radioButtonMASKFUYOSHIHARAI_1.Size = new System.Drawing.Size(79, 24);
            this.radioButtonMASKFUYOSHIHARAI_1.TabIndex = 0;
            this.radioButtonMASKFUYOSHIHARAI_1.TabStop = true;
            this.radioButtonMASKFUYOSHIHARAI_1.Text = "印字する";
            this.radioButtonMASKFUYOSHIHARAI_1.UseVisualStyleBackColor = true;
            // 
            // groupBoxMASKFUYOSHAIN
            // 
            this.groupBoxMASKFUYOSHAIN.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMASKFUYOSHAIN.Controls.Add(this.radioButtonMASKFUYOSHAIN_2);
            this.groupBoxMASKFUYOSHAIN.Controls.Add(this.radioButtonMASKFUYOSHAIN_3);
            this.groupBoxMASKFUYOSHAIN.Controls.Add(this.radioButtonMASKFUYOSHAIN_1);
            this.groupBoxMASKFUYOSHAIN.Location = new System.Drawing.Point(25, 197);
            this.groupBoxMASKFUYOSHAIN.Name = "groupBoxMASKFUYOSHAIN";
            this.groupBoxMASKFUYOSHAIN.Size = new System.Drawing.Size(459, 48);
            this.groupBoxMASKFUYOSHAIN.TabIndex = 6;
            this.groupBoxMASKFUYOSHAIN.TabStop = false;
            this.groupBoxMASKFUYOSHAIN.Text = "社員／配偶者／扶養親族／特定親族の個人番号";
            // 
            // radioButtonMASKFUYOSHAIN_2
            // 
            this.radioButtonMASKFUYOSHAIN_2.AutoSize = true;
            this.radioButtonMASKFUYOSHAIN_2.Location = new System.Drawing.Point(132, 18);
            this.radioButtonMASKFUYOSHAIN_2.Name = "radioButtonMASKFUYOSHAIN_2";
            this.radioButtonMASKFUYOSHAIN_2.Size = new System.Drawing.Size(169, 24);
            this.radioButtonMASKFUYOSHAIN_2.TabIndex = 1;
            this.radioButtonMASKFUYOSHAIN_2.TabStop = true;
            this.radioButtonMASKFUYOSHAIN_2.Text = "アスタリスク(＊)を印字";
            this.radioButtonMASKFUYOSHAIN_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKFUYOSHAIN_3
            // 
            this.radioButtonMASKFUYOSHAIN_3.AutoSize = true;
            this.radioButtonMASKFUYOSHAIN_3.Location = new System.Drawing.Point(339, 18);
            this.radioButtonMASKFUYOSHAIN_3.Name = "radioButtonMASKFUYOSHAIN_3";
            this.radioButtonMASKFUYOSHAIN_3.Size = new System.Drawing.Size(92, 24);
            this.radioButtonMASKFUYOSHAIN_3.TabIndex = 2;
            this.radioButtonMASKFUYOSHAIN_3.Text = "印字しない";
            this.radioButtonMASKFUYOSHAIN_3.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKFUYOSHAIN_1
            // 
            this.radioButtonMASKFUYOSHAIN_1.AutoSize = true;
            this.radioButtonMASKFUYOSHAIN_1.Location = new System.Drawing.Point(18, 18);
            this.radioButtonMASKFUYOSHAIN_1.Name = "radioButtonMASKFUYOSHAIN_1";
            this.radioButtonMASKFUYOSHAIN_1.Size = new System.Drawing.Size(79, 24);
            this.radioButtonMASKFUYOSHAIN_1.TabIndex = 0;
            this.radioButtonMASKFUYOSHAIN_1.TabStop = true;
            this.radioButtonMASKFUYOSHAIN_1.Text = "印字する";
            this.radioButtonMASKFUYOSHAIN_1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(282, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "【源泉徴収票／総括表／合計表／納入申告書】";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(373, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "【扶養控除等申告書／基礎控除等申告書／保険料控除申告書】";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 20);
            this.label5.TabIndex = 7;
            this.label5.Text = "【支払調書】";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.panelMASKHAITOU_SHIHARAI);
            this.groupBox3.Controls.Add(this.panelMASKHAITOU_SHIHARAIUKE);
            this.groupBox3.Controls.Add(this.panelMASKHAITOU);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.comboBoxHAITOU1INJI);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comboBoxHAITOU2INJI);
            this.groupBox3.Controls.Add(this.comboBoxHAITOU4INJI);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(25, 277);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(459, 232);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "個人(法人)番号の印字枚数";
            // 
            // panelMASKHAITOU_SHIHARAI
            // 
            this.panelMASKHAITOU_SHIHARAI.Controls.Add(this.radioButtonMASKHAITOU_SHIHARAI_2);
            this.panelMASKHAITOU_SHIHARAI.Controls.Add(this.radioButtonMASKHAITOU_SHIHARAI_1);
            this.panelMASKHAITOU_SHIHARAI.Location = new System.Drawing.Point(200, 195);
            this.panelMASKHAITOU_SHIHARAI.Name = "panelMASKHAITOU_SHIHARAI";
            this.panelMASKHAITOU_SHIHARAI.Size = new System.Drawing.Size(258, 32);
            this.panelMASKHAITOU_SHIHARAI.TabIndex = 31;
            // 
            // radioButtonMASKHAITOU_SHIHARAI_2
            // 
            this.radioButtonMASKHAITOU_SHIHARAI_2.AutoSize = true;
            this.radioButtonMASKHAITOU_SHIHARAI_2.Location = new System.Drawing.Point(125, 4);
            this.radioButtonMASKHAITOU_SHIHARAI_2.Name = "radioButtonMASKHAITOU_SHIHARAI_2";
            this.radioButtonMASKHAITOU_SHIHARAI_2.Size = new System.Drawing.Size(105, 24);
            this.radioButtonMASKHAITOU_SHIHARAI_2.TabIndex = 31;
            this.radioButtonMASKHAITOU_SHIHARAI_2.TabStop = true;
            this.radioButtonMASKHAITOU_SHIHARAI_2.Text = "常に印字する";
            this.radioButtonMASKHAITOU_SHIHARAI_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKHAITOU_SHIHARAI_1
            // 
            this.radioButtonMASKHAITOU_SHIHARAI_1.AutoSize = true;
            this.radioButtonMASKHAITOU_SHIHARAI_1.Location = new System.Drawing.Point(4, 4);
            this.radioButtonMASKHAITOU_SHIHARAI_1.Name = "radioButtonMASKHAITOU_SHIHARAI_1";
            this.radioButtonMASKHAITOU_SHIHARAI_1.Size = new System.Drawing.Size(118, 24);
            this.radioButtonMASKHAITOU_SHIHARAI_1.TabIndex = 30;
            this.radioButtonMASKHAITOU_SHIHARAI_1.TabStop = true;
            this.radioButtonMASKHAITOU_SHIHARAI_1.Text = "上記設定に従う";
            this.radioButtonMASKHAITOU_SHIHARAI_1.UseVisualStyleBackColor = true;
            // 
            // panelMASKHAITOU_SHIHARAIUKE
            // 
            this.panelMASKHAITOU_SHIHARAIUKE.Controls.Add(this.radioButtonMASKHAITOU_SHIHARAIUKE_2);
            this.panelMASKHAITOU_SHIHARAIUKE.Controls.Add(this.radioButtonMASKHAITOU_SHIHARAIUKE_1);
            this.panelMASKHAITOU_SHIHARAIUKE.Location = new System.Drawing.Point(200, 167);
            this.panelMASKHAITOU_SHIHARAIUKE.Name = "panelMASKHAITOU_SHIHARAIUKE";
            this.panelMASKHAITOU_SHIHARAIUKE.Size = new System.Drawing.Size(258, 32);
            this.panelMASKHAITOU_SHIHARAIUKE.TabIndex = 30;
            // 
            // radioButtonMASKHAITOU_SHIHARAIUKE_2
            // 
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.AutoSize = true;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.Location = new System.Drawing.Point(125, 4);
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.Name = "radioButtonMASKHAITOU_SHIHARAIUKE_2";
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.Size = new System.Drawing.Size(105, 24);
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.TabIndex = 29;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.TabStop = true;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.Text = "常に印字する";
            this.radioButtonMASKHAITOU_SHIHARAIUKE_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKHAITOU_SHIHARAIUKE_1
            // 
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.AutoSize = true;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.Location = new System.Drawing.Point(4, 4);
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.Name = "radioButtonMASKHAITOU_SHIHARAIUKE_1";
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.Size = new System.Drawing.Size(118, 24);
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.TabIndex = 28;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.TabStop = true;
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.Text = "上記設定に従う";
            this.radioButtonMASKHAITOU_SHIHARAIUKE_1.UseVisualStyleBackColor = true;
            // 
            // panelMASKHAITOU
            // 
            this.panelMASKHAITOU.Controls.Add(this.radioButtonMASKHAITOU_1);
            this.panelMASKHAITOU.Controls.Add(this.radioButtonMASKHAITOU_2);
            this.panelMASKHAITOU.Location = new System.Drawing.Point(200, 139);
            this.panelMASKHAITOU.Name = "panelMASKHAITOU";
            this.panelMASKHAITOU.Size = new System.Drawing.Size(258, 32);
            this.panelMASKHAITOU.TabIndex = 17;
            // 
            // radioButtonMASKHAITOU_1
            // 
            this.radioButtonMASKHAITOU_1.AutoSize = true;
            this.radioButtonMASKHAITOU_1.Location = new System.Drawing.Point(4, 4);
            this.radioButtonMASKHAITOU_1.Name = "radioButtonMASKHAITOU_1";
            this.radioButtonMASKHAITOU_1.Size = new System.Drawing.Size(53, 24);
            this.radioButtonMASKHAITOU_1.TabIndex = 32;
            this.radioButtonMASKHAITOU_1.TabStop = true;
            this.radioButtonMASKHAITOU_1.Text = "空欄";
            this.radioButtonMASKHAITOU_1.UseVisualStyleBackColor = true;
            // 
            // radioButtonMASKHAITOU_2
            // 
            this.radioButtonMASKHAITOU_2.AutoSize = true;
            this.radioButtonMASKHAITOU_2.Location = new System.Drawing.Point(125, 4);
            this.radioButtonMASKHAITOU_2.Name = "radioButtonMASKHAITOU_2";
            this.radioButtonMASKHAITOU_2.Size = new System.Drawing.Size(130, 24);
            this.radioButtonMASKHAITOU_2.TabIndex = 31;
            this.radioButtonMASKHAITOU_2.TabStop = true;
            this.radioButtonMASKHAITOU_2.Text = "アスタリスク(＊)";
            this.radioButtonMASKHAITOU_2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(194, 20);
            this.label11.TabIndex = 25;
            this.label11.Text = "支払者の個人(法人)番号　　 ：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(195, 20);
            this.label10.TabIndex = 24;
            this.label10.Text = "支払を受ける者が法人の場合 ：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(195, 20);
            this.label9.TabIndex = 23;
            this.label9.Text = "番号を印字しないもの　　　 ：";
            // 
            // comboBoxHAITOU1INJI
            // 
            this.comboBoxHAITOU1INJI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHAITOU1INJI.FormattingEnabled = true;
            this.comboBoxHAITOU1INJI.Items.AddRange(new object[] {
            "印字する",
            "印字しない"});
            this.comboBoxHAITOU1INJI.Location = new System.Drawing.Point(94, 101);
            this.comboBoxHAITOU1INJI.Name = "comboBoxHAITOU1INJI";
            this.comboBoxHAITOU1INJI.Size = new System.Drawing.Size(337, 28);
            this.comboBoxHAITOU1INJI.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 21;
            this.label8.Text = "１枚１組：";
            // 
            // comboBoxHAITOU2INJI
            // 
            this.comboBoxHAITOU2INJI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHAITOU2INJI.FormattingEnabled = true;
            this.comboBoxHAITOU2INJI.Items.AddRange(new object[] {
            "すべて印字する",
            "２枚のうち１枚印字する",
            "すべて印字しない"});
            this.comboBoxHAITOU2INJI.Location = new System.Drawing.Point(94, 63);
            this.comboBoxHAITOU2INJI.Name = "comboBoxHAITOU2INJI";
            this.comboBoxHAITOU2INJI.Size = new System.Drawing.Size(337, 28);
            this.comboBoxHAITOU2INJI.TabIndex = 1;
            // 
            // comboBoxHAITOU4INJI
            // 
            this.comboBoxHAITOU4INJI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHAITOU4INJI.FormattingEnabled = true;
            this.comboBoxHAITOU4INJI.Items.AddRange(new object[] {
            "すべて印字する",
            "４枚のうち３枚印字する",
            "４枚のうち２枚印字する",
            "４枚のうち１枚印字する",
            "すべて印字しない"});
            this.comboBoxHAITOU4INJI.Location = new System.Drawing.Point(94, 26);
            this.comboBoxHAITOU4INJI.Name = "comboBoxHAITOU4INJI";
            this.comboBoxHAITOU4INJI.Size = new System.Drawing.Size(337, 28);
            this.comboBoxHAITOU4INJI.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 20);
            this.label7.TabIndex = 18;
            this.label7.Text = "２枚１組：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 20);
            this.label6.TabIndex = 17;
            this.label6.Text = "４枚１組：";
            // 
            // InjiSetteiMynumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBoxMASKFUYOSHAIN);
            this.Controls.Add(this.groupBoxMASKFUYOSHIHARAI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxMASKGENSEN);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "InjiSetteiMynumber";
            this.Size = new System.Drawing.Size(500, 516);
            this.groupBoxMASKGENSEN.ResumeLayout(false);
            this.groupBoxMASKGENSEN.PerformLayout();
            this.groupBoxMASKFUYOSHIHARAI.ResumeLayout(false);
            this.groupBoxMASKFUYOSHIHARAI.PerformLayout();
            this.groupBoxMASKFUYOSHAIN.ResumeLayout(false);
            this.groupBoxMASKFUYOSHAIN.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelMASKHAITOU_SHIHARAI.ResumeLayout(false);
            this.panelMASKHAITOU_SHIHARAI.PerformLayout();
            this.panelMASKHAITOU_SHIHARAIUKE.ResumeLayout(false);
            this.panelMASKHAITOU_SHIHARAIUKE.PerformLayout();
            this.panelMASKHAITOU.ResumeLayout(false);
            this.panelMASKHAITOU.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
