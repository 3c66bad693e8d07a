// Stand-in for the Infragistics UltraWinTabbedMdi manager: a Windows Forms tab strip over the MDI area with a tab per child form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public partial class MdiTabSettings
    {
        /// <summary>Anything but False lets a tab's window be closed from the tab's menu.</summary>
        public DefaultableBoolean AllowClose { get; set; }
        /// <summary>
        /// Stored only: no tab uses these appearance, icon or hot-track settings in this stub,
        /// while Infragistics applies them to the MDI tabs.
        /// </summary>
        public Appearance ActiveTabAppearance { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }

    public partial class MdiTabGroupSettings
    {
        /// <summary>
        /// Stored only: these change nothing in this stub, while Infragistics styles the buttons
        /// and tabs and can put a close button on them. From this tab strip a form closes only
        /// through the tab's menu.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    /// <summary>The rows of tabs: one while the manager shows any tab, else none.</summary>
    public partial class MdiTabGroupsCollection
    {
        private readonly UltraTabbedMdiManager _manager;
        internal MdiTabGroupsCollection(UltraTabbedMdiManager manager) { _manager = manager; }
        /// <summary>
        /// At most one group in this stub; Infragistics can split the tabs into several groups.
        /// </summary>
        public int Count { get { return _manager.Enabled && _manager.TabForms.Count > 0 ? 1 : 0; } }
    }

    /// <summary>
    /// Shows the MDI children of MdiParent as tabs over the MDI area: picking a tab activates its
    /// form, activating a form selects its tab.
    /// </summary>
    public partial class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _parent;
        private bool _enabled = true, _syncing;
        private Form _menuForm;
        private readonly TabControl _strip = new TabControl { Dock = DockStyle.Top, Height = 22, Visible = false };
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        internal readonly List<Form> TabForms = new List<Form>();

        public UltraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            TabGroups = new MdiTabGroupsCollection(this);
            _strip.SelectedIndexChanged += (s, e) =>
            {
                if (!_syncing && _strip.SelectedIndex >= 0 && _strip.SelectedIndex < TabForms.Count) TabForms[_strip.SelectedIndex].Activate();
            };
            ToolStripMenuItem close = new ToolStripMenuItem("閉じる");
            close.Click += (s, e) => _menuForm?.Close();
            _menu.Items.Add(close);
            _strip.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || TabSettings.AllowClose == DefaultableBoolean.False) return;
                for (int i = 0; i < _strip.TabCount && i < TabForms.Count; i++)
                    if (_strip.GetTabRect(i).Contains(e.Location)) { _menuForm = TabForms[i]; _menu.Show(_strip, e.Location); break; }
            };
        }

        public MdiTabGroupsCollection TabGroups { get; }
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();

        /// <summary>False hides the tabs (the windows stay as they are).</summary>
        public bool Enabled { get { return _enabled; } set { _enabled = value; Sync(); } }

        public Form MdiParent
        {
            get { return _parent; }
            set
            {
                if (_parent != null) { _parent.MdiChildActivate -= OnChildActivate; _parent.Controls.Remove(_strip); }
                _parent = value;
                if (_parent != null) { _parent.MdiChildActivate += OnChildActivate; _parent.Controls.Add(_strip); }
                Sync();
            }
        }

        private void OnChildActivate(object sender, EventArgs e) { Sync(); }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            Form f = (Form)sender;
            f.FormClosed -= OnChildClosed;
            f.TextChanged -= OnChildTextChanged;
            TabForms.Remove(f);
            Sync();
        }

        private void OnChildTextChanged(object sender, EventArgs e) { Sync(); }

        /// <summary>Brings the tabs in line with the parent's open children.</summary>
        private void Sync()
        {
            if (_parent == null) return;
            foreach (Form f in _parent.MdiChildren)
            {
                if (f.IsDisposed || TabForms.Contains(f)) continue;
                TabForms.Add(f);
                f.FormClosed += OnChildClosed;
                f.TextChanged += OnChildTextChanged;
            }
            TabForms.RemoveAll(f => f.IsDisposed);
            _syncing = true;
            try
            {
                while (_strip.TabPages.Count > TabForms.Count) _strip.TabPages.RemoveAt(_strip.TabPages.Count - 1);
                while (_strip.TabPages.Count < TabForms.Count) _strip.TabPages.Add(new TabPage());
                for (int i = 0; i < TabForms.Count; i++) _strip.TabPages[i].Text = TabForms[i].Text;
                int active = TabForms.IndexOf(_parent.ActiveMdiChild);
                if (active >= 0) _strip.SelectedIndex = active;
                bool show = _enabled && TabForms.Count > 0;
                if (show && !_strip.Visible)
                {
                    // Docked after the menus and panes, before the MDI area that fills the rest.
                    _strip.BringToFront();
                    foreach (Control c in _parent.Controls) if (c is MdiClient) c.BringToFront();
                }
                _strip.Visible = show;
            }
            finally { _syncing = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Sync(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _strip.Dispose(); _menu.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
