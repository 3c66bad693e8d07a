namespace Hand.Fendevio.Hotei37 {
    partial class Table_TAISYK_3 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TAISYK_3));
            this.panel2 = new System.Windows.Forms.Panel();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButtonIdounashi = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButtonTeisei = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButtonTsuika = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButtonMukou = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel_new = new System.Windows.Forms.Panel();
            this.laCheckBox6_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox5_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox4_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup3_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox2_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox1_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup2_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox_n = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox_n = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList_new = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel_old = new System.Windows.Forms.Panel();
            this.laTextBox_o = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox_o = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1_o = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList_old = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.toolBarDataSelect71 = new ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel_new.SuspendLayout();
            this.laRadioGroup3_n.SuspendLayout();
            this.laRadioGroup2_n.SuspendLayout();
            this.panel_old.SuspendLayout();
            this.laRadioGroup1_o.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // 
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(789, 1159);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(789, 57);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laRadioGroup2);
            this.panel2.Controls.Add(this.rowList3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(606, 33);
            this.panel2.TabIndex = 0;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButtonIdounashi);
            this.laRadioGroup2.Controls.Add(this.laRadioButtonTeisei);
            this.laRadioGroup2.Controls.Add(this.laRadioButtonTsuika);
            this.laRadioGroup2.Controls.Add(this.laRadioButtonMukou);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(73, 7);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButtonIdounashi);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButtonTeisei);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButtonTsuika);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButtonMukou);
            this.laRadioGroup2.Size = new System.Drawing.Size(419, 17);
            this.laRadioGroup2.TabIndex = 3;
            // 
            // laRadioButtonIdounashi
            // 
            this.laRadioButtonIdounashi.AutoSize = true;
            this.laRadioButtonIdounashi.Location = new System.Drawing.Point(16, 0);
            this.laRadioButtonIdounashi.Name = "laRadioButtonIdounashi";
            this.laRadioButtonIdounashi.Size = new System.Drawing.Size(81, 17);
            this.laRadioButtonIdounashi.TabIndex = 0;
            this.laRadioButtonIdounashi.TabStop = true;
            this.laRadioButtonIdounashi.Text = "異動なし";
            this.laRadioButtonIdounashi.UseVisualStyleBackColor = true;
            // 
            // laRadioButtonTeisei
            // 
            this.laRadioButtonTeisei.AutoSize = true;
            this.laRadioButtonTeisei.Location = new System.Drawing.Point(201, 0);
            this.laRadioButtonTeisei.Name = "laRadioButtonTeisei";
            this.laRadioButtonTeisei.Size = new System.Drawing.Size(53, 17);
            this.laRadioButtonTeisei.TabIndex = 2;
            this.laRadioButtonTeisei.TabStop = true;
            this.laRadioButtonTeisei.Text = "訂正";
            this.laRadioButtonTeisei.UseVisualStyleBackColor = true;
            // 
            // laRadioButtonTsuika
            // 
            this.laRadioButtonTsuika.AutoSize = true;
            this.laRadioButtonTsuika.Location = new System.Drawing.Point(122, 0);
            this.laRadioButtonTsuika.Name = "laRadioButtonTsuika";
            this.laRadioButtonTsuika.Size = new System.Drawing.Size(53, 17);
            this.laRadioButtonTsuika.TabIndex = 1;
            this.laRadioButtonTsuika.TabStop = true;
            this.laRadioButtonTsuika.Text = "追加";
            this.laRadioButtonTsuika.UseVisualStyleBackColor = true;
            // 
            // laRadioButtonMukou
            // 
            this.laRadioButtonMukou.AutoSize = true;
            this.laRadioButtonMukou.Location = new System.Drawing.Point(286, 0);
            this.laRadioButtonMukou.Name = "laRadioButtonMukou";
            this.laRadioButtonMukou.Size = new System.Drawing.Size(53, 17);
            this.laRadioButtonMukou.TabIndex = 3;
            this.laRadioButtonMukou.TabStop = true;
            this.laRadioButtonMukou.Text = "無効";
            this.laRadioButtonMukou.UseVisualStyleBackColor = true;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 1;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 501;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Horizontal;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 501;
            this.rowList3.Location = new System.Drawing.Point(7, 5);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(501, 23);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(606, 1122);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.panel_new);
            this.tabPage1.Controls.Add(this.panel_old);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(598, 1095);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "今回提出分";
            // 
            // panel_new
            // 
            this.panel_new.AutoScroll = true;
            this.panel_new.Controls.Add(this.laCheckBox6_n);
            this.panel_new.Controls.Add(this.laCheckBox5_n);
            this.panel_new.Controls.Add(this.laCheckBox4_n);
            this.panel_new.Controls.Add(this.laCheckBox3_n);
            this.panel_new.Controls.Add(this.laRadioGroup3_n);
            this.panel_new.Controls.Add(this.laCheckBox2_n);
            this.panel_new.Controls.Add(this.laCheckBox1_n);
            this.panel_new.Controls.Add(this.laRadioGroup2_n);
            this.panel_new.Controls.Add(this.laTextBox_n);
            this.panel_new.Controls.Add(this.laComboBox_n);
            this.panel_new.Controls.Add(this.rowList_new);
            this.panel_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_new.Location = new System.Drawing.Point(3, 3);
            this.panel_new.Name = "panel_new";
            this.panel_new.Size = new System.Drawing.Size(592, 1089);
            this.panel_new.TabIndex = 12;
            // 
            // laCheckBox6_n
            // 
            this.laCheckBox6_n.AutoSize = true;
            this.laCheckBox6_n.Cell = null;
            this.laCheckBox6_n.CurrentRecordNum = 0;
            this.laCheckBox6_n.DataItem = null;
            this.laCheckBox6_n.Location = new System.Drawing.Point(133, 367);
            this.laCheckBox6_n.Name = "laCheckBox6_n";
            this.laCheckBox6_n.Size = new System.Drawing.Size(425, 17);
            this.laCheckBox6_n.TabIndex = 21;
            this.laCheckBox6_n.Text = "この特別徴収票をeLTAX送信時に納入申告書に添付して提出する";
            this.laCheckBox6_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5_n
            // 
            this.laCheckBox5_n.AutoSize = true;
            this.laCheckBox5_n.Cell = null;
            this.laCheckBox5_n.CurrentRecordNum = 0;
            this.laCheckBox5_n.DataItem = null;
            this.laCheckBox5_n.Location = new System.Drawing.Point(133, 347);
            this.laCheckBox5_n.Name = "laCheckBox5_n";
            this.laCheckBox5_n.Size = new System.Drawing.Size(432, 17);
            this.laCheckBox5_n.TabIndex = 20;
            this.laCheckBox5_n.Text = "特別徴収税額がない場合にも納入申告書に支払金額等を集計する";
            this.laCheckBox5_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4_n
            // 
            this.laCheckBox4_n.AutoSize = true;
            this.laCheckBox4_n.Cell = null;
            this.laCheckBox4_n.CurrentRecordNum = 0;
            this.laCheckBox4_n.DataItem = null;
            this.laCheckBox4_n.Location = new System.Drawing.Point(117, 1027);
            this.laCheckBox4_n.Name = "laCheckBox4_n";
            this.laCheckBox4_n.Size = new System.Drawing.Size(418, 17);
            this.laCheckBox4_n.TabIndex = 17;
            this.laCheckBox4_n.Text = "前年分の退職所得のため、納付書(納入申告書)のみに集計する";
            this.laCheckBox4_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3_n
            // 
            this.laCheckBox3_n.AutoSize = true;
            this.laCheckBox3_n.Cell = null;
            this.laCheckBox3_n.CurrentRecordNum = 0;
            this.laCheckBox3_n.DataItem = null;
            this.laCheckBox3_n.Location = new System.Drawing.Point(117, 1048);
            this.laCheckBox3_n.Name = "laCheckBox3_n";
            this.laCheckBox3_n.Size = new System.Drawing.Size(418, 17);
            this.laCheckBox3_n.TabIndex = 16;
            this.laCheckBox3_n.Text = "翌年の納付書(納入申告書)へ集計するためデータを削除しない";
            this.laCheckBox3_n.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3_n
            // 
            this.laRadioGroup3_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3_n.Cell = null;
            this.laRadioGroup3_n.Controls.Add(this.laRadioButton11);
            this.laRadioGroup3_n.Controls.Add(this.laRadioButton12);
            this.laRadioGroup3_n.CurrentRecordNum = 0;
            this.laRadioGroup3_n.DataItem = null;
            this.laRadioGroup3_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3_n.IsDBFirstSetting = true;
            this.laRadioGroup3_n.Location = new System.Drawing.Point(118, 285);
            this.laRadioGroup3_n.Name = "laRadioGroup3_n";
            this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup3_n.Size = new System.Drawing.Size(367, 19);
            this.laRadioGroup3_n.TabIndex = 15;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(5, 1);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "該当する";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(100, 1);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "該当しない";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2_n
            // 
            this.laCheckBox2_n.AutoSize = true;
            this.laCheckBox2_n.Cell = null;
            this.laCheckBox2_n.CurrentRecordNum = 0;
            this.laCheckBox2_n.DataItem = null;
            this.laCheckBox2_n.Location = new System.Drawing.Point(175, 986);
            this.laCheckBox2_n.Name = "laCheckBox2_n";
            this.laCheckBox2_n.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox2_n.TabIndex = 14;
            this.laCheckBox2_n.Text = "重複有";
            this.laCheckBox2_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1_n
            // 
            this.laCheckBox1_n.AutoSize = true;
            this.laCheckBox1_n.Cell = null;
            this.laCheckBox1_n.CurrentRecordNum = 0;
            this.laCheckBox1_n.DataItem = null;
            this.laCheckBox1_n.Location = new System.Drawing.Point(5, 925);
            this.laCheckBox1_n.Name = "laCheckBox1_n";
            this.laCheckBox1_n.Size = new System.Drawing.Size(544, 17);
            this.laCheckBox1_n.TabIndex = 13;
            this.laCheckBox1_n.Text = "その年中に一般又は短期退職手当等と特定役員退職手当等の両方が支給される場合";
            this.laCheckBox1_n.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2_n
            // 
            this.laRadioGroup2_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2_n.Cell = null;
            this.laRadioGroup2_n.Controls.Add(this.laRadioButton9);
            this.laRadioGroup2_n.Controls.Add(this.laRadioButton10);
            this.laRadioGroup2_n.CurrentRecordNum = 0;
            this.laRadioGroup2_n.DataItem = null;
            this.laRadioGroup2_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2_n.IsDBFirstSetting = true;
            this.laRadioGroup2_n.Location = new System.Drawing.Point(118, 265);
            this.laRadioGroup2_n.Name = "laRadioGroup2_n";
            this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup2_n.Size = new System.Drawing.Size(367, 19);
            this.laRadioGroup2_n.TabIndex = 12;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(5, 1);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "有";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(100, 1);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "無";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laTextBox_n
            // 
            this.laTextBox_n.Cell = null;
            this.laTextBox_n.CurrentRecordNum = 0;
            this.laTextBox_n.DataItem = null;
            this.laTextBox_n.IsInput = false;
            this.laTextBox_n.Location = new System.Drawing.Point(274, 239);
            this.laTextBox_n.Name = "laTextBox_n";
            this.laTextBox_n.Size = new System.Drawing.Size(100, 20);
            this.laTextBox_n.TabIndex = 9;
            // 
            // laComboBox_n
            // 
            this.laComboBox_n.Cell = null;
            this.laComboBox_n.CurrentRecordNum = 0;
            this.laComboBox_n.DataItem = null;
            this.laComboBox_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox_n.ForeColor = System.Drawing.Color.Black;
            this.laComboBox_n.FormattingEnabled = true;
            this.laComboBox_n.IsInput = false;
            this.laComboBox_n.IsNoChangeBeforeCalc = false;
            this.laComboBox_n.Location = new System.Drawing.Point(414, 239);
            this.laComboBox_n.Name = "laComboBox_n";
            this.laComboBox_n.Size = new System.Drawing.Size(121, 20);
            this.laComboBox_n.TabIndex = 10;
            this.laComboBox_n.Visible = false;
            // 
            // rowList_new
            // 
            this.rowList_new.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_new.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_new.ColumnCursorHeight = 0;
            this.rowList_new.CurrentRowNum = 0;
            this.rowList_new.DataRows = null;
            this.rowList_new.DesignRowCount = 1;
            this.rowList_new.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList_new.FooterHeight = 1;
            this.rowList_new.FooterWidth = 575;
            this.rowList_new.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Horizontal;
            this.rowList_new.HeaderHeight = 1;
            this.rowList_new.HeaderWidth = 575;
            this.rowList_new.Location = new System.Drawing.Point(3, 3);
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells1"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells2"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells3"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells4"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells5"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells6"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells7"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells8"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells9"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells10"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells11"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells12"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells13"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells14"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells15"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells16"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells17"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells18"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells19"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells20"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells21"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells22"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells23"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells24"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells25"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells26"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells27"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells28"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells29"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells30"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells31"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells32"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells33"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells34"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells35"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells36"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells37"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells38"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells39"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells40"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells41"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells42"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells43"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells44"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells45"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells46"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells47"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells48"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells49"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells50"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells51"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells52"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells53"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells54"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells55"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells56"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells57"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells58"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells59"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells60"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells61"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells62"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells63"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells64"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells65"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells66"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells67"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells68"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells69"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells70"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells71"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells72"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells73"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells74"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells75"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells1"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells2"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells3"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells4"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells5"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells6"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells7"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells8"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells9"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells10"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells11"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells12"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells13"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells14"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells15"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells16"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells17"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells18"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells19"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells20"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells21"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells22"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells23"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells24"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells25"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells26"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells27"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells28"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells29"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells30"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells31"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells32"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells33"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells34"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells35"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells36"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells37"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells38"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells39"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells40"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells41"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells42"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells43"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells44"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells45"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells46"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells47"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells48"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells49"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells50"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells51"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells52"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells53"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells54"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells55"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells56"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells57"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells58"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells59"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells60"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells61"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells62"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells63"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells64"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells65"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells66"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells67"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells68"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells69"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells70"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells71"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells72"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells73"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells74"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells75"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells76"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells77"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells78"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells79"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells80"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells81"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells82"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells83"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells84"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells85"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells86"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells87"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells88"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells89"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells90"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells91"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells92"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells93"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells94"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells95"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells96"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells97"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells98"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells99"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells100"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells101"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells102"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells103"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells104"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells105"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells106"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells107"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells108"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells109"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells110"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells111"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells112"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells113"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells114"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells115"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells116"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells117"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells118"))));
            this.rowList_new.Name = "rowList_new";
            this.rowList_new.RowCursorWidth = 0;
            this.rowList_new.ShowColumnCursor = false;
            this.rowList_new.ShowRowCursor = false;
            this.rowList_new.Size = new System.Drawing.Size(575, 1067);
            this.rowList_new.TabIndex = 0;
            this.rowList_new.Text = "rowList1";
            // 
            // panel_old
            // 
            this.panel_old.AutoScroll = true;
            this.panel_old.Controls.Add(this.laTextBox_o);
            this.panel_old.Controls.Add(this.laComboBox_o);
            this.panel_old.Controls.Add(this.laRadioGroup1_o);
            this.panel_old.Controls.Add(this.rowList_old);
            this.panel_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_old.Location = new System.Drawing.Point(3, 3);
            this.panel_old.Name = "panel_old";
            this.panel_old.Size = new System.Drawing.Size(592, 1089);
            this.panel_old.TabIndex = 13;
            // 
            // laTextBox_o
            // 
            this.laTextBox_o.Cell = null;
            this.laTextBox_o.CurrentRecordNum = 0;
            this.laTextBox_o.DataItem = null;
            this.laTextBox_o.IsInput = false;
            this.laTextBox_o.Location = new System.Drawing.Point(118, 103);
            this.laTextBox_o.Name = "laTextBox_o";
            this.laTextBox_o.Size = new System.Drawing.Size(100, 20);
            this.laTextBox_o.TabIndex = 9;
            // 
            // laComboBox_o
            // 
            this.laComboBox_o.Cell = null;
            this.laComboBox_o.CurrentRecordNum = 0;
            this.laComboBox_o.DataItem = null;
            this.laComboBox_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox_o.ForeColor = System.Drawing.Color.Black;
            this.laComboBox_o.FormattingEnabled = true;
            this.laComboBox_o.IsInput = false;
            this.laComboBox_o.IsNoChangeBeforeCalc = false;
            this.laComboBox_o.Location = new System.Drawing.Point(118, 184);
            this.laComboBox_o.Name = "laComboBox_o";
            this.laComboBox_o.Size = new System.Drawing.Size(121, 20);
            this.laComboBox_o.TabIndex = 10;
            this.laComboBox_o.Visible = false;
            // 
            // laRadioGroup1_o
            // 
            this.laRadioGroup1_o.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1_o.Cell = null;
            this.laRadioGroup1_o.Controls.Add(this.laRadioButton7);
            this.laRadioGroup1_o.Controls.Add(this.laRadioButton8);
            this.laRadioGroup1_o.CurrentRecordNum = 0;
            this.laRadioGroup1_o.DataItem = null;
            this.laRadioGroup1_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1_o.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1_o.IsDBFirstSetting = true;
            this.laRadioGroup1_o.Location = new System.Drawing.Point(270, 186);
            this.laRadioGroup1_o.Name = "laRadioGroup1_o";
            this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup1_o.Size = new System.Drawing.Size(206, 17);
            this.laRadioGroup1_o.TabIndex = 11;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "提出する";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(101, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "提出しない";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // rowList_old
            // 
            this.rowList_old.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_old.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_old.ColumnCursorHeight = 0;
            this.rowList_old.CurrentRowNum = 0;
            this.rowList_old.DataRows = null;
            this.rowList_old.DesignRowCount = 1;
            this.rowList_old.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList_old.FooterHeight = 1;
            this.rowList_old.FooterWidth = 501;
            this.rowList_old.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Horizontal;
            this.rowList_old.HeaderHeight = 1;
            this.rowList_old.HeaderWidth = 501;
            this.rowList_old.Location = new System.Drawing.Point(3, 3);
            this.rowList_old.Name = "rowList_old";
            this.rowList_old.RowCursorWidth = 0;
            this.rowList_old.ShowColumnCursor = false;
            this.rowList_old.ShowRowCursor = false;
            this.rowList_old.Size = new System.Drawing.Size(501, 505);
            this.rowList_old.TabIndex = 0;
            this.rowList_old.Text = "rowList1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laCheckBox5);
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.rowList2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(598, 1095);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "前回提出分";
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(280, 46);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(208, 17);
            this.laCheckBox5.TabIndex = 24;
            this.laCheckBox5.Text = "前年分の退職所得に該当する";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox2.ForeColor = System.Drawing.Color.Black;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(144, 225);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 20);
            this.laComboBox2.TabIndex = 2;
            this.laComboBox2.Visible = false;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(12, 224);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 540;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Horizontal;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 540;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells25"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells26"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells27"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells28"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells29"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells30"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells31"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells32"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells33"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells34"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells35"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells36"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells37"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells38"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells45"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells46"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells47"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells48"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells49"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells50"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells51"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells52"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells53"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells54"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells55"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells56"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells57"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells58"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells59"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells60"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells61"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells62"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells63"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells64"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells65"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(540, 545);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(789, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_TAISYK_3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(789, 1216);
            this.Name = "Table_TAISYK_3";
            this.Load += new System.EventHandler(this.Table_TAISYK_3_Load);
            this.Shown += new System.EventHandler(this.Table_TAISYK_3_Shown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel_new.ResumeLayout(false);
            this.panel_new.PerformLayout();
            this.laRadioGroup3_n.ResumeLayout(false);
            this.laRadioGroup3_n.PerformLayout();
            this.laRadioGroup2_n.ResumeLayout(false);
            this.laRadioGroup2_n.PerformLayout();
            this.panel_old.ResumeLayout(false);
            this.panel_old.PerformLayout();
            this.laRadioGroup1_o.ResumeLayout(false);
            this.laRadioGroup1_o.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList_new;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox_n;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox_n;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonIdounashi;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonTeisei;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonTsuika;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonMukou;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel_new;
        private System.Windows.Forms.Panel panel_old;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox_o;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox_o;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1_o;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
        private Hand.Fendevio.Lambda.Controls.RowList rowList_old;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_n;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
        private ToolBarDataSelect7 toolBarDataSelect71;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_n;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1_n;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3_n;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3_n;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4_n;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6_n;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5_n;
    }
}
