/*
 * Prints the statutory summary form loaded from PrintHotei under the key "GHOTEI" in OCR mode, and
 * also provides a one-page test document. Before printing, MessageShowCautionPrint asks
 * formMainBase for caution messages and, depending on the DataManager value "X_Cloud", may show
 * one dialog per non-empty error list; it returns false when the user cancels at any step.
 * OnPrintOut then copies each loaded draw class into a HandDocument, setting its flags from the
 * target radio buttons, the checkbox and PRINT settings held in DataManager. The InjiControl reads
 * its settings from DataManager on Load and writes them back before printing, on close and when
 * the base class calls its save hooks.
 */
namespace Hand.Fendevio.Hotei37
{
    using System.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;

    using System.ComponentModel;
    using System.Management;

    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;


    public class PrintOCRDialog : HandPrintDialogBase
    {
        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private CheckBox checkBoxNenbun;
        private RadioButton radioButtonExcept;
        private RadioButton radioButtonAll;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private InjiControl injiControl1;

        private System.ComponentModel.IContainer components = null;

        public PrintOCRDialog()
        {
            InitializeComponent();
            // OnPrintOut and OnGetTestDocument set this same OCR mode on each document they
            // create.
            this.PrintMode = PrintMode.OCR;

            // Hides the tab at index 2, so this depends on the order in which the base class and
            // InitializeComponent add tabs.
            tabPrint.Tabs[2].Visible = false;
        }

        // 起動時の初期設定
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first, and then the same 830 x 650 size is passed as both the
            // minimum and the current size.
            base.BeforeLoadFormSetting();

