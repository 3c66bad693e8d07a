// Stand-in for the Infragistics UltraWinToolbars manager and its tools, built on Windows Forms MenuStrip and ToolStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, DefaultForToolType, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus }
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007 }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }

    public partial class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) { Tool = tool; ListToolItem = listToolItem; }
        public ToolBase Tool { get; }
        public ListToolItem ListToolItem { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public partial class ToolDropdownEventArgs : EventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    /// <summary>Holds the appearance of a tool at one image size.</summary>
    public partial class AppearancesHolder
    {
        private Appearance _appearance;
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        internal bool HasAppearance { get { return _appearance != null; } }
    }

    /// <summary>The settings that every instance of a tool shares (caption, tip, state, images).</summary>
    public partial class SharedProps
    {
        private string _caption, _toolTipText;
        private bool _enabled = true, _visible = true;
        private Shortcut _shortcut;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        internal bool CheckedState;

        public string Caption { get { return _caption; } set { _caption = value; foreach (ToolStripItem i in Items) if (!(i is ToolStripSeparator)) i.Text = value; } }
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; foreach (ToolStripItem i in Items) i.ToolTipText = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (ToolStripItem i in Items) i.Enabled = value; } }
        public bool Visible { get { return _visible; } set { if (_visible == value) return; _visible = value; Owner?.Manager?.Invalidate(); } }
        public Shortcut Shortcut { get { return _shortcut; } set { _shortcut = value; foreach (ToolStripItem i in Items) { ToolStripMenuItem m = i as ToolStripMenuItem; if (m != null) m.ShortcutKeys = (Keys)value; } } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string Category { get; set; }
        public string CustomizerCaption { get; set; }
        public string DescriptionOnMenu { get; set; }
        public int Width { get; set; }
        public bool ShowInCustomizer { get; set; } = true;
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        internal ToolBase Owner { get; set; }
    }

    /// <summary>The settings of one placed instance of a tool.</summary>
    public partial class InstanceProps
    {
        internal ToolBase Owner;
        private bool _firstInGroup, _visible = true;
        public bool IsFirstInGroup { get { return _firstInGroup; } set { _firstInGroup = value; Owner?.Manager?.Invalidate(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Owner?.Manager?.Invalidate(); } }
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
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
        public SharedProps SharedProps { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
        public object Tag { get; set; }
        public ToolsCollection ParentCollection { get; internal set; }
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }
        public bool IsRootTool { get { return ParentCollection != null && ParentCollection.IsRoot; } }
        public UltraToolbarsManager ToolbarsManager { get { return Manager; } }
        public bool EnabledResolved { get { return SharedProps.Enabled; } }
        public bool VisibleResolved { get { return SharedProps.Visible && InstanceProps.Visible; } }
        public string CaptionResolved { get { return InstanceProps.Caption ?? SharedProps.Caption ?? Key; } }

        internal UltraToolbarsManager Manager { get { return ParentCollection?.Manager ?? SharedProps.Owner?.ParentCollection?.Manager; } }

        /// <summary>A new instance of this tool that shares its SharedProps (and sub tools or items).</summary>
        internal virtual ToolBase CreateInstance()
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

    /// <summary>A button that stays pressed; a change of Checked raises ToolClick.</summary>
    public partial class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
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

    /// <summary>A menu (or drop-down button) holding other tools.</summary>
    public partial class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get; }
        public PopupMenuSettings Settings { get; private set; } = new PopupMenuSettings();
        public bool DropDownArrowStyle { get; set; }
    }

    public partial class PopupMenuSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
        public bool ForceSerialization { get; set; }
    }

    public partial class ToolbarSettings
    {
        internal UltraToolbarsManager Manager;
        private DefaultableBoolean _showToolTips;
        public DefaultableBoolean ShowToolTips { get { return _showToolTips; } set { _showToolTips = value; if (Manager != null) Manager.ShowToolTips = value != DefaultableBoolean.False; } }
        public bool ForceSerialization { get; set; }
    }

    /// <summary>One entry of a list tool.</summary>
    public partial class ListToolItem
    {
        public ListToolItem() { }
        public ListToolItem(string key) { Key = key; Text = key; }
        public ListToolItem(string key, string text) { Key = key; Text = text; }
        public ListToolItem(string key, string text, bool isFirstInGroup) { Key = key; Text = text; IsFirstInGroup = isFirstInGroup; }
        public string Key { get; set; }
        public string Text { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool IsFirstInGroup { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public override string ToString() { return Text; }
    }

    public partial class ListToolItemsCollection : IEnumerable<ListToolItem>
    {
        private readonly List<ListToolItem> _list = new List<ListToolItem>();
        private readonly ListTool _owner;
        internal ListToolItemsCollection(ListTool owner) { _owner = owner; }
        public int Count { get { return _list.Count; } }
        public ListToolItem this[int index] { get { return _list[index]; } }
        public ListToolItem this[string key] { get { return _list.Find(i => i.Key == key); } }
        public ListToolItem Add(ListToolItem item) { item.Index = _list.Count; _list.Add(item); _owner.Manager?.Invalidate(); return item; }
        public ListToolItem Add(string key) { return Add(new ListToolItem(key)); }
        public ListToolItem Add(string key, string text) { return Add(new ListToolItem(key, text)); }
        public ListToolItem Add(string key, string text, bool isFirstInGroup) { return Add(new ListToolItem(key, text, isFirstInGroup)); }
        public bool Exists(string key) { return _list.Exists(i => i.Key == key); }
        public void Remove(ListToolItem item) { _list.Remove(item); Renumber(); }
        public void RemoveAt(int index) { _list.RemoveAt(index); Renumber(); }
        public void Clear() { _list.Clear(); _owner.Manager?.Invalidate(); }
        private void Renumber() { for (int i = 0; i < _list.Count; i++) _list[i].Index = i; _owner.Manager?.Invalidate(); }
        public IEnumerator<ListToolItem> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A run of menu entries; a click raises ToolClick with the entry as ListToolItem.</summary>
    public partial class ListTool : ToolBase
    {
        public ListTool(string key) : base(key) { ListToolItems = new ListToolItemsCollection(this); }
        public ListToolItemsCollection ListToolItems { get; private set; }
        public int SelectedItemIndex { get; set; } = -1;
        public ListToolItem SelectedItem { get { return SelectedItemIndex >= 0 && SelectedItemIndex < ListToolItems.Count ? ListToolItems[SelectedItemIndex] : null; } }
        public bool DisplayCheckmark { get; set; }
        internal virtual IEnumerable<ListToolItem> CurrentItems() { return ListToolItems; }
    }

    /// <summary>A list tool whose entries are the open windows of the MDI parent; each entry's Value is its form.</summary>
    public partial class MdiWindowListTool : ListTool
    {
        public MdiWindowListTool(string key) : base(key) { }
        public bool DisplayArrangeIconsCommand { get; set; }
        internal override IEnumerable<ListToolItem> CurrentItems()
        {
            Form parent = Manager?.DockWithinContainer as Form;
            List<ListToolItem> items = new List<ListToolItem>();
            if (parent == null || !parent.IsMdiContainer) return items;
            int n = 1;
            foreach (Form child in parent.MdiChildren)
            {
                if (!child.Visible) continue;
                items.Add(new ListToolItem(child.Name, "&" + n + " " + child.Text) { Value = child, Checked = child == parent.ActiveMdiChild, Index = n - 1 });
                n++;
            }
            return items;
        }
    }

    public partial class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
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

        internal bool IsRoot { get { return _manager != null; } }
        internal UltraToolbarsManager Manager
        {
            get
            {
                if (_manager != null) return _manager;
                if (_ownerToolbar != null) return _ownerToolbar.Manager;
                return _ownerTool?.SharedProps.Owner?.ParentCollection?.Manager;
            }
        }

        public int Count { get { return _list.Count; } }
        public ToolBase this[int index] { get { return _list[index]; } }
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
        public bool Contains(ToolBase tool) { return _list.Contains(tool); }
        public int IndexOf(ToolBase tool) { return _list.IndexOf(tool); }
        public int IndexOf(string key) { return _list.FindIndex(x => x.Key == key); }

        public ToolBase Add(ToolBase tool) { return Insert(_list.Count, tool); }
        public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) Add(t); }
        public ToolBase AddTool(string key) { return InsertTool(_list.Count, key); }
        public void AddTools(string[] keys) { foreach (string k in keys) AddTool(k); }

        /// <summary>Places an instance of the root tool with this key at the index.</summary>
        public ToolBase InsertTool(int index, string key)
        {
            UltraToolbarsManager m = Manager;
            if (m == null) throw new InvalidOperationException("The collection belongs to no toolbars manager.");
            return Insert(index, m.Tools[key]);
        }

        public ToolBase Insert(int index, ToolBase tool)
        {
            if (IsRoot && Exists(tool.Key)) throw new ArgumentException("A tool with the key '" + tool.Key + "' already exists.");
            if (tool.ParentCollection != null) tool = tool.CreateInstance();
            tool.ParentCollection = this;
            _list.Insert(Math.Min(Math.Max(index, 0), _list.Count), tool);
            Manager?.Invalidate();
            return tool;
        }

        public void Remove(ToolBase tool)
        {
            if (!_list.Remove(tool)) return;
            tool.ParentCollection = null;
            UltraToolbarsManager m = _manager;
            if (m != null) m.RemoveInstances(tool.Key);
            Manager?.Invalidate();
        }
        public void RemoveAt(int index) { Remove(_list[index]); }
        public void Clear() { foreach (ToolBase t in _list.ToArray()) Remove(t); }

        internal void RemoveInstancesOf(string key)
        {
            foreach (ToolBase t in _list.ToArray())
            {
                if (t.Key == key) { _list.Remove(t); t.ParentCollection = null; }
                else { PopupMenuTool p = t as PopupMenuTool; if (p != null) p.Tools.RemoveInstancesOf(key); }
            }
        }

        public IEnumerator<ToolBase> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A menu bar or toolbar of the manager.</summary>
    public partial class UltraToolbar
    {
        private bool _visible = true;
        public UltraToolbar(string key) { Key = key; Text = key; Tools = new ToolsCollection(this); }
        public string Key { get; }
        public string Text { get; set; }
        public bool IsMainMenuBar { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Manager?.Invalidate(); } }
        public DockedPosition DockedPosition { get; set; }
        public int DockedRow { get; set; }
        public int DockedColumn { get; set; }
        public bool ShowInToolbarList { get; set; } = true;
        public ToolsCollection Tools { get; }
        public UltraToolbarsManager Manager { get; internal set; }
        public UltraToolbarsManager ToolbarsManager { get { return Manager; } }
        public int Index { get { return Manager == null ? -1 : Manager.Toolbars.IndexOf(this); } }
        internal ToolStrip Strip;
    }

    public partial class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> _list = new List<UltraToolbar>();
        private readonly UltraToolbarsManager _manager;
        internal UltraToolbarsCollection(UltraToolbarsManager manager) { _manager = manager; }
        public int Count { get { return _list.Count; } }
        public UltraToolbar this[int index] { get { return _list[index]; } }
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
        public int IndexOf(UltraToolbar toolbar) { return _list.IndexOf(toolbar); }
        public UltraToolbar Add(UltraToolbar toolbar) { toolbar.Manager = _manager; _list.Add(toolbar); _manager.Invalidate(); return toolbar; }
        public UltraToolbar Add(string key) { return Add(new UltraToolbar(key)); }
        public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) Add(t); }
        public void Remove(UltraToolbar toolbar)
        {
            if (!_list.Remove(toolbar)) return;
            if (toolbar.Strip != null) { toolbar.Strip.Parent?.Controls.Remove(toolbar.Strip); toolbar.Strip.Dispose(); toolbar.Strip = null; }
            toolbar.Manager = null;
            _manager.Invalidate();
        }
        public void Clear() { foreach (UltraToolbar t in _list.ToArray()) Remove(t); }
        public IEnumerator<UltraToolbar> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>
    /// Keeps the root tools and the toolbars, shows them as a MenuStrip and ToolStrips on
    /// DockWithinContainer, and raises ToolClick when a tool is clicked.
    /// </summary>
    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control _container;
        private int _updateDepth;
        private bool _dirty, _buildQueued, _visible = true;

        public event ToolClickEventHandler ToolClick;
        public event ToolDropdownEventHandler BeforeToolDropdown;
        public event ToolDropdownEventHandler AfterToolCloseup;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            ToolbarSettings = new ToolbarSettings { Manager = this };
        }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public PopupMenuSettings MenuSettings { get; } = new PopupMenuSettings();
        public ToolbarSettings ToolbarSettings { get; }
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }
        public Size ImageSizeSmall { get; set; }
        public Size ImageSizeLarge { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ToolbarStyle Style { get; set; }
        public bool ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowMenuShadows { get; set; }
        public bool MenuAnimationStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool AlwaysShowMenusExpanded { get; set; } = true;
        public bool RuntimeCustomizationOptions { get; set; }
        public bool ShowToolTips
        {
            get { return _showToolTips; }
            set { _showToolTips = value; foreach (UltraToolbar t in Toolbars) if (t.Strip != null) t.Strip.ShowItemToolTips = value; }
        }
        private bool _showToolTips = true;
        public bool Enabled { get; set; } = true;
        public bool IsUpdating { get { return _updateDepth > 0; } }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; foreach (UltraToolbar t in Toolbars) if (t.Strip != null) t.Strip.Visible = value && t.Visible; }
        }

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
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        /// <summary>Raises ToolClick as a click on the tool would.</summary>
        protected virtual void OnToolClick(ToolClickEventArgs e) { ToolClick?.Invoke(this, e); }
        internal void RaiseToolClick(ToolBase tool, ListToolItem item) { if (Enabled) OnToolClick(new ToolClickEventArgs(tool, item)); }

        internal void RemoveInstances(string key)
        {
            foreach (ToolBase t in Tools) { PopupMenuTool p = t as PopupMenuTool; if (p != null) p.Tools.RemoveInstancesOf(key); }
            foreach (UltraToolbar tb in Toolbars) tb.Tools.RemoveInstancesOf(key);
        }

        /// <summary>Marks the shown menus as stale; they are built again once updates end.</summary>
        internal void Invalidate()
        {
            _dirty = true;
            if (_updateDepth > 0 || _container == null || _buildQueued) return;
            if (_container.IsHandleCreated)
            {
                _buildQueued = true;
                _container.BeginInvoke((MethodInvoker)delegate { _buildQueued = false; if (_dirty && _updateDepth == 0) Rebuild(); });
            }
        }

        private void OnContainerHandleCreated(object sender, EventArgs e) { if (_dirty && _updateDepth == 0) Rebuild(); }

        /// <summary>Keeps the menu bar and toolbars at the container's edge when other docked controls come in.</summary>
        private void OnContainerControlAdded(object sender, ControlEventArgs e)
        {
            foreach (UltraToolbar t in Toolbars) if (t.Strip == e.Control) return;
            SendStripsToBack();
        }

        private void SendStripsToBack()
        {
            for (int i = Toolbars.Count - 1; i >= 0; i--) Toolbars[i].Strip?.SendToBack();
        }

        /// <summary>Builds the MenuStrip and ToolStrips from the toolbars and their tools now.</summary>
        public void Rebuild()
        {
            _dirty = false;
            if (_container == null) return;
            foreach (ToolBase t in AllTools()) t.SharedProps.Items.Clear();
            _container.SuspendLayout();
            try
            {
                for (int i = Toolbars.Count - 1; i >= 0; i--)
                {
                    UltraToolbar tb = Toolbars[i];
                    if (tb.Strip == null)
                    {
                        tb.Strip = tb.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                        tb.Strip.Name = tb.Key;
                        tb.Strip.ShowItemToolTips = ShowToolTips;
                        tb.Strip.ImageScalingSize = ImageSizeFor(tb);
                        tb.Strip.Dock = tb.DockedPosition == DockedPosition.Bottom ? DockStyle.Bottom : tb.DockedPosition == DockedPosition.Left ? DockStyle.Left : tb.DockedPosition == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
                        _container.Controls.Add(tb.Strip);
                        Form f = _container as Form;
                        if (tb.IsMainMenuBar && f != null) f.MainMenuStrip = (MenuStrip)tb.Strip;
                    }
                    tb.Strip.SuspendLayout();
                    ClearItems(tb.Strip.Items);
                    foreach (ToolStripItem item in BuildItems(tb.Tools, tb.IsMainMenuBar)) tb.Strip.Items.Add(item);
                    tb.Strip.Visible = _visible && tb.Visible;
                    tb.Strip.ResumeLayout();
                    tb.Strip.SendToBack();
                }
            }
            finally { _container.ResumeLayout(); }
        }

        private Size ImageSizeFor(UltraToolbar tb) { return !ImageSizeSmall.IsEmpty ? ImageSizeSmall : ImageListSmall != null ? ImageListSmall.ImageSize : new Size(16, 16); }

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

        /// <summary>The strip items for a run of tools; in a menu everything is a menu item.</summary>
        private List<ToolStripItem> BuildItems(ToolsCollection tools, bool inMenu)
        {
            List<ToolStripItem> result = new List<ToolStripItem>();
            foreach (ToolBase tool in tools)
            {
                if (!tool.VisibleResolved) continue;
                if (tool.InstanceProps.IsFirstInGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                ListTool list = tool as ListTool;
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

        private List<ToolStripItem> BuildListItems(ListTool list)
        {
            List<ToolStripItem> result = new List<ToolStripItem>();
            foreach (ListToolItem li in list.CurrentItems())
            {
                if (li.IsFirstInGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                ToolStripMenuItem mi = new ToolStripMenuItem(li.Text) { Checked = li.Checked, Enabled = list.SharedProps.Enabled, Tag = li };
                ListToolItem captured = li;
                mi.Click += (s, e) =>
                {
                    Form child = captured.Value as Form;
                    if (list is MdiWindowListTool && child != null) child.Activate();
                    list.SelectedItemIndex = captured.Index;
                    RaiseToolClick(list, captured);
                };
                result.Add(mi);
            }
            if (result.Count == 0) result.Add(new ToolStripMenuItem(list.CaptionResolved) { Enabled = false, Tag = list });
            return result;
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolStripItem item;
            PopupMenuTool popup = tool as PopupMenuTool;
            if (tool is LabelTool)
                item = new ToolStripLabel();
            else if (inMenu)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem();
                if (tool.SharedProps.Shortcut != Shortcut.None) { try { mi.ShortcutKeys = (Keys)tool.SharedProps.Shortcut; } catch (InvalidEnumArgumentException) { } }
                item = mi;
            }
            else if (popup != null)
                item = new ToolStripDropDownButton();
            else
                item = new ToolStripButton();

            item.Text = tool.CaptionResolved;
            item.ToolTipText = tool.SharedProps.ToolTipText;
            item.Enabled = tool.SharedProps.Enabled;
            item.Tag = tool;
            Image img = ImageOf(tool, inMenu);
            if (img != null) item.Image = img;
            if (!inMenu && img != null && tool.SharedProps.DisplayStyle != ToolDisplayStyle.ImageAndText && tool.SharedProps.DisplayStyle != ToolDisplayStyle.TextOnlyAlways)
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;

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
                if (dd.DropDownItems.Count == 0) dd.DropDownItems.Add(new ToolStripMenuItem("") { Visible = false });
                if (popup.Settings.ShowToolTips == DefaultableBoolean.True) dd.DropDown.ShowItemToolTips = true;
                dd.DropDownOpening += (s, e) => { RefreshLists(dd, popup); BeforeToolDropdown?.Invoke(this, new ToolDropdownEventArgs(popup)); };
                dd.DropDownClosed += (s, e) => AfterToolCloseup?.Invoke(this, new ToolDropdownEventArgs(popup));
            }
            else if (!(tool is LabelTool))
            {
                item.Click += (s, e) => RaiseToolClick(tool, null);
            }
            return item;
        }

        /// <summary>Brings the entries of list tools (such as the window list) in a menu up to date.</summary>
        private void RefreshLists(ToolStripDropDownItem dd, PopupMenuTool popup)
        {
            bool hasList = false;
            foreach (ToolBase t in popup.Tools) if (t is ListTool) hasList = true;
            if (!hasList) return;
            foreach (ToolBase t in popup.Tools) if (!(t is ListTool)) t.SharedProps.Items.RemoveAll(i => i.Owner == dd.DropDown);
            ClearItems(dd.DropDownItems);
            foreach (ToolStripItem sub in BuildItems(popup.Tools, true)) dd.DropDownItems.Add(sub);
        }

        private Image ImageOf(ToolBase tool, bool inMenu)
        {
            AppearancesHolder first = inMenu ? tool.SharedProps.AppearancesSmall : tool.SharedProps.AppearancesSmall;
            AppearancesHolder second = tool.SharedProps.AppearancesLarge;
            return ImageFrom(first.HasAppearance ? first.Appearance.Image : null, ImageListSmall)
                ?? ImageFrom(second.HasAppearance ? second.Appearance.Image : null, ImageListLarge);
        }

        private static Image ImageFrom(object value, ImageList list)
        {
            if (value == null) return null;
            Image img = value as Image;
            if (img != null) return img;
            if (list == null) return null;
            if (value is int) { int i = (int)value; return i >= 0 && i < list.Images.Count ? list.Images[i] : null; }
            string key = value as string;
            return key != null && list.Images.ContainsKey(key) ? list.Images[key] : null;
        }
    }
}
