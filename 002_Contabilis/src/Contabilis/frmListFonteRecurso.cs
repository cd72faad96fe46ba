using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Fontes de recurso do estado ativas no exercício; consOrcamento lista só as que estão no orçamento do exercício
    /// (restosAPagar: também as dos restos a pagar).
    /// </summary>
    public class frmListFonteRecurso : frmListPadrao
    {
        public bool consOrcamento = false;
        public bool restosAPagar = false;

        public frmListFonteRecurso()
        {
            this.Text = "Fonte de Recurso";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            if (consOrcamento)
            {
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["fl_restosAPagar"] = restosAPagar;
                return FonteRecurso.ConsultarNoOrcamento(busca, keys);
            }
            keys["sg_uf"] = frmPrincipal.sg_uf;
            keys["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;
            return FonteRecurso.ConsultarCompleto(busca, keys);
        }
    }
}
