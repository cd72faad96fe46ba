using System.Collections.Generic;

namespace _ixvivex.Tauro.Classes
{
    /// <summary>
    /// Valores dos parâmetros do procedimento de um DataList, por nome (sem o @).
    /// </summary>
    public class StpFilter : Dictionary<string, object>
    {
        public StpFilter() : base(System.StringComparer.OrdinalIgnoreCase) { }
    }
}
