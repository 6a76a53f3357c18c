// Stand-in anchors: XtraEditors namespaces the program names in `using` lines without using any type from them.
namespace DevExpress.XtraEditors.Calendar { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.CustomDisplayText { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.DXErrorProvider { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.Drawing { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.Filtering { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.Filtering.Templates { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.ImageSlider { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.Popup { public class StandInNamespaceE { } }
namespace DevExpress.XtraEditors.ViewInfo { public class StandInNamespaceE { } }
