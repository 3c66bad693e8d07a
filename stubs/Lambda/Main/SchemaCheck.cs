// Stand-in for the maker's e-filing schema check library (Hand.Fendevio.SchemaCheck), written from
// the product's callers (FormMain). The maker's check definitions (map files) are not here: the
// definition is read from SchemaUtility.DefinitionFile (XML of SchemaCheckClass; the program ships
// SchemaCheck.xml beside Hotei37.exe); with no such file GetSchemaCheckClass returns null and the
// main window runs without the schema check, as its code allows. The bulk check runs each item over
// the main fields or, for detail fields (P_D_n_COL), over the product's rows
// (GetSeqRows/GetDatas/RowKobetuCheck), with the product's required rule (HoteiCheckRequired) and
// size rule (CheckMojiSize). An item is checked for the persons its Target names (after the
// product's ChangeDetailItem and, for a row, its RowKobetuCheck); Target None skips it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinTree;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>Version of this library.</summary>
    public static partial class VersionClass
    {
        /// <summary>The version of the library this stand-in stands for.</summary>
        public static string GetVersion() { return "1.0.19.0"; }
    }

    /// <summary>Whom a check applies to (flags).</summary>
    [Flags]
    public enum STargets { None = 0, Deduction = 1, Dependent = 2, DeductionOrDependent = 3 }

    /// <summary>One check item of a definition.</summary>
    public partial class Detail
    {
        /// <summary>Form ID the item is on ("" = the prefix of its first field; a main field X_… names its form here).</summary>
        [XmlAttribute] public string ID { get; set; } = "";
        /// <summary>Field names checked (";" separated).</summary>
        [XmlAttribute] public string Fields { get; set; } = "";
        /// <summary>Item name shown in the error list.</summary>
        [XmlAttribute] public string Mei { get; set; } = "";
        /// <summary>Field the error list jumps to.</summary>
        [XmlAttribute] public string DesField { get; set; } = "";
        /// <summary>Whom the item is required for.</summary>
        [XmlAttribute] public STargets Required { get; set; }
        /// <summary>Whom the item applies to.</summary>
        [XmlAttribute] public STargets Target { get; set; }
        /// <summary>Whether the item is checked at all.</summary>
        [XmlAttribute] public bool Usable { get; set; } = true;
        /// <summary>Whether the item is hidden in the list.</summary>
        [XmlAttribute] public bool IsHide { get; set; }
        /// <summary>Size limit in characters (full width).</summary>
        [XmlAttribute] public int SizeN { get; set; }
        /// <summary>Size limit in bytes.</summary>
        [XmlAttribute] public int SizeL { get; set; }

        /// <summary>A copy that the product's ChangeDetailItem may change for one record.</summary>
        internal Detail Copy() { return (Detail)MemberwiseClone(); }
    }

    /// <summary>A value given to a check.</summary>
    public partial class CheckData
    {
        /// <summary>Field name.</summary>
        public string Field { get; set; } = "";
        /// <summary>Value as text.</summary>
        public string Value { get; set; } = "";
    }

    /// <summary>One error found by the check.</summary>
    public partial class SchemaErrorClass
    {
        /// <summary>Form ID.</summary>
        public string ID { get; set; } = "";
        /// <summary>Item name.</summary>
        public string Mei { get; set; } = "";
        /// <summary>Field to jump to.</summary>
        public string Field { get; set; } = "";
        /// <summary>Row (VIEWIDX) or -1.</summary>
        public int RowIndex { get; set; } = -1;
        /// <summary>Message.</summary>
        public string Message { get; set; } = "";
    }

    /// <summary>A loaded check definition.</summary>
    public partial class SchemaCheckClass
    {
        /// <summary>Tab pages of the error list.</summary>
        public List<string> ErrorTabPages { get; } = new List<string>();
        /// <summary>Check items.</summary>
        public List<Detail> Details { get; } = new List<Detail>();
    }

    /// <summary>Helpers of the schema check.</summary>
    public static partial class SchemaUtility
    {
        /// <summary>The definition file (XML of SchemaCheckClass): SchemaCheck.xml beside the program unless set.</summary>
        public static string DefinitionFile { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SchemaCheck.xml");

        /// <summary>
        /// The check definition for the data, read from DefinitionFile; null when there is none (the
        /// maker's definition files are not part of this build).
        /// </summary>
        public static SchemaCheckClass GetSchemaCheckClass(DataManager D_)
        {
            if (!File.Exists(DefinitionFile)) return null;
            using (FileStream s = File.OpenRead(DefinitionFile)) return (SchemaCheckClass)new XmlSerializer(typeof(SchemaCheckClass)).Deserialize(s);
        }

        /// <summary>
        /// Checks that an item is entered: some value is not empty (for a number, not 0). Returns
        /// the error text or "".
        /// </summary>
        public static string CheckRequired(CheckData[] data_, bool isNum_)
        {
            foreach (CheckData d in data_ ?? new CheckData[0])
            {
                string v = (d == null ? "" : d.Value) ?? "";
                decimal n;
                if (v == "" || (isNum_ && decimal.TryParse(v, out n) && n == 0)) continue;
                return "";
            }
            return "入力が必要です。";
        }

        /// <summary>
        /// Checks the size of a value: at most sizeN characters and sizeL bytes (Shift_JIS, two per
        /// full-width character). Returns the error text or "".
        /// </summary>
        public static string CheckMojiSize(CheckData data_, int sizeN_, int sizeL_, STargets target_, bool isHide_)
        {
            string v = data_ == null ? "" : (data_.Value ?? "");
            if (sizeN_ > 0 && v.Length > sizeN_) return string.Format("{0}文字以内で入力してください。", sizeN_);
            if (sizeL_ > 0)
            {
                int bytes = 0;
                foreach (char c in v) bytes += (c < 0x80 || (c >= 0xFF61 && c <= 0xFF9F)) ? 1 : 2;
                if (bytes > sizeL_) return string.Format("{0}バイト以内で入力してください。", sizeL_);
            }
            return "";
        }
    }

    /// <summary>Runs every check of a definition over the data (bulk check).</summary>
    public partial class SchemaIkkatsuCheck
    {
        public delegate bool InvokeTyohyoKobetu(string ID_, ref STargets target_, bool isIkkatu_);
        public delegate Form InvokeGetForm(string ID_);
        public delegate bool InvokeRowKobetu(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public delegate void InvokeChangeDetailItem(ref Detail detail_, DataRow row_);
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);
        public delegate string InvokeHoteiCheckRequired(Detail detail_, CheckData[] data_, bool isNum_);
        public delegate string InvokeCheckMojiSize(Detail detail_, STargets target_, CheckData[] data_);

        public event InvokeTyohyoKobetu TyohyoKobetuCheck;
        public event InvokeGetForm GetForm;
        public event InvokeRowKobetu RowKobetuCheck;
        public event InvokeGetSeqRows GetSeqRows;
        public event InvokeGetDatas GetDatas;
        public event InvokeChangeDetailItem ChangeDetailItem;
        public event InvokeAfterExecute AfterExecute;
        public event InvokeHoteiCheckRequired HoteiCheckRequired;
        public event InvokeCheckMojiSize CheckMojiSize;

        private readonly SchemaCheckClass _schema;
        private readonly DataManager _d;

        public SchemaIkkatsuCheck(SchemaCheckClass schema_, DataManager D_, UltraTree tree_)
        {
            _schema = schema_;
            _d = D_;
        }

        /// <summary>
        /// Checks every item of the definition (required, then size) and reports the errors: an item
        /// of main fields once, an item of detail fields (P_D_n_COL) for each record of its form.
        /// </summary>
        public void Execute(bool isReCalc_)
        {
            List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
            foreach (Detail d in _schema.Details)
            {
                string[] fields = d.Fields.Split(';').Where(f => f != "").ToArray();
                if (fields.Length == 0) continue;
                string id = d.ID != "" ? d.ID : fields[0].Split('_')[0];
                STargets target = d.Target;
                if (TyohyoKobetuCheck != null && !TyohyoKobetuCheck(id, ref target, true)) continue;
                if (fields[0].Split('_')[1] != "D")
                {
                    CheckItem(d, id, null, -1, target, fields, f => _d[f].Value, errors);
                    continue;
                }
                Dictionary<string, DataRow[]> seq = GetSeqRows != null ? GetSeqRows(id) : new Dictionary<string, DataRow[]>();
                foreach (DataRow[] rows in seq.Values)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        STargets t = d.Target;
                        if (RowKobetuCheck != null && !RowKobetuCheck(id, rows[i], d.Fields, ref t, true)) continue;
                        Dictionary<string, DataRow> datas = GetDatas != null ? GetDatas(id, rows[i]) : new Dictionary<string, DataRow> { { rows[i].Table.TableName, rows[i] } };
                        CheckItem(d, id, rows[i], i, t, fields, f =>
                        {
                            string[] p = f.Split('_');
                            DataRow r;
                            return datas.TryGetValue(p[0] + p[2], out r) && r.Table.Columns.Contains(p[3]) ? r[p[3]] : null;
                        }, errors);
                    }
                }
            }
            AfterExecute?.Invoke(isReCalc_, errors.ToArray());
        }

        private void CheckItem(Detail d_, string id_, DataRow row_, int rowIndex_, STargets target_, string[] fields_, Func<string, object> value_, List<SchemaErrorClass> errors_)
        {
            Detail dd = d_.Copy();
            ChangeDetailItem?.Invoke(ref dd, row_);
            object[] values = fields_.Select(value_).ToArray();
            CheckData[] data = fields_.Select((f, i) => new CheckData { Field = f, Value = Convert.ToString(values[i] is DBNull ? null : values[i]) ?? "" }).ToArray();
            bool isNum = values.Length > 0 && values[0] != null && !(values[0] is string) && !(values[0] is DBNull) && !(values[0] is DateTime);
            // The persons the item applies to: its Target, as narrowed by TyohyoKobetuCheck or RowKobetuCheck.
            STargets t = dd.Target & target_;
            if (!dd.Usable || t == STargets.None) return;
            string msg = "";
            if ((dd.Required & t) != 0)
                msg = HoteiCheckRequired != null ? HoteiCheckRequired(dd, data, isNum) : SchemaUtility.CheckRequired(data, isNum);
            if (string.IsNullOrEmpty(msg))
                msg = CheckMojiSize != null ? CheckMojiSize(dd, t, data) : SchemaUtility.CheckMojiSize(data.Length > 0 ? data[0] : null, dd.SizeN, dd.SizeL, t, dd.IsHide);
            if (!string.IsNullOrEmpty(msg))
                errors_.Add(new SchemaErrorClass { ID = id_, Mei = dd.Mei, Field = dd.DesField != "" ? dd.DesField : fields_[0], RowIndex = rowIndex_, Message = msg });
        }
    }

    /// <summary>The error list pane of the schema check.</summary>
    public partial class UCSchemaError : UserControl
    {
        public delegate void InvokeTyohyoOpen(string id_, string field_, int rowIndex_);
        public delegate void InvokeSetColumnVisible(string id_, bool visible_);
        public delegate void InvokeSetCellValue(string field_, int rowIndex_, string value_);
        public delegate void InvokeSchemaErrorDockClose();
        public delegate bool InvokeDateValidating(bool isActive_);
        public delegate void InvokeBeforeRecheck();

        public event InvokeTyohyoOpen TyohyoOpen;
        public event InvokeSetColumnVisible SetColumnVisible;
        public event InvokeSetCellValue SetCellValue;
        public event InvokeSchemaErrorDockClose SchemaErrorDockClose;
        public event InvokeDateValidating DateValidating;
        public event InvokeBeforeRecheck onBeforeRecheck;

        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };

        public UCSchemaError()
        {
            _list.Columns.Add("項目", 200);
            _list.Columns.Add("内容", 400);
            _list.DoubleClick += (s, e) =>
            {
                if (_list.SelectedItems.Count == 0) return;
                SchemaErrorClass err = (SchemaErrorClass)_list.SelectedItems[0].Tag;
                if (DateValidating != null && !DateValidating(true)) return;
                TyohyoOpen?.Invoke(err.ID, err.Field, err.RowIndex);
            };
            Controls.Add(_list);
            Controls.Add(_tabs);
        }

        /// <summary>Whether this is the inheritance product's pane.</summary>
        public bool IsSozok { get; set; }
        /// <summary>Message manager of the pane.</summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>The bulk check run by 再チェック.</summary>
        public SchemaIkkatsuCheck IkkatsuCheck { get; set; }

        /// <summary>Sets the tab pages of the list.</summary>
        public void SetTabPageSetting(string[] pages_)
        {
            _tabs.TabPages.Clear();
            foreach (string p in pages_) _tabs.TabPages.Add(p, p);
        }

        /// <summary>Shows the errors.</summary>
        public void SetErrorList(SchemaErrorClass[] errors_)
        {
            _list.Items.Clear();
            foreach (SchemaErrorClass e in errors_)
            {
                ListViewItem i = new ListViewItem(new[] { e.Mei, e.Message }) { Tag = e };
                _list.Items.Add(i);
            }
        }

        /// <summary>Turns the tooltips on or off.</summary>
        public void SetTooltipEnable(bool enabled_) { _list.ShowItemToolTips = enabled_; }

        /// <summary>Loads the grid settings (column widths) of the pane.</summary>
        public void GridSettingLoad() { }

        /// <summary>Resets the saved grid settings of the pane.</summary>
        public static void SettingReset() { }

        /// <summary>Closes the pane.</summary>
        public void DockClose() { SchemaErrorDockClose?.Invoke(); }

        /// <summary>Runs the check again.</summary>
        public void Recheck()
        {
            onBeforeRecheck?.Invoke();
            IkkatsuCheck?.Execute(false);
        }
    }

    /// <summary>The dialog that runs the bulk check.</summary>
    public partial class FormSchemaCheck : Form
    {
        private readonly SchemaIkkatsuCheck _check;

        public FormSchemaCheck(SchemaCheckClass schema_, DataManager D_, SchemaIkkatsuCheck check_)
        {
            _check = check_;
            Text = "データチェック";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(360, 140);
            Button run = new Button { Text = "チェック実行", Location = new Point(20, 40), Size = new Size(140, 30) };
            run.Click += (s, e) => { _check.Execute(true); DialogResult = DialogResult.OK; };
            Button cancel = new Button { Text = "キャンセル", Location = new Point(180, 40), Size = new Size(140, 30), DialogResult = DialogResult.Cancel };
            Controls.Add(run);
            Controls.Add(cancel);
            CancelButton = cancel;
        }
    }
}
