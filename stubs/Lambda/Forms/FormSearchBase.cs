// Stand-in for the maker's form framework (Hand.Fendevio.Lambda): the base of the data-file search
// dialog (FormSearch). Written from the product's caller (FormSearch, FormSearch.Designer): the
// condition panels it shows or hides, the year/month range boxes, and the conditions they set on OK.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Lambda
{
    public partial class FormSearchBase : FormDialogBase
    {
        public Panel panel_LastWriteTime = new Panel(), panel_EndDate = new Panel(), panel_StartDate = new Panel(),
            panel_SinkokuKubun = new Panel(), panel_HojinName = new Panel(), panel_SinkokuKind = new Panel(),
            panel_Aosiro = new Panel(), panel_Number = new Panel(), panel_HojinKubun = new Panel(), panel_Date = new Panel(),
            panel_SubDirectoryCheck = new Panel(), panel_SosinKubun = new Panel();
        protected UltraGroupBox ultraGroupBoxLastWrite = new UltraGroupBox(), ultraGroupBoxNendoTo = new UltraGroupBox(),
            ultraGroupBoxNendoFrom = new UltraGroupBox(), ultraGroupBoxKubun = new UltraGroupBox(), ultraGroupBoxName = new UltraGroupBox(),
            ultraGroupBoxSinkokuKind = new UltraGroupBox(), ultraGroupBoxAosiro = new UltraGroupBox(), ultraGroupBoxNumber = new UltraGroupBox(),
            ultraGroupBoxHojinKubun = new UltraGroupBox(), ultraGroupBoxDate = new UltraGroupBox();
        protected NumericUpDown textDateStartYY = new NumericUpDown(), textDateStartMM = new NumericUpDown(),
            textDateEndYY = new NumericUpDown(), textDateEndMM = new NumericUpDown();
        protected Label label15 = new Label(), label16 = new Label(), label17 = new Label(), label22 = new Label();
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
        /// <summary>提出区分: すべて, 新規分 (X_SOSINKUBUN 0), 訂正分 (1).</summary>
        private readonly ComboBox comboSosinKubun = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 4) };

        public FormSearchBase()
        {
            Text = "検索";
            Size = new Size(440, 300);
            Controls.Add(flow);
            comboSosinKubun.Items.AddRange(new object[] { "すべて", "新規分", "訂正分" });
            comboSosinKubun.SelectedIndex = 0;
            panel_SosinKubun.Controls.AddRange(new Control[] { new Label { Text = "提出区分", Location = new Point(8, 8), AutoSize = true }, comboSosinKubun });
            panel_SosinKubun.Size = new Size(240, 32);
            ultraGroupBoxDate.Text = "年分（0 は指定なし）";
            Button ok = new Button { Text = "OK", Size = new Size(100, 28) };
            ok.Click += (s, e) => { Condition = NewCondition(); DialogResult = DialogResult.OK; };
            Button cancel = new Button { Text = "キャンセル", Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel b = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            b.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(b);
            AcceptButton = ok;
            CancelButton = cancel;
            textDateStartMM.Maximum = textDateEndMM.Maximum = 12;
            textDateStartYY.Maximum = textDateEndYY.Maximum = 99;
            ultraGroupBoxDate.Controls.AddRange(new Control[] { textDateStartYY, label15, textDateStartMM, label16, textDateEndYY, label17, textDateEndMM, label22 });
            int x = 8;
            foreach (Control c in ultraGroupBoxDate.Controls) { c.Location = new Point(x, 20); c.Width = c is Label ? 40 : 50; x += c.Width + 4; }
            ultraGroupBoxDate.Size = new Size(x + 8, 52);
            panel_Date.Controls.Add(ultraGroupBoxDate);
            panel_Date.Size = ultraGroupBoxDate.Size;
            foreach (var p in new[] { panel_HojinName, panel_HojinKubun, panel_Number, panel_SinkokuKind, panel_Aosiro, panel_SinkokuKubun,
                panel_Date, panel_StartDate, panel_EndDate, panel_LastWriteTime, panel_SosinKubun, panel_SubDirectoryCheck })
            {
                p.Visible = false;
                flow.Controls.Add(p);
            }
        }

        /// <summary>The range is entered as years (年分) instead of business years.</summary>
        public bool IsNenbun { get; set; }

        /// <summary>Whether a listed data file meets the conditions confirmed with OK (null before that).</summary>
        public Predicate<MahoujinData> Condition { get; private set; }

        /// <summary>The conditions of the panels shown: the year range (0 = open) and the 提出区分.</summary>
        private Predicate<MahoujinData> NewCondition()
        {
            int from = panel_Date.Visible ? (int)textDateStartYY.Value : 0, to = panel_Date.Visible ? (int)textDateEndYY.Value : 0;
            int kubun = panel_SosinKubun.Visible ? comboSosinKubun.SelectedIndex - 1 : -1;
            string year = IsNenbun ? "X_NENBUN" : "X_JIGYONENDOFROMyy";
            return md =>
            {
                int y;
                int.TryParse(md.ItItem(year), out y);
                return (from == 0 || y >= from) && (to == 0 || y <= to) && (kubun < 0 || md.ItItem("X_SOSINKUBUN") == kubun.ToString());
            };
        }
    }
}
