/*
 * Prints one of four form layouts as an OCR print, picked with radio buttons, with options to
 * leave out tax-office fields and the year. Before printing, MessageShowCautionPrint loads the
 * "GHOTEI" layout to get a document name for the caution message and, in cloud mode, shows error
 * dialogs for any entries found in the DataManager lists. OnPrintOut and OnGetTestDocument map the
 * selected option to a layout key the same way and build a HandDocument from its draw classes. The
 * embedded InjiControl loads its settings on Load and writes them back to DataManager on print, on
 * close and in both base save hooks.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hotei37
{
    public partial class PrintOCRDialogTeisei : HandPrintDialogBase
    {
        public PrintOCRDialogTeisei()
        {
            InitializeComponent();

            this.PrintMode = PrintMode.OUTPUT;

            // Hides the tab at index 2 of the inherited tab control.
            this.tabPrint.Tabs[2].Visible = false;

        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            //サイズの変更
            Utility.FormMinimumSizeChange(this, new Size(830, 650));
            // Both the minimum size and the size become 830x650, replacing the designer minimum of
            // 685x580, so the dialog opens at its smallest allowed size.
            Utility.FormSizeChange(this, new Size(830, 650));
        }


        /// <summary>
        /// 印刷前の注意メッセージを表示する処理
        /// </summary>
        /// <returns></returns>
        protected override bool MessageShowCautionPrint()
        {
            if (formMainBase != null)
            {
                if (formMainBase.MessageShowCautionPrePrint())
                {
                    string retString = "";

                    // The three collections are emptied before the layout is loaded, so entries
                    // left from an earlier check do not count toward the error dialogs below.
                    base.DataManager.myHash.Clear();
                    base.DataManager.ListAuthorityErr.Clear();
                    base.DataManager.ListNotExistMynumber.Clear();

                    // This layout is loaded only to supply its DocumentName to the caution
                    // message.
                    PrintClass printClass = PrintHotei.Load("GHOTEI", base.DataManager, false, false, false);

                    retString = formMainBase.MessageShowCautionPrint("GHOTEI_OCR", printClass.DocumentName, null, null);

                    // 電子申告／電子申告データ作成
                    if (base.DataManager["X_Cloud"].I == 0)
                    {
                        // With X_Cloud 0, only "M219Cancel" stops printing; with any value other
                        // than 0 or 1, no reply is checked and printing goes on.
                        if (retString == "M219Cancel") return false;
                    }
                    // クラウドサービス用
                    else if (base.DataManager["X_Cloud"].I == 1)
                    {
                        // Cloud mode stops on "M187Cancel" or "M221No", then runs two more checks
                        // in order.
                        if (retString == "M187Cancel"  || retString == "M221No" )return false;

                        if (base.DataManager.ListAuthorityErr.Count > 0)
                        {
                            using (DialogMyNumberErr frmMyNumberErr = new DialogMyNumberErr(base.DataManager, authorityType.NAME_OR_BIRTH_ERR))
                            {
                                frmMyNumberErr.MessageMan = base.MessageMan;
                                // Any result other than Yes, including closing the dialog, cancels
                                // printing.
                                if (frmMyNumberErr.ShowDialog() != DialogResult.Yes)
                                {
                                    return false;
                                }
                            }
                        }

                        // Runs only after the authority-error dialog, if shown, has returned Yes.
                        if (base.DataManager.ListNotExistMynumber.Count > 0)
                        {
                            using (DialogMyNumberErr frmMyNumberErr = new DialogMyNumberErr(base.DataManager, authorityType.MYNUMBER_NOT_EXIST))
                            {
                                frmMyNumberErr.MessageMan = base.MessageMan;
                                if (frmMyNumberErr.ShowDialog() != DialogResult.Yes)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }

            }
            // Printing also proceeds when formMainBase is null or when MessageShowCautionPrePrint
            // returns false.
            return true;
        }

        protected override int OnPrintOut()
        {
            // InjiControl settings are written to DataManager before the layout is loaded from
            // that same DataManager.
            injiControl1.SetteiSave(base.DataManager);
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode =  PrintMode.OUTPUT;
                PrintClass pc = null;

                //表示させる帳票をDocに直接指定
                if (this.radioOption1.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_2", base.DataManager, false, false, false);
                }
                else if (this.radioOption2.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_3", base.DataManager, false, false, false);
                }
                else if (this.radioOption3.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_4", base.DataManager, false, false, false);
                }
                else if (this.radioOption4.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI", base.DataManager, false, false, false);
                }

                foreach (DrawClass drawClass in pc.DrawClasses)
                {
                    // Each draw class gets a zero margin; the PrintableRect set further down comes
                    // from the selected printer.
                    drawClass.Margin = new PointF(0, 0);
                    drawClass.TargetFlags = 8;
                    // IsZeimu is set when "税務署印字項目を除く" is selected, and IsZeirishiJimushoPrint is
                    // true when PRINT8 reads 0.
                    if (this.radioButtonExcept.Checked)
                        drawClass.IsZeimu = true;

                    (drawClass as COMMONGOKEIH).IsZeirishiJimushoPrint = base.DataManager[HoteiUtility.PRINT8].I == 0;

                    // IsNenbun needs both the exclusion option and the checkbox; the
                    // CheckedChanged handler clears the checkbox whenever the exclusion option is
                    // turned off.
                    if (this.radioButtonExcept.Checked && this.checkBoxNenbun.Checked)
                    {
                        (drawClass as COMMONGOKEIH).IsNenbun = true;
                    }
                    doc.DrawClassList.Add(drawClass);
                }

                // For example, a layout named "X" prints as "X（OCR印刷）".
                doc.DocumentName = pc.DocumentName + "（OCR印刷）";
                doc.PrinterSettings.PrinterName = base.Printer.PrinterName;
                doc.PrinterSettings = base.Printer.PrinterSettings;
                doc.PrintableRect = base.Printer.PrintableRect;

                doc.Print();

                // Returns -1 if the print was aborted and 0 otherwise.
                return doc.IsAbort ? -1 : 0;
            }
        }

        /// <summary>
        /// The test document holds only the first draw class of the selected layout and skips the
        /// margin, target and exclusion settings. It is not disposed here, so the caller owns it.
        /// </summary>
        protected override PrintDocument OnGetTestDocument()
        {
            HandDocument doc = new HandDocument();
            PrintClass pc = null;

            try
            {
                doc.PrintMode = PrintMode.OUTPUT;
                doc.PrinterSettings.PrinterName = base.Printer.PrinterName;
                doc.PrinterSettings = base.Printer.PrinterSettings;
                doc.PrintableRect = base.Printer.PrintableRect;

                if (this.radioOption1.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_2", base.DataManager, false, false, false);
                }
                else if (this.radioOption2.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_3", base.DataManager, false, false, false);
                }
                else if (this.radioOption3.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI_4", base.DataManager, false, false, false);
                }
                else if (this.radioOption4.Checked)
                {
                    pc = PrintHotei.Load("GHOTEI", base.DataManager, false, false, false);
                }

                // The chained assignment gives both the document and the draw class the name
                // "テスト印刷・" followed by the label text.
                pc.DrawClasses[0].DocumentName = doc.DocumentName = @"テスト印刷・" + this.labelTitle.Text;
                doc.DrawClassList.Add(pc.DrawClasses[0]);
            }
            catch
            {
                throw;
            }
            return doc;
        }

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // Null event args are passed because the help handler does not read them.
                    buttonHelp_Click_1(sender, null);
                    break;
                default:
                    break;
            }
        }

        private void radioButtonExcept_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonExcept.Checked)
            {
                checkBoxNenbun.Enabled = true;
            }
            else
            {
                // Unchecking along with disabling keeps a hidden checked state from setting
                // IsNenbun.
                checkBoxNenbun.Enabled = false;
                checkBoxNenbun.Checked = false;
            }
        }

        private void PrintOCRDialog_Load(object sender, EventArgs e)
        {
            // Tooltips follow the user's configuration setting.
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
            injiControl1.SetteiLoad(base.DataManager);
        }

        /// <summary>
        /// Print, close and both base save hooks all store the InjiControl settings.
        /// </summary>
        protected override void SaveInjiSettei()
        {
            injiControl1.SetteiSave(base.DataManager);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            injiControl1.SetteiSave(base.DataManager);
        }

        protected override void SavePrintSettings()
        {
            injiControl1.SetteiSave(base.DataManager);
        }

        private void PrintOCRDialogTeisei_Shown(object sender, EventArgs e)
        {
            // The chained assignment anchors all five buttons Top|Right after the form is shown.
            // The designer anchors them Top|Left, so they keep their designer positions and from
            // now on follow the right edge when the form is resized.
            this.buttonHikaeSelect.
                 Anchor = this.buttonTeishutsuSelect.
                 Anchor = this.buttonAllSelect.
                 Anchor = this.buttonPrintOut.
                 Anchor = this.buttonClose.
                 Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // The printer combo now stretches with the form's width.
            this.comboBoxPrinters.
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            // Opens InjiControl on its 合計表 tab.
            injiControl1.ChangeTab(InjiControl.InjiTabKey.合計表);
        }
    }
}
