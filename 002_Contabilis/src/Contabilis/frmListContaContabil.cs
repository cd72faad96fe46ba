using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Listagem do plano de contas da unidade gestora no exercício: tipo escolhe o grupo de contas (D despesa,
    /// B banco, R retenção, EV eventos...), fonteRec a fonte de recurso da conta bancária.
    /// </summary>
    public class frmListContaContabil : frmListPadrao
    {
        public string tipo = "";
        public string fonteRec = "";

        public frmListContaContabil()
        {
            this.Text = "Conta Contábil";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["sg_uf"] = frmPrincipal.sg_uf;
            keys["tipo"] = tipo;
            if (!string.IsNullOrEmpty(fonteRec))
                keys["cd_fonteRecurso"] = fonteRec;
            return ContaContabil.ConsultarListagem(busca, keys);
        }
    }
}
