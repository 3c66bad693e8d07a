// Stand-in for the Infragistics UltraWinDock manager: panes docked to the sides of a form as captioned Windows Forms panels with splitters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum ChildPaneStyle { HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum WindowStyle { Default, Standard, VisualStudio2005, Office2007 }

    public partial class DockGroupSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class DockPaneSettings
    {
        public bool ForceSerialization { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowPin { get; set; }
    }

    public partial class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
        public string MdiListCaption { get; set; }
    }

    public partial class PaneEventArgs : EventArgs
    {
        public PaneEventArgs(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; }
    }
    public delegate void PaneEventHandler(object sender, PaneEventArgs e);

    public partial class CancelablePaneEventArgs : CancelEventArgs
    {
        public CancelablePaneEventArgs(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; }
    }
    public delegate void CancelablePaneEventHandler(object sender, CancelablePaneEventArgs e);

    /// <summary>One docked control with a caption bar and a close button.</summary>
    public partial class DockableControlPane
    {
        private readonly Label _caption = new Label();
        private readonly Button _close = new Button();
        internal readonly Panel Frame = new Panel();
        private string _text;

        internal DockableControlPane(UltraDockManager manager, Control control, string key)
        {
            Manager = manager;
            Control = control;
            Key = key;
            Frame.Dock = DockStyle.Fill;
            _caption.Dock = DockStyle.Top;
            _caption.Height = 20;
            _caption.BackColor = SystemColors.ActiveCaption;
            _caption.ForeColor = SystemColors.ActiveCaptionText;
            _caption.TextAlign = ContentAlignment.MiddleLeft;
            _close.Text = "×";
            _close.FlatStyle = FlatStyle.Flat;
            _close.Size = new Size(20, 18);
            _close.Dock = DockStyle.Right;
            _close.Click += (s, e) => Manager.ClosePane(this);
            _caption.Controls.Add(_close);
            control.Dock = DockStyle.Fill;
            Frame.Controls.Add(control);
            Frame.Controls.Add(_caption);
            Text = control.Text;
        }

        public UltraDockManager Manager { get; }
        public Control Control { get; }
        public string Key { get; }
        public string Text { get { return _text; } set { _text = value; _caption.Text = value; } }
        public DockAreaPane DockAreaPane { get; internal set; }
        public DockPaneSettings Settings { get; } = new DockPaneSettings();
        public bool Closed { get { return !Frame.Visible; } set { if (value) Close(); else Show(); } }
        public bool Pinned { get; set; } = true;
        public bool IsVisible { get { return Frame.Visible && (DockAreaPane == null || DockAreaPane.Host.Visible); } }

        public void Close() { Frame.Visible = false; DockAreaPane?.UpdateVisibility(); Manager.RaisePaneHidden(this); }
        public void Show() { Frame.Visible = true; DockAreaPane?.UpdateVisibility(); Manager.RaisePaneDisplayed(this); }
        public void Activate() { Show(); Control.Focus(); }
        public override string ToString() { return Text ?? Key; }
    }

    /// <summary>An area docked to one side of the host holding one or more panes.</summary>
    public partial class DockAreaPane
    {
        internal readonly Panel Host = new Panel();
        internal readonly Splitter Splitter = new Splitter();
        private readonly List<DockableControlPane> _panes = new List<DockableControlPane>();

        internal DockAreaPane(DockedLocation location, ChildPaneStyle style)
        {
            DockedLocation = location;
            ChildPaneStyle = style;
            DockStyle d = location == DockedLocation.DockedRight ? DockStyle.Right : location == DockedLocation.DockedTop ? DockStyle.Top : location == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Left;
            Host.Dock = d;
            Splitter.Dock = d;
            if (d == DockStyle.Left || d == DockStyle.Right) Host.Width = 200; else Host.Height = 150;
        }

        public DockedLocation DockedLocation { get; }
        public ChildPaneStyle ChildPaneStyle { get; }
        public IList<DockableControlPane> Panes { get { return _panes.AsReadOnly(); } }
        public Size Size { get { return Host.Size; } set { Host.Size = value; } }

        internal void Add(DockableControlPane pane)
        {
            pane.DockAreaPane = this;
            _panes.Add(pane);
            Relayout();
        }

        private void Relayout()
        {
            Host.Controls.Clear();
            if (_panes.Count == 1) { Host.Controls.Add(_panes[0].Frame); return; }
            if (ChildPaneStyle == ChildPaneStyle.TabGroup)
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DockableControlPane p in _panes) { TabPage page = new TabPage(p.Text); page.Controls.Add(p.Frame); tabs.TabPages.Add(page); }
                Host.Controls.Add(tabs);
                return;
            }
            bool horizontal = ChildPaneStyle == ChildPaneStyle.HorizontalSplit;
            for (int i = _panes.Count - 1; i >= 0; i--)
            {
                Panel slot = new Panel { Dock = i == _panes.Count - 1 ? DockStyle.Fill : (horizontal ? DockStyle.Top : DockStyle.Left) };
                if (horizontal) slot.Height = Math.Max(Host.Height / _panes.Count, 40); else slot.Width = Math.Max(Host.Width / _panes.Count, 40);
                slot.Controls.Add(_panes[i].Frame);
                Host.Controls.Add(slot);
            }
        }

        internal void UpdateVisibility()
        {
            bool any = _panes.Exists(p => p.Frame.Visible);
            Host.Visible = any;
            Splitter.Visible = any;
        }
    }

    public partial class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        internal readonly List<DockAreaPane> List = new List<DockAreaPane>();
        public int Count { get { return List.Count; } }
        public DockAreaPane this[int index] { get { return List[index]; } }
        public IEnumerator<DockAreaPane> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public partial class DockableControlPanesCollection : IEnumerable<DockableControlPane>
    {
        internal readonly List<DockableControlPane> List = new List<DockableControlPane>();
        public int Count { get { return List.Count; } }
        public DockableControlPane this[int index] { get { return List[index]; } }
        public DockableControlPane this[string key]
        {
            get
            {
                DockableControlPane p = List.Find(x => x.Key == key);
                if (p == null) throw new KeyNotFoundException("No pane has the key '" + key + "'.");
                return p;
            }
        }
        public DockableControlPane this[Control control] { get { return List.Find(x => x.Control == control); } }
        public bool Exists(string key) { return List.Exists(x => x.Key == key); }
        public IEnumerator<DockableControlPane> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>Docks controls to the sides of HostControl in captioned panes that can be closed and shown again.</summary>
    public partial class UltraDockManager : Component, ISupportInitialize
    {
        public event PaneEventHandler PaneHidden;
        public event PaneEventHandler PaneDisplayed;
        public event CancelablePaneEventHandler BeforePaneButtonClick;

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public Control HostControl { get; set; }
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public DockableControlPanesCollection ControlPanes { get; } = new DockableControlPanesCollection();
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        public WindowStyle WindowStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>Docks the controls together in a new area on one side of the host.</summary>
        public DockAreaPane DockControls(Control[] controls, DockedLocation location, ChildPaneStyle style)
        {
            Control host = HostControl;
            if (host == null && controls.Length > 0) host = controls[0].FindForm() ?? controls[0].Parent;
            if (host == null) throw new InvalidOperationException("The dock manager has no host control.");
            HostControl = host;
            DockAreaPane area = new DockAreaPane(location, style);
            foreach (Control c in controls)
            {
                c.Parent?.Controls.Remove(c);
                string key = string.IsNullOrEmpty(c.Name) ? "Pane" + ControlPanes.Count : c.Name;
                DockableControlPane pane = new DockableControlPane(this, c, key);
                ControlPanes.List.Add(pane);
                area.Add(pane);
            }
            DockAreas.List.Add(area);
            host.SuspendLayout();
            host.Controls.Add(area.Splitter);
            host.Controls.Add(area.Host);
            // Docked controls are laid out from the back of the z-order: the area goes inside what
            // is already docked (menus, toolbars), the splitter inside the area, and filling
            // controls (such as the MDI area) stay in front so that they take what is left.
            area.Host.BringToFront();
            area.Splitter.BringToFront();
            List<Control> fill = new List<Control>();
            foreach (Control c in host.Controls) if (c.Dock == DockStyle.Fill || c is MdiClient) fill.Add(c);
            foreach (Control c in fill) c.BringToFront();
            host.ResumeLayout();
            return area;
        }
        public DockAreaPane DockControls(Control[] controls, DockedLocation location) { return DockControls(controls, location, ChildPaneStyle.HorizontalSplit); }

        public void ShowAll() { foreach (DockableControlPane p in ControlPanes) p.Show(); }

        internal void ClosePane(DockableControlPane pane)
        {
            CancelablePaneEventArgs e = new CancelablePaneEventArgs(pane);
            BeforePaneButtonClick?.Invoke(this, e);
            if (!e.Cancel) pane.Close();
        }
        internal void RaisePaneHidden(DockableControlPane pane) { PaneHidden?.Invoke(this, new PaneEventArgs(pane)); }
        internal void RaisePaneDisplayed(DockableControlPane pane) { PaneDisplayed?.Invoke(this, new PaneEventArgs(pane)); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
