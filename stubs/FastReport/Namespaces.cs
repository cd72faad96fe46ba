// FastReport namespaces that some of the program's files import (using) without using any type
// from them; each holds only this marker so that the import resolves.
namespace FastReport.Design { internal static class Marcador { } }
namespace FastReport.Table { internal static class Marcador { } }
namespace FastReport.TypeDefinition { internal static class Marcador { } }
namespace FastReport.Cloud.StorageClient { internal static class Marcador { } }
