namespace Hand.Fendevio.Hotei37.PDF
{
    partial class HoteiPdfDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoteiPdfDialog));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.handDataGridView = new Hand.Fendevio.Lambda.Print.HandDataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn26 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn7 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelPrinterStatus = new System.Windows.Forms.Panel();
            this.labelExportFolderPath = new System.Windows.Forms.Label();
            this.buttonFolderSelect = new System.Windows.Forms.Button();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiControl1 = new Hand.Fendevio.Hotei37.PDF.InjiSetteiPdf();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panelPrinterStatus.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
            this.groupBoxButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.panel3);
            this.tabPagePrint.Controls.Add(this.panel2);
            this.tabPagePrint.Location = new System.Drawing.Point(74, 1);
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
            this.tabPagePrint.Size = new System.Drawing.Size(689, 509);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.handDataGridView);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 123);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(685, 384);
            this.panel3.TabIndex = 1;
            // 
            // handDataGridView
            // 
            this.handDataGridView.AllowUserToAddRows = false;
            this.handDataGridView.AllowUserToDeleteRows = false;
            this.handDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.handDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewDisableCheckBoxColumn26,
            this.dataGridViewDisableButtonColumn7,
            this.dataGridViewTextBoxColumn21});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.handDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridView.isHotei = false;
            this.handDataGridView.Location = new System.Drawing.Point(0, 0);
            this.handDataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridView.Name = "handDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.handDataGridView.RowHeadersVisible = false;
            this.handDataGridView.RowTemplate.Height = 25;
            this.handDataGridView.ShowCellToolTips = false;
            this.handDataGridView.Size = new System.Drawing.Size(685, 384);
            this.handDataGridView.TabIndex = 1;
            this.handDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.handDataGridView_CellContentClick);
            this.handDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn26
            // 
            this.dataGridViewDisableCheckBoxColumn26.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn26.Name = "dataGridViewDisableCheckBoxColumn26";
            this.dataGridViewDisableCheckBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn26.Width = 70;
            // 
            // dataGridViewDisableButtonColumn7
            // 
            this.dataGridViewDisableButtonColumn7.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn7.Name = "dataGridViewDisableButtonColumn7";
            this.dataGridViewDisableButtonColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn7.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn7.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn7.Visible = false;
            this.dataGridViewDisableButtonColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "ID";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Size = new System.Drawing.Size(685, 121);
            this.panel2.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.panelPrinterStatus);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.ultraGroupBox2.HeaderAppearance = appearance1;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(685, 117);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "出力先フォルダ";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // panelPrinterStatus
            // 
            this.panelPrinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.panelPrinterStatus.Controls.Add(this.labelExportFolderPath);
            this.panelPrinterStatus.Controls.Add(this.buttonFolderSelect);
            this.panelPrinterStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrinterStatus.Location = new System.Drawing.Point(3, 24);
            this.panelPrinterStatus.Name = "panelPrinterStatus";
            this.panelPrinterStatus.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.panelPrinterStatus.Size = new System.Drawing.Size(679, 90);
            this.panelPrinterStatus.TabIndex = 7;
            // 
            // labelExportFolderPath
            // 
            this.labelExportFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExportFolderPath.Location = new System.Drawing.Point(175, 5);
            this.labelExportFolderPath.Name = "labelExportFolderPath";
            this.labelExportFolderPath.Size = new System.Drawing.Size(476, 80);
            this.labelExportFolderPath.TabIndex = 3;
            this.labelExportFolderPath.Text = resources.GetString("labelExportFolderPath.Text");
            this.labelExportFolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonFolderSelect
            // 
            this.buttonFolderSelect.Location = new System.Drawing.Point(27, 30);
            this.buttonFolderSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonFolderSelect.Name = "buttonFolderSelect";
            this.buttonFolderSelect.Size = new System.Drawing.Size(142, 30);
            this.buttonFolderSelect.TabIndex = 2;
            this.buttonFolderSelect.Text = "フォルダ変更(&F)";
            this.buttonFolderSelect.UseVisualStyleBackColor = true;
            this.buttonFolderSelect.Click += new System.EventHandler(this.buttonFolderSelect_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.injiControl1);
            this.ultraTabPageControl1.Controls.Add(this.labelTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(689, 509);
            // 
            // injiControl1
            // 
            this.injiControl1.AutoScroll = true;
            this.injiControl1.BackColor = System.Drawing.Color.White;
            this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.injiControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.injiControl1.Location = new System.Drawing.Point(0, 40);
            this.injiControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.injiControl1.Name = "injiControl1";
            this.injiControl1.Size = new System.Drawing.Size(689, 469);
            this.injiControl1.TabIndex = 6;
            // 
            // labelTitle
            // 
            appearance2.BackColor = System.Drawing.Color.Navy;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(689, 40);
            this.labelTitle.TabIndex = 5;
            this.labelTitle.Text = "印字設定を行います";
            this.labelTitle.UseAppStyling = false;
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
            this.buttonPrintOut.Name = "buttonPrintOut";
            this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
            this.buttonPrintOut.TabIndex = 3;
            this.buttonPrintOut.Text = "出力(&P)";
            this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(651, 10);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "閉じる(&C)";
            // 
            // tabPrintList
            // 
            this.tabPrintList.Location = new System.Drawing.Point(0, 0);
            this.tabPrintList.Name = "tabPrintList";
            this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabPrintList.Size = new System.Drawing.Size(200, 100);
            this.tabPrintList.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.buttonHelp);
            this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
            this.groupBoxButtons.Controls.Add(this.buttonClose);
            this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxButtons.Location = new System.Drawing.Point(0, 511);
            this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
            this.groupBoxButtons.TabIndex = 0;
            this.groupBoxButtons.UseAppStyling = false;
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolButton;
            appearance4.ImageBackground = global::Hand.Fendevio.Hotei37.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hotei37.Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(689, 509);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabPrint.Controls.Add(this.tabPagePrint);
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrint.Location = new System.Drawing.Point(0, 0);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabPrint.Size = new System.Drawing.Size(764, 511);
            this.tabPrint.TabIndex = 1;
            this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            UltraTab1.ActiveAppearance = appearance5;
            UltraTab1.TabPage = this.tabPagePrint;
            UltraTab1.Text = "出力   ";
            appearance6.BackColor = System.Drawing.Color.Navy;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.White;
            UltraTab2.ActiveAppearance = appearance6;
            UltraTab2.TabPage = this.ultraTabPageControl1;
            UltraTab2.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab1,
            UltraTab2});
            this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalRight;
            this.tabPrint.UseAppStyling = false;
            this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            // 
            // HoteiPdfDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(764, 561);
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.groupBoxButtons);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.IsAddProductNameInTitle = true;
            this.MinimumSize = new System.Drawing.Size(650, 515);
            this.Name = "HoteiPdfDialog";
            this.Text = "法定調書のPDF出力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HoteiPdfDialog_FormClosing);
            this.Load += new System.EventHandler(this.HoteiPdfDialog_Load);
            this.Shown += new System.EventHandler(this.HoteiPdfDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HoteiPdfDialog_KeyDown);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panelPrinterStatus.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
            this.groupBoxButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private InjiSetteiPdf injiControl1;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrint;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrint;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected System.Windows.Forms.Panel panel3;
        protected Lambda.Print.HandDataGridView handDataGridView;
        protected System.Windows.Forms.Panel panel2;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn26;
        private Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Panel panelPrinterStatus;
        private System.Windows.Forms.Label labelExportFolderPath;
        private System.Windows.Forms.Button buttonFolderSelect;
    }
}
