// Stand-in for the Infragistics UltraWinDock manager: the host of the main window's panes and the settings its designer sets.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public partial class DockGroupSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class DockPaneSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
        public string MdiListCaption { get; set; }
    }

    /// <summary>Keeps the control that holds the docked panes (the panes are the host's own docked panels).</summary>
    public partial class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { container?.Add(this); }
        public Control HostControl { get; set; }
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
