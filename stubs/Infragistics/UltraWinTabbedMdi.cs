// Stand-in for the Infragistics UltraWinTabbedMdi manager: a Windows Forms tab strip over the MDI area with a tab per child form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005 }

    public partial class MdiTabSettings
    {
        public Appearance TabAppearance { get; set; }
        public Appearance ActiveTabAppearance { get; set; }
        public Appearance SelectedTabAppearance { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }

    public partial class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public TabStyle TabStyle { get; set; }
        public DefaultableBoolean ShowCloseButton { get; set; }
    }

    /// <summary>The tab of one MDI child form.</summary>
    public partial class MdiTab
    {
        internal MdiTab(Form form) { Form = form; }
        public Form Form { get; }
        public string Text { get { return Form.Text; } }
        public string Key { get { return Form.Name; } }
        public MdiTabSettings Settings { get; } = new MdiTabSettings();
        public void Activate() { Form.Activate(); }
        public void Close() { Form.Close(); }
    }

    public partial class MdiTabsCollection : IEnumerable<MdiTab>
    {
        internal readonly List<MdiTab> List = new List<MdiTab>();
        public int Count { get { return List.Count; } }
        public MdiTab this[int index] { get { return List[index]; } }
        public IEnumerator<MdiTab> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>A row of tabs; all tabs are in one group here.</summary>
    public partial class MdiTabGroup
    {
        internal MdiTabGroup(MdiTabsCollection tabs) { Tabs = tabs; }
        public MdiTabsCollection Tabs { get; }
    }

    public partial class MdiTabGroupsCollection : IEnumerable<MdiTabGroup>
    {
        private readonly UltraTabbedMdiManager _manager;
        internal MdiTabGroupsCollection(UltraTabbedMdiManager manager) { _manager = manager; }
        private List<MdiTabGroup> Current() { List<MdiTabGroup> l = new List<MdiTabGroup>(); if (_manager.Enabled && _manager.Tabs.Count > 0) l.Add(_manager.Group); return l; }
        public int Count { get { return Current().Count; } }
        public MdiTabGroup this[int index] { get { return Current()[index]; } }
        public IEnumerator<MdiTabGroup> GetEnumerator() { return Current().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }
    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public partial class CancelableMdiTabEventArgs : CancelEventArgs
    {
        public CancelableMdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }
    public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);

    /// <summary>
    /// Shows the MDI children of MdiParent as tabs over the MDI area: picking a tab activates its
    /// form, activating a form selects its tab.
    /// </summary>
    public partial class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _parent;
        private bool _enabled = true, _syncing;
        private readonly TabControl _strip = new TabControl();
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        internal readonly MdiTabsCollection Tabs = new MdiTabsCollection();
        internal readonly MdiTabGroup Group;

        public event MdiTabEventHandler TabActivated;
        public event MdiTabEventHandler InitializeTab;
        public event CancelableMdiTabEventHandler TabClosing;
        public event MdiTabEventHandler TabClosed;

        public UltraTabbedMdiManager()
        {
            Group = new MdiTabGroup(Tabs);
            TabGroups = new MdiTabGroupsCollection(this);
            _strip.Dock = DockStyle.Top;
            _strip.Height = 22;
            _strip.Visible = false;
            _strip.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing || _strip.SelectedIndex < 0 || _strip.SelectedIndex >= Tabs.Count) return;
                Tabs[_strip.SelectedIndex].Form.Activate();
            };
            ToolStripMenuItem close = new ToolStripMenuItem("閉じる");
            close.Click += (s, e) => CloseTab(_menuTab);
            _menu.Items.Add(close);
            _strip.MouseUp += (s, e) =>
            {
                for (int i = 0; i < _strip.TabCount; i++)
                {
                    if (!_strip.GetTabRect(i).Contains(e.Location)) continue;
                    if (e.Button == MouseButtons.Middle) CloseTab(Tabs[i]);
                    else if (e.Button == MouseButtons.Right && TabSettings.AllowClose != DefaultableBoolean.False) { _menuTab = Tabs[i]; _menu.Show(_strip, e.Location); }
                    break;
                }
            };
        }
        public UltraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
        private MdiTab _menuTab;

        public MdiTabGroupsCollection TabGroups { get; }
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public ViewStyle ViewStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public ImageList ImageList { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Sync(); }
        }

        public Form MdiParent
        {
            get { return _parent; }
            set
            {
                if (_parent != null) { _parent.MdiChildActivate -= OnChildActivate; _parent.Controls.Remove(_strip); }
                _parent = value;
                if (_parent != null)
                {
                    _parent.MdiChildActivate += OnChildActivate;
                    _parent.Controls.Add(_strip);
                }
                Sync();
            }
        }

        /// <summary>The tab of a child form, or null when the form has none.</summary>
        public MdiTab TabFromForm(Form form) { return Tabs.List.Find(t => t.Form == form); }
        public MdiTab ActiveTab { get { return _parent?.ActiveMdiChild == null ? null : TabFromForm(_parent.ActiveMdiChild); } }

        private void CloseTab(MdiTab tab)
        {
            if (tab == null) return;
            CancelableMdiTabEventArgs e = new CancelableMdiTabEventArgs(tab);
            TabClosing?.Invoke(this, e);
            if (e.Cancel) return;
            tab.Form.Close();
        }

        private void OnChildActivate(object sender, EventArgs e) { Sync(); MdiTab t = ActiveTab; if (t != null) TabActivated?.Invoke(this, new MdiTabEventArgs(t)); }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            Form f = (Form)sender;
            MdiTab t = TabFromForm(f);
            f.FormClosed -= OnChildClosed;
            f.TextChanged -= OnChildTextChanged;
            if (t != null) { Tabs.List.Remove(t); TabClosed?.Invoke(this, new MdiTabEventArgs(t)); }
            Sync();
        }

        private void OnChildTextChanged(object sender, EventArgs e) { Sync(); }

        /// <summary>Brings the tabs in line with the parent's open children.</summary>
        private void Sync()
        {
            if (_parent == null) return;
            foreach (Form f in _parent.MdiChildren)
            {
                if (f.IsDisposed || TabFromForm(f) != null) continue;
                MdiTab t = new MdiTab(f);
                Tabs.List.Add(t);
                f.FormClosed += OnChildClosed;
                f.TextChanged += OnChildTextChanged;
                InitializeTab?.Invoke(this, new MdiTabEventArgs(t));
            }
            Tabs.List.RemoveAll(t => t.Form.IsDisposed);
            _syncing = true;
            try
            {
                while (_strip.TabPages.Count > Tabs.Count) _strip.TabPages.RemoveAt(_strip.TabPages.Count - 1);
                while (_strip.TabPages.Count < Tabs.Count) _strip.TabPages.Add(new TabPage());
                for (int i = 0; i < Tabs.Count; i++) _strip.TabPages[i].Text = Tabs[i].Form.Text;
                MdiTab active = ActiveTab;
                if (active != null) _strip.SelectedIndex = Tabs.List.IndexOf(active);
                bool show = _enabled && Tabs.Count > 0;
                if (show && !_strip.Visible)
                {
                    _strip.BringToFront();
                    foreach (Control c in _parent.Controls) if (c is MdiClient) c.BringToFront();
                }
                _strip.Visible = show;
            }
            finally { _syncing = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Sync(); }
        public void BeginInit() { }
        public void EndInit() { Sync(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _strip.Dispose(); _menu.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
