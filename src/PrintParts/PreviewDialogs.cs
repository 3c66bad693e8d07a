/*
 * Two modal dialogs opened from the print preview. FormSubTotalSettei reads three DataManager
 * fields into its controls when it is built and writes them back only from the OK click, so Cancel
 * leaves the data untouched. PrintKobetsuDialog is filled by its caller through its public fields
 * (Document, MessageMan, CurrentPageNo) before it is shown. Its OK click checks and saves the
 * chosen printer, builds PrinterSettings from the copies and page choice, and prints Document.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 小計の設定 of the preview (支払明細 lists): whether subtotals print (GOTRAN_T_1_1_5 = 1), by
    /// month or by recipient (GOTRAN_T_1_1_4 = 0 / 1), and whether the unpaid amounts print
    /// (GOTRAN_T_1_1_9 = 1). OK writes the choices into the data.
    /// </summary>
    public class FormSubTotalSettei : FormDialogBase
    {
        private readonly DataManager dataManager;
        private readonly CheckBox checkSyoukei = new CheckBox { Text = "小計を印刷する", Location = new Point(16, 16), AutoSize = true };
        private readonly RadioButton radioMonth = new RadioButton { Text = "月ごと", Location = new Point(36, 44), AutoSize = true };
        private readonly RadioButton radioRecipient = new RadioButton { Text = "受給者ごと", Location = new Point(140, 44), AutoSize = true };
        private readonly CheckBox checkMibarai = new CheckBox { Text = "未払の内訳を印刷する", Location = new Point(16, 76), AutoSize = true };
        private readonly Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 116), Width = 80 };
        private readonly Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(220, 116), Width = 80 };

        public FormSubTotalSettei(DataManager dataManager_)
        {
            dataManager = dataManager_;
            Text = "小計の設定";
            ClientSize = new Size(320, 156);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { checkSyoukei, radioMonth, radioRecipient, checkMibarai, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            // Only the value 1 ticks the box. A stored 2, for example, shows unticked and becomes
            // 0 if OK is pressed.
            checkSyoukei.Checked = dataManager["GOTRAN_T_1_1_5"].I == 1;
            radioMonth.Checked = dataManager["GOTRAN_T_1_1_4"].I == 0;
            radioRecipient.Checked = !radioMonth.Checked;
            checkMibarai.Checked = dataManager["GOTRAN_T_1_1_9"].I == 1;
            checkSyoukei.CheckedChanged += (s, e) => radioMonth.Enabled = radioRecipient.Enabled = checkSyoukei.Checked;
            radioMonth.Enabled = radioRecipient.Enabled = checkSyoukei.Checked;
            // The handler writes all three fields on every OK. The month/recipient choice is
            // stored even while subtotals are off and the radios are disabled.
            buttonOK.Click += (s, e) =>
            {
                dataManager["GOTRAN_T_1_1_5"].I = checkSyoukei.Checked ? 1 : 0;
                dataManager["GOTRAN_T_1_1_4"].I = radioMonth.Checked ? 0 : 1;
                dataManager["GOTRAN_T_1_1_9"].I = checkMibarai.Checked ? 1 : 0;
            };
        }
    }

    /// <summary>
    /// The print dialog of the preview: the printer, the copies and the pages (all, the page shown,
    /// or a range) of the previewed document. OK prints the document with those settings.
    /// </summary>
    public class PrintKobetsuDialog : FormDialogBase
    {
        private readonly ComboBox comboBoxPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(16, 16), Width = 300 };
        private readonly NumericUpDown numericCopies = new NumericUpDown { Minimum = 1, Maximum = 9999, Value = 1, Location = new Point(100, 52), Width = 70 };
        private readonly RadioButton radioAll = new RadioButton { Text = "すべて", Location = new Point(16, 88), AutoSize = true, Checked = true };
        private readonly RadioButton radioCurrent = new RadioButton { Text = "現在のページ", Location = new Point(100, 88), AutoSize = true };
        private readonly Button buttonOK = new Button { Text = "印刷(&P)", DialogResult = DialogResult.OK, Location = new Point(150, 128), Width = 80 };
        private readonly Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(240, 128), Width = 80 };

        public string ID = "";
        public HandDocument Document;
        public DataManager DataManager;
        public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan;
        public int CurrentPageNo = 1;
        public int RowIndex;
        public PrinterManager Printer = new PrinterManager(PrinterManager.LastPrinterName);

        public PrintKobetsuDialog()
        {
            Text = "印刷";
            ClientSize = new Size(336, 168);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "部数", Location = new Point(16, 54), AutoSize = true });
            Controls.AddRange(new Control[] { comboBoxPrinters, numericCopies, radioAll, radioCurrent, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            foreach (string p in PrinterSettings.InstalledPrinters) comboBoxPrinters.Items.Add(p);
            // Preselects the printer that the initial PrinterManager was built with, among the
            // installed printers listed just above.
            comboBoxPrinters.Text = Printer.PrinterName;
            buttonOK.Click += (s, e) => PrintOut();
        }

        private void PrintOut()
        {
            // Replaces the PrinterManager from construction, so after OK the Printer field holds
            // the chosen name even when it fails the check below.
            Printer = new PrinterManager(comboBoxPrinters.Text);
            if (!Printer.IsValid(Printer.PrinterName))
            {
                if (MessageMan != null) MessageMan.MessageShow("M75");
                // The OK button has already set the form's DialogResult to OK before Click runs.
                // Resetting it to None keeps the dialog open, so the user can pick another printer
                // after message M75.
                DialogResult = DialogResult.None;
                return;
            }
            // Saving happens before the Document check, so the choice is kept even when there is
            // nothing to print.
            Printer.Save(Printer.PrinterName);
            if (Document == null) return;
            PrinterSettings settings = Printer.PrinterSettings;
            // The cast fits because numericCopies is limited to 1..9999, well inside the range of
            // short.
            settings.Copies = (short)numericCopies.Value;
            if (radioCurrent.Checked)
            {
                settings.PrintRange = PrintRange.SomePages;
                // A one-page range. For example, CurrentPageNo 3 gives FromPage 3 and ToPage 3.
                settings.FromPage = settings.ToPage = CurrentPageNo;
            }
            else
            {
                settings.PrintRange = PrintRange.AllPages;
            }
            // The settings and printable area must be on Document before Print, which then uses
            // them for this job.
            Document.PrinterSettings = settings;
            Document.PrintableRect = Printer.PrintableRect;
            Document.Print();
        }
    }
}
