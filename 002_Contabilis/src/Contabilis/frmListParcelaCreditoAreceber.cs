using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Créditos a receber da unidade gestora (tipo_lista "CREDITO") ou, com flListaParcela, as parcelas do crédito
    /// sqCreditoAreceber do ano dado (flRecolhimento: só as que ainda não foram recolhidas).
    /// </summary>
    public class frmListParcelaCreditoAreceber : frmListPadrao
    {
        public string tipo_lista = "";
        public bool flListaParcela = false;
        public bool flRecolhimento = false;
        public int sqCreditoAreceber;
        public string ano = "";

        public frmListParcelaCreditoAreceber()
        {
            this.Text = "Crédito a Receber";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            if (flListaParcela)
            {
                this.Text = "Parcelas do Crédito a Receber";
                keys["dt_ano"] = ano;
                keys["sq_creditoAreceber"] = sqCreditoAreceber;
                keys["fl_recolhimento"] = flRecolhimento;
                return CreditoAreceber.ConsultarParcela(busca, keys);
            }
            keys["fl_recolhimento"] = tipo_lista == "CREDITO";
            return CreditoAreceber.ConsultarCompleto(busca, keys);
        }
    }
}
