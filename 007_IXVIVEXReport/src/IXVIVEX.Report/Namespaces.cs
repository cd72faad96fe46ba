// _ixvivex.Report namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace _ixvivex.Report.Class { internal static class Marcador { } }
namespace _ixvivex.Report.DTodasAsBases { internal static class Marcador { } }
namespace _ixvivex.Report.Datasource { internal static class Marcador { } }
namespace _ixvivex.Report.Design { internal static class Marcador { } }
namespace _ixvivex.Report.Designer { internal static class Marcador { } }
namespace _ixvivex.Report.Entities { internal static class Marcador { } }
namespace _ixvivex.Report.Enums { internal static class Marcador { } }
namespace _ixvivex.Report.Kernel.Filter { internal static class Marcador { } }
namespace _ixvivex.Report.Tools { internal static class Marcador { } }
namespace _ixvivex.Report.Tools.Enums { internal static class Marcador { } }
namespace _ixvivex.Report.Utils { internal static class Marcador { } }
namespace _ixvivex.Reports { internal static class Marcador { } }
namespace _ixvivex.Relatorios { internal static class Marcador { } }
namespace _ixvivex.ReportCRL { internal static class Marcador { } }
namespace _ixvivex.FastReportNF.Repasse { internal static class Marcador { } }
