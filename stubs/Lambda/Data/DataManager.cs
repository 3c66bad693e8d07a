// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the data manager that holds the
// product's typed data set, resolves field names (D["NAME"]), runs the calculations after edits, and
// creates, saves and loads data files. Written from the product's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager : Component
    {
        /// <summary>Runs a conversion (carry-over, last year's data, amended data) on this data.</summary>
        public delegate void ConvertProc(DataManager D);
        /// <summary>Check run after the calculation that follows a conversion.</summary>
        public delegate void InvokeAfterCalculateCheckProc(DataManager D, IDialogProgress dialog, Hand.Fendevio.FendevioCommon2.MessageManager messageMan);

        /// <summary>Makes the data set when none is set. Left null, the product's typed data set
        /// "Hand.Fendevio.Hotei37.DB" is found among the loaded assemblies.</summary>
        public static Func<DataSet> DataSetFactory;
        public const string DataSetTypeName = "Hand.Fendevio.Hotei37.DB";
        /// <summary>Table holding the one row of header and system fields.</summary>
        public const string MainTableName = "Main";

        private DataSet _t;
        private DataSet _oldT = new DataSet();
        private readonly Dictionary<string, DataRow> _currentRows = new Dictionary<string, DataRow>();
        private readonly Dictionary<string, FieldAttribute> _attributes = new Dictionary<string, FieldAttribute>();
        private readonly HashSet<string> _runtimeColumns = new HashSet<string>();
        private readonly Dictionary<string, string[,]> _lists = new Dictionary<string, string[,]>();
        private bool _eventsEntered;
        private bool _calculating;
        private bool _calcSearched;
        private bool _valueChanges;
        private bool _initializingRows;

        public DataManager() { }
        public DataManager(IContainer container) : this() { if (container != null) container.Add(this); }

        #region data set
        /// <summary>The data (the product's typed data set).</summary>
        [Browsable(false)]
        public DataSet T
        {
            get { if (_t == null) { _t = CreateDataSet(); EnsureMainRow(); } return _t; }
            set { DBChangeEventDelete(); _t = value; _currentRows.Clear(); }
        }

        /// <summary>Last year's data during a conversion.</summary>
        [Browsable(false)]
        public DataSet OldT { get { return _oldT; } set { _oldT = value ?? new DataSet(); } }

        protected virtual DataSet CreateDataSet()
        {
            if (DataSetFactory != null) return DataSetFactory();
            Type t = FindDataSetType();
            if (t == null) throw new InvalidOperationException("typed data set " + DataSetTypeName + " not found");
            return (DataSet)Activator.CreateInstance(t);
        }

        internal static Type FindDataSetType()
        {
            Type t = Type.GetType(DataSetTypeName + ", Hotei37");
            if (t != null) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(DataSetTypeName, false);
                if (t != null && typeof(DataSet).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        /// <summary>The table of header and system fields with its one row (added when missing).</summary>
        public DataRow MainRow
        {
            get { EnsureMainRow(); DataTable m = _t.Tables[MainTableName]; return m == null ? null : m.Rows[0]; }
        }

        private void EnsureMainRow()
        {
            if (_t == null) _t = CreateDataSet();
            DataTable m = _t.Tables[MainTableName];
            if (m == null) { m = new DataTable(MainTableName); _t.Tables.Add(m); }
            if (m.Rows.Count == 0)
            {
                bool inv = InvokeEvent; InvokeEvent = false;
                try { m.Rows.Add(m.NewRow()); } finally { InvokeEvent = inv; }
            }
        }

        /// <summary>Starts new data: a fresh data set (and personal-number store) with its default values.
        /// The screens' own defaults come from FormMainBase.DefaultValueSet.</summary>
        public virtual void NewData()
        {
            bool inv = InvokeEvent;
            InvokeEvent = false;
            try
            {
                DBChangeEventDelete();
                DataSet old = _t;
                _t = CreateDataSet();
                _currentRows.Clear();
                _attributes.Clear();
                _runtimeColumns.Clear();
                EnsureMainRow();
                KeepStartupData(old, _t);
                ApplyProductVersion();
                StampVersion();
                if (CipherD != null && !ReferenceEquals(CipherD, this)) CipherD.NewData();
                FilePath = "";
                FileVersion = Version;
                FileEdition = Edition.ToString();
                IsDataAlive = true;
                Modified = false;
            }
            finally { InvokeEvent = inv; }
            DBChangeEventEntry();
        }

        /// <summary>Closes the data.</summary>
        public virtual void Close()
        {
            DBChangeEventDelete();
            DataSet old = _t;
            _t = null;
            if (old != null) KeepStartupData(old, T);
            _currentRows.Clear();
            _attributes.Clear();
            FilePath = "";
            IsDataAlive = false;
            Modified = false;
            if (CipherD != null && !ReferenceEquals(CipherD, this)) CipherD.Close();
        }

        /// <summary>Copies what the main window set up at start and must survive new data and closing:
        /// the tables named in CheckSaveFileDBList and the fields named in CheckSaveFileTreeList.</summary>
        private void KeepStartupData(DataSet from, DataSet to)
        {
            if (from == null || ReferenceEquals(from, to)) return;
            bool inv = InvokeEvent; InvokeEvent = false;
            try
            {
                if (CheckSaveFileDBList != null)
                    foreach (string name in CheckSaveFileDBList)
                    {
                        DataTable src = from.Tables[name], dst = to.Tables[name];
                        if (src == null || dst == null) continue;
                        dst.Rows.Clear();
                        foreach (DataRow r in src.Rows) if (r.RowState != DataRowState.Deleted) dst.ImportRow(r);
                        dst.AcceptChanges();
                    }
                DataTable fm = from.Tables[MainTableName], tm = to.Tables[MainTableName];
                if (CheckSaveFileTreeList != null && fm != null && tm != null && fm.Rows.Count > 0 && tm.Rows.Count > 0)
                    foreach (string name in CheckSaveFileTreeList)
                        if (fm.Columns.Contains(name) && tm.Columns.Contains(name)) tm.Rows[0][name] = fm.Rows[0][name];
            }
            finally { InvokeEvent = inv; }
        }

        /// <summary>True while data is open (new or loaded).</summary>
        [Browsable(false)]
        public bool IsDataAlive { get; set; }
        #endregion

        #region fields
        /// <summary>The field named <paramref name="name"/>: a header/system field of table Main, or
        /// "P_D_n_COL" = column COL of the current row of table Pn.</summary>
        public DataItem this[string name] { get { return new DataItem(this, name); } }

        private static readonly Regex DetailName = new Regex(@"^([A-Za-z0-9]+)_D_(\d+)_(\w+)$", RegexOptions.Compiled);

        /// <summary>Finds where a field lives. Detail fields give the table's current row (null when it has none).</summary>
        internal bool Resolve(string name, bool create, out DataTable table, out DataRow row, out string column)
        {
            return Resolve(name, create ? typeof(string) : null, out table, out row, out column);
        }

        /// <summary>As above; an unknown header field is added with the type <paramref name="createType"/> (null: not added).</summary>
        internal bool Resolve(string name, Type createType, out DataTable table, out DataRow row, out string column)
        {
            Match m = DetailName.Match(name ?? "");
            if (m.Success && T.Tables.Contains(m.Groups[1].Value + m.Groups[2].Value))
            {
                table = T.Tables[m.Groups[1].Value + m.Groups[2].Value];
                column = m.Groups[3].Value;
                row = GetCurrentRow(table.TableName);
                return table.Columns.Contains(column);
            }
            EnsureMainRow();
            table = T.Tables[MainTableName];
            row = table.Rows[0];
            column = name;
            if (!table.Columns.Contains(name))
            {
                if (createType == null) return false;
                // Names the code builds at run time (e.g. "NSYKEI_T_1_4_3") are not in the data set: added as
                // text, or as an amount when first written with a number.
                DataColumn c = new DataColumn(name, createType);
                c.DefaultValue = createType == typeof(string) ? (object)"" : 0m;
                table.Columns.Add(c);
                _runtimeColumns.Add(name);
                row[c] = c.DefaultValue;
            }
            return true;
        }

        /// <summary>The current row of a detail table: the one set by <see cref="SetCurrentRow"/>,
        /// else the first row in VIEWIDX order.</summary>
        public DataRow GetCurrentRow(string tableName)
        {
            DataRow r;
            if (_currentRows.TryGetValue(tableName, out r) && r.RowState != DataRowState.Detached && r.RowState != DataRowState.Deleted && r.Table == T.Tables[tableName])
                return r;
            DataTable t = T.Tables[tableName];
            if (t == null || t.Rows.Count == 0) return null;
            DataRow[] rows = t.Columns.Contains("VIEWIDX") ? t.Select("", "VIEWIDX") : t.Select();
            return rows.Length == 0 ? null : rows[0];
        }

        /// <summary>Makes <paramref name="row"/> the current row of its table (screens call this as the active row moves).</summary>
        public void SetCurrentRow(DataRow row)
        {
            if (row == null || row.Table == null) return;
            _currentRows[row.Table.TableName] = row;
        }

        internal FieldAttribute GetAttribute(string name)
        {
            DataTable t; DataRow r; string c;
            Resolve(name, false, out t, out r, out c);
            if (r != null && t.Columns.Contains("A_" + c))
            {
                object v = r["A_" + c];
                return v == DBNull.Value ? FieldAttribute.None : (FieldAttribute)Convert.ToByte(v);
            }
            FieldAttribute a;
            return _attributes.TryGetValue(name, out a) ? a : FieldAttribute.None;
        }

        internal void SetAttribute(string name, FieldAttribute value)
        {
            DataTable t; DataRow r; string c;
            Resolve(name, false, out t, out r, out c);
            if (r != null && t.Columns.Contains("A_" + c))
            {
                if (r["A_" + c] is byte b && b == (byte)value) return;
                bool inv = InvokeEvent; InvokeEvent = false;
                try { r["A_" + c] = (byte)value; } finally { InvokeEvent = inv; }
                Modified = true;
            }
            else _attributes[name] = value;
        }

        internal string[,] GetList(string name, DataRow row)
        {
            string[,] l;
            if (_lists.TryGetValue(name, out l)) return l;
            if (ListProvider != null && (l = ListProvider(name, row)) != null) return l;
            return new string[0, 0];
        }

        internal void SetList(string name, DataRow row, string[,] value) { _lists[name] = value; }

        /// <summary>Gives the choice list of a field (field name, row) when none was set through .L.</summary>
        public Func<string, DataRow, string[,]> ListProvider { get; set; }

        /// <summary>Sets a field back to its default value.</summary>
        public void DeleteValue(string name)
        {
            DataTable t; DataRow r; string c;
            if (!Resolve(name, false, out t, out r, out c) || r == null) return;
            DataColumn col = t.Columns[c];
            object def = col.DefaultValue;
            if (def == DBNull.Value) def = col.DataType == typeof(string) ? (object)"" : (col.DataType.IsValueType ? Activator.CreateInstance(col.DataType) : DBNull.Value);
            WriteValue(name, t, r, c, def, false);
        }

        /// <summary>Removes a stored header field that is no longer used.</summary>
        public void DeleteField(string name)
        {
            _attributes.Remove(name);
            DataTable m = T.Tables[MainTableName];
            // Only fields added at run time are removed; the data set's own columns stay.
            if (m != null && m.Columns.Contains(name) && _runtimeColumns.Remove(name))
                m.Columns.Remove(name);
        }

        internal object ReadValue(string name)
        {
            DataTable t; DataRow r; string c;
            if (!Resolve(name, false, out t, out r, out c) || r == null) return DBNull.Value;
            return r[c];
        }

        /// <summary>Writes a field, converting the value to the column's type; then marks the data
        /// modified and recalculates (when events are on, or always with <paramref name="forceCalc"/>).</summary>
        internal void WriteValue(string name, object value, bool raise, bool forceCalc)
        {
            DataTable t; DataRow r; string c;
            bool numeric = value is int || value is long || value is decimal || value is double || value is short || value is byte;
            Resolve(name, numeric ? typeof(decimal) : typeof(string), out t, out r, out c);
            if (r == null) throw new InvalidOperationException("no current row for " + name);
            if (!t.Columns.Contains(c)) throw new ArgumentException("no field " + name);
            bool inv = InvokeEvent;
            if (!raise) InvokeEvent = false;
            try
            {
                if (raise && !forceCalc) WriteValue(name, t, r, c, value, false);
                else WriteValue(name, t, r, c, value, forceCalc);
            }
            finally { InvokeEvent = inv; }
        }

        private void WriteValue(string name, DataTable t, DataRow r, string c, object value, bool forceCalc)
        {
            DataColumn col = t.Columns[c];
            object v = ConvertTo(value, col.DataType);
            object old = r[col];
            bool isMain = t.TableName == MainTableName;
            // Detail fields go through the table's own change events (hooked by DBChangeEventEntry).
            bool inv = InvokeEvent;
            if (isMain || forceCalc) InvokeEvent = false;
            try { r[col] = v; } finally { InvokeEvent = inv; }
            if (!Equals(old, v)) Modified = true;
            if (isMain || forceCalc) OnItemChanged(name, forceCalc);
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type == typeof(string) ? "" : (type.IsValueType ? Activator.CreateInstance(type) : (object)DBNull.Value);
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(string)) return Convert.ToString(value);
            if (value is string)
            {
                string s = ((string)value).Trim().Replace(",", "");
                if (s == "") return type.IsValueType ? Activator.CreateInstance(type) : DBNull.Value;
                if (type == typeof(bool)) return s == "1" || bool.Parse(s);
                if (type == typeof(DateTime)) return DateTime.Parse(s);
                return Convert.ChangeType(decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture), type);
            }
            if (value is Enum) value = Convert.ToInt64(value);
            return Convert.ChangeType(value, type);
        }
        #endregion

        #region events and calculation
        /// <summary>When false, edits are not followed by a calculation.</summary>
        public bool InvokeEvent { get; set; } = true;
        /// <summary>True once the data changed after the last save or load.</summary>
        public bool Modified { get; set; }
        /// <summary>The calculation manager (the product's CalculateMain). Found in the data set's assembly when not set.</summary>
        [Browsable(false)]
        public CalcManager Calc { get; set; }
        /// <summary>Raised after a field set through the indexer changed.</summary>
        public event EventHandler<DataItemEventArgs> DataItemChanged;
        /// <summary>Raised after a calculation ran (screens redraw).</summary>
        public event EventHandler Calculated;
        public event InvokeAfterCalculateCheckProc AfterCalculateCheckProc;

        /// <summary>False for stores that never calculate (the personal-number store).</summary>
        protected virtual bool HasCalculation { get { return true; } }

        private CalcManager EnsureCalc()
        {
            if (Calc != null || _calcSearched || !HasCalculation) return Calc;
            _calcSearched = true;
            Type[] types;
            try { types = T.GetType().Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types; }
            foreach (Type t in types)
            {
                if (t == null || t.IsAbstract || t == typeof(CalcManager) || !typeof(CalcManager).IsAssignableFrom(t)) continue;
                ConstructorInfo ci = t.GetConstructor(new Type[] { typeof(DataManager) });
                if (ci == null) continue;
                CalcManager c = (CalcManager)ci.Invoke(new object[] { this });
                Calc = c;
                break;
            }
            return Calc;
        }

        private void OnItemChanged(string name, bool forceCalc)
        {
            DataItemEventArgs e = new DataItemEventArgs(name);
            if (DataItemChanged != null) DataItemChanged(this, e);
            if (InvokeEvent || forceCalc) RunCalc(this, e);
        }

        /// <summary>Runs the calculations for an edit; a change made by a calculation starts none.</summary>
        protected void RunCalc(object sender, EventArgs e)
        {
            if (_calculating) return;
            CalcManager c = EnsureCalc();
            if (c == null) return;
            _calculating = true;
            try
            {
                if (e == null) c.AllExecute(EventArgs.Empty);
                else c.Execute(sender, e);
            }
            finally { _calculating = false; }
            if (Calculated != null) Calculated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs every calculation, or those from the form <paramref name="formName"/> on: the change
        /// comes as the form's calculation field (formName_T_0_0_CALC), which the product's
        /// calculation maps to the form's first calculation (KOBETU to KOBETU1).
        /// </summary>
        public void ForcedInvokeCalculate() { RunCalc(this, null); }
        public void ForcedInvokeCalculate(string formName)
        {
            if (string.IsNullOrEmpty(formName)) { ForcedInvokeCalculate(); return; }
            RunCalc(this, new DataItemEventArgs(formName + "_T_0_0_CALC"));
        }

        /// <summary>Hooks the change events of the detail tables (edits there recalculate).</summary>
        public void DBChangeEventEntry()
        {
            if (_eventsEntered || _t == null) return;
            foreach (DataTable t in _t.Tables)
            {
                if (!IsDetailTable(t)) continue;
                t.ColumnChanging += Table_ColumnChanging;
                t.ColumnChanged += Table_ColumnChanged;
                t.RowChanged += Table_RowChanged;
                t.RowDeleted += Table_RowDeleted;
            }
            _eventsEntered = true;
        }

        /// <summary>Unhooks what <see cref="DBChangeEventEntry"/> hooked.</summary>
        public void DBChangeEventDelete()
        {
            if (!_eventsEntered || _t == null) { _eventsEntered = false; return; }
            foreach (DataTable t in _t.Tables)
            {
                t.ColumnChanging -= Table_ColumnChanging;
                t.ColumnChanged -= Table_ColumnChanged;
                t.RowChanged -= Table_RowChanged;
                t.RowDeleted -= Table_RowDeleted;
            }
            _eventsEntered = false;
        }

        private static bool IsDetailTable(DataTable t)
        {
            return t.TableName.Length >= 6 && t.TableName != MainTableName && t.TableName != "MainMenu" && t.TableName != "NUMBER1";
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            _valueChanges = e.Row.RowState == DataRowState.Detached || !Equals(e.Row[e.Column], e.ProposedValue);
        }

        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row.RowState == DataRowState.Detached) return;
            // Writing the value a field already holds does not change the data.
            if (_valueChanges && !_initializingRows) Modified = true;
            if (InvokeEvent && !e.Column.ColumnName.StartsWith("A_") && e.Column.ColumnName != "VIEWIDX") RunCalc(sender, e);
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Add) return;
            if (!_initializingRows) Modified = true;
            if (InvokeEvent) RunCalc(sender, e);
        }

        private void Table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            Modified = true;
            if (InvokeEvent) RunCalc(sender, e);
        }

        /// <summary>Runs a conversion, recalculates everything and then the after-calculation checks.</summary>
        public void ExecuteConvert(ConvertProc proc, IDialogProgress dialog)
        {
            bool inv = InvokeEvent;
            InvokeEvent = false;
            try { proc(this); }
            finally { InvokeEvent = inv; }
            ForcedInvokeCalculate();
            // The checks recalculate themselves (ForcedInvokeCalculate) when they change something.
            InvokeEvent = false;
            try { if (AfterCalculateCheckProc != null) AfterCalculateCheckProc(this, dialog, MessageManKobetu); }
            finally { InvokeEvent = inv; }
            Modified = true;
        }
        #endregion

        #region rows
        /// <summary>Adds rows to a detail table until it has <paramref name="count"/> rows (VIEWIDX numbered in order).</summary>
        public void CreateInitDBRows(string tableName, int count)
        {
            CreateInitDBRows(T.Tables[tableName], count);
        }

        /// <summary>The same for the table at <paramref name="tableIndex"/> of the data set.</summary>
        public void CreateInitDBRows(int tableIndex, int count)
        {
            CreateInitDBRows(tableIndex >= 0 && tableIndex < T.Tables.Count ? T.Tables[tableIndex] : null, count);
        }

        private void CreateInitDBRows(DataTable t, int count)
        {
            if (t == null) return;
            bool inv = InvokeEvent; InvokeEvent = false;
            // The empty rows a screen needs are no change of the data.
            _initializingRows = true;
            try
            {
                while (t.Rows.Count < count)
                {
                    DataRow r = t.NewRow();
                    if (t.Columns.Contains("VIEWIDX")) r["VIEWIDX"] = NextViewIndex(t);
                    t.Rows.Add(r);
                }
            }
            finally { InvokeEvent = inv; _initializingRows = false; }
        }

        /// <summary>Display index of a new last row: rows are numbered from 1 (as the product numbers them).</summary>
        private static int NextViewIndex(DataTable t)
        {
            int max = 0;
            foreach (DataRow r in t.Rows)
                if (r.RowState != DataRowState.Deleted && r["VIEWIDX"] != DBNull.Value) max = Math.Max(max, Convert.ToInt32(r["VIEWIDX"]));
            return max + 1;
        }

        /// <summary>Edits a detail row: add, insert before, delete, or move up/down (swapping VIEWIDX).</summary>
        public void DBRowEdit(DataRow row, DBEditType type)
        {
            if (row == null) return;
            DataTable t = row.Table;
            bool hasIdx = t.Columns.Contains("VIEWIDX");
            DataRow[] rows = hasIdx ? t.Select("", "VIEWIDX") : t.Select();
            int pos = Array.IndexOf(rows, row);
            switch (type)
            {
                case DBEditType.ROW_ADD:
                    {
                        DataRow r = t.NewRow();
                        if (hasIdx) r["VIEWIDX"] = NextViewIndex(t);
                        t.Rows.Add(r);
                        break;
                    }
                case DBEditType.ROW_INSERT:
                    {
                        DataRow r = t.NewRow();
                        if (hasIdx)
                        {
                            for (int i = rows.Length - 1; i >= Math.Max(pos, 0); i--) rows[i]["VIEWIDX"] = i + 2;
                            r["VIEWIDX"] = Math.Max(pos, 0) + 1;
                        }
                        t.Rows.Add(r);
                        break;
                    }
                case DBEditType.DELE:
                case DBEditType.Delete:
                case DBEditType.deleteRow:
                case DBEditType.ROW_DELETE_FORCE:
                    {
                        row.Delete();
                        if (row.RowState == DataRowState.Deleted) row.AcceptChanges();
                        if (hasIdx)
                        {
                            int i = 1;
                            foreach (DataRow r in t.Select("", "VIEWIDX")) r["VIEWIDX"] = i++;
                        }
                        break;
                    }
                case DBEditType.ROW_UP:
                case DBEditType.MOVE_UP:
                case DBEditType.UpFront:
                case DBEditType.upDownRow:
                    if (hasIdx && pos > 0) SwapViewIndex(rows[pos - 1], row);
                    break;
                case DBEditType.ROW_DOWN:
                case DBEditType.MOVE_DOWN:
                case DBEditType.DownBack:
                case DBEditType.downDownRow:
                    if (hasIdx && pos >= 0 && pos < rows.Length - 1) SwapViewIndex(rows[pos + 1], row);
                    break;
            }
            Modified = true;
        }

        private static void SwapViewIndex(DataRow a, DataRow b)
        {
            object x = a["VIEWIDX"];
            a["VIEWIDX"] = b["VIEWIDX"];
            b["VIEWIDX"] = x;
        }
        #endregion
    }

    /// <summary>One field of the data, as given by D["NAME"]: read and write it in the type the caller needs.</summary>
    public partial class DataItem
    {
        private readonly DataManager _d;
        public string Name { get; private set; }

        public DataItem(DataManager d_, string name_) { _d = d_; Name = name_; }

        /// <summary>The stored value.</summary>
        public object Value
        {
            get { return _d.ReadValue(Name); }
            set { _d.WriteValue(Name, value, true, false); }
        }

        /// <summary>As an integer (empty = 0).</summary>
        public int I
        {
            get { return (int)decimal.Truncate(ToDecimal(Value)); }
            set { Value = value; }
        }

        /// <summary>As a decimal amount (empty = 0).</summary>
        public decimal C
        {
            get { return ToDecimal(Value); }
            set { Value = value; }
        }

        /// <summary>As text.</summary>
        public string S
        {
            get { object v = Value; return v == null || v == DBNull.Value ? "" : Convert.ToString(v); }
            set { Value = value; }
        }

        /// <summary>Text written without starting a calculation.</summary>
        public string SS
        {
            get { return S; }
            set { _d.WriteValue(Name, value, false, false); }
        }

        /// <summary>Written and then calculated, even when events are off.</summary>
        public object SC
        {
            get { return Value; }
            set { _d.WriteValue(Name, value, true, true); }
        }

        /// <summary>The field's choice list for a row.</summary>
        public ListAccessor L { get { return new ListAccessor(_d, Name); } }

        /// <summary>The field's attribute.</summary>
        public FieldAttribute A
        {
            get { return _d.GetAttribute(Name); }
            set { _d.SetAttribute(Name, value); }
        }

        public override string ToString() { return S; }

        /// <summary>A stored value as a number: empty or not a number gives 0.</summary>
        private static decimal ToDecimal(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            if (v is string)
            {
                decimal d;
                return decimal.TryParse(((string)v).Trim().Replace(",", ""), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
            if (v is bool) return (bool)v ? 1m : 0m;
            if (v is DateTime) return 0m;
            return Convert.ToDecimal(v);
        }

        public sealed class ListAccessor
        {
            private readonly DataManager _d; private readonly string _n;
            internal ListAccessor(DataManager d, string n) { _d = d; _n = n; }
            public string[,] this[DataRow row]
            {
                get { return _d.GetList(_n, row); }
                set { _d.SetList(_n, row, value); }
            }
        }
    }
}
