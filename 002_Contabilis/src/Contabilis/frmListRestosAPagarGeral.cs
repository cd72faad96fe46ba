using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Restos a pagar inscritos com saldo: tipoConsulta "P" os que têm saldo a pagar; tpRestoApagar "1" processados,
    /// "2" não processados (com saldo a liquidar).
    /// </summary>
    public class frmListRestosAPagarGeral : frmListPadrao
    {
        public string tipoConsulta = "";
        public string tpRestoApagar = "";

        public frmListRestosAPagarGeral()
        {
            this.Text = "Restos a Pagar";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            if (tipoConsulta != "")
                keys["tipoConsulta"] = tipoConsulta;
            if (tpRestoApagar != "")
                keys["tp_restoApagar"] = tpRestoApagar;
            return RestosApagar.ConsultarRPapagar(busca, keys);
        }
    }
}
