using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Elementos de despesa do exercício; ControleEventoPcasp lista só os grupos (dois dígitos) usados no controle
    /// dos eventos do PCASP.
    /// </summary>
    public class frmListElementoDespesa : frmListPadrao
    {
        public bool ControleEventoPcasp = false;

        public frmListElementoDespesa()
        {
            this.Text = "Elemento de Despesa";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable dt = ItemDespesa.Consultar(busca, keys);
            if (ControleEventoPcasp)
                dt.DefaultView.RowFilter = "SUBSTRING(cd_itemDespesa, 3, 6) = '000000' OR SUBSTRING(cd_itemDespesa, 5, 4) = '0000'";
            return dt;
        }
    }
}
