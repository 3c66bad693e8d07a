// Small dialogs that the first commit's screens open and whose classes it does not hold:
// FormCopyGensen (Table_KMESAI / Table_KMESAI_1: which months to copy the withholding to),
// FormSort2 (Table_GOTRAN_0: order of the payment rows), FormSyukei (Table_KKIHON: totalling
// choice) and FormTNONYUList (Table_TNONYU: the payment slips of a month).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>Months (checkBox2..13 = January..December) and bonuses (checkBox14..19) to copy to.</summary>
    public class FormCopyGensen : FormDialogBaseHotei
    {
        /// <summary>
        /// These fields are public and the dialog stores nothing itself, so whoever opens it reads
        /// their Checked values after it closes; which field means which month comes only from the
        /// assignments in the constructor.
        /// </summary>
        public CheckBox checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11,
            checkBox12, checkBox13, checkBox14, checkBox15, checkBox16, checkBox17, checkBox18, checkBox19;
        /// <summary>
        /// At y = 160 it sits below the three rows of month and bonus boxes, whose last row is at y
        /// = 92.
        /// </summary>
        public CheckBox checkBoxNoInputNoCopy = new CheckBox { Text = "入力のない項目は複写しない", AutoSize = true, Location = new Point(12, 160) };

        public FormCopyGensen()
        {
            Text = titleLabel.Text = "前月複写";
            Size = new Size(440, 330);
            // Eighteen boxes are made in one loop: indexes 0 to 11 give "1月" to "12月", and 12 to
            // 17 give "賞与1" to "賞与6" (i = 12 gives 12 − 11 = 1).
            var boxes = new CheckBox[18];
            for (int i = 0; i < 18; i++)
            {
                // Six boxes per row, 68 px apart, with rows 40 px apart; for example, i = 7 falls
                // in column 1 of row 1, at (80, 52).
                boxes[i] = new CheckBox { Text = i < 12 ? (i + 1) + "月" : "賞与" + (i - 11), AutoSize = true, Location = new Point(12 + (i % 6) * 68, 12 + (i / 6) * 40) };
                ultraGroupBox1.Controls.Add(boxes[i]);
            }
            // The array is copied to the named fields in index order, so checkBox2 is 1月 and
            // checkBox14 is 賞与1; changing the loop order changes what each public field means to
            // its readers.
            checkBox2 = boxes[0]; checkBox3 = boxes[1]; checkBox4 = boxes[2]; checkBox5 = boxes[3]; checkBox6 = boxes[4]; checkBox7 = boxes[5];
            checkBox8 = boxes[6]; checkBox9 = boxes[7]; checkBox10 = boxes[8]; checkBox11 = boxes[9]; checkBox12 = boxes[10]; checkBox13 = boxes[11];
            checkBox14 = boxes[12]; checkBox15 = boxes[13]; checkBox16 = boxes[14]; checkBox17 = boxes[15]; checkBox18 = boxes[16]; checkBox19 = boxes[17];
            ultraGroupBox1.Controls.Add(checkBoxNoInputNoCopy);
            buttonHelp.Visible = false;
        }
    }

    /// <summary>Puts the payment rows (GOTRAN1) in the order of the column chosen, renumbering VIEWIDX.</summary>
    public class FormSort2 : FormDialogBaseHotei
    {
        private readonly ComboBox comboColumn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 16), Width = 200 };
        private readonly RadioButton radioAsc = new RadioButton { Text = "昇順", Checked = true, Location = new Point(12, 50), AutoSize = true };
        private readonly RadioButton radioDesc = new RadioButton { Text = "降順", Location = new Point(90, 50), AutoSize = true };

        public FormSort2(DataManager D_)
        {
            D = D_;
            Text = titleLabel.Text = "並べ替え";
            Size = new Size(320, 230);
            DataTable t = D_.T.Tables["GOTRAN1"];
            // Only columns whose names start with "C" are offered, so VIEWIDX itself is never a
            // choice; if none match, nothing is selected and OK returns at once.
            foreach (DataColumn c in t.Columns) if (c.ColumnName.StartsWith("C")) comboColumn.Items.Add(c.ColumnName);
            if (comboColumn.Items.Count > 0) comboColumn.SelectedIndex = 0;
            ultraGroupBox1.Controls.AddRange(new Control[] { comboColumn, radioAsc, radioDesc });
            buttonHelp.Visible = false;
            buttonOK.Click += (s, e) =>
            {
                if (D.IsReadOnly || comboColumn.SelectedItem == null) return;
                // The sort text is, for example, "C3 DESC, VIEWIDX": rows with equal values keep
                // their previous relative order, and the loop then renumbers them 1, 2, 3 and so
                // on.
                DataRow[] rows = t.Select("", comboColumn.SelectedItem + (radioDesc.Checked ? " DESC" : "") + ", VIEWIDX");
                bool inv = D.InvokeEvent;
                // The previous InvokeEvent value is restored in finally, so it comes back even if
                // a write throws.
                D.InvokeEvent = false;
                try { for (int i = 0; i < rows.Length; i++) rows[i]["VIEWIDX"] = i + 1; }
                finally { D.InvokeEvent = inv; }
                // Set after every renumbering, even when the chosen order matches the old one.
                D.Modified = true;
            };
        }
    }

    /// <summary>How the totals are made: radioButton1 (first submission) or radioButton2.</summary>
    public class FormSyukei : FormDialogBaseHotei
    {
        public RadioButton radioButton1 = new RadioButton { Text = "提出先ごとに集計する", Checked = true, Location = new Point(12, 16), AutoSize = true };
        public RadioButton radioButton2 = new RadioButton { Text = "まとめて集計する", Location = new Point(12, 46), AutoSize = true };

        public FormSyukei(DataManager D_)
        {
            D = D_;
            Text = titleLabel.Text = "集計方法";
            Size = new Size(320, 220);
            ultraGroupBox1.Controls.AddRange(new Control[] { radioButton1, radioButton2 });
            // Any KKIHON_T_1_1_17 value other than 0 checks radioButton2; the dialog does not
            // write the choice back, and the caller reads the public buttons.
            radioButton1.Checked = D_["KKIHON_T_1_1_17"].I == 0;
            radioButton2.Checked = !radioButton1.Checked;
            buttonHelp.Visible = false;
        }
    }

    /// <summary>The payment slips (TNONYU1) of a month, read only.</summary>
    public class FormTNONYUList : FormDialogBaseHotei
    {
        public FormTNONYUList(DataManager D_, int month_)
        {
            D = D_;
            Text = titleLabel.Text = month_ + "月分 納付書一覧";
            Size = new Size(620, 420);
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            DataTable t = D_.T.Tables["TNONYU1"];
            // month_ sets only the title; the view shows every current row of TNONYU1, ordered by
            // VIEWIDX when that column exists. If the table is missing, the grid stays empty.
            if (t != null) grid.DataSource = new DataView(t, "", t.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "", DataViewRowState.CurrentRows);
            ultraGroupBox1.Controls.Add(grid);
            // With Cancel hidden, OK (DialogResult.OK from the base) is the only button left to
            // close the list.
            buttonCancel.Visible = false;
            buttonHelp.Visible = false;
        }
    }
}
