// _ixvivex.Dominus namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace _ixvivex.Dominus.BusinessRule { internal static class Marcador { } }
namespace _ixvivex.Dominus.BusinessRules { internal static class Marcador { } }
namespace _ixvivex.Dominus.Classes { internal static class Marcador { } }
namespace _ixvivex.Dominus.Components { internal static class Marcador { } }
namespace _ixvivex.Dominus.Components.DataAccess { internal static class Marcador { } }
namespace _ixvivex.Dominus.ContabilisDataAccess { internal static class Marcador { } }
namespace _ixvivex.Dominus.CorporeBusinessRules { internal static class Marcador { } }
namespace _ixvivex.Dominus.Dal { internal static class Marcador { } }
namespace _ixvivex.Dominus.DataObjects { internal static class Marcador { } }
namespace _ixvivex.Dominus.Extenders { internal static class Marcador { } }
namespace _ixvivex.Dominus.Forms { internal static class Marcador { } }
namespace _ixvivex.Dominus.Negocio { internal static class Marcador { } }
namespace _ixvivex.Dominus.ObjectModel { internal static class Marcador { } }
namespace _ixvivex.Dominus.Perfil { internal static class Marcador { } }
namespace _ixvivex.Dominus.Util { internal static class Marcador { } }
