using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 入力形式の選択: how names, kana, addresses, postal codes and dates are written in the file
    /// (the Shimei, Furigana, Address, Yubin, Date and ConvertWareki of the format). Names and
    /// kana can be split only in employee files.
    /// </summary>
    public class UserControl3 : TextIOPage
    {
        private readonly RadioButton[] shimei, furigana, address, yubin, date;
        private readonly CheckBox convertWareki;

        public UserControl3(FormTextIO3 wizard_) : base(wizard_)
        {
            shimei = AddChoice("氏名", "氏名を１つの項目で読み込む", "姓と名を別々の項目で読み込む");
            furigana = AddChoice("フリガナ", "フリガナを１つの項目で読み込む", "姓と名を別々の項目で読み込む");
            address = AddChoice("住所", "住所を１つの項目で読み込む", "住所１・住所２に分けて読み込む");
            yubin = AddChoice("郵便番号", "７桁（ハイフンなし）", "８桁（ハイフンあり）", "前３桁と後４桁を別々の項目で読み込む");
            date = AddChoice("日付", "日本語（昭和2年1月3日）", "和暦（年号1文字＋数字6桁）", "スラッシュ区切り（S2/1/3）", "西暦（yyyy/mm/dd）");
            convertWareki = Add(new CheckBox { Text = "西暦の日付を和暦に変換する", AutoSize = true });
        }

        public void ShowInitialPanel()
        {
            HoteiImportPattern p = Manager.ImportPatern;
            bool isSyain = Manager.ImportType == TextImportManager.InputType.社員情報;
            shimei[0].Parent.Parent.Enabled = furigana[0].Parent.Parent.Enabled = isSyain;
            Check(shimei, p.Shimei);
            Check(furigana, p.Furigana);
            Check(address, p.Address);
            Check(yubin, p.Yubin);
            Check(date, p.Date);
            convertWareki.Checked = p.ConvertWareki == 1;
        }

        public bool CheckInputData()
        {
            HoteiImportPattern p = Manager.ImportPatern;
            p.Shimei = Checked(shimei);
            p.Furigana = Checked(furigana);
            p.Address = Checked(address);
            p.Yubin = Checked(yubin);
            p.Date = Checked(date);
            p.ConvertWareki = convertWareki.Checked ? 1 : 0;
            return true;
        }
    }

    /// <summary>
    /// 入力形式の選択 for 支払毎入力: how the payment date is written (Date2), and whether the
    /// entered payments are cleared before reading (IsDeleteRecord).
    /// </summary>
    public class UserControl12 : TextIOPage
    {
        private readonly RadioButton[] date2;
        private readonly CheckBox deleteRecord;

        public UserControl12(FormTextIO3 wizard_) : base(wizard_)
        {
            date2 = AddChoice("支払月日", "日本語（1月3日）", "スラッシュ区切り（1/3）");
            deleteRecord = Add(new CheckBox { Text = "入力済みの支払データを削除してから読み込む", AutoSize = true });
        }

        public void ShowInitialPanel()
        {
            Check(date2, Manager.ImportPatern.Date2);
            deleteRecord.Checked = Manager.IsDeleteRecord;
        }

        public bool CheckInputData()
        {
            Manager.ImportPatern.Date2 = Checked(date2);
            Manager.IsDeleteRecord = deleteRecord.Checked;
            return true;
        }
    }

    /// <summary>
    /// Shows the first lines of the file read into the manager's ImportTable.
    /// </summary>
    public class PreviewPage : TextIOPage
    {
        private readonly DataGridView grid;

        protected PreviewPage(FormTextIO3 wizard_) : base(wizard_)
        {
            grid = new DataGridView { Width = 640, Height = 260, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        }

        protected void AddPreview()
        {
            Add(grid);
        }

        protected void ShowPreview()
        {
            DataTable table = Manager.ImportTable.Clone();
            for (int i = 0; i < Manager.ImportTable.Rows.Count && i < 20; i++) table.ImportRow(Manager.ImportTable.Rows[i]);
            grid.DataSource = table;
        }
    }

    /// <summary>
    /// 見出し行の指定: the line of the file that holds the column headings (TitleRowIndex, counted
    /// from 1; 0 = none). The mapping page names the columns after it.
    /// </summary>
    public class UserControl4 : PreviewPage
    {
        private readonly CheckBox hasTitle;
        private readonly NumericUpDown titleRow;

        public UserControl4(FormTextIO3 wizard_) : base(wizard_)
        {
            hasTitle = Add(new CheckBox { Text = "見出し行がある", AutoSize = true });
            AddLabel("見出し行（ファイルの何行目か）");
            titleRow = Add(new NumericUpDown { Minimum = 1, Maximum = 9999 });
            hasTitle.CheckedChanged += (s, e) => titleRow.Enabled = hasTitle.Checked;
            AddPreview();
        }

        public void ShowInitialPanel()
        {
            hasTitle.Checked = Manager.ImportPatern.TitleRowIndex > 0;
            titleRow.Enabled = hasTitle.Checked;
            titleRow.Value = Math.Max(1, Math.Min(titleRow.Maximum, Manager.ImportPatern.TitleRowIndex));
            ShowPreview();
        }

        public bool CheckInputData()
        {
            if (hasTitle.Checked && titleRow.Value > Manager.ImportTable.Rows.Count)
            {
                return Error("見出し行がファイルの行数を超えています。");
            }
            Manager.ImportPatern.TitleRowIndex = hasTitle.Checked ? (int)titleRow.Value : 0;
            return true;
        }
    }

    /// <summary>
    /// データ範囲の指定: the first line of data (StartRowIndex holds the lines skipped before it)
    /// and whether the last line is a totals line to leave out (IsGokeiRow).
    /// </summary>
    public class UserControl6 : PreviewPage
    {
        private readonly NumericUpDown startRow;
        private readonly CheckBox gokeiRow;

        /// <summary>
        /// Set when the format page is passed again: the range is then taken afresh from the
        /// format, starting after the heading line at the earliest.
        /// </summary>
        public bool IsFirstTransition { get; set; } = true;

        public UserControl6(FormTextIO3 wizard_) : base(wizard_)
        {
            AddLabel("データの開始行（ファイルの何行目か）");
            startRow = Add(new NumericUpDown { Minimum = 1, Maximum = 9999 });
            gokeiRow = Add(new CheckBox { Text = "最終行は合計行（読み込まない）", AutoSize = true });
            AddPreview();
        }

        public void ShowInitialPanel()
        {
            HoteiImportPattern p = Manager.ImportPatern;
            if (IsFirstTransition)
            {
                p.StartRowIndex = Math.Max(p.StartRowIndex, p.TitleRowIndex);
                IsFirstTransition = false;
            }
            startRow.Value = Math.Min(startRow.Maximum, p.StartRowIndex + 1);
            gokeiRow.Checked = p.IsGokeiRow;
            ShowPreview();
        }

        public bool CheckInputData()
        {
            if (startRow.Value > Manager.ImportTable.Rows.Count)
            {
                return Error("開始行がファイルの行数を超えています。");
            }
            Manager.ImportPatern.StartRowIndex = (int)startRow.Value - 1;
            Manager.ImportPatern.IsGokeiRow = gokeiRow.Checked;
            return true;
        }
    }
}
