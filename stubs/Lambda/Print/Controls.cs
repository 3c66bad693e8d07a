// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the settings panels of the
// print dialog (page, header/footer, OCR). (The grid and its disable cells are in ../Controls/Grid.cs.)
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Page settings of a print: scale (percent) and offset (millimetres).</summary>
    public partial class HandPageSettings : UserControl
    {
        private readonly NumericUpDown scale = new NumericUpDown { Minimum = 10, Maximum = 400, Value = 100, Location = new Point(100, 10), Width = 70 };
        private readonly NumericUpDown offsetX = new NumericUpDown { Minimum = -50, Maximum = 50, DecimalPlaces = 1, Location = new Point(100, 40), Width = 70 };
        private readonly NumericUpDown offsetY = new NumericUpDown { Minimum = -50, Maximum = 50, DecimalPlaces = 1, Location = new Point(100, 70), Width = 70 };
        private PrintMode printMode;

        public HandPageSettings()
        {
            Controls.Add(new Label { Text = "倍率(%)", Location = new Point(10, 12), AutoSize = true });
            Controls.Add(new Label { Text = "横位置(mm)", Location = new Point(10, 42), AutoSize = true });
            Controls.Add(new Label { Text = "縦位置(mm)", Location = new Point(10, 72), AutoSize = true });
            Controls.AddRange(new Control[] { scale, offsetX, offsetY });
            EventHandler changed = (s, e) => IsChange = true;
            scale.ValueChanged += changed;
            offsetX.ValueChanged += changed;
            offsetY.ValueChanged += changed;
        }

        [Browsable(false)]
        public bool IsChange { get; set; }

        /// <summary>The print mode whose saved settings the panel shows.</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                var c = new PrinterConfig(value);
                offsetX.Value = (decimal)c.PageLocation.X;
                offsetY.Value = (decimal)c.PageLocation.Y;
                IsChange = false;
            }
        }

        public decimal PageScale
        {
            get { return scale.Value; }
            set { scale.Value = value; }
        }

        public PointF PageLocation
        {
            get { return new PointF((float)offsetX.Value, (float)offsetY.Value); }
            set
            {
                offsetX.Value = (decimal)value.X;
                offsetY.Value = (decimal)value.Y;
            }
        }

        public void Save()
        {
            var c = new PrinterConfig(printMode) { PageLocation = PageLocation };
            c.Save();
            IsChange = false;
        }
    }

    /// <summary>Header and footer lines of a print, with the buttons that insert fields into them.</summary>
    public partial class HandHeaderFooter : UserControl
    {
        private readonly CheckBox header = new CheckBox { Text = "ヘッダー", Location = new Point(10, 10), AutoSize = true };
        private readonly TextBox headerText = new TextBox { Location = new Point(100, 8), Width = 300 };
        private readonly CheckBox footer = new CheckBox { Text = "フッター", Location = new Point(10, 90), AutoSize = true };
        private readonly TextBox footerText = new TextBox { Location = new Point(100, 88), Width = 300 };
        public Button buttonName1, buttonDate1, buttonTime1, buttonNendo1, buttonKubun1;
        public Button buttonName2, buttonDate2, buttonTime2, buttonNendo2, buttonKubun2;

        public HandHeaderFooter()
        {
            Controls.AddRange(new Control[] { header, headerText, footer, footerText });
            Button[] one = MakeButtons(headerText, 40), two = MakeButtons(footerText, 120);
            buttonName1 = one[0]; buttonDate1 = one[1]; buttonTime1 = one[2]; buttonNendo1 = one[3]; buttonKubun1 = one[4];
            buttonName2 = two[0]; buttonDate2 = two[1]; buttonTime2 = two[2]; buttonNendo2 = two[3]; buttonKubun2 = two[4];
            EventHandler changed = (s, e) => IsChange = true;
            header.CheckedChanged += changed;
            footer.CheckedChanged += changed;
            headerText.TextChanged += changed;
            footerText.TextChanged += changed;
        }

        private Button[] MakeButtons(TextBox target_, int y_)
        {
            string[] names = { "名前", "日付", "時刻", "年度", "区分" };
            string[] codes = { "&[名前]", "&[日付]", "&[時刻]", "&[年度]", "&[区分]" };
            var buttons = new Button[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                string code = codes[i];
                buttons[i] = new Button { Text = names[i], Location = new Point(100 + i * 62, y_), Width = 60 };
                buttons[i].Click += (s, e) => target_.SelectedText = code;
                Controls.Add(buttons[i]);
            }
            return buttons;
        }

        [Browsable(false)]
        public bool IsChange { get; set; }
        public PrintMode PrintMode { get; set; }
        public bool IsZeirishi { get; set; }
        public bool IsHeader { get { return header.Checked; } set { header.Checked = value; } }
        public bool IsFooter { get { return footer.Checked; } set { footer.Checked = value; } }
        public string HeaderText { get { return headerText.Text; } set { headerText.Text = value; } }
        public string FooterText { get { return footerText.Text; } set { footerText.Text = value; } }
        public StringAlignment HeaderAlign { get; set; }
        public StringAlignment FooterAlign { get; set; }

        public void Save()
        {
            IsChange = false;
        }
    }

    /// <summary>OCR print options: the OCR font and the minus sign it prints.</summary>
    public partial class HandOCROption : UserControl
    {
        private readonly TextBox font = new TextBox { Location = new Point(120, 8), Width = 200 };
        private readonly TextBox minus = new TextBox { Location = new Point(120, 38), Width = 40 };
        private PrintMode printMode;

        public HandOCROption()
        {
            Controls.Add(new Label { Text = "OCRフォント", Location = new Point(10, 10), AutoSize = true });
            Controls.Add(new Label { Text = "マイナス記号", Location = new Point(10, 40), AutoSize = true });
            Controls.AddRange(new Control[] { font, minus });
            EventHandler changed = (s, e) => IsChange = true;
            font.TextChanged += changed;
            minus.TextChanged += changed;
        }

        [Browsable(false)]
        public bool IsChange { get; set; }

        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                font.Text = new PrinterConfig(value).OcrFontName;
                IsChange = false;
            }
        }

        public string OcrFontName { get { return font.Text; } set { font.Text = value; } }
        public string OcrMinusSign { get { return minus.Text; } set { minus.Text = value; } }

        public void Save()
        {
            var c = new PrinterConfig(printMode) { OcrFontName = OcrFontName };
            c.Save();
            IsChange = false;
        }
    }
}
