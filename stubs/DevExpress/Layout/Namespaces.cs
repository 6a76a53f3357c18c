// Stand-in anchors: XtraLayout namespaces the program names in `using` lines without using any type from them.
namespace DevExpress.XtraLayout.Converter { public class StandInNamespaceL { } }
namespace DevExpress.XtraLayout.Customization { public class StandInNamespaceL { } }
namespace DevExpress.XtraLayout.Helpers { public class StandInNamespaceL { } }
