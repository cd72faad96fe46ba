using System.Collections.Generic;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Unidade gestora e exercício escolhidos no UGBox, com os sistemas (módulos) que a unidade contratou.
    /// </summary>
    public class UGBoxState
    {
        static readonly UGBoxState instance = new UGBoxState();
        public static UGBoxState Instance
        {
            get { return instance; }
        }

        public string NuCnpj { get; internal set; }
        public string NmUnidGestora { get; internal set; }
        public string SgUnidGestora { get; internal set; }
        public string SgUF { get; internal set; }
        public string DtAno { get; internal set; }

        List<int> sqSistemas = new List<int>();
        /// <summary>
        /// Sistemas contratados pela unidade gestora escolhida.
        /// </summary>
        public List<int> SqSistemas
        {
            get { return sqSistemas; }
        }

        private UGBoxState()
        {
        }
    }
}