            // ダイアログのサイズ設定
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(830, 650));
            Utility.FormSizeChange(this, new System.Drawing.Size(830, 650));
        }

        // 印刷前エラーチェック
        protected override bool MessageShowCautionPrint()
        {
            // If formMainBase is null, or its pre-print check returns false, no checks run and
            // printing is allowed.
            if (formMainBase != null)
            {
                if (formMainBase.MessageShowCautionPrePrint())
                {
                    string strMessageID = "";

                    // The three collections are cleared before the load and the caution message,
                    // so the counts read below come only from this pass.
                    this.DataManager.myHash.Clear();
                    this.DataManager.ListAuthorityErr.Clear();
                    this.DataManager.ListNotExistMynumber.Clear();
                    PrintClass printclass = PrintHotei.Load("GHOTEI", this.DataManager, false, false, false);
                    strMessageID = formMainBase.MessageShowCautionPrint("GHOTEI_OCR", printclass.DocumentName, null, null);
                    // With X_Cloud 0, only M219Cancel cancels. With 1, M187Cancel or M221No
                    // cancels, and otherwise the error lists are checked. Any other X_Cloud value
                    // falls through to true.
                    if (this.DataManager["X_Cloud"].I == 0)
                    {
                        if (strMessageID == "M219Cancel")
                            return false;
                    }
                    else if (this.DataManager["X_Cloud"].I == 1)
                    {
                        if (strMessageID == "M187Cancel" || strMessageID == "M221No")
                        {
                            return false;
                        }
                        else
                        {
                            // Authority errors are shown first. Any result other than Yes returns
                            // at once, so the missing-number dialog is then never shown.
                            if (this.DataManager.ListAuthorityErr.Count > 0)
                            {
                                using (DialogMyNumberErr dialog = new DialogMyNumberErr(this.DataManager, authorityType._Main))
                                {
                                    dialog.MessageMan = MessageMan;
                                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return false;
                                    }
                                }
                            }
                            if (this.DataManager.ListNotExistMynumber.Count > 0)
                            {
                                using (DialogMyNumberErr dialog = new DialogMyNumberErr(this.DataManager, authorityType.OtherNotExist))
                                {
                                    dialog.MessageMan = MessageMan;
                                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        // 印刷時の処理
        protected override int OnPrintOut()
        {
            // Saves the InjiControl settings into DataManager before PrintHotei.Load is given that
            // same DataManager.
            this.injiControl1.SetteiSave(this.DataManager);
            HandDocument doument = new HandDocument();
            try
            {
                doument.PrintMode = PrintMode.OCR;

                PrintClass printclass = PrintHotei.Load("GHOTEI", this.DataManager, false, false, false);
                foreach (DrawClass drawclass in printclass.DrawClasses)
                {
                    // Every draw class gets a zero margin and TargetFlags 8. IsZeimu is set only
                    // when the except-items option is chosen.
                    drawclass.Margin = new PointF(0f, 0f);
                    drawclass.TargetFlags = 8;
                    if (radioButtonExcept.Checked)
                        drawclass.IsZeimu = true;
                    (drawclass as COMMONGOKEIH).IsDaihyoushaKanaPrint = this.DataManager[HoteiUtility.PRINT2].I == 0;
                    (drawclass as COMMONGOKEIH).IsDaihyoushaPrint = this.DataManager[HoteiUtility.PRINT5].I == 0;
                    (drawclass as COMMONGOKEIH).IsZeirishiPrint = this.DataManager[HoteiUtility.PRINT7].I == 0;
                    (drawclass as COMMONGOKEIH).IsZeirishiJimushoPrint = this.DataManager[HoteiUtility.PRINT8].I == 0;
                    (drawclass as COMMONGOKEIH).IsZeirishiTelPrint = this.DataManager[HoteiUtility.PRINT20].I == 0;
                    // The checkbox can be checked only while the except option is selected,
                    // because radioButtonExcept_CheckedChanged disables and clears it otherwise.
                    if (radioButtonExcept.Checked && checkBoxNenbun.Checked)
                    {
                        (drawclass as COMMONGOKEIH).IsNenbun = true;
                    }
                    doument.DrawClassList.Add(drawclass);
                }

                // Appends the OCR suffix to the loaded document name, so the print job differs by
                // name from a normal print of the same form.
                doument.DocumentName = printclass.DocumentName + "（OCR印刷）";
                doument.PrinterSettings.PrinterName = Printer.PrinterName;
                doument.PrinterSettings = this.Printer.PrinterSettings;
                doument.PrintableRect = this.Printer.PrintableRect;
                doument.Print();

                // Returns -1 when printing was aborted and 0 otherwise. The finally block disposes
                // the document on both paths and also when Print throws.
                return doument.IsAbort ? -1 : 0;
            }
            finally
            {
                doument.Dispose();
            }
        }

        // テスト印刷
        protected override PrintDocument OnGetTestDocument()
        {
            // Not disposed here, because the document is returned and its lifetime passes to the
            // caller.
            HandDocument doument = new HandDocument();
            try
            {
                doument.PrintMode = PrintMode.OCR;

                doument.PrinterSettings.PrinterName = Printer.PrinterName;
                doument.PrinterSettings = this.Printer.PrinterSettings;
                doument.PrintableRect = this.Printer.PrintableRect;

                PrintClass printclass = PrintHotei.Load("GHOTEI", this.DataManager, false, false, false);
                // The draw class and the document get one shared name built from the title label,
                // such as "テスト印刷・給与所得の源泉徴収票等の法定調書合計表". Only the first draw class is added.
                printclass.DrawClasses[0].DocumentName = doument.DocumentName = "テスト印刷・" + this.labelTitle.Text;
                doument.DrawClassList.Add(printclass.DrawClasses[0]);
            }
            catch
            {
                throw;
            }
            return doument;
        }

        // ヘルプボタンクリック
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // Forwards F1 to the help handler with null event arguments, which that
                    // handler never reads.
                    this.buttonHelp_Click_1(sender, null);
                    break;
            }
        }

        private void radioButtonExcept_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the year-print checkbox usable only for the except-items choice, and clears it
            // when leaving that choice so IsNenbun cannot stay set.
            if (radioButtonExcept.Checked)
            {
                this.checkBoxNenbun.Enabled = true;
            }
            else
            {
                this.checkBoxNenbun.Enabled = false;
                this.checkBoxNenbun.Checked = false;
            }
        }

        private void PrintOCRDialog_Load(object sender, EventArgs e)
        {
            // Tooltips follow the shared configuration setting, read each time the dialog loads.
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
            injiControl1.SetteiLoad(this.DataManager);
        }

        /// <summary>
        /// The base class calls this save hook. It stores the same InjiControl settings as closing
        /// and printing do.
        /// </summary>
        protected override void SaveInjiSettei()
        {
            this.injiControl1.SetteiSave(this.DataManager);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.injiControl1.SetteiSave(this.DataManager);
        }

        protected override void SavePrintSettings()
        {
            this.injiControl1.SetteiSave(this.DataManager);
        }

        private void PrintOCRDialog_Shown(object sender, EventArgs e)
        {
            // Replaces the Top | Left anchors set in InitializeComponent once the dialog is shown,
            // so these buttons follow the right edge when the dialog is resized.
            this.buttonClose.Anchor =
                this.buttonPrintOut.Anchor =
                this.buttonAllSelect.Anchor =
                this.buttonTeishutsuSelect.Anchor =
                this.buttonHikaeSelect.Anchor =
                AnchorStyles.Right | AnchorStyles.Top;
            // The printer list stretches with the width, because it is anchored to both the left
            // and right edges.
            this.comboBoxPrinters.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            // Opens the InjiControl on its 合計表 tab, matching the form this dialog prints.
            this.injiControl1.ChangeTab(InjiControl.InjiTabKey.合計表);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds designer-created components. It is disposed only on an explicit
            // Dispose, before the base class releases its own resources.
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiControl1 = new Hand.Fendevio.Hotei37.InjiControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNenbun = new System.Windows.Forms.CheckBox();
            this.radioButtonExcept = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            appearance26.BackColor = System.Drawing.Color.Navy;
            appearance26.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.White;
            this.tabPrint.ActiveTabAppearance = appearance26;
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(784, 601);
            this.tabPrint.TabPadding = new System.Drawing.Size(20, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(171, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(612, 599);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrintOut.Location = new System.Drawing.Point(556, 10);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Size = new System.Drawing.Size(608, 400);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.Location = new System.Drawing.Point(671, 10);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllSelect.Location = new System.Drawing.Point(441, 10);
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo2.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo2);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo5.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo5.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo5);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(455, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(642, 559);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHikaeSelect.Location = new System.Drawing.Point(211, 10);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(326, 10);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(449, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(608, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(317, 28);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo1.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo1);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(316, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.injiControl1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(642, 559);
            // 
            // injiControl1
            // 
            this.injiControl1.AutoScroll = true;
            this.injiControl1.BackColor = System.Drawing.SystemColors.Control;
            this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.injiControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.injiControl1.Location = new System.Drawing.Point(0, 40);
            this.injiControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.injiControl1.Name = "injiControl1";
            this.injiControl1.Size = new System.Drawing.Size(642, 519);
            this.injiControl1.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(642, 40);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "印字設定を行います";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(608, 68);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // labelTitle
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(3, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(602, 41);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "給与所得の源泉徴収票等の法定調書合計表";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNenbun);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 68);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(608, 85);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNenbun
            // 
            this.checkBoxNenbun.AutoSize = true;
            this.checkBoxNenbun.Enabled = false;
            this.checkBoxNenbun.Location = new System.Drawing.Point(162, 52);
            this.checkBoxNenbun.Name = "checkBoxNenbun";
            this.checkBoxNenbun.Size = new System.Drawing.Size(132, 24);
            this.checkBoxNenbun.TabIndex = 5;
            this.checkBoxNenbun.Text = "年分も印刷しない";
            this.checkBoxNenbun.UseVisualStyleBackColor = true;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new System.Drawing.Point(162, 26);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
            this.radioButtonExcept.TabIndex = 4;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            this.radioButtonExcept.CheckedChanged += new System.EventHandler(this.radioButtonExcept_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 26);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(784, 651);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(685, 580);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
