// Stand-in for Infragistics: namespaces that 001_eiktat imports but uses no type from.
// A namespace only reaches the compiled library with a type in it, hence the empty marker classes.
namespace Infragistics.Win.UltraWinToolbars { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinStatusBar { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabbedMdi { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinDock { internal static class NamespaceMarker { } }
namespace Infragistics.Shared { internal static class NamespaceMarker { } }
