// Substitui os namespaces da suíte DevComponents DotNetBar que os formulários importam (using, ou o alias
// CellStyle de frmCadDispensa) sem usar tipo algum deles: cada um existe aqui só para que a importação
// se resolva.
namespace DevComponents.DotNetBar.Rendering { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.SuperGrid.Style.Cell { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.Keyboard { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.Metro { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.Layout { internal static class EspacoDeNomes { } }
namespace DevComponents.DotNetBar.Charts { internal static class EspacoDeNomes { } }
namespace DevComponents.Editors.DateTimeAdv { internal static class EspacoDeNomes { } }
namespace DevComponents.Schedule.Model { internal static class EspacoDeNomes { } }
namespace DevComponents.Tree { internal static class EspacoDeNomes { } }
namespace DevComponents.SuperGrid { internal static class EspacoDeNomes { } }
