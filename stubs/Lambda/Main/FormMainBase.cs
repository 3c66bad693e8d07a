// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the MDI main window base.
// Written from its callers (the product's FormMain): its controls and managers, the start flow that
// calls the virtual steps FormMain overrides, the tree of forms and the standard menu commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.License;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.Misc;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Lambda
{
    /// <summary>State of the my-number part of the menu.</summary>
    public enum menuType { Default, Null, Normal, MyNumberOnly, Cipher, Upload, Copy, DetailPrint, protabMenu }

    /// <summary>The group box around the tree (initialised like the other designer parts).</summary>
    public partial class TreeGroupBox : UltraGroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(false); }
    }

    /// <summary>
    /// The MDI main window: toolbars manager, tree of forms, docking panes, image lists and the
    /// data, settings, licence and message managers. FormMain overrides its virtual steps.
    /// </summary>
    public partial class FormMainBase : Form
    {
        #region 部品
        /// <summary>Components of the window.</summary>
        protected IContainer components;
        /// <summary>The toolbars manager (menus and tool buttons).</summary>
        protected UltraToolbarsManager ultraToolbarsManager1;
        /// <summary>The tabbed MDI manager.</summary>
        public UltraTabbedMdiManager ultraTabbedMdiManager1;
        /// <summary>The docking manager.</summary>
        protected UltraDockManager ultraDockManager1;
        /// <summary>Group box of the tree pane.</summary>
        protected TreeGroupBox ultraGroupBox1;
        /// <summary>The tree of forms.</summary>
        protected UltraTree ultraTree1;
        /// <summary>Small images of the tools.</summary>
        protected ImageList imageList1;
        /// <summary>Large images of the tools.</summary>
        protected ImageList imageList2;
        /// <summary>Menu data set of the tree.</summary>
        protected DataSet mainMenuDataSet;
        /// <summary>Context menu given to every child.</summary>
        protected ContextMenuStrip contextMenuStrip1;
        /// <summary>Left docking area (tree pane).</summary>
        protected Panel windowDockingArea2;
        /// <summary>Bottom pane holding the schema error list.</summary>
        protected Panel dockableWindow1;
        /// <summary>Left pane holding the tree.</summary>
        protected Panel dockableWindow2;
        /// <summary>Host of the schema error list.</summary>
        protected Panel panel2;
        /// <summary>Docking auto-hide area.</summary>
        protected Panel _FormMainBaseAutoHideControl;
        /// <summary>Unpinned tab areas of the docking manager.</summary>
        protected Panel _FormMainBaseUnpinnedTabAreaTop, _FormMainBaseUnpinnedTabAreaBottom, _FormMainBaseUnpinnedTabAreaLeft, _FormMainBaseUnpinnedTabAreaRight;
        /// <summary>Information bar (data name, status, ...).</summary>
        protected StatusStrip johoBar;
        /// <summary>Recently opened data list shown on the empty window.</summary>
        protected UserControlDataList UCDataListRecentOpen;
        #endregion

        #region 管理クラス
        /// <summary>The data of the open file.</summary>
        protected DataManager _dataManager;
        /// <summary>The user's settings.</summary>
        protected ConfigManager configManager;
        /// <summary>The licence state.</summary>
        protected LicenseDataManagerBase licenseDataManager;
        /// <summary>Messages of the product.</summary>
        protected MessageManager messageManagerKobetu;
        /// <summary>Messages of the framework.</summary>
        protected MessageManager messageManagerLambda;
        /// <summary>Storage the data is loaded from (none: local files).</summary>
        protected object lambdaStorage;
        /// <summary>The calculation manager.</summary>
        protected CalcManager _calcManager;
        /// <summary>Whether the start checks passed (library versions, settings).</summary>
        protected bool _isStartCheckOK;
        /// <summary>Personal-number IDs made in this session.</summary>
        protected List<string> newMynumberIDList = new List<string>();
        /// <summary>Personal-number IDs already kept in the store.</summary>
        protected List<string> issuedMynumberIDList = new List<string>();
        #endregion

        /// <summary>State of the my-number menu.</summary>
        public menuType MenuType { get; set; }

        /// <summary>The toolbars manager.</summary>
        public UltraToolbarsManager Toolbars { get { return ultraToolbarsManager1; } }

        /// <summary>The tree of forms.</summary>
        public UltraTree TreeTyohyo { get { return ultraTree1; } }

        /// <summary>Title of the window: the product name of the product's assembly (its name when it has none).</summary>
        public string ProductTitle
        {
            get
            {
                System.Reflection.Assembly a = this.GetType().Assembly;
                object[] p = a.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                string name = p.Length > 0 ? ((System.Reflection.AssemblyProductAttribute)p[0]).Product : "";
                return string.IsNullOrEmpty(name) ? a.GetName().Name : name;
            }
        }

        /// <summary>The data manager of the window.</summary>
        public DataManager DataManager { get { return _dataManager; } }

        /// <summary>Builds the window and runs the start checks.</summary>
        public FormMainBase()
        {
            InitializeBase();
            this.Load += new EventHandler(FormMainBase_Load);
            this.FormClosing += new FormClosingEventHandler(FormMainBase_FormClosing);
            this.MdiChildActivate += new EventHandler(FormMainBase_MdiChildActivate);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(FormMainBase_KeyDown);
        }

        /// <summary>F8 (Shift+F8) moves between the child windows.</summary>
        private void FormMainBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F8) return;
            ExecuteF8(e.Shift);
            e.Handled = true;
        }

        private void InitializeBase()
        {
            components = new Container();
            configManager = ConfigManager.GetInstance();
            // The settings of the user's folder are read once, before anything reads them.
            configManager.Load();
            messageManagerKobetu = new MessageManager();
            messageManagerLambda = new MessageManager();
            _dataManager = new DataManager();
            _dataManager.MessageMan = messageManagerLambda;
            licenseDataManager = CreateLicenseDataManager();

            this.IsMdiContainer = true;
            this.Text = ProductTitle;
            this.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9f);
            this.StartPosition = FormStartPosition.WindowsDefaultBounds;

            imageList1 = new ImageList(components) { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            imageList2 = new ImageList(components) { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(32, 32) };
            mainMenuDataSet = new DataSet("MainMenuDataSet");
            contextMenuStrip1 = new ContextMenuStrip(components);

            ultraToolbarsManager1 = new UltraToolbarsManager(components);
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbarsManager1.ImageListSmall = imageList1;
            ultraToolbarsManager1.ImageListLarge = imageList2;
            // The toolbars stay hidden until the product's Shown step has passed the licence.
            ultraToolbarsManager1.Visible = false;

            ultraTabbedMdiManager1 = new UltraTabbedMdiManager(components);
            ultraTabbedMdiManager1.MdiParent = this;
            ultraDockManager1 = new UltraDockManager(components);
            ultraDockManager1.HostControl = this;

            johoBar = new StatusStrip() { Name = "johoBar" };

            windowDockingArea2 = new Panel() { Name = "windowDockingArea2", Dock = DockStyle.Left, Width = 205 };
            dockableWindow2 = new Panel() { Name = "dockableWindow2", Dock = DockStyle.Fill };
            ultraGroupBox1 = new TreeGroupBox() { Name = "ultraGroupBox1", Dock = DockStyle.Fill, Text = "帳票一覧" };
            ultraTree1 = new UltraTree() { Name = "TreeTyohyo", Dock = DockStyle.Fill };
            ultraTree1.AfterSelect += new AfterNodeSelectEventHandler(TreeTyohyo_AfterSelect);
            ultraGroupBox1.Controls.Add(ultraTree1);
            dockableWindow2.Controls.Add(ultraGroupBox1);
            windowDockingArea2.Controls.Add(dockableWindow2);

            dockableWindow1 = new Panel() { Name = "dockableWindow1", Dock = DockStyle.Bottom, Height = 161, Visible = false };
            panel2 = new Panel() { Name = "panel2", Dock = DockStyle.Fill };
            dockableWindow1.Controls.Add(panel2);

            _FormMainBaseAutoHideControl = new Panel() { Name = "_FormMainBaseAutoHideControl", Visible = false };
            _FormMainBaseUnpinnedTabAreaTop = new Panel() { Name = "_FormMainBaseUnpinnedTabAreaTop", Dock = DockStyle.Top, Height = 0 };
            _FormMainBaseUnpinnedTabAreaBottom = new Panel() { Name = "_FormMainBaseUnpinnedTabAreaBottom", Dock = DockStyle.Bottom, Height = 0 };
            _FormMainBaseUnpinnedTabAreaLeft = new Panel() { Name = "_FormMainBaseUnpinnedTabAreaLeft", Dock = DockStyle.Left, Width = 0 };
            _FormMainBaseUnpinnedTabAreaRight = new Panel() { Name = "_FormMainBaseUnpinnedTabAreaRight", Dock = DockStyle.Right, Width = 0 };

            UCDataListRecentOpen = new UserControlDataList() { Name = "UCDataListRecentOpen", Visible = false };

            this.Controls.Add(UCDataListRecentOpen);
            this.Controls.Add(dockableWindow1);
            this.Controls.Add(windowDockingArea2);
            this.Controls.Add(_FormMainBaseUnpinnedTabAreaTop);
            this.Controls.Add(_FormMainBaseUnpinnedTabAreaBottom);
            this.Controls.Add(_FormMainBaseUnpinnedTabAreaLeft);
            this.Controls.Add(_FormMainBaseUnpinnedTabAreaRight);
            this.Controls.Add(_FormMainBaseAutoHideControl);
            this.Controls.Add(johoBar);
        }

        /// <summary>
        /// Creates the product's licence manager: the class in the product's assembly that derives
        /// from LicenseDataManagerBase (the product names it nowhere else).
        /// </summary>
        private LicenseDataManagerBase CreateLicenseDataManager()
        {
            Type t = null;
            try
            {
                t = this.GetType().Assembly.GetTypes().FirstOrDefault(x => !x.IsAbstract && typeof(LicenseDataManagerBase).IsAssignableFrom(x) && x != typeof(LicenseDataManagerBase));
            }
            catch (System.Reflection.ReflectionTypeLoadException) { }
            return t != null ? (LicenseDataManagerBase)Activator.CreateInstance(t) : new LicenseDataManagerBase();
        }

        /// <summary>
        /// The start checks run before the product's Load handler (the base handler is attached
        /// first): library versions, settings file, licence.
        /// </summary>
        private void FormMainBase_Load(object sender, EventArgs e)
        {
            // The product's designer gives its data manager (with the personal-number store) to the
            // recent-files list; the window's data keeps that store.
            if (_dataManager.CipherD == null && UCDataListRecentOpen.DataManager != null) _dataManager.CipherD = UCDataListRecentOpen.DataManager.CipherD;
            string ngDll = DLLVersionCheck();
            _isStartCheckOK = string.IsNullOrEmpty(ngDll);
            if (!_isStartCheckOK)
            {
                MessageBox.Show(this, "ライブラリのバージョンが一致しません。" + Environment.NewLine + ngDll, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The licence server is asked once; its answer is read by the product's Shown step.
            if (licenseDataManager.IsDownLoadHantei) licenseDataManager.LicenseCheck();
            // Lists kept by an older edition are moved to this one's (the product decides how).
            OldListMove();
        }

        private void FormMainBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel) return;
            if (!ConfirmSaveIfModified()) { e.Cancel = true; return; }
            try { configManager.Save(); } catch { }
        }

        private readonly HashSet<Form> _f8Children = new HashSet<Form>();

        private void FormMainBase_MdiChildActivate(object sender, EventArgs e)
        {
            UCDataListRecentOpen.Visible = false;
            // The keys of a child go to the child: F8 is taken from each child once it is active.
            Form child = this.ActiveMdiChild;
            if (child != null && _f8Children.Add(child))
            {
                child.KeyDown += new KeyEventHandler(FormMainBase_KeyDown);
                child.FormClosed += (s, a) => _f8Children.Remove(child);
            }
        }

        /// <summary>Sends a window message (Windows only: there is no user32 elsewhere).</summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        protected static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
