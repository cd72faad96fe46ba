// _ixvivex.Web namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace _ixvivex.Web.Components { internal static class Marcador { } }
namespace _ixvivex.Web.ContabilisWebService { internal static class Marcador { } }
namespace _ixvivex.Web.Controllers { internal static class Marcador { } }
namespace _ixvivex.Web.Data.SQL { internal static class Marcador { } }
namespace _ixvivex.Web.DocumentManagement.Attachment { internal static class Marcador { } }
namespace _ixvivex.Web.Domain.Usuarios { internal static class Marcador { } }
namespace _ixvivex.Web.Global { internal static class Marcador { } }
namespace _ixvivex.Web.Google { internal static class Marcador { } }
namespace _ixvivex.Web.SIAFEM.WS { internal static class Marcador { } }
namespace _ixvivex.Web.Services { internal static class Marcador { } }
namespace _ixvivex.Web.Services.Usuarios { internal static class Marcador { } }
namespace _ixvivex.Web.Tauro.Utils { internal static class Marcador { } }
namespace _ixvivex.Web.UI { internal static class Marcador { } }
namespace _ixvivex.Web.WebService { internal static class Marcador { } }
namespace _ixvivex.Web.models { internal static class Marcador { } }
