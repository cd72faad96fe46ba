/*
 * Adapts frmListPadrao to banks by setting the title and answering Consultar with Banco.Consultar
 * on the search text.
 */
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Listagem dos bancos.
    /// </summary>
    public class frmListBanco : frmListPadrao
    {
        public frmListBanco()
        {
            this.Text = "Banco";
        }

        protected override DataTable Consultar(string busca)
        {
            return Banco.Consultar(busca);
        }
    }
}
