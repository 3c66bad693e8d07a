// Stand-in for the maker's framework libraries (Hand.Fendevio.Lambda and the libraries the main
// window checks the versions of): the toolbar and docking helpers, the selection lists, the PDF
// help, the menu data of the tree and the captions of the main window. Written from the callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>What TopMenuInit does with the top menu groups.</summary>
    public enum TopMenuInitType { MenuEnableSetSub, MenuClear, SetMenuList, AddToolPopup }

    /// <summary>Helpers for the tools of the toolbars manager.</summary>
    public static partial class UtilityToolbar
    {
        /// <summary>Whether the manager holds a tool of the key.</summary>
        public static bool IsContainTool(UltraToolbarsManager manager_, string key_)
        {
            return manager_.Tools.Exists(key_);
        }

        /// <summary>
        /// Adds a button tool (once) and places it in the popup menu parentKey_, before the tool
        /// beforeKey_ (at the end when that is not in the menu); isFirstInGroup_ starts a group.
        /// Nothing is placed when the popup does not exist.
        /// </summary>
        public static void MakeNewToolButton(UltraToolbarsManager manager_, string key_, string caption_, string toolTip_, string parentKey_, string beforeKey_, bool isFirstInGroup_)
        {
            if (!manager_.Tools.Exists(key_))
            {
                ButtonTool b = new ButtonTool(key_);
                b.SharedProps.Caption = caption_;
                b.SharedProps.ToolTipText = toolTip_;
                manager_.Tools.Add(b);
            }
            if (!manager_.Tools.Exists(parentKey_)) return;
            PopupMenuTool parent = manager_.Tools[parentKey_] as PopupMenuTool;
            if (parent == null || parent.Tools.Exists(key_)) return;
            int index = parent.Tools.Exists(beforeKey_) ? parent.Tools[beforeKey_].Index : parent.Tools.Count;
            ToolBase t = parent.Tools.InsertTool(index, key_);
            t.InstanceProps.IsFirstInGroup = isFirstInGroup_;
        }
    }

    /// <summary>Helpers for the docking panes of the main window.</summary>
    public static partial class UtilityDockMan
    {
        /// <summary>Opens or closes the schema error pane.</summary>
        public static void SchemaCheckPaneForceOpenClose(Infragistics.Win.UltraWinDock.UltraDockManager manager_, bool open_)
        {
            Control pane = GetSchemaCheckDockAreaPane(manager_);
            if (pane != null) pane.Visible = open_;
        }

        /// <summary>The schema error pane of the main window.</summary>
        public static Control GetSchemaCheckDockAreaPane(Infragistics.Win.UltraWinDock.UltraDockManager manager_)
        {
            Control host = manager_.HostControl;
            return host == null ? null : host.Controls.Find("dockableWindow1", false).FirstOrDefault();
        }
    }

    /// <summary>Captions and formats of the main window's information bar and lists.</summary>
    public static partial class LambdaMainProperty
    {
        public static string SinkokuKubunCaption { get { return "申告の種類"; } }
        public static string SinkokuKindCaption { get { return "種類"; } }
        public static string JigyoNendoCaption { get { return "年分"; } }

        /// <summary>The year of the data as shown: "令和7年分" from X_NENBUNera and X_NENBUN.</summary>
        public static string JigyoNendoFormatedString(DataManager D_)
        {
            int era = D_["X_NENBUNera"].I;
            int year = D_["X_NENBUN"].I;
            if (year == 0) return "";
            return Utility.GengoFromShort(Utility.GengoShortString(era == 0 ? 5 : era)) + year.ToString() + "年分";
        }
    }

    /// <summary>
    /// The selection lists of fields. A field's list is the one set on the data (D[field].L);
    /// the list information (whether a user may add items) is kept per list name.
    /// </summary>
    public static partial class ListManager
    {
        /// <summary>Information about one list.</summary>
        public partial class ListInfoRow
        {
            public string NAME { get; set; } = "";
            /// <summary>Whether the user may add items to the list.</summary>
            public bool CAN_ADD { get; set; }
        }

        private static readonly Dictionary<string, ListInfoRow> _infos = new Dictionary<string, ListInfoRow>();

        /// <summary>The list of a field as {stored value, shown text} rows, narrowed by a filter on the text ("" for all).</summary>
        public static string[,] GetList(DataManager D_, string fieldName_, string filter_)
        {
            string[,] l = D_[fieldName_].L[Utility.GetDummyDataRow()] ?? new string[0, 2];
            if (string.IsNullOrEmpty(filter_) || l.GetLength(1) < 2) return l;
            List<int> keep = new List<int>();
            for (int i = 0; i < l.GetLength(0); i++) if ((l[i, 1] ?? "").Contains(filter_) || (l[i, 0] ?? "").Contains(filter_)) keep.Add(i);
            string[,] r = new string[keep.Count, 2];
            for (int i = 0; i < keep.Count; i++) { r[i, 0] = l[keep[i], 0]; r[i, 1] = l[keep[i], 1]; }
            return r;
        }

        /// <summary>The information row of a list (made on first use).</summary>
        public static ListInfoRow SelectDataRow(string listName_, string filter_)
        {
            ListInfoRow r;
            if (!_infos.TryGetValue(listName_, out r)) _infos.Add(listName_, r = new ListInfoRow { NAME = listName_ });
            return r;
        }

        /// <summary>Brings the list information up to the running version (clears what an older version kept).</summary>
        public static void UpdateListInfo()
        {
            _infos.Clear();
        }
    }

    /// <summary>The PDF help of the product.</summary>
    public static partial class ShowHelp
    {
        /// <summary>File name of the help PDF (in the program's folder).</summary>
        public static string pdfName = "";

        /// <summary>Path of the help PDF.</summary>
        public static string PdfPath { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pdfName); } }

        /// <summary>
        /// How the host opens the help at a page: on Windows the PDF itself through the shell; elsewhere
        /// a PDF viewer that takes a page ("evince --page-index=N") when there is one, else "xdg-open"
        /// (which opens the first page).
        /// </summary>
        public static ProcessStartInfo GetStartInfo(int page_)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                psi.FileName = PdfPath;
                psi.UseShellExecute = true;
                return psi;
            }
            psi.UseShellExecute = false;
            string evince = FindOnPath("evince");
            if (evince != null && page_ > 0)
            {
                psi.FileName = evince;
                psi.Arguments = "--page-index=" + page_.ToString() + " \"" + PdfPath + "\"";
            }
            else
            {
                psi.FileName = "xdg-open";
                psi.Arguments = "\"" + PdfPath + "\"";
            }
            return psi;
        }

        private static string FindOnPath(string name_)
        {
            foreach (string d in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                if (d.Length == 0) continue;
                string p = Path.Combine(d, name_);
                if (File.Exists(p)) return p;
            }
            return null;
        }

        /// <summary>Hands the start information to the host (a test may watch the hand-over).</summary>
        public static Func<ProcessStartInfo, Process> StartViewer = Process.Start;

        /// <summary>Opens the help PDF at the page in the system's PDF viewer.</summary>
        public static void ShowPDFHelp(int page_)
        {
            if (!File.Exists(PdfPath))
            {
                MessageBox.Show("ヘルプファイルが見つかりません。" + Environment.NewLine + PdfPath, "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try { StartViewer(GetStartInfo(page_)); }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show("ヘルプを表示できません。" + Environment.NewLine + ex.Message, "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    /// <summary>The menu (tree) data of a product: table MainMenu (ID, KUBUN, NAME, VISIBLE, KUBUNNAME).</summary>
    public partial class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            DataSetName = "MainMenuDataSet";
            DataTable t = new DataTable("MainMenu");
            t.Columns.Add("ID", typeof(string));
            t.Columns.Add("KUBUN", typeof(string));
            t.Columns.Add("NAME", typeof(string));
            t.Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
            t.Columns.Add("KUBUNNAME", typeof(string));
            Tables.Add(t);
        }

        /// <summary>
        /// Reads the product's menu: the resource "&lt;namespace of the form&gt;.MenuData.xml" of the
        /// form's assembly; null when it has none.
        /// </summary>
        public static MainMenuDataSet FromResource(Type formType_)
        {
            Assembly a = formType_.Assembly;
            string name = formType_.Namespace + ".MenuData.xml";
            using (Stream s = a.GetManifestResourceStream(name))
            {
                if (s == null) return null;
                MainMenuDataSet ds = new MainMenuDataSet();
                using (StreamReader r = new StreamReader(s, Encoding.UTF8)) ds.ReadXml(r);
                return ds;
            }
        }
    }

    /// <summary>Copies menu data into the data's MainMenu table.</summary>
    public static partial class MenuManager
    {
        /// <summary>Adds every row of the source menu to the destination (columns both have).</summary>
        public static void AddMenuData(DataTable source_, DataTable destination_)
        {
            foreach (DataRow r in source_.Rows)
            {
                DataRow n = destination_.NewRow();
                foreach (DataColumn c in source_.Columns)
                {
                    if (!destination_.Columns.Contains(c.ColumnName) || r[c] == DBNull.Value) continue;
                    n[c.ColumnName] = Convert.ChangeType(r[c], destination_.Columns[c.ColumnName].DataType);
                }
                destination_.Rows.Add(n);
            }
        }
    }
}

namespace Hand.Fendevio.Lambda2
{
    /// <summary>Version of this library.</summary>
    public static partial class VersionClass
    {
        /// <summary>The version of the library this stand-in stands for.</summary>
        public static string GetVersion() { return "3.0.16.0"; }
    }
}

namespace Hand.Fendevio.MahoujinCommon2
{
    /// <summary>Version of this library.</summary>
    public static partial class VersionClass
    {
        /// <summary>The version of the library this stand-in stands for.</summary>
        public static string GetVersion() { return "3.0.13.0"; }
    }
}

namespace Hand.Fendevio.MahoujinShared37
{
    /// <summary>Version of this library.</summary>
    public static partial class VersionClass
    {
        /// <summary>The version of the library this stand-in stands for.</summary>
        public static string GetVersion() { return "1.0.0.0"; }
    }
}

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    /// <summary>Version of this library.</summary>
    public static partial class VersionClass
    {
        /// <summary>The version of the library this stand-in stands for.</summary>
        public static string GetVersion() { return "4.0.5.0"; }
    }
}
