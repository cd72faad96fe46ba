using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Liquidações do resto a pagar (empenho NuEmpenho do ano AnoEmpenho, TpRestoApagar 1 processado ou 2 não
    /// processado) com saldo a pagar.
    /// </summary>
    public class frmListLiqRestosAPagar : frmListPadrao
    {
        public string NuEmpenho = "";
        public string AnoEmpenho = "";
        public string TpRestoApagar = "";

        public frmListLiqRestosAPagar()
        {
            this.Text = "Liquidações de Restos a Pagar";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["nu_empenho"] = NuEmpenho;
            keys["dt_anoEmpenho"] = AnoEmpenho;
            keys["tp_restoApagar"] = TpRestoApagar;
            return LiquidacaoRestosApagar.ConsultarCompleto(busca, keys);
        }
    }
}
