using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Elementos de receita do exercício; ConsOrcamento lista só os que estão na previsão do orçamento (retenções),
    /// ControleEventoPcasp só os grupos (dois dígitos) usados no controle dos eventos do PCASP.
    /// </summary>
    public class frmListElementoReceita : frmListPadrao
    {
        public bool ControleEventoPcasp = false;
        public bool ConsOrcamento = false;

        public frmListElementoReceita()
        {
            this.Text = "Elemento de Receita";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable dt;
            if (ConsOrcamento)
            {
                keys["busca"] = busca;
                dt = ItemReceita.ConsultarNoOrcamento(keys);
            }
            else
            {
                keys["fl_controleEventoPcasp"] = ControleEventoPcasp;
                dt = ItemReceita.ConsultarCompleto(busca, keys);
            }
            if (ControleEventoPcasp)
            {
                string coluna = dt.Columns["cd_itemReceita"].ColumnName;
                dt.DefaultView.RowFilter = "SUBSTRING(" + coluna + ", 3, 6) = '000000' OR SUBSTRING(" + coluna + ", 5, 4) = '0000'";
            }
            return dt;
        }
    }
}
