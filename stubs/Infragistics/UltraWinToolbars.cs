// Stand-in for the Infragistics UltraWinToolbars manager and its tools, built on Windows Forms MenuStrip and ToolStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public partial class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) { Tool = tool; ListToolItem = listToolItem; }
        public ToolBase Tool { get; }
        /// <summary>The entry picked in a list tool (the window list), else null.</summary>
        public ListToolItem ListToolItem { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Holds the appearance of a tool at one image size.</summary>
    public partial class AppearancesHolder
    {
        private Appearance _appearance;
        /// <summary>
        /// Only the Image of this appearance reaches a menu item in this stub; its other settings
        /// change nothing, while Infragistics applies them to the tool.
        /// </summary>
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        internal object Image { get { return _appearance?.Image; } }
    }

    /// <summary>The settings that every instance of a tool shares; changes show at once on the menus.</summary>
    public partial class SharedProps
    {
        private string _caption, _toolTipText;
        private bool _enabled = true, _visible = true;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        internal bool CheckedState;
        internal ToolBase Owner;

        public string Caption { get { return _caption; } set { _caption = value; foreach (ToolStripItem i in Items) i.Text = value; } }
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; foreach (ToolStripItem i in Items) i.ToolTipText = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (ToolStripItem i in Items) i.Enabled = value; } }
        public bool Visible { get { return _visible; } set { if (_visible == value) return; _visible = value; Owner.Manager?.Invalidate(); } }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
    }

    /// <summary>The settings of one placed instance of a tool.</summary>
    public partial class InstanceProps
    {
        internal ToolBase Owner;
        private bool _firstInGroup;
        /// <summary>A separator goes before the tool.</summary>
        public bool IsFirstInGroup { get { return _firstInGroup; } set { _firstInGroup = value; Owner.Manager?.Invalidate(); } }
    }

    /// <summary>A command of the menus and toolbars. Instances placed in several menus share SharedProps.</summary>
    public abstract partial class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps { Owner = this };
            InstanceProps = new InstanceProps { Owner = this };
        }

        public string Key { get; }
        public SharedProps SharedProps { get; }
        public InstanceProps InstanceProps { get; private set; }
        /// <summary>The place of this instance in its menu or toolbar.</summary>
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }
        internal ToolsCollection ParentCollection { get; set; }
        internal UltraToolbarsManager Manager { get { return ParentCollection?.Manager ?? SharedProps.Owner.ParentCollection?.Manager; } }

        /// <summary>A new instance of this tool that shares its SharedProps (and a menu's tools).</summary>
        internal ToolBase CreateInstance()
        {
            ToolBase copy = (ToolBase)MemberwiseClone();
            copy.ParentCollection = null;
            copy.InstanceProps = new InstanceProps { Owner = copy };
            return copy;
        }

        public override string ToString() { return Key; }
    }

    public partial class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A button that stays pressed; a change of Checked (by a click or by code) raises ToolClick.</summary>
    public partial class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key) : base(key) { }
        public bool Checked
        {
            get { return SharedProps.CheckedState; }
            set
            {
                if (SharedProps.CheckedState == value) return;
                SharedProps.CheckedState = value;
                foreach (ToolStripItem i in SharedProps.Items)
                {
                    ToolStripMenuItem m = i as ToolStripMenuItem;
                    if (m != null) m.Checked = value;
                    ToolStripButton b = i as ToolStripButton;
                    if (b != null) b.Checked = value;
                }
                Manager?.RaiseToolClick(this, null);
            }
        }
    }

    public partial class PopupMenuSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
        public bool ForceSerialization { get; set; }
    }

    /// <summary>A menu (or drop-down button) holding other tools.</summary>
    public partial class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get; }
        public PopupMenuSettings Settings { get; } = new PopupMenuSettings();
    }

    /// <summary>One entry of the window list: Value is its form.</summary>
    public partial class ListToolItem
    {
        internal ListToolItem(string text, object value) { Text = text; Value = value; }
        internal string Text { get; }
        public object Value { get; }
    }

    /// <summary>The open windows of the MDI parent as menu entries; a click activates the window and raises ToolClick.</summary>
    public partial class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }

        /// <summary>
        /// Lists only the visible MDI children in this stub; the Infragistics window list tool can
        /// also show window commands such as cascade and tile.
        /// </summary>
        internal List<ListToolItem> CurrentItems()
        {
            Form parent = Manager?.DockWithinContainer as Form;
            List<ListToolItem> items = new List<ListToolItem>();
            if (parent == null || !parent.IsMdiContainer) return items;
            foreach (Form child in parent.MdiChildren)
                if (child.Visible) items.Add(new ListToolItem("&" + (items.Count + 1) + " " + child.Text, child));
            return items;
        }
    }

    /// <summary>Tools by position or key. The manager's own collection holds the root tools.</summary>
    public partial class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _list = new List<ToolBase>();
        private readonly UltraToolbarsManager _manager;
        private readonly ToolBase _ownerTool;
        private readonly UltraToolbar _ownerToolbar;

        internal ToolsCollection(UltraToolbarsManager manager) { _manager = manager; }
        internal ToolsCollection(ToolBase ownerTool) { _ownerTool = ownerTool; }
        internal ToolsCollection(UltraToolbar ownerToolbar) { _ownerToolbar = ownerToolbar; }

        internal UltraToolbarsManager Manager { get { return _manager ?? _ownerToolbar?.Manager ?? _ownerTool?.ParentCollection?.Manager; } }

        public int Count { get { return _list.Count; } }
        public ToolBase this[string key]
        {
            get
            {
                ToolBase t = _list.Find(x => x.Key == key);
                if (t == null) throw new KeyNotFoundException("No tool has the key '" + key + "'.");
                return t;
            }
        }
        public bool Exists(string key) { return _list.Exists(x => x.Key == key); }
        internal int IndexOf(ToolBase tool) { return _list.IndexOf(tool); }

        /// <summary>Adds the tool; a tool already placed elsewhere is added as a new instance.</summary>
        public ToolBase Add(ToolBase tool) { return Insert(_list.Count, tool); }
        public ToolBase AddTool(string key) { return InsertTool(_list.Count, key); }

        /// <summary>Places an instance of the root tool with this key at the index.</summary>
        public ToolBase InsertTool(int index, string key)
        {
            UltraToolbarsManager m = Manager;
            if (m == null) throw new InvalidOperationException("The collection belongs to no toolbars manager.");
            return Insert(index, m.Tools[key]);
        }

        private ToolBase Insert(int index, ToolBase tool)
        {
            if (_manager != null && Exists(tool.Key)) throw new ArgumentException("A tool with the key '" + tool.Key + "' already exists.");
            if (tool.ParentCollection != null) tool = tool.CreateInstance();
            tool.ParentCollection = this;
            _list.Insert(Math.Min(Math.Max(index, 0), _list.Count), tool);
            Manager?.Invalidate();
            return tool;
        }

        /// <summary>Removes the tool; removing a root tool also removes its instances from the menus and toolbars.</summary>
        public void Remove(ToolBase tool)
        {
            if (!_list.Remove(tool)) return;
            tool.ParentCollection = null;
            _manager?.RemoveInstances(tool.Key);
            Manager?.Invalidate();
        }
        public void Clear() { foreach (ToolBase t in _list.ToArray()) Remove(t); }

        internal void RemoveInstancesOf(string key)
        {
            foreach (ToolBase t in _list.ToArray())
            {
                if (t.Key == key) { _list.Remove(t); t.ParentCollection = null; }
                else (t as PopupMenuTool)?.Tools.RemoveInstancesOf(key);
            }
        }

        public IEnumerator<ToolBase> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A menu bar or toolbar of the manager.</summary>
    public partial class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this); }
        internal string Key { get; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection Tools { get; }
        internal UltraToolbarsManager Manager { get; set; }
        internal ToolStrip Strip;
    }

    public partial class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> _list = new List<UltraToolbar>();
        private readonly UltraToolbarsManager _manager;
        internal UltraToolbarsCollection(UltraToolbarsManager manager) { _manager = manager; }
        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar t = _list.Find(x => x.Key == key);
                if (t == null) throw new KeyNotFoundException("No toolbar has the key '" + key + "'.");
                return t;
            }
        }
        public bool Exists(string key) { return _list.Exists(x => x.Key == key); }
        public UltraToolbar Add(UltraToolbar toolbar) { toolbar.Manager = _manager; _list.Add(toolbar); _manager.Invalidate(); return toolbar; }
        public void Clear()
        {
            foreach (UltraToolbar t in _list)
            {
                if (t.Strip != null) { t.Strip.Parent?.Controls.Remove(t.Strip); t.Strip.Dispose(); t.Strip = null; }
                t.Manager = null;
            }
            _list.Clear();
            _manager.Invalidate();
        }
        internal int Count { get { return _list.Count; } }
        internal UltraToolbar this[int index] { get { return _list[index]; } }
        public IEnumerator<UltraToolbar> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    public partial class ToolbarSettings
    {
        internal UltraToolbarsManager Manager;
        private DefaultableBoolean _showToolTips;
        public DefaultableBoolean ShowToolTips { get { return _showToolTips; } set { _showToolTips = value; Manager.ShowToolTips = value != DefaultableBoolean.False; } }
    }

    /// <summary>
    /// Keeps the root tools and the toolbars, shows them as a MenuStrip (the main menu bar) and
    /// ToolStrips on DockWithinContainer, and raises ToolClick when a tool is clicked.
    /// </summary>
    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control _container;
        private int _updateDepth;
        private bool _dirty, _buildQueued, _visible = true, _showToolTips = true;

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            ToolbarSettings = new ToolbarSettings { Manager = this };
        }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        /// <summary>
        /// Never read in this stub, while in Infragistics these settings apply to popup menus that
        /// do not set their own.
        /// </summary>
        public PopupMenuSettings MenuSettings { get; } = new PopupMenuSettings();
        public ToolbarSettings ToolbarSettings { get; }
        /// <summary>The images that a tool's AppearancesSmall/Large image key or index refers to.</summary>
        public ImageList ImageListSmall { get; set; }
        /// <summary>
        /// Read only when a tool has no small image. No toolbar in this stub shows large images,
        /// while Infragistics shows them when a toolbar is set to.
        /// </summary>
        public ImageList ImageListLarge { get; set; }

        public bool ShowToolTips
        {
            get { return _showToolTips; }
            set { _showToolTips = value; foreach (UltraToolbar t in Toolbars) if (t.Strip != null) t.Strip.ShowItemToolTips = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; foreach (UltraToolbar t in Toolbars) if (t.Strip != null) t.Strip.Visible = value; }
        }

        /// <summary>The form (or control) the menus and toolbars are shown on.</summary>
        public Control DockWithinContainer
        {
            get { return _container; }
            set
            {
                if (_container != null) { _container.HandleCreated -= OnContainerHandleCreated; _container.ControlAdded -= OnContainerControlAdded; }
                _container = value;
                if (_container != null) { _container.HandleCreated += OnContainerHandleCreated; _container.ControlAdded += OnContainerControlAdded; }
                Invalidate();
            }
        }

        public void BeginUpdate() { _updateDepth++; }
        public void EndUpdate()
        {
            if (_updateDepth > 0) _updateDepth--;
            if (_updateDepth == 0 && _dirty) Rebuild();
        }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void RaiseToolClick(ToolBase tool, ListToolItem item) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool, item)); }

        internal void RemoveInstances(string key)
        {
            foreach (ToolBase t in Tools) (t as PopupMenuTool)?.Tools.RemoveInstancesOf(key);
            foreach (UltraToolbar tb in Toolbars) tb.Tools.RemoveInstancesOf(key);
        }

        /// <summary>Marks the shown menus as stale; they are built again once updates end.</summary>
        internal void Invalidate()
        {
            _dirty = true;
            if (_updateDepth > 0 || _container == null || _buildQueued || !_container.IsHandleCreated) return;
            _buildQueued = true;
            _container.BeginInvoke((MethodInvoker)delegate { _buildQueued = false; if (_dirty && _updateDepth == 0) Rebuild(); });
        }

        private void OnContainerHandleCreated(object sender, EventArgs e) { if (_dirty && _updateDepth == 0) Rebuild(); }

        /// <summary>Keeps the menu bar and toolbars at the container's edge when other docked controls come in.</summary>
        private void OnContainerControlAdded(object sender, ControlEventArgs e)
        {
            foreach (UltraToolbar t in Toolbars) if (t.Strip == e.Control) return;
            for (int i = Toolbars.Count - 1; i >= 0; i--) Toolbars[i].Strip?.SendToBack();
        }

        /// <summary>Builds the MenuStrip and ToolStrips from the toolbars and their tools.</summary>
        private void Rebuild()
        {
            _dirty = false;
            if (_container == null) return;
            foreach (ToolBase t in AllTools()) t.SharedProps.Items.Clear();
            _container.SuspendLayout();
            try
            {
                // Docked controls are laid out from the back of the z-order: the first toolbar ends up outermost.
                for (int i = Toolbars.Count - 1; i >= 0; i--)
                {
                    UltraToolbar tb = Toolbars[i];
                    if (tb.Strip == null)
                    {
                        tb.Strip = tb.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                        // Every toolbar is docked at the top and stays there in this stub;
                        // Infragistics toolbars can also dock at other edges, float, and be moved
                        // by the user.
                        tb.Strip.Dock = DockStyle.Top;
                        if (ImageListSmall != null) tb.Strip.ImageScalingSize = ImageListSmall.ImageSize;
                        _container.Controls.Add(tb.Strip);
                        Form f = _container as Form;
                        if (tb.IsMainMenuBar && f != null) f.MainMenuStrip = (MenuStrip)tb.Strip;
                    }
                    tb.Strip.SuspendLayout();
                    tb.Strip.ShowItemToolTips = _showToolTips;
                    ClearItems(tb.Strip.Items);
                    foreach (ToolStripItem item in BuildItems(tb.Tools, tb.IsMainMenuBar)) tb.Strip.Items.Add(item);
                    tb.Strip.Visible = _visible;
                    tb.Strip.ResumeLayout();
                    tb.Strip.SendToBack();
                }
            }
            finally { _container.ResumeLayout(); }
        }

        /// <summary>Every tool: the root tools and those placed in toolbars and menus.</summary>
        private IEnumerable<ToolBase> AllTools()
        {
            HashSet<ToolsCollection> seen = new HashSet<ToolsCollection>();
            Stack<ToolsCollection> todo = new Stack<ToolsCollection>();
            todo.Push(Tools);
            foreach (UltraToolbar tb in Toolbars) todo.Push(tb.Tools);
            while (todo.Count > 0)
            {
                ToolsCollection c = todo.Pop();
                if (!seen.Add(c)) continue;
                foreach (ToolBase t in c)
                {
                    yield return t;
                    PopupMenuTool p = t as PopupMenuTool;
                    if (p != null) todo.Push(p.Tools);
                }
            }
        }

        private static void ClearItems(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem i in old) i.Dispose();
        }

        /// <summary>The strip items for a run of tools; in a menu every tool is a menu item.</summary>
        private List<ToolStripItem> BuildItems(ToolsCollection tools, bool inMenu)
        {
            List<ToolStripItem> result = new List<ToolStripItem>();
            foreach (ToolBase tool in tools)
            {
                if (!tool.SharedProps.Visible) continue;
                if (tool.InstanceProps.IsFirstInGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                MdiWindowListTool list = tool as MdiWindowListTool;
                if (list != null)
                {
                    if (inMenu) result.AddRange(BuildListItems(list));
                    continue;
                }
                ToolStripItem item = CreateItem(tool, inMenu);
                tool.SharedProps.Items.Add(item);
                result.Add(item);
            }
            return result;
        }

        private List<ToolStripItem> BuildListItems(MdiWindowListTool list)
        {
            List<ToolStripItem> result = new List<ToolStripItem>();
            Form parent = _container as Form;
            foreach (ListToolItem li in list.CurrentItems())
            {
                Form child = (Form)li.Value;
                ToolStripMenuItem mi = new ToolStripMenuItem(li.Text) { Checked = parent != null && child == parent.ActiveMdiChild, Tag = li };
                ListToolItem picked = li;
                mi.Click += (s, e) => { child.Activate(); RaiseToolClick(list, picked); };
                result.Add(mi);
            }
            return result;
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            PopupMenuTool popup = tool as PopupMenuTool;
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : popup != null ? (ToolStripItem)new ToolStripDropDownButton() : new ToolStripButton();
            item.Text = tool.SharedProps.Caption ?? tool.Key;
            item.ToolTipText = tool.SharedProps.ToolTipText;
            item.Enabled = tool.SharedProps.Enabled;
            item.Tag = tool;
            Image img = ImageFrom(tool.SharedProps.AppearancesSmall.Image, ImageListSmall) ?? ImageFrom(tool.SharedProps.AppearancesLarge.Image, ImageListLarge);
            if (img != null)
            {
                item.Image = img;
                if (!inMenu) item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }

            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
            {
                ToolStripMenuItem mi = item as ToolStripMenuItem;
                if (mi != null) mi.Checked = state.Checked;
                ToolStripButton b = item as ToolStripButton;
                if (b != null) b.Checked = state.Checked;
                item.Click += (s, e) => state.Checked = !state.Checked;
            }
            else if (popup != null)
            {
                ToolStripDropDownItem dd = (ToolStripDropDownItem)item;
                foreach (ToolStripItem sub in BuildItems(popup.Tools, true)) dd.DropDownItems.Add(sub);
                // An empty menu does not open; a hidden entry lets the window list fill it as it opens.
                if (dd.DropDownItems.Count == 0) dd.DropDownItems.Add(new ToolStripMenuItem { Visible = false });
                if (popup.Settings.ShowToolTips == DefaultableBoolean.True) dd.DropDown.ShowItemToolTips = true;
                dd.DropDownOpening += (s, e) => RefreshWindowList(dd, popup);
            }
            else
            {
                item.Click += (s, e) => RaiseToolClick(tool, null);
            }
            return item;
        }

        /// <summary>Brings the window list entries of a menu up to date as it opens.</summary>
        private void RefreshWindowList(ToolStripDropDownItem dd, PopupMenuTool popup)
        {
            bool hasList = false;
            foreach (ToolBase t in popup.Tools) if (t is MdiWindowListTool) hasList = true;
            if (!hasList) return;
            foreach (ToolBase t in popup.Tools) t.SharedProps.Items.RemoveAll(i => i.Owner == dd.DropDown);
            ClearItems(dd.DropDownItems);
            foreach (ToolStripItem sub in BuildItems(popup.Tools, true)) dd.DropDownItems.Add(sub);
            if (dd.DropDownItems.Count == 0) dd.DropDownItems.Add(new ToolStripMenuItem { Visible = false });
        }

        private static Image ImageFrom(object value, ImageList list)
        {
            Image img = value as Image;
            if (img != null || value == null || list == null) return img;
            if (value is int) { int i = (int)value; return i >= 0 && i < list.Images.Count ? list.Images[i] : null; }
            string key = value as string;
            return key != null && list.Images.ContainsKey(key) ? list.Images[key] : null;
        }
    }
}
