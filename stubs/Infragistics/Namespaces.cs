// Stand-in for the Infragistics Windows Forms controls: the namespaces they live in.
namespace Infragistics.Shared { internal static class NamespaceMarker { } }
namespace Infragistics.Win { internal static class NamespaceMarker { } }
namespace Infragistics.Win.Misc { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGrid { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinToolbars { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabControl { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabbedMdi { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabs { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTree { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinDock { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinListView { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinDataSource { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinEditors { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinToolTip { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinScrollBar { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinMaskedEdit { internal static class NamespaceMarker { } }
