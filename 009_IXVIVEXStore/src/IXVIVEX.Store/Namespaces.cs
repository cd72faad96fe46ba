// _ixvivex.Store namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace _ixvivex.Store.BusinessRules { internal static class Marcador { } }
namespace _ixvivex.Store.Dados { internal static class Marcador { } }
namespace _ixvivex.Store.Framework.Components { internal static class Marcador { } }
namespace _ixvivex.Store.Funcoes { internal static class Marcador { } }
namespace _ixvivex.Store.Logic { internal static class Marcador { } }
namespace _ixvivex.Store.TauroStore { internal static class Marcador { } }
namespace _ixvivex.Store.Utils { internal static class Marcador { } }
namespace _ixvivex.Store.Utils.ValueObjects { internal static class Marcador { } }
namespace _ixvivex.store.business { internal static class Marcador { } }
