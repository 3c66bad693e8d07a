// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the dialogs of the main window's
// file menu and help menu (open, start page, delete, status, backup and restore with its log,
// options, version, tax accountant master, debug screens). Each works on the data files of the
// data folder, the data manager and the settings; written from the product's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.License;
using Infragistics.Win.UltraWinToolbars;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Summary of a data file in a list: its path, header fields and last write time.</summary>
    public partial class MahoujinData
    {
        public MahoujinData(string path_)
        {
            FilePath = path_;
            LastWriteTime = File.Exists(path_) ? File.GetLastWriteTime(path_).ToString("yyyy/MM/dd HH:mm:ss") : "";
            try { ItItems = DataManager.ReadHeader(path_); }
            catch (Exception ex) when (ex is InvalidDataException || ex is IOException) { NotDataText = ex.Message; }
        }
        public string FilePath { get; private set; }
        /// <summary>Last write time of the file as text ("yyyy/MM/dd HH:mm:ss"; "" when there is no file).</summary>
        public string LastWriteTime { get; private set; }
        /// <summary>Header fields read from the file (field name to text).</summary>
        public Hashtable ItItems { get; private set; } = new Hashtable();
        /// <summary>Why the file could not be read as a data file (null when it is one).</summary>
        public string NotDataText { get; private set; }
        /// <summary>A header field ("" when the file does not hold it).</summary>
        public string ItItem(string name_) { return ItItems.ContainsKey(name_) ? Convert.ToString(ItItems[name_]) : ""; }
        public override string ToString() { return Path.GetFileNameWithoutExtension(FilePath); }
    }

    /// <summary>
    /// Base of the dialogs that pick a data file of the data folder (open, delete, status change,
    /// conversion): the list of files (narrowed by the product's filter and the search settings), OK and
    /// cancel, the toolbar (Open, 検索, 最新の情報に更新, オプション, ヘルプ), the search and option settings.
    /// </summary>
    public partial class FormOpenBase : FormDialogBase
    {
        public delegate void InvokeSearchFormShow();
        public delegate void InvokeOptionFormShow();

        /// <summary>The toolbars of the dialog (search, options, help).</summary>
        protected UltraToolbarsManager ultraToolbarsManager1;
        /// <summary>Data list of the product's own list settings.</summary>
        protected UserControlDataList userControlDataList1;
        /// <summary>The folder tree.</summary>
        protected TreeView userControlFolderTree;
        /// <summary>The files of the folder.</summary>
        protected ListView listViewFiles;
        /// <summary>OK button (its text says what the dialog does).</summary>
        protected Button buttonOK;
        protected Button buttonCancel;

        public FormOpenBase()
        {
            Size = new Size(760, 520);
            MinimumSize = new Size(480, 320);
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;
            ultraToolbarsManager1 = new UltraToolbarsManager();
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ToolClickHandler);
            userControlDataList1 = new UserControlDataList { Visible = false };
            userControlFolderTree = new TreeView { Dock = DockStyle.Left, Width = 200 };
            listViewFiles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            listViewFiles.Columns.Add("データ名", 260);
            listViewFiles.Columns.Add("更新日時", 160);
            listViewFiles.Columns.Add("フォルダ", 260);
            listViewFiles.DoubleClick += (s, e) => AcceptSelected();
            buttonOK = new Button { Text = "OK", Size = new Size(100, 28), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            buttonCancel = new Button { Text = "キャンセル", Size = new Size(100, 28), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, DialogResult = DialogResult.Cancel };
            buttonOK.Click += (s, e) => AcceptSelected();
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            bottom.Controls.Add(buttonOK);
            bottom.Controls.Add(buttonCancel);
            bottom.Resize += (s, e) =>
            {
                buttonCancel.Location = new Point(bottom.Width - 112, 8);
                buttonOK.Location = new Point(bottom.Width - 220, 8);
            };
            Controls.Add(listViewFiles);
            Controls.Add(userControlFolderTree);
            Controls.Add(bottom);
            Controls.Add(userControlDataList1);
            // The choice 昨年分 / すべて of the conversion dialog, shown when the product makes the panel visible.
            Panel choice = userControlDataList1.panelHoteiConvert;
            choice.Dock = DockStyle.Top;
            choice.Height = 28;
            userControlDataList1.radioButton1.SetBounds(8, 4, 160, 20);
            userControlDataList1.radioButton2.SetBounds(176, 4, 160, 20);
            choice.Controls.AddRange(new Control[] { userControlDataList1.radioButton1, userControlDataList1.radioButton2 });
            Controls.Add(choice);
            UltraToolbar bar = new UltraToolbar("標準");
            ultraToolbarsManager1.Toolbars.Add(bar);
            foreach (string[] t in new[] { new[] { "Open", "OK" }, new[] { "検索", "検索" }, new[] { "最新の情報に更新", "最新の情報に更新" }, new[] { "オプション", "オプション" }, new[] { "ヘルプ", "ヘルプ" } })
            {
                ultraToolbarsManager1.Tools.Add(new ButtonTool(t[0])).SharedProps.Caption = t[1];
                bar.Tools.AddTool(t[0]);
            }
            CancelButton = buttonCancel;
            userControlFolderTree.AfterSelect += (s, e) => { Folder = (string)e.Node.Tag; FillList(); };
        }

        /// <summary>The chosen file ("" when none).</summary>
        public string FileName { get; set; } = "";
        /// <summary>Help page id of the dialog.</summary>
        public string HelpID { get; set; } = "";
        /// <summary>The main window's data manager.</summary>
        public DataManager DataManager { get; set; }
        /// <summary>The property edit dialog handed over by the main window.</summary>
        public DialogPropertyEdit PropertyEdit { get; set; }
        /// <summary>Whether the list shows the old edition's work folder.</summary>
        public bool IsOldWorkDirectory { get; set; }
        /// <summary>Whether data of old editions is listed.</summary>
        public bool IsShowOldBanData { get; set; } = true;
        /// <summary>Shows the search settings (set by the product).</summary>
        public InvokeSearchFormShow SearchFormShow { get; set; }
        /// <summary>Shows the option settings (set by the product).</summary>
        public InvokeOptionFormShow OptionFormShow { get; set; }
        /// <summary>The folder listed (by default the data folder of the settings).</summary>
        public string Folder { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // The OK button reads as the Open tool, whose caption the product may set on Load.
            ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = buttonOK.Text;
            ultraToolbarsManager1.Tools["検索"].SharedProps.Visible = SearchFormShow != null;
            ultraToolbarsManager1.Tools["オプション"].SharedProps.Visible = OptionFormShow != null;
            base.OnLoad(e);
            buttonOK.Text = ultraToolbarsManager1.Tools["Open"].SharedProps.Caption;
            if (string.IsNullOrEmpty(Folder)) Folder = ConfigManager.GetInstance().Setting.DataFolder;
            FillTree();
            FillList();
        }

        private void FillTree()
        {
            userControlFolderTree.Nodes.Clear();
            if (string.IsNullOrEmpty(Folder)) return;
            TreeNode root = new TreeNode(Folder) { Tag = Folder };
            if (Directory.Exists(Folder))
                foreach (string d in Directory.GetDirectories(Folder)) root.Nodes.Add(new TreeNode(Path.GetFileName(d)) { Tag = d });
            userControlFolderTree.Nodes.Add(root);
            root.Expand();
        }

        /// <summary>The data files of the folder.</summary>
        public List<MahoujinData> Datas
        {
            get
            {
                List<MahoujinData> l = new List<MahoujinData>();
                if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder)) return l;
                foreach (string f in Directory.GetFiles(Folder, "*" + ConfigManager.DataFileExtension).OrderBy(x => x)) l.Add(new MahoujinData(f));
                return l;
            }
        }

        /// <summary>The conditions of the search settings last confirmed (null: none).</summary>
        private Predicate<MahoujinData> _search;

        /// <summary>Fills the list with the data files of the folder that pass the filter in force and the search.</summary>
        protected void FillList()
        {
            listViewFiles.Items.Clear();
            FilterItem filter = userControlDataList1.SystemFilter.Selected;
            foreach (MahoujinData d in Datas)
            {
                if ((filter != null && !filter.IsMatch(d)) || (_search != null && !_search(d)) || (!IsShowOldBanData && d.ItItem("X_Ban") != ConfigManager.GetInstance().Ban)) continue;
                ListViewItem i = new ListViewItem(new[] { d.ToString(), d.LastWriteTime, Path.GetDirectoryName(d.FilePath) }) { Tag = d };
                listViewFiles.Items.Add(i);
            }
            if (listViewFiles.Items.Count > 0) listViewFiles.Items[0].Selected = true;
        }

        private void AcceptSelected()
        {
            // A list with check boxes works on every checked file, else on the selected one.
            List<MahoujinData> ds = (listViewFiles.CheckBoxes ? listViewFiles.CheckedItems.Cast<ListViewItem>() : listViewFiles.SelectedItems.Cast<ListViewItem>()).Select(i => (MahoujinData)i.Tag).ToList();
            if (ds.Count == 0) return;
            // Only a file that is not data at all may be deleted.
            MahoujinData other = ds.FirstOrDefault(d => d.NotDataText != null);
            if (other != null && !(this is FormDelete))
            {
                MessageBox.Show(this, other.NotDataText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (BeforeCheckHotei()) return;
            foreach (MahoujinData d in ds) if (!ExecuteSelected(d.FilePath)) return;
            FileName = ds[0].FilePath;
            DialogResult = DialogResult.OK;
        }

        /// <summary>Does the dialog's work on the chosen file; false keeps the dialog open.</summary>
        protected virtual bool ExecuteSelected(string path_) { return true; }

        /// <summary>Product check before the work (true stops it).</summary>
        protected virtual bool BeforeCheckHotei() { return false; }

        /// <summary>Preview of the data list (the product prints it).</summary>
        protected virtual void DataListPreview(DataSet dataSet_) { }

        /// <summary>Shows the search settings, then lists again.</summary>
        protected void SearchFormShowProc(FormSearchBase form_)
        {
            if (form_.ShowDialog(this) != DialogResult.OK) return;
            _search = form_.Condition;
            FillList();
        }

        /// <summary>Shows the option settings; they are saved on OK.</summary>
        protected void OptionFormShowProc(FormOptionSetting form_)
        {
            form_.ConfigManager = ConfigManager.GetInstance();
            if (form_.ShowDialog(this) == DialogResult.OK) ConfigManager.GetInstance().Save();
        }

        private void ToolClickHandler(object sender, ToolClickEventArgs e) { ultraToolbarsManager1_ToolClick(sender, e); }

        /// <summary>Tools of the dialog.</summary>
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open":
                    AcceptSelected();
                    break;
                case "検索":
                    SearchFormShow?.Invoke();
                    break;
                case "オプション":
                    OptionFormShow?.Invoke();
                    break;
                case "最新の情報に更新":
                    FillList();
                    break;
            }
        }
    }

    /// <summary>開く: picks the data file to open.</summary>
    public partial class FormOpen : FormOpenBase
    {
        public FormOpen()
        {
            Name = "FormOpen";
            Text = "データを開く";
            buttonOK.Text = "開く(&O)";
        }
    }

    /// <summary>削除: deletes the chosen data file after asking.</summary>
    public partial class FormDelete : FormOpenBase
    {
        public FormDelete()
        {
            Name = "FormDelete";
            Text = "データの削除";
            buttonOK.Text = "削除(&D)";
        }

        protected override bool ExecuteSelected(string path_)
        {
            if (DataManager != null && string.Equals(DataManager.FilePath, path_, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(this, "開いているデータは削除できません。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (MessageBox.Show(this, Path.GetFileNameWithoutExtension(path_) + " を削除します。よろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return false;
            File.Delete(path_);
            FillList();
            return true;
        }
    }

    /// <summary>ステータス変更: sets the status (X_STATUS) of the chosen data file.</summary>
    public partial class FormStatusEdit : FormOpenBase
    {
        private readonly ComboBox _status = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public FormStatusEdit()
        {
            Name = "FormStatusEdit";
            Text = "ステータス変更";
            buttonOK.Text = "変更(&C)";
            foreach (string s in Enum.GetNames(typeof(DataStatusType))) _status.Items.Add(s);
            if (_status.Items.Count > 0) _status.SelectedIndex = 0;
            Controls.Add(_status);
        }

        /// <summary>The status to set.</summary>
        public string Status { get { return Convert.ToString(_status.SelectedItem); } set { _status.SelectedItem = value; } }

        protected override bool ExecuteSelected(string path_)
        {
            if (DataManager != null && string.Equals(DataManager.FilePath, path_, StringComparison.OrdinalIgnoreCase))
            {
                DataManager["X_STATUS"].S = Status;
                DataManager.Save(path_);
                DataManager.Modified = false;
                return true;
            }
            DataManager d = new DataManager();
            d.Load(path_);
            d["X_STATUS"].SS = Status;
            d.Save(path_);
            return true;
        }
    }

    /// <summary>The start page: new data, a recently opened file or another file.</summary>
    public partial class FormOpening : FormDialogBase
    {
        private readonly ListBox _recent = new ListBox { Dock = DockStyle.Fill };

        public FormOpening()
        {
            Name = "FormOpening";
            Text = "はじめに";
            Size = new Size(520, 360);
            Label caption = new Label { Text = "最近開いたデータ", Dock = DockStyle.Top, Height = 24 };
            Button bNew = new Button { Text = "新規作成(&N)", Size = new Size(140, 30) };
            Button bOpen = new Button { Text = "開く(&O)", Size = new Size(140, 30) };
            Button bClose = new Button { Text = "閉じる", Size = new Size(140, 30), DialogResult = DialogResult.Cancel };
            bNew.Click += (s, e) => { FileName = "New"; DialogResult = DialogResult.OK; };
            bOpen.Click += (s, e) => OpenOther();
            _recent.DoubleClick += (s, e) => { if (_recent.SelectedItem != null) { FileName = (string)_recent.SelectedItem; DialogResult = DialogResult.OK; } };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 156, FlowDirection = FlowDirection.TopDown };
            buttons.Controls.AddRange(new Control[] { bNew, bOpen, bClose });
            Controls.Add(_recent);
            Controls.Add(caption);
            Controls.Add(buttons);
            CancelButton = bClose;
            foreach (string f in ConfigManager.GetInstance().Setting.RecentFiles) if (File.Exists(f)) _recent.Items.Add(f);
        }

        /// <summary>The main window's data manager.</summary>
        public DataManager DataManager { get; set; }

        /// <summary>"New" for new data, a file path, or "" when nothing was chosen.</summary>
        public string FileName { get; set; } = "";

        private void OpenOther()
        {
            using (FormOpen f = new FormOpen())
            {
                f.DataManager = DataManager;
                if (f.ShowDialog(this) == DialogResult.OK && f.FileName != "") { FileName = f.FileName; DialogResult = DialogResult.OK; }
            }
        }
    }

    /// <summary>The memo and name of the data, edited before a file is created or changed.</summary>
    public partial class DialogPropertyEdit : FormDialogBase
    {
        private readonly TextBox _memo = new TextBox { Multiline = true, Dock = DockStyle.Fill };

        public DialogPropertyEdit()
        {
            Name = "DialogPropertyEdit";
            Text = "データのプロパティ";
            Size = new Size(420, 240);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_memo);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>The memo of the data.</summary>
        public string Memo { get { return _memo.Text; } set { _memo.Text = value; } }

        /// <summary>Edits the memo (X_MEMO) of the data; true when it was changed.</summary>
        public bool Edit(IWin32Window owner_, DataManager D_)
        {
            Memo = D_["X_MEMO"].S;
            if (ShowDialog(owner_) != DialogResult.OK || Memo == D_["X_MEMO"].S) return false;
            D_["X_MEMO"].SS = Memo;
            D_.Modified = true;
            return true;
        }
    }

    /// <summary>設定: the options of the program.</summary>
    public partial class FormOptionSetting : FormDialogBase
    {
        private readonly CheckBox _tooltip = new CheckBox { Text = "ツールチップを表示する", AutoSize = true };
        private readonly CheckBox _start = new CheckBox { Text = "起動時にスタートページを表示する", AutoSize = true };
        private readonly CheckBox _utf8 = new CheckBox { Text = "テキストファイルをUTF-8で読み書きする", AutoSize = true };
        private readonly TextBox _folder = new TextBox { Width = 360 };

        public FormOptionSetting()
        {
            Name = "FormOptionSetting";
            Text = "オプション設定";
            Size = new Size(440, 260);
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            p.Controls.AddRange(new Control[] { _tooltip, _start, _utf8, new Label { Text = "データフォルダ", AutoSize = true }, _folder });
            Button ok = new Button { Text = "OK", Size = new Size(100, 28) };
            ok.Click += (s, e) => { Apply(); DialogResult = DialogResult.OK; };
            Button cancel = new Button { Text = "キャンセル", Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel b = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            b.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(p);
            Controls.Add(b);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private ConfigManager _cm;
        /// <summary>The settings edited.</summary>
        public ConfigManager ConfigManager
        {
            get { return _cm ?? (_cm = ConfigManager.GetInstance()); }
            set
            {
                _cm = value;
                _tooltip.Checked = _cm.Setting.IsTooltipShow;
                _start.Checked = _cm.Setting.IsStartPageShow;
                _utf8.Checked = _cm.Setting.TextEncoding == 1;
                _folder.Text = _cm.Setting.DataFolder;
            }
        }

        /// <summary>Writes the edited values into the settings.</summary>
        public void Apply()
        {
            ConfigManager.Setting.IsTooltipShow = _tooltip.Checked;
            ConfigManager.Setting.IsStartPageShow = _start.Checked;
            ConfigManager.Setting.TextEncoding = _utf8.Checked ? 1 : 0;
            if (_folder.Text.Trim() != "") ConfigManager.Setting.DataFolder = _folder.Text.Trim();
        }
    }

    /// <summary>バージョン情報: the program, its libraries and the licence state.</summary>
    public partial class FormVersionInfo : FormDialogBase
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };

        public FormVersionInfo()
        {
            Name = "FormVersionInfo";
            Text = "バージョン情報";
            Size = new Size(420, 300);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_text);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        public DataManager DM { get; set; }
        public LicenseDataManagerBase LicenseDataManager { get; set; }

        private static string VersionOf(Assembly a_) { return a_ == null ? "" : a_.GetName().Version.ToString(); }

        /// <summary>Product name of the assembly of the product's licence manager.</summary>
        private static string ProductOf(object productObject_)
        {
            if (productObject_ == null) return "";
            Assembly a = productObject_.GetType().Assembly;
            object[] p = a.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            return p.Length > 0 ? ((AssemblyProductAttribute)p[0]).Product : a.GetName().Name;
        }

        /// <summary>Version of the program (the started assembly).</summary>
        public static string ProgramVersion { get { return VersionOf(Assembly.GetEntryAssembly()); } }
        /// <summary>Version of the framework library.</summary>
        public static string LambdaDLLVersion { get { return Hand.Fendevio.Lambda2.VersionClass.GetVersion(); } }
        /// <summary>Version of the print library (part of the framework here).</summary>
        public static string PrintDLLVersion { get { return VersionOf(typeof(FormVersionInfo).Assembly); } }
        /// <summary>Version of the e-filing master library.</summary>
        public static string DenshiMasterDLLVersion { get { return Hand.Fendevio.Athena.DenshiMaster2.VersionClass.GetVersion(); } }
        /// <summary>Version of the common library.</summary>
        public static string FendevioCommonDLLVersion { get { return Hand.Fendevio.MahoujinCommon2.VersionClass.GetVersion(); } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _text.Text = ProductOf(LicenseDataManager) + Environment.NewLine
                + "プログラム " + ProgramVersion + Environment.NewLine
                + "Lambda " + LambdaDLLVersion + Environment.NewLine
                + "DenshiMaster " + DenshiMasterDLLVersion + Environment.NewLine
                + "FendevioCommon " + FendevioCommonDLLVersion + Environment.NewLine + Environment.NewLine
                + (LicenseDataManager != null ? LicenseDataManager.LicenseStateText : "");
        }
    }

    /// <summary>Base of the backup log: the log of backups and restores, kept in the settings folder.</summary>
    public partial class FormBackupLogBase : FormDialogBase
    {
        /// <summary>The log (table LOGLST).</summary>
        protected DataSet backupDB;
        /// <summary>The grid of the log.</summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid LOGLSTUltraGrid;
        /// <summary>Prints the log.</summary>
        protected Button buttonPrint;

        public static string LogFilePath { get { return Path.Combine(ConfigManager.SettingFolder, "BackupLog.xml"); } }

        public FormBackupLogBase()
        {
            Name = "FormBackupLog";
            Text = "バックアップ・リストアのログ";
            Size = new Size(800, 400);
            backupDB = NewLog();
            LOGLSTUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid { Dock = DockStyle.Fill };
            buttonPrint = new Button { Text = "印刷(&P)", Dock = DockStyle.Bottom };
            Controls.Add(LOGLSTUltraGrid);
            Controls.Add(buttonPrint);
        }

        private static DataSet NewLog()
        {
            DataSet ds = new DataSet("BackupLog");
            DataTable t = ds.Tables.Add("LOGLST");
            foreach (string c in new[] { "SHUBETSU", "FILENAME", "SOURCE", "DESTINATION", "RESULT", "NO", "NAME", "KUBUN", "NENDO", "DATETIME", "EXT1", "EXT2", "EXT3", "EXT4", "EXT5", "VERSION" }) t.Columns.Add(c, typeof(string));
            return ds;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            backupDB.Clear();
            if (File.Exists(LogFilePath)) backupDB.ReadXml(LogFilePath);
            LOGLSTUltraGrid.DataSource = backupDB;
            LOGLSTUltraGrid.DataMember = "LOGLST";
            HeaderInitialize();
        }

        /// <summary>Sets up the columns of the grid.</summary>
        protected virtual void HeaderInitialize() { }

        /// <summary>Copies the log into a data set (for printing).</summary>
        protected void MakeDataSet(DataSet ds_) { ds_.Merge(backupDB); }

        /// <summary>Adds one entry to the log file (kind_: the file's 種類, kept in EXT1).</summary>
        public static void AddLog(string shubetsu_, string fileName_, string source_, string destination_, string result_, string name_, string kind_ = "")
        {
            DataSet ds = NewLog();
            if (File.Exists(LogFilePath)) ds.ReadXml(LogFilePath);
            DataTable t = ds.Tables["LOGLST"];
            DataRow r = t.NewRow();
            r["SHUBETSU"] = shubetsu_; r["FILENAME"] = fileName_; r["SOURCE"] = source_; r["DESTINATION"] = destination_;
            r["RESULT"] = result_; r["NO"] = (t.Rows.Count + 1).ToString(); r["NAME"] = name_; r["EXT1"] = kind_; r["DATETIME"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            t.Rows.Add(r);
            Directory.CreateDirectory(ConfigManager.SettingFolder);
            ds.WriteXml(LogFilePath);
        }

        /// <summary>Clears the log.</summary>
        public void SettingFileReset()
        {
            if (File.Exists(LogFilePath)) File.Delete(LogFilePath);
            backupDB.Clear();
        }
    }

    /// <summary>バックアップ / リストア: copies data files between the data folder and a backup folder.</summary>
    public partial class FormBackup : FormDialogBase
    {
        private readonly DataManager _d;
        private readonly bool _isBackup;
        private readonly CheckedListBox _files = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly TextBox _target = new TextBox { Dock = DockStyle.Top };

        public FormBackup(DataManager D_, MessageManager messageMan_, bool isBackup_)
        {
            _d = D_;
            _isBackup = isBackup_;
            MessageMan = messageMan_;
            Name = isBackup_ ? "FormBackup" : "FormRestore";
            Text = isBackup_ ? "バックアップ" : "リストア";
            Size = new Size(560, 420);
            Label l = new Label { Text = isBackup_ ? "バックアップ先フォルダ" : "リストア元フォルダ", Dock = DockStyle.Top, Height = 20 };
            _target.Text = Path.Combine(ConfigManager.GetInstance().Setting.DataFolder, "Backup");
            _target.Leave += (s, e) => FillFiles();
            Button run = new Button { Text = Text + "実行", Size = new Size(120, 28) };
            run.Click += (s, e) => { Execute(); };
            Button log = new Button { Text = "ログ", Size = new Size(100, 28) };
            log.Click += (s, e) => { if (BackupLogForm != null) BackupLogForm.ShowDialog(this); };
            Button search = new Button { Text = "検索", Size = new Size(100, 28) };
            search.Click += (s, e) => { if (SearchForm != null && SearchForm.ShowDialog(this) == DialogResult.OK) FillFiles(); };
            Button close = new Button { Text = "閉じる", Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel b = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            b.Controls.AddRange(new Control[] { close, log, search, run });
            Controls.Add(_files);
            Controls.Add(_target);
            Controls.Add(l);
            Controls.Add(b);
            CancelButton = close;
        }

        /// <summary>The search settings of the list.</summary>
        public FormSearchBase SearchForm { get; set; }
        /// <summary>The log dialog.</summary>
        public FormBackupLogBase BackupLogForm { get; set; }

        /// <summary>Folder the files are copied to (backup) or from (restore).</summary>
        public string TargetFolder { get { return _target.Text; } set { _target.Text = value; FillFiles(); } }

        private string SourceFolder { get { return _isBackup ? ConfigManager.GetInstance().Setting.DataFolder : TargetFolder; } }
        private string DestinationFolder { get { return _isBackup ? TargetFolder : ConfigManager.GetInstance().Setting.DataFolder; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillFiles();
        }

        private void FillFiles()
        {
            _files.Items.Clear();
            if (!Directory.Exists(SourceFolder)) return;
            foreach (string f in Directory.GetFiles(SourceFolder, "*" + ConfigManager.DataFileExtension).OrderBy(x => x))
                if (SearchForm == null || SearchForm.Condition == null || SearchForm.Condition(new MahoujinData(f))) _files.Items.Add(Path.GetFileName(f), true);
        }

        /// <summary>Copies the checked files; returns how many were copied.</summary>
        public int Execute()
        {
            int n = 0;
            string why = "";
            Directory.CreateDirectory(DestinationFolder);
            foreach (string name in _files.CheckedItems.Cast<string>().ToList())
            {
                string src = Path.Combine(SourceFolder, name), dst = Path.Combine(DestinationFolder, name);
                string result;
                if (!_isBackup && _d != null && string.Equals(_d.FilePath, dst, StringComparison.OrdinalIgnoreCase))
                {
                    result = "開いているデータにはリストアできません";
                }
                else
                {
                    try { File.Copy(src, dst, true); result = "正常終了"; n++; }
                    catch (IOException ex) { result = ex.Message; }
                    catch (UnauthorizedAccessException ex) { result = ex.Message; }
                }
                MahoujinData md = new MahoujinData(src);
                string kubun = md.ItItem("X_SOSINKUBUN");
                FormBackupLogBase.AddLog(Text, name, SourceFolder, DestinationFolder, result, md.ItItem("X_TYOSYUGIMUSYANM"), kubun == "0" ? "新規分" : kubun == "1" ? "訂正分" : "");
                if (result != "正常終了") why += Environment.NewLine + name + "：" + result;
            }
            MessageBox.Show(this, n.ToString() + "件の" + Text + "が終わりました。" + why, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return n;
        }
    }

    /// <summary>税理士基本情報一括変更: writes the tax accountant master into the chosen data files.</summary>
    public partial class FormZeirishiIkkatu : FormOpenBase
    {
        public delegate void InvokeDataListColumnSet(UserControlDataList dataList_, bool checkUse_);
        public event InvokeDataListColumnSet DataListColumnSet;

        public FormZeirishiIkkatu(DataManager D_)
        {
            DataManager = D_;
            Name = "FormZeirishiIkkatu";
            Text = "税理士基本情報一括変更";
            buttonOK.Text = "変更(&C)";
            listViewFiles.CheckBoxes = true;
            SearchFormShow = () => { if (SearchForm != null) SearchFormShowProc(SearchForm); };
        }

        /// <summary>The search settings of the list.</summary>
        public FormSearchBase SearchForm { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            DataListColumnSet?.Invoke(userControlDataList1, true);
            base.OnLoad(e);
        }

        protected override bool ExecuteSelected(string path_)
        {
            if (!FormZeirishiMaster.HasMaster(this)) return false;
            // The open file: written into the open data and saved, so that the next 上書き keeps it.
            if (DataManager != null && string.Equals(DataManager.FilePath, path_, StringComparison.OrdinalIgnoreCase))
            {
                if (!FormZeirishiMaster.CopyMaster(DataManager)) return false;
                DataManager.Save(path_);
                return true;
            }
            DataManager d = new DataManager();
            d.Load(path_);
            if (!FormZeirishiMaster.CopyMaster(d)) return false;
            d.Save(path_);
            return true;
        }
    }

    /// <summary>The tax accountant master: the tax accountant fields (X_ZEIRISHI*, KZKIHO_T_*) kept in the settings folder.</summary>
    public partial class FormZeirishiMaster
    {
        public static string MasterFilePath { get { return Path.Combine(ConfigManager.SettingFolder, "ZeirishiMaster.xml"); } }

        private static bool IsMasterField(string name_) { return name_.StartsWith("KZKIHO_T_") || name_.StartsWith("X_ZEIRISHI"); }

        private static Dictionary<string, string> ReadMaster()
        {
            Dictionary<string, string> m = new Dictionary<string, string>();
            if (!File.Exists(MasterFilePath)) return m;
            DataSet ds = new DataSet();
            ds.ReadXml(MasterFilePath);
            if (ds.Tables.Contains("MASTER")) foreach (DataRow r in ds.Tables["MASTER"].Rows) m[Convert.ToString(r["NAME"])] = Convert.ToString(r["VALUE"]);
            return m;
        }

        /// <summary>Whether a master is kept; when none is, says so.</summary>
        internal static bool HasMaster(IWin32Window owner_)
        {
            if (File.Exists(MasterFilePath)) return true;
            MessageBox.Show(owner_, "税理士マスターが登録されていません。", "税理士マスター", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>Copies the master into the data; false when there is no master.</summary>
        public static bool CopyMaster(DataManager D_)
        {
            Dictionary<string, string> m = ReadMaster();
            if (m.Count == 0) return false;
            foreach (KeyValuePair<string, string> kv in m) D_[kv.Key].SS = kv.Value;
            D_.Modified = true;
            return true;
        }

        /// <summary>New data takes the tax accountant of the master (when one is kept).</summary>
        public static void DefaultZeirishiSet(DataManager D_)
        {
            bool modified = D_.Modified;
            CopyMaster(D_);
            D_.Modified = modified;
        }

        /// <summary>Copies the master into the data after asking.</summary>
        public static DialogResult MasterToDataManager(DataManager D_, MessageManager messageMan_)
        {
            if (!HasMaster(null)) return DialogResult.Cancel;
            if (MessageBox.Show("税理士マスターの内容を転記します。よろしいですか？", "税理士マスター", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return DialogResult.Cancel;
            return CopyMaster(D_) ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>Keeps the tax accountant fields of the data as the master, after asking.</summary>
        public static DialogResult DataManagerToMaster(DataManager D_, MessageManager messageMan_, object row_)
        {
            if (MessageBox.Show("税理士の情報をマスターに登録します。よろしいですか？", "税理士マスター", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return DialogResult.Cancel;
            SaveMaster(D_);
            return DialogResult.OK;
        }

        /// <summary>Writes the tax accountant fields of the data into the master file.</summary>
        public static void SaveMaster(DataManager D_)
        {
            DataSet ds = new DataSet("ZeirishiMaster");
            DataTable t = ds.Tables.Add("MASTER");
            t.Columns.Add("NAME", typeof(string));
            t.Columns.Add("VALUE", typeof(string));
            DataTable main = D_.T.Tables[DataManager.MainTableName];
            foreach (DataColumn c in main.Columns) if (IsMasterField(c.ColumnName)) t.Rows.Add(c.ColumnName, D_[c.ColumnName].S);
            Directory.CreateDirectory(ConfigManager.SettingFolder);
            ds.WriteXml(MasterFilePath);
        }
    }

    /// <summary>デバッグ画面: every header field of the data with its value and attribute (values can be edited).</summary>
    public partial class FormDebug : Form
    {
        private readonly DataManager _d;
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public FormDebug(DataManager D_, Form owner_)
        {
            _d = D_;
            Owner = owner_;
            Text = "デバッグ画面";
            Size = new Size(640, 480);
            Controls.Add(_grid);
            _grid.Columns.Add("NAME", "フィールド");
            _grid.Columns.Add("VALUE", "値");
            _grid.Columns.Add("ATTR", "属性");
            _grid.Columns[0].ReadOnly = true;
            _grid.Columns[2].ReadOnly = true;
            _grid.CellEndEdit += (s, e) =>
            {
                if (e.ColumnIndex != 1) return;
                string name = Convert.ToString(_grid.Rows[e.RowIndex].Cells[0].Value);
                _d[name].S = Convert.ToString(_grid.Rows[e.RowIndex].Cells[1].Value);
            };
            Fill();
        }

        private void Fill()
        {
            _grid.Rows.Clear();
            if (!_d.IsDataAlive) return;
            DataTable main = _d.T.Tables[DataManager.MainTableName];
            foreach (DataColumn c in main.Columns)
            {
                if (c.ColumnName.StartsWith("A_")) continue;
                _grid.Rows.Add(c.ColumnName, _d[c.ColumnName].S, _d[c.ColumnName].A.ToString());
            }
        }
    }
}

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>ＤＢデータ作成: fills the detail tables with numbered test rows.</summary>
    public partial class DebugDataCreateForm : Form
    {
        private readonly DataManager _d;
        private readonly ComboBox _table = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly NumericUpDown _count = new NumericUpDown { Minimum = 1, Maximum = 1000, Value = 10 };

        public DebugDataCreateForm(DataManager D_)
        {
            _d = D_;
            Text = "ＤＢデータ作成";
            Size = new Size(360, 160);
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Button run = new Button { Text = "作成", Size = new Size(100, 28) };
            run.Click += (s, e) => { CreateRows(Convert.ToString(_table.SelectedItem), (int)_count.Value); DialogResult = DialogResult.OK; };
            p.Controls.AddRange(new Control[] { _table, _count, run });
            Controls.Add(p);
            if (_d.IsDataAlive)
                foreach (DataTable t in _d.T.Tables) if (t.Columns.Contains("VIEWIDX")) _table.Items.Add(t.TableName);
            if (_table.Items.Count > 0) _table.SelectedIndex = 0;
        }

        /// <summary>Brings the table up to count rows, made as the program makes them (numbered by its screen).</summary>
        public void CreateRows(string table_, int count_)
        {
            if (string.IsNullOrEmpty(table_)) return;
            _d.CreateNewDataRows(table_, count_);
        }
    }

    /// <summary>RowDataMonitor: the data row under the cursor of a child, column by column.</summary>
    public partial class RowDebugForm : Form
    {
        public RowDebugForm(FormMDIBase mdi_)
        {
            Text = "RowDataMonitor";
            Size = new Size(480, 480);
            DataGridView g = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            g.Columns.Add("COLUMN", "列");
            g.Columns.Add("VALUE", "値");
            Controls.Add(g);
            DataRow r = mdi_.GetActiveRow();
            if (r != null) foreach (DataColumn c in r.Table.Columns) g.Rows.Add(c.ColumnName, Convert.ToString(r[c]));
        }
    }
}
