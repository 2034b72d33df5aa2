// Stand-in for Infragistics: namespaces that 001_eiktat imports but uses no type from.
namespace Infragistics.Win.UltraWinToolbars { }
namespace Infragistics.Win.UltraWinStatusBar { }
namespace Infragistics.Win.UltraWinTabbedMdi { }
namespace Infragistics.Win.UltraWinDock { }
namespace Infragistics.Shared { }
namespace Infragistics.Documents.Excel { }
