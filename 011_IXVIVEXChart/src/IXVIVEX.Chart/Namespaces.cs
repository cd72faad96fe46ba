// _ixvivex.Chart namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace _ixvivex.Chart.Viewer { internal static class Marcador { } }
namespace _ixvivex.Chart.Design { internal static class Marcador { } }
namespace _ixvivex.Chart.Model { internal static class Marcador { } }
namespace _ixvivex.Chart.Entities { internal static class Marcador { } }
