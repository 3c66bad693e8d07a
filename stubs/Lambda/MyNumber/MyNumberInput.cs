// Stand-in for the maker's personal-number input library (Hand.Fendevio.Lambda.MyNumberInput): the base
// dialog of the personal-number input screens (its buttons, the data and the number store, saving into
// the store, the change log) and the grid the numbers are typed into (its data source, row moves, the
// check of a typed number, CSV in and out). Written from the product's callers
// (MyNumberInputDialogHotei2*, MynumberGridHotei, MynumberGridKSYAIN, FormMain).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>A text of the library's resources as the dialogs show it.</summary>
    public partial class MyNumberResourceText
    {
        public string ID { get; set; } = "";
        public string Message { get; set; } = "";
    }

    /// <summary>
    /// Base dialog of the personal-number input screens: the data and its number store (D.CipherD,
    /// table NUMBER1), the navigation / search / CSV / save / close buttons, and the save: the product's
    /// dialog writes its grids into NUMBER1 (MynumberTableSave), the base keeps a log of the changes.
    /// </summary>
    public partial class FormMyNumberBase : Form
    {
        /// <summary>Handler of ClearMynumberKey: (isClear_, isAllClear_) as the main window's SetMyNumberKey.</summary>
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);
        /// <summary>Asks the main window to clear the IDs it gave out for persons still without a number.</summary>
        public event InvokeClearMynumberKey ClearMynumberKey;

        protected System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        protected SplitContainer splitContainer1;
        protected Button buttonFirst, buttonPrev, buttonNext, buttonLast, buttonKensaku, buttonCSV, buttonList, buttonSave, buttonClose, buttonHelp;
        /// <summary>Panel above the buttons where the product's dialog puts its tabs.</summary>
        protected Panel panelMain;

        /// <summary>The grid of the tab shown (the product sets it).</summary>
        protected MynumberGrid activeGrid;
        /// <summary>Next display index of the store's rows, and the index the employees' rows start at.</summary>
        protected int viewIndex, viewIndexHoshi;
        /// <summary>IDs the main window gave out for this session, and IDs of corrected numbers.</summary>
        protected List<string> newMynumberIDList, newTeiseiMynumberIDList = new List<string>();
        /// <summary>Serialises the CSV workers.</summary>
        protected readonly object _Lock = new object();
        /// <summary>Change log written by WriteLogCall: {time, tab, name, what}.</summary>
        public List<string[]> ChangeLog { get; } = new List<string[]>();

        private DataManager _d;

        public FormMyNumberBase() { BuildLayout(); }

        public FormMyNumberBase(DataManager D_, MessageManager messageManagerKobetu_, List<string> newMynumberIDList_) : this()
        {
            D = D_;
            MessageManKobetu = messageManagerKobetu_;
            newMynumberIDList = newMynumberIDList_ ?? new List<string>();
            if (D_ != null && D_.CipherD != null)
            {
                viewIndex = D_.CipherD.MyNumberGrid_ViewIndex;
                viewIndexHoshi = D_.CipherD.MyNumberGrid_ViewIndexHoshi;
                bool ro = D_.CipherD.IsReadOnly || D_.IsReadOnly;
                buttonSave.Enabled = !ro;
                buttonCSV.Enabled = !ro;
            }
        }

        /// <summary>The data (its number store is D.CipherD).</summary>
        public DataManager D { get { return _d; } set { _d = value; } }
        protected DataManager dataManager { get { return _d; } }
        /// <summary>The framework's messages (M… IDs).</summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>The product's messages (HOTEI… IDs).</summary>
        public MessageManager MessageManKobetu { get; set; }
        /// <summary>Whether the store holds its table of numbers.</summary>
        protected bool IsNUMBER1Table { get { return D != null && D.CipherD != null && D.CipherD.T != null && D.CipherD.T.Tables.Contains("NUMBER1"); } }
        /// <summary>Whether the numbers were saved since the dialog opened.</summary>
        public bool IsSaved { get; private set; }

        private void BuildLayout()
        {
            Text = "マイナンバー入力";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(980, 680);
            KeyPreview = true;
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 200 };
            panelMain = new Panel { Dock = DockStyle.Fill };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(4) };
            Button B(string text, string name) { Button b = new Button { Text = text, Name = name, AutoSize = true }; buttons.Controls.Add(b); return b; }
            buttonFirst = B("先頭(&K)", "buttonFirst");
            buttonPrev = B("前へ(&L)", "buttonPrev");
            buttonNext = B("次へ(&M)", "buttonNext");
            buttonLast = B("最終(&R)", "buttonLast");
            buttonKensaku = B("検索(&F)", "buttonKensaku");
            buttonCSV = B("CSV入出力(&I)", "buttonCSV");
            buttonList = B("確認リスト(&P)", "buttonList");
            buttonSave = B("保存(&S)", "buttonSave");
            buttonHelp = B("ヘルプ", "buttonHelp");
            buttonClose = B("閉じる", "buttonClose");
            buttonClose.Click += (s, e) => Close();
            buttonHelp.Click += buttonHelp_Click;
            buttonList.Click += (s, e) => ShowConfirmationList();
            Controls.Add(panelMain);
            Controls.Add(buttons);
            CancelButton = buttonClose;
        }

        /// <summary>確認リスト: the product fills the list's data set from its grids and previews it.</summary>
        protected void ShowConfirmationList()
        {
            foreach (MynumberGrid g in GetFormGrids()) g.UpdateData();
            using (DataSet ds = new DataSet())
            {
                MakeDataSet(ds);
                MynumberCfmListPreview(ds);
            }
        }

        /// <summary>Help of the dialog (the product's help has no page here).</summary>
        protected void buttonHelp_Click(object sender, EventArgs e) { }

        /// <summary>A text of the library's resources: the dialog's own caption stands for every header.</summary>
        protected MyNumberResourceText MessageShow(string id_)
        {
            return new MyNumberResourceText { ID = id_, Message = Text };
        }

        /// <summary>The product's grids (every MynumberGrid on the dialog, in tab order).</summary>
        protected List<MynumberGrid> GetFormGrids()
        {
            List<MynumberGrid> l = new List<MynumberGrid>();
            void Walk(Control c) { foreach (Control x in c.Controls) { if (x is MynumberGrid g) l.Add(g); else Walk(x); } }
            Walk(this);
            return l;
        }

        /// <summary>
        /// Saves: the product's pre-save work, its grids into NUMBER1, the change log; then the data
        /// and the store count as modified. False when the store is read-only; a failure is thrown.
        /// </summary>
        protected bool Save()
        {
            if (!IsNUMBER1Table || D.CipherD.IsReadOnly) return false;
            bool events = D.InvokeEvent;
            try
            {
                foreach (MynumberGrid g in GetFormGrids()) g.UpdateData();
                CalculatePreSave();
                DataTable before = D.CipherD.T.Tables["NUMBER1"].Copy();
                MynumberTableSave();
                After_MynumberTableSave(before);
                D.CipherD.MyNumberGrid_ViewIndex = viewIndex;
                D.CipherD.MyNumberGrid_ViewIndexHoshi = viewIndexHoshi;
                D.CipherD.Modified = true;
                D.Modified = true;
                IsSaved = true;
                return true;
            }
            finally
            {
                // The product's pre-save work turns the events on; they stay as the caller had them.
                D.InvokeEvent = events;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            // Centred on its owner and kept inside the screen's working area, as Windows places it (Mono does not keep it inside).
            Rectangle a = Screen.FromControl(this).WorkingArea;
            Location = new Point(Math.Max(a.X, Math.Min(Left, a.Right - Width)), Math.Max(a.Y, Math.Min(Top, a.Bottom - Height)));
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // IDs given out for this session stay only for persons whose number was entered.
            try { ClearNotEnteredIDFromLambda(); } catch { }
            ClearMynumberKey?.Invoke(true, false);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Logs the changes of one tab: each row of the grid whose number differs from the store's
        /// row of the same ID before the save (new, changed or cleared).
        /// </summary>
        protected void WriteLogCall(DataTable before_, UltraDataSource uds_, string tableName_)
        {
            foreach (UltraDataRow r in uds_.Rows)
            {
                string key = Convert.ToString(r["Key"]);
                string now = Convert.ToString(r["Number"]);
                DataRow[] old = key == "" ? new DataRow[0] : before_.Select("mynumber_id = '" + key.Replace("'", "''") + "'");
                string was = old.Length == 0 ? "" : Convert.ToString(old[0]["mynumber"]);
                if (was == now) continue;
                string what = was == "" ? "登録" : (now == "" ? "削除" : "変更");
                ChangeLog.Add(new[] { DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), tableName_, Convert.ToString(r["shimei"]), what });
            }
        }

        /// <summary>Writes a deletion date (yyyy/MM/dd or "") into a confirmation-list row's DeleteDay.</summary>
        protected void SetDeleteDate(string deleteDay_, ref DataRow row_)
        {
            DateTime d;
            string v = DateTime.TryParse(deleteDay_, out d) ? d.ToString("yyyy/MM/dd") : "";
            if (row_.Table.Columns.Contains("DeleteDay")) row_["DeleteDay"] = v;
        }

        /// <summary>
        /// Joins a grid row to the person whose number it repeats: the row takes the other grid row's
        /// ID (isGrid_) or the stored row's ID, and so its number and deletion date.
        /// </summary>
        protected void ExecuteUnityNumberId(UltraGridRow activeRow_, UltraGridRow otherRow_, DataRow masterRow_, string tableName_, bool isGrid_)
        {
            if (isGrid_ && otherRow_ != null)
            {
                activeRow_.Cells["Key"].Value = otherRow_.Cells["Key"].Value;
                activeRow_.Cells["DeleteDay"].Value = otherRow_.Cells["DeleteDay"].Value;
            }
            else if (masterRow_ != null)
            {
                activeRow_.Cells["Key"].Value = Convert.ToString(masterRow_["mynumber_id"]);
                activeRow_.Cells["Number"].Value = Convert.ToString(masterRow_["mynumber"]);
                DateTime d;
                activeRow_.Cells["DeleteDay"].Value = DateTime.TryParse(Convert.ToString(masterRow_["delete_date"]), out d) ? (object)d : DBNull.Value;
            }
        }

        /// <summary>Shows the correction columns of a grid only when some row has a correction.</summary>
        protected void SetIsCorrected(MynumberGrid grid_) { SetIsCorrected(grid_, null); }

        /// <summary>Shows the correction columns of a grid only when some row (of those given, else all) has a correction.</summary>
        protected void SetIsCorrected(MynumberGrid grid_, UltraDataRow[] rows_)
        {
            bool any = false;
            foreach (UltraDataRow r in rows_ ?? grid_.Uds.Rows.ToArray())
                if (Convert.ToString(r["teiseiSrcKey"]) != "" || Convert.ToString(r["teiseiNumber"]) != "") any = true;
            UltraGridBand band = grid_.DisplayLayout.Bands.Count > 0 ? grid_.DisplayLayout.Bands[0] : null;
            if (band != null && band.Columns.Exists("teiseiNumber")) band.Columns["teiseiNumber"].Hidden = !any;
        }

        protected virtual void MynumberTableSave() { }
        protected virtual void CalculatePreSave() { }
        protected virtual void After_MynumberTableSave(DataTable BeforeSave_) { }
        protected virtual void MakeDataSet(DataSet dataSet_) { }
        protected virtual void MynumberCfmListPreview(DataSet dataSet_) { }
        protected virtual bool CheckMynumberInput() { return true; }
        protected virtual void ClearNotEnteredIDFromLambda() { }
        protected virtual void ResetNotEnteredIDFromLambda() { }
    }

    /// <summary>
    /// A grid of personal numbers bound to its own data source (Uds) whose columns the product's
    /// screens fill: Key (the number's ID), Number, Bikou (番号誤り / 重複), DeleteDay and the person's
    /// details. A number typed is checked (IsNumberErrKobetu, SetDoubleCheck) when it is left.
    /// </summary>
    public partial class MynumberGrid : UltraGrid
    {
        /// <summary>Where MoveRow goes.</summary>
        public enum MoveType { First, Prev, Next, Last, Up, Down }

        /// <summary>The columns every personal-number grid has (DeleteDay is a date, the rest text).</summary>
        public static readonly string[] ColumnKeys =
        {
            "No", "shimei", "furigana", "zokugara", "Number", "DeleteDay", "Bikou", "Kubun", "Key", "SubKey", "ViewIndex",
            "filter", "oldFuyou", "shimei2", "mynumColumn", "mynumFno", "srcVIEWIDX", "teiseiKey", "teiseiSrcKey", "teiseiNumber",
            "yakushoku", "gengo", "year", "month", "day"
        };
        private static readonly string[] Shown = { "No", "shimei", "zokugara", "Number", "DeleteDay", "Bikou", "teiseiNumber" };
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "No", "番号" }, { "shimei", "氏名" }, { "zokugara", "続柄" }, { "Number", "個人番号" },
            { "DeleteDay", "削除予定日" }, { "Bikou", "備考" }, { "teiseiNumber", "訂正前番号" }
        };

        public MynumberGrid()
        {
            Uds = new UltraDataSource();
            foreach (string k in ColumnKeys)
            {
                UltraDataColumn c = Uds.Band.Columns.Add(k, k == "DeleteDay" ? typeof(DateTime) : typeof(string));
                if (k != "DeleteDay") c.DefaultValue = "";
            }
            SetDataBinding(Uds, "");
            foreach (UltraGridColumn col in DisplayLayout.Bands[0].Columns)
            {
                col.Hidden = Array.IndexOf(Shown, col.Key) < 0;
                string cap;
                if (Captions.TryGetValue(col.Key, out cap)) col.Header.Caption = cap;
                if (col.Key != "Number" && col.Key != "DeleteDay") col.CellActivation = Activation.NoEdit;
            }
            AfterCellUpdate += (s, e) =>
            {
                if (e.Cell == null || e.Cell.Column.Key != "Number") return;
                IsNumberErrKobetu(e.Cell.Row);
                SetDoubleCheck();
            };
        }

        /// <summary>The grid's rows (its data source).</summary>
        public UltraDataSource Uds { get; private set; }
        public bool IsDoubleCheck { get; set; } = true;
        public bool IsShowMessageDoubleCheck { get; set; }
        /// <summary>Comma (true) or tab separated files.</summary>
        public bool IsCSV { get; set; } = true;

        /// <summary>
        /// Marks 番号誤り on a row whose typed number is not a valid personal number (12 digits and its
        /// check digit); the product's grids that also take corporate numbers override this.
        /// </summary>
        public virtual void IsNumberErrKobetu(UltraGridRow gridRow_)
        {
            string t = gridRow_.Cells["Number"].Text ?? "";
            int type = 0;
            gridRow_.Cells["Bikou"].Value = t != "" && DataObjects.Utilities.CheckDigit.CheckNumber(t, false, ref type) != DataObjects.Utilities.CheckDigit.CheckNumberErrCode.OK ? "番号誤り" : "";
        }
        public virtual void SetDoubleCheck() { }

        /// <summary>Whether the active cell holds a number that is not digits only or is longer than 13.</summary>
        public bool IsErr
        {
            get
            {
                UltraGridCell c = ActiveCell;
                if (c == null || c.Column.Key != "Number") return false;
                string t = c.Text ?? "";
                return t != "" && (!IsNumeric(t) || t.Length > 13);
            }
        }

        /// <summary>Digits only (and not empty).</summary>
        public static bool IsNumeric(string s_) { return !string.IsNullOrEmpty(s_) && s_.All(c => c >= '0' && c <= '9'); }

        /// <summary>Focuses the grid on the first shown row's number.</summary>
        public void SetFocus()
        {
            Focus();
            foreach (UltraGridRow r in Rows) if (!r.Hidden) { r.Cells["Number"].Activate(); break; }
        }

        /// <summary>
        /// Ends the edit of the active cell; false (and the cell stays) when a number typed there is
        /// not digits only or is longer than 13.
        /// </summary>
        public bool CheckInputData()
        {
            if (IsErr) return false;
            UpdateData();
            return true;
        }

        private List<int> ShownRows() { List<int> l = new List<int>(); for (int i = 0; i < Rows.Count; i++) if (!Rows[i].Hidden) l.Add(i); return l; }

        /// <summary>Whether the move can be made; cnt_ = the row index it goes to (-1 when none).</summary>
        public bool TryMoveRow(MoveType type_, out int cnt_)
        {
            List<int> shown = ShownRows();
            int cur = ActiveRow == null ? -1 : shown.IndexOf(ActiveRow.Index);
            int to;
            switch (type_)
            {
                case MoveType.First: to = 0; break;
                case MoveType.Last: to = shown.Count - 1; break;
                case MoveType.Prev: case MoveType.Up: to = cur - 1; break;
                default: to = cur + 1; break;
            }
            bool ok = shown.Count > 0 && to >= 0 && to < shown.Count && to != cur;
            cnt_ = ok ? shown[to] : -1;
            return ok;
        }

        /// <summary>Moves the active row.</summary>
        public void MoveRow(MoveType type_)
        {
            int to;
            if (TryMoveRow(type_, out to)) Rows[to].Cells["Number"].Activate();
        }

        /// <summary>Sets each row's Kubun: 個人 for a 12-digit number, 法人 for 13, else empty.</summary>
        public void SetKubun()
        {
            foreach (UltraDataRow r in Uds.Rows)
            {
                string n = Convert.ToString(r["Number"]);
                r["Kubun"] = n.Length == 12 ? "個人" : (n.Length == 13 ? "法人" : "");
            }
        }

        /// <summary>Checks every row's number again (Bikou) and the duplicates, then Kubun.</summary>
        public void RefreshKubunBikou()
        {
            foreach (UltraGridRow r in Rows) if (Convert.ToString(r.Cells["Number"].Value) != "") IsNumberErrKobetu(r);
            SetDoubleCheck();
            SetKubun();
        }

        /// <summary>Marks 番号誤り on rows whose number has more than 13 characters.</summary>
        public void SetDigitOverCheck()
        {
            foreach (UltraDataRow r in Uds.Rows) if (Convert.ToString(r["Number"]).Length > 13) r["Bikou"] = "番号誤り";
        }

        private static string Field(string v_, bool isCSV_)
        {
            v_ = v_ ?? "";
            if (isCSV_ && (v_.Contains(",") || v_.Contains("\""))) return "\"" + v_.Replace("\"", "\"\"") + "\"";
            return v_;
        }

        /// <summary>Appends one line per row (columns keys_) to sb_; the dialog shows the progress.</summary>
        public bool OutPutExecute(string[] keys_, ref StringBuilder sb_, DialogProgress1 dialog_)
        {
            int n = Uds.Rows.Count, i = 0;
            foreach (UltraDataRow r in Uds.Rows)
            {
                sb_.Append(string.Join(IsCSV ? "," : "\t", keys_.Select(k => Field(Convert.ToString(r[k]), IsCSV)))).Append(Environment.NewLine);
                if (dialog_ != null && n > 0) dialog_.SetPosition(++i * 100 / n);
            }
            return true;
        }

        /// <summary>Appends one line per row (columns keys_) to sb_; rows without a number only when isEmptyNumber_.</summary>
        public bool OutPutExecute(string[] keys_, ref StringBuilder sb_, bool isEmptyNumber_)
        {
            foreach (UltraDataRow r in Uds.Rows)
            {
                if (!isEmptyNumber_ && Convert.ToString(r["Number"]) == "") continue;
                sb_.Append(string.Join(IsCSV ? "," : "\t", keys_.Select(k => Field(Convert.ToString(r[k]), IsCSV)))).Append(Environment.NewLine);
            }
            return true;
        }

        private static string Squeeze(string s_) { return (s_ ?? "").Replace(" ", "").Replace("\u3000", ""); }

        /// <summary>
        /// Takes the numbers of a read file (columns shimei, myNumber; errType 0 = no error) into the
        /// rows of the same name (spaces ignored), then checks them. False when nothing was taken.
        /// </summary>
        public bool InPutExecute(DataTable csvTable_, DialogProgress1 dialog_, int count_, string tyohyo_, string fileName_)
        {
            int taken = 0, i = 0;
            foreach (DataRow c in csvTable_.Rows)
            {
                i++;
                if (csvTable_.Columns.Contains("errType") && Convert.ToString(c["errType"]) != "" && Convert.ToString(c["errType"]) != "0") continue;
                string name = Squeeze(Convert.ToString(c["shimei"]));
                foreach (UltraDataRow r in Uds.Rows)
                {
                    if (Squeeze(Convert.ToString(r["shimei"])) != name) continue;
                    r["Number"] = Convert.ToString(c["myNumber"]);
                    taken++;
                }
                if (dialog_ != null && count_ > 0) dialog_.SetPosition(i * 100 / count_);
            }
            if (IsHandleCreated) BeginInvoke((Action)RefreshKubunBikou); else RefreshKubunBikou();
            return taken > 0;
        }

        private static IEnumerable<string[]> Records(Stream stream_, bool isCSV_)
        {
            stream_.Position = 0;
            Encoding enc = ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS");
            Microsoft.VisualBasic.FileIO.TextFieldParser p = new Microsoft.VisualBasic.FileIO.TextFieldParser(stream_, enc, true, true);
            p.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            p.SetDelimiters(isCSV_ ? "," : "\t");
            p.HasFieldsEnclosedInQuotes = true;
            while (!p.EndOfData) yield return p.ReadFields();
        }

        /// <summary>
        /// Reads the store's export file (first line the header) from row startRow_ on: each record is
        /// added to table_ (its fields in the order of columns_) and handed back.
        /// </summary>
        public IEnumerable<string[]> ReadMyNumberDataCSV(Stream stream_, string fileName_, int startRow_, string[] columns_, DataTable table_)
        {
            int row = 0;
            foreach (string[] rec in Records(stream_, IsCSV))
            {
                if (++row < startRow_) continue;
                DataRow r = table_.NewRow();
                for (int i = 0; i < columns_.Length && i < rec.Length; i++)
                    if (table_.Columns.Contains(columns_[i])) r[columns_[i]] = rec[i];
                table_.Rows.Add(r);
                yield return rec;
            }
        }

        /// <summary>
        /// Takes the records read before (table_: name, mynumber) into this grid's rows of the same
        /// name; the dialog's cancel stops it.
        /// </summary>
        public void ReadMyNumberDataCSV(Stream stream_, string fileName_, int startRow_, string[] columns_, DataTable table_, DialogProgress1 dialog_)
        {
            int n = table_.Rows.Count, i = 0;
            foreach (DataRow t in table_.Rows)
            {
                if (dialog_ != null && dialog_._CancelFlag) break;
                string name = Squeeze(Convert.ToString(t["name"]));
                string number = Convert.ToString(t["mynumber"]);
                if (name != "" && number != "")
                    foreach (UltraDataRow r in Uds.Rows)
                        if (Squeeze(Convert.ToString(r["shimei"])) == name) r["Number"] = number;
                if (dialog_ != null && n > 0) dialog_.SetPosition(++i * 100 / n);
            }
        }
    }

    /// <summary>Settings of the personal-number CSV files.</summary>
    public static partial class Ns_Parameter
    {
        /// <summary>0: the usual encoding (settings), 1: Unicode.</summary>
        public static int csvType = 0;
    }

    /// <summary>Writes the number store's table to a CSV file.</summary>
    public static partial class ExportCSV
    {
        /// <summary>Columns not written (IDs and the tab the number belongs to).</summary>
        public static readonly string[] HiddenColumns = { "mynumber_id", "parent_id", "tablename" };

        /// <summary>Writes table tableIndex_ of the store sorted by sort_ (with a header line); 0 = done, 301 = not written.</summary>
        public static int AllExportExecute(string fileName_, Hand.Fendevio.MahoujinCipher.CipherDataManager cd_, int tableIndex_, string sort_, bool header_)
        {
            Encoding enc = ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS");
            return Export(fileName_, cd_, sort_, header_, enc);
        }

        /// <summary>As AllExportExecute, in Unicode.</summary>
        public static int AllExportExecuteUnicode(string fileName_, Hand.Fendevio.MahoujinCipher.CipherDataManager cd_, int tableIndex_, string sort_, bool header_)
        {
            return Export(fileName_, cd_, sort_, header_, Encoding.Unicode);
        }

        private static int Export(string fileName_, Hand.Fendevio.MahoujinCipher.CipherDataManager cd_, string sort_, bool header_, Encoding enc_)
        {
            try
            {
                DataTable t = cd_.T.Tables["NUMBER1"];
                DataColumn[] cols = t.Columns.Cast<DataColumn>().Where(c => !HiddenColumns.Contains(c.ColumnName)).ToArray();
                using (StreamWriter w = new StreamWriter(fileName_, false, enc_))
                {
                    if (header_) w.WriteLine(string.Join(",", cols.Select(c => c.ColumnName)));
                    foreach (DataRow r in t.Select("", sort_))
                        w.WriteLine(string.Join(",", cols.Select(c => { string v = Convert.ToString(r[c]); return v.Contains(",") || v.Contains("\"") ? "\"" + v.Replace("\"", "\"\"") + "\"" : v; })));
                }
                return 0;
            }
            catch (IOException) { return 301; }
            catch (UnauthorizedAccessException) { return 301; }
        }
    }

    /// <summary>The layout of the store's export file (2020 form).</summary>
    public static partial class T026_Hantei_Joukou
    {
        /// <summary>An empty table with the columns of the file: columns_ typed as in the store's table.</summary>
        public static DataTable GetHanteiJoukou(DataSet set_, string table_, string idColumn_, string tableNameColumn_, string sortColumn_, string[] columns_)
        {
            DataTable src = set_.Tables[table_];
            DataTable t = new DataTable(table_);
            foreach (string c in columns_) t.Columns.Add(c, typeof(string));
            if (!t.Columns.Contains("shimei")) t.Columns.Add("shimei", typeof(string));
            return t;
        }
    }

    /// <summary>The CSV dialog of the personal-number input: writes or reads one tab's numbers.</summary>
    public partial class FormMyNumberIO : Form
    {
        private readonly FormMyNumberBase _owner;
        private readonly ComboBox _tab = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly RadioButton _out = new RadioButton { Text = "出力", Checked = true, AutoSize = true };
        private readonly RadioButton _in = new RadioButton { Text = "取込", AutoSize = true };
        private readonly TextBox _file = new TextBox { Width = 360 };

        public FormMyNumberIO(FormMyNumberBase owner_)
        {
            _owner = owner_;
            Text = "CSV入出力";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(480, 220);
            Type e = owner_.GetType().GetNestedType("CSVTyohyo");
            if (e != null) foreach (object v in Enum.GetValues(e)) _tab.Items.Add(v);
            if (_tab.Items.Count > 0) _tab.SelectedIndex = 0;
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            p.Controls.Add(_tab);
            FlowLayoutPanel io = new FlowLayoutPanel { AutoSize = true };
            io.Controls.Add(_out); io.Controls.Add(_in);
            p.Controls.Add(io);
            p.Controls.Add(_file);
            Button ok = new Button { Text = "実行", AutoSize = true };
            Button cancel = new Button { Text = "閉じる", AutoSize = true, DialogResult = DialogResult.Cancel };
            ok.Click += (s, a) => { if (Execute(_out.Checked, _file.Text, _tab.SelectedItem)) DialogResult = DialogResult.OK; };
            FlowLayoutPanel b = new FlowLayoutPanel { AutoSize = true };
            b.Controls.Add(ok); b.Controls.Add(cancel);
            p.Controls.Add(b);
            Controls.Add(p);
            CancelButton = cancel;
        }

        /// <summary>The product's messages.</summary>
        public MessageManager MessageManKobetu { get; set; }

        /// <summary>Writes (isOut_) or reads the tab's numbers through the dialog's OutPutExecute / InPutExecute(isCSV, file, tab).</summary>
        public bool Execute(bool isOut_, string fileName_, object tab_)
        {
            if (string.IsNullOrEmpty(fileName_) || tab_ == null) return false;
            var m = _owner.GetType().GetMethod(isOut_ ? "OutPutExecute" : "InPutExecute", new[] { typeof(bool), typeof(string), tab_.GetType() });
            if (m == null) return false;
            m.Invoke(_owner, new object[] { !fileName_.EndsWith(".txt", StringComparison.OrdinalIgnoreCase), fileName_, tab_ });
            return true;
        }
    }
}

namespace Hand.Fendevio.MahoujinCommon2
{
    public partial class LambdaException
    {
        /// <summary>
        /// The framework's message for the kind of failure inside: M18 a wrong argument, M19 a file
        /// read or write, M20 a file that could not be deleted or reached; "" otherwise.
        /// </summary>
        public string JudgmentException()
        {
            for (Exception e = this; e != null; e = e.InnerException)
            {
                if (e is ArgumentException) return "M18";
                if (e is UnauthorizedAccessException) return "M20";
                if (e is IOException) return "M19";
            }
            return "";
        }
    }
}
