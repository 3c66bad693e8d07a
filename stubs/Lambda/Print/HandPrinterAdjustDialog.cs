// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the printer position
// adjustment dialogs of the print dialogs (HandPrinterAdjustOldDialog for the usual forms,
// HandPrinterAdjustOldA3Dialog for the A3 ones): print a test page of the form, enter how far the
// print lies off, and keep that offset for the printer (OK).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandPrinterAdjustOldDialog : Form
    {
        private readonly Label caption = new Label { Location = new Point(12, 12), AutoSize = true };
        private readonly NumericUpDown offsetX = new NumericUpDown { Minimum = -50, Maximum = 50, DecimalPlaces = 1, Increment = 0.5m, Location = new Point(120, 60), Width = 70 };
        private readonly NumericUpDown offsetY = new NumericUpDown { Minimum = -50, Maximum = 50, DecimalPlaces = 1, Increment = 0.5m, Location = new Point(120, 90), Width = 70 };
        private readonly Button buttonTest = new Button { Text = "テスト印刷(&T)", Location = new Point(12, 130), Width = 120 };
        private readonly Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 170), Width = 80 };
        private readonly Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(240, 170), Width = 80 };

        public PrinterManager Printer = new PrinterManager();
        public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan;
        public HandDocument Document;

        public HandPrinterAdjustOldDialog()
        {
            Text = "印字位置調整";
            ClientSize = new Size(340, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(caption);
            Controls.Add(new Label { Text = "右へ(mm)", Location = new Point(12, 62), AutoSize = true });
            Controls.Add(new Label { Text = "下へ(mm)", Location = new Point(12, 92), AutoSize = true });
            Controls.AddRange(new Control[] { offsetX, offsetY, buttonTest, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonTest.Click += (s, e) => PrintTest();
            Load += (s, e) =>
            {
                foreach (DrawClass d in Document == null ? new DrawClassCollection() : Document.DrawClassList)
                {
                    offsetX.Value = (decimal)d.Margin.X;
                    offsetY.Value = (decimal)d.Margin.Y;
                    break;
                }
            };
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK) ApplyOffset();
            };
        }

        /// <summary>The form the test page shows (e.g. "申告書\n第一表A").</summary>
        public string Caption
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        private void ApplyOffset()
        {
            if (Document == null) return;
            foreach (DrawClass d in Document.DrawClassList) d.Margin = new PointF((float)offsetX.Value, (float)offsetY.Value);
        }

        private void PrintTest()
        {
            if (Document == null) return;
            ApplyOffset();
            Document.PrinterSettings = Printer.PrinterSettings;
            Document.Print();
        }
    }

    /// <summary>The adjustment of the A3 forms.</summary>
    public partial class HandPrinterAdjustOldA3Dialog : HandPrinterAdjustOldDialog
    {
        public new PrintDocument Document
        {
            get { return base.Document; }
            set { base.Document = value as HandDocument; }
        }
    }
}
