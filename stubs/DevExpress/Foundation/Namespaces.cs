// Stand-in anchors: DevExpress namespaces the program names in `using` lines without using any type from them.
namespace DevExpress.Utils.Extensions { public class StandInNamespaceF { } }
namespace DevExpress.Utils.Helpers { public class StandInNamespaceF { } }
namespace DevExpress.Utils.Internal { public class StandInNamespaceF { } }
namespace DevExpress.Utils.KeyboardHandler { public class StandInNamespaceF { } }
namespace DevExpress.Utils.Paint { public class StandInNamespaceF { } }
namespace DevExpress.Utils.Repository { public class StandInNamespaceF { } }
namespace DevExpress.Utils.Text { public class StandInNamespaceF { } }
namespace DevExpress.Xpo.DB { public class DataStoreLongrunnersWatch { } }
namespace DevExpress.Xpo.DB.Helpers { public class StandInNamespaceF { } }
namespace DevExpress.Accessibility { public class StandInNamespaceF { } }
namespace DevExpress.DataAccess.Native.Sql.ConvertQueryProtocol { public class StandInNamespaceF { } }
namespace DevExpress.DataProcessing.InMemoryDataProcessor { public class StandInNamespaceF { } }
namespace DevExpress.DataProcessing.InMemoryDataProcessor.DataMember { public class StandInNamespaceF { } }
namespace DevExpress.DocumentServices.ServiceModel.DataContracts { public class StandInNamespaceF { } }
namespace DevExpress.XtraBars.Alerter { public class AlertControl : System.ComponentModel.Component { } }
namespace DevExpress.XtraBars.Controls { public class StandInNamespaceF { } }
namespace DevExpress.XtraBars.Docking2010.Customization { public class StandInNamespaceF { } }
namespace DevExpress.XtraBars.Ribbon.Customization { public class StandInNamespaceF { } }
namespace DevExpress.XtraRichEdit.Internal { public class StandInNamespaceF { } }
