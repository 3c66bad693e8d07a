// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the dialog that picks the
// records a report prints (HandPrintRangeDialog): a title, a prompt, a checked list of the records
// (StringItems in, RangeItems out), 全選択/選択解除, OK and cancel.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandPrintRangeDialog : FormBase
    {
        protected UltraLabel labelTitle = new UltraLabel { Dock = DockStyle.Top, Height = 38 };
        protected Panel panel2 = new Panel { Dock = DockStyle.Top, Height = 40 };
        protected UltraLabel labelLetter = new UltraLabel { Location = new Point(4, 5), Size = new Size(420, 30) };
        protected UltraButton buttonChecked = new UltraButton { Text = "全選択", Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(100, 30) };
        public CheckedListBox listBoxNames = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        protected UltraGroupBox ultraGroupBox7 = new UltraGroupBox { Dock = DockStyle.Bottom, Height = 50 };
        protected UltraButton buttonOK = new UltraButton { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(100, 30) };
        protected UltraButton buttonCancel = new UltraButton { Text = "キャンセル", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(100, 30) };
        private bool[] rangeItems = new bool[0];

        /// <summary>The print ID whose records are chosen.</summary>
        public string ID = "";

        public HandPrintRangeDialog()
        {
            Size = new Size(460, 470);
            StartPosition = FormStartPosition.CenterParent;
            buttonChecked.Location = new Point(panel2.Width - 106, 5);
            panel2.Controls.AddRange(new Control[] { labelLetter, buttonChecked });
            buttonCancel.Location = new Point(ultraGroupBox7.Width - 106, 10);
            buttonOK.Location = new Point(ultraGroupBox7.Width - 212, 10);
            ultraGroupBox7.Controls.AddRange(new Control[] { buttonOK, buttonCancel });
            Controls.Add(listBoxNames);
            Controls.Add(panel2);
            Controls.Add(labelTitle);
            Controls.Add(ultraGroupBox7);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonChecked.Click += (s, e) => buttonChecked_Click(s, e);
            buttonOK.Click += (s, e) =>
            {
                for (int i = 0; i < listBoxNames.Items.Count && i < rangeItems.Length; i++) rangeItems[i] = listBoxNames.GetItemChecked(i);
            };
        }

        public string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; Text = value; }
        }

        public string Letter
        {
            get { return labelLetter.Text; }
            set { labelLetter.Text = value; }
        }

        /// <summary>Whether the dialog keeps CustomMinimumSize as its smallest size.</summary>
        public bool IsMinimumSizeChange { get; set; }

        public Size CustomMinimumSize
        {
            get { return MinimumSize; }
            set
            {
                if (IsMinimumSizeChange) MinimumSize = value;
            }
        }

        /// <summary>The names of the records, one line each.</summary>
        public ArrayList StringItems
        {
            set
            {
                listBoxNames.Items.Clear();
                foreach (object o in value) listBoxNames.Items.Add(o is string[] ? string.Join(" ", (string[])o) : Convert.ToString(o));
                for (int i = 0; i < listBoxNames.Items.Count && i < rangeItems.Length; i++) listBoxNames.SetItemChecked(i, rangeItems[i]);
            }
        }

        /// <summary>Which records print (set before showing, read after OK).</summary>
        public bool[] RangeItems
        {
            get { return rangeItems; }
            set
            {
                rangeItems = value ?? new bool[0];
                for (int i = 0; i < listBoxNames.Items.Count && i < rangeItems.Length; i++) listBoxNames.SetItemChecked(i, rangeItems[i]);
            }
        }

        /// <summary>全選択 / 選択解除.</summary>
        protected virtual void buttonChecked_Click(object sender, EventArgs e)
        {
            bool all = listBoxNames.CheckedItems.Count < listBoxNames.Items.Count;
            for (int i = 0; i < listBoxNames.Items.Count; i++) listBoxNames.SetItemChecked(i, all);
        }
    }
}
