// _ixvivex.Tauro namespaces that files already in the build import (using) without using any type from them:
// 003 BusinessRules/InterrupcaoPregao.cs and IptuProgressivo.cs (lines 12-14, 16-17, 19-20) and
// src-cs/business/rules/contabilis/Proposta.cs (line 7). They stay only until those using lines are deleted.
namespace _ixvivex.Tauro.BD.Contabilis { internal static class Marcador { } }
namespace _ixvivex.Tauro.BD.Contabilis.Extensoes { internal static class Marcador { } }
namespace _ixvivex.Tauro.BD.Foundation { internal static class Marcador { } }
namespace _ixvivex.Tauro.BD.Foundation.Extensoes { internal static class Marcador { } }
namespace _ixvivex.Tauro.Data { internal static class Marcador { } }
namespace _ixvivex.Tauro.Fundamentos { internal static class Marcador { } }
namespace _ixvivex.Tauro.Fundamentos.Constantes { internal static class Marcador { } }
namespace _ixvivex.Tauro.Fundamentos.Extensoes { internal static class Marcador { } }
