// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the base of the print
// dialogs (HandPrintDialogBase). A tab "印刷" with the printer (choice, state, properties, position
// adjustment), the number of copies and the dialog's own form list (panel3); tabs for the page,
// header/footer and OCR settings; and the buttons 控用選択 / 提出用選択 / 全選択 / 印刷 / 閉じる.
// 印刷 runs the derived dialog's OnPrintOut once per copy set; the settings are kept on OK.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandPrintDialogBase : FormBase
    {
        public const int PRINT_ABORT = -1;
        public const int PRINT_NONE = -2;
        public const int PRINT_OK = 0;

        private DataManager dataManager;
        private PrintMode printMode;
        private PrinterManager printer = new PrinterManager();
        protected FormMainBase formMainBase;
        private bool isChange;

        protected UltraTabControl tabPrint = new UltraTabControl { Dock = DockStyle.Fill };
        protected UltraTabPageControl tabPagePrint;
        protected UltraTabPageControl tabPageLayout;
        protected UltraTabPageControl tabPageHeaderFooter;
        protected UltraTabPageControl tabPageOption;
        protected Panel panel2 = new Panel { Dock = DockStyle.Top, Height = 110 };
        protected Panel panel3 = new Panel { Dock = DockStyle.Fill };
        protected Panel panelPrinter = new Panel { Dock = DockStyle.Fill };
        protected ComboBox comboBoxPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Width = 300 };
        protected UltraButton buttonProperty = new UltraButton { Text = "プロパティ(&R)...", Location = new Point(314, 6), Width = 120 };
        protected UltraButton buttonAdjust = new UltraButton { Text = "プリンタの印字位置を調整する", Location = new Point(8, 70), Width = 300 };
        protected UltraLabel labelStatus = new UltraLabel { Location = new Point(8, 36), AutoSize = true };
        protected UltraLabel labelName = new UltraLabel { Location = new Point(8, 52), AutoSize = true };
        protected UltraGroupBox groupBoxCopies = new UltraGroupBox { Text = "印刷部数", Dock = DockStyle.Right, Width = 160 };
        protected HandNumericEditor numericUpDownCopies = new HandNumericEditor { Location = new Point(10, 24), Width = 70, MaskInput = "nnnn", MinValue = 1, MaxValue = 9999, Value = 1 };
        protected CheckBox checkBoxUnit = new CheckBox { Text = "部単位で印刷", Location = new Point(10, 54), AutoSize = true };
        protected Panel groupBoxButtons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
        protected UltraButton buttonHelp = new UltraButton { Text = "?", Location = new Point(8, 8), Size = new Size(34, 34) };
        protected UltraButton buttonHikaeSelect = new UltraButton { Text = "控用選択", Size = new Size(100, 30) };
        protected UltraButton buttonTeishutsuSelect = new UltraButton { Text = "提出用選択", Size = new Size(100, 30) };
        protected UltraButton buttonAllSelect = new UltraButton { Text = "全選択(&A)", Size = new Size(100, 30) };
        protected UltraButton buttonPrintOut = new UltraButton { Text = "印刷(&P)", Size = new Size(100, 30) };
        protected UltraButton buttonClose = new UltraButton { Text = "閉じる(&C)", Size = new Size(100, 30), DialogResult = DialogResult.OK };
        protected HandPageSettings PageSettings = new HandPageSettings { Dock = DockStyle.Fill };
        public HandHeaderFooter HeaderFooter = new HandHeaderFooter { Dock = DockStyle.Fill };
        protected HandOCROption OCROption = new HandOCROption { Dock = DockStyle.Fill };

        public HandPrintDialogBase()
        {
            Text = "印刷";
            Size = new Size(760, 600);
            StartPosition = FormStartPosition.CenterParent;
            tabPagePrint = AddTab("Print", "印刷");
            tabPageLayout = AddTab("Layout", "レイアウト");
            tabPageHeaderFooter = AddTab("HeaderFooter", "ヘッダー/フッター");
            tabPageOption = AddTab("Option", "オプション");
            tabPageLayout.Controls.Add(PageSettings);
            tabPageHeaderFooter.Controls.Add(HeaderFooter);
            tabPageOption.Controls.Add(OCROption);

            panelPrinter.Controls.AddRange(new Control[] { comboBoxPrinters, buttonProperty, labelStatus, labelName, buttonAdjust });
            groupBoxCopies.Controls.AddRange(new Control[] { numericUpDownCopies, checkBoxUnit });
            panel2.Controls.Add(panelPrinter);
            panel2.Controls.Add(groupBoxCopies);
            tabPagePrint.Controls.Add(panel3);
            tabPagePrint.Controls.Add(panel2);

            UltraButton[] right = { buttonClose, buttonPrintOut, buttonAllSelect, buttonTeishutsuSelect, buttonHikaeSelect };
            for (int i = 0; i < right.Length; i++)
            {
                right[i].Location = new Point(ClientSize.Width - (i + 1) * 106, 9);
                right[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            groupBoxButtons.Controls.Add(buttonHelp);
            groupBoxButtons.Controls.AddRange(right);
            Controls.Add(tabPrint);
            Controls.Add(groupBoxButtons);
            CancelButton = buttonClose;

            foreach (string p in PrinterSettings.InstalledPrinters) comboBoxPrinters.Items.Add(p);
            comboBoxPrinters.Items.Add(PrinterManager.FilePrinterName);
            comboBoxPrinters.SelectionChangeCommitted += (s, e) => SelectPrinter(comboBoxPrinters.Text);
            buttonProperty.Click += (s, e) =>
            {
                if (printer.ShowProperty(Handle, comboBoxPrinters.Text)) isChange = true;
            };
            buttonAdjust.Click += (s, e) => AdjustPosition();
            buttonPrintOut.Click += (s, e) => PrintOut();
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    printer.Save(comboBoxPrinters.Text);
                    SaveConfigValue();
                    SavePrintSettings();
                }
            };
        }

        private UltraTabPageControl AddTab(string key_, string text_)
        {
            UltraTab tab = tabPrint.Tabs.Add(key_, text_);
            if (tab.TabPage == null) tab.TabPage = new UltraTabPageControl();
            tabPrint.Controls.Add(tab.TabPage);
            return tab.TabPage;
        }

        public DataManager DataManager
        {
            get { return dataManager; }
            set
            {
                dataManager = value;
                if (value != null && value.MessageMan != null) MessageMan = value.MessageMan;
            }
        }

        /// <summary>The kind of print; loads the saved printer and settings of that kind.</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                PageSettings.PrintMode = value;
                HeaderFooter.PrintMode = value;
                OCROption.PrintMode = value;
                string name = string.IsNullOrEmpty(PrinterManager.LastPrinterName) ? new PrinterSettings().PrinterName : PrinterManager.LastPrinterName;
                SelectPrinter(name);
            }
        }

        public PrinterManager Printer
        {
            get { return printer; }
            set { printer = value; }
        }

        public FormMainBase FormMainBase
        {
            get { return formMainBase; }
            set { formMainBase = value; }
        }

        /// <summary>The layout library the dialog's forms come from.</summary>
        protected string PRINTDATADLL { get; set; }

        /// <summary>True while the last copy set prints (the dialog then clears its selections).</summary>
        protected bool IsCheckOff { get; set; }

        private void SelectPrinter(string name_)
        {
            printer = new PrinterManager(name_);
            comboBoxPrinters.Text = name_;
            labelStatus.Text = "状態：" + printer.PrinterStatus;
            labelName.Text = "種類：" + printer.PrinterDriver;
        }

        private void SaveConfigValue()
        {
            if (PageSettings.IsChange) { PageSettings.Save(); isChange = true; }
            if (HeaderFooter.IsChange) { HeaderFooter.Save(); isChange = true; }
            if (OCROption.IsChange) { OCROption.Save(); isChange = true; }
        }

        /// <summary>Prints a test page of the dialog's forms, for adjusting the position.</summary>
        private void AdjustPosition()
        {
            if (!printer.IsValid(comboBoxPrinters.Text))
            {
                if (MessageMan != null) MessageMan.MessageShow("M74");
                return;
            }
            PrintDocument doc = OnGetTestDocument();
            if (doc == null) return;
            doc.PrinterSettings = printer.PrinterSettings;
            doc.Print();
        }

        /// <summary>印刷: runs OnPrintOut once per copy set (or once with the printer's copies).</summary>
        private void PrintOut()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!printer.IsValid(comboBoxPrinters.Text))
                {
                    if (MessageMan != null) MessageMan.MessageShow("M75");
                    return;
                }
                SaveInjiSettei();
                if (!MessageShowCautionPrint()) return;
                short copies = printer.PrinterSettings.Copies;
                int sets = 1;
                if (checkBoxUnit.Checked)
                {
                    printer.PrinterSettings.Copies = 1;
                    sets = Convert.ToInt32(numericUpDownCopies.Value);
                }
                else
                {
                    printer.PrinterSettings.Copies = Convert.ToInt16(numericUpDownCopies.Value);
                }
                SaveConfigValue();
                for (int i = 0; i < sets; i++)
                {
                    IsCheckOff = i + 1 == sets;
                    int result = OnPrintOut();
                    if (result == PRINT_ABORT && MessageMan != null) MessageMan.MessageShow("M91");
                    if (result == PRINT_NONE && MessageMan != null) MessageMan.MessageShow("M92");
                    if (result != PRINT_OK) break;
                }
                printer.PrinterSettings.Copies = copies;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Prints the dialog's forms; PRINT_OK, PRINT_ABORT or PRINT_NONE (nothing chosen).</summary>
        protected virtual int OnPrintOut()
        {
            return PRINT_OK;
        }

        /// <summary>The document printed to adjust the printer's position.</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            return null;
        }

        /// <summary>Whether to go on after the cautions shown before printing.</summary>
        protected virtual bool MessageShowCautionPrint()
        {
            return true;
        }

        /// <summary>Keeps the dialog's print settings before printing.</summary>
        protected virtual void SaveInjiSettei()
        {
        }

        /// <summary>Keeps the dialog's print settings when it closes.</summary>
        protected virtual void SavePrintSettings()
        {
        }

        /// <summary>The paper the forms print on with the chosen printer.</summary>
        protected virtual PaperSize GetPrinterPaperSize(PaperSize paperSize_, PrinterManager printer_)
        {
            return paperSize_;
        }
    }
}
