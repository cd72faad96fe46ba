using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Listagem do elenco de contas do Tribunal de Contas do estado da classe da conta contábil dada (a da conta
    /// superior, quando informada); flEmpresa lista o elenco das empresas (subtipo de plano E).
    /// </summary>
    public class frmListContaTC : frmListPadrao
    {
        public TpContaEnum tpConta = TpContaEnum.Outras;
        public string cdContaSuperior = "";
        public bool flEmpresa = false;
        private string cdContaContabil;

        public frmListContaTC(string conta)
        {
            this.Text = "Conta do Tribunal de Contas";
            cdContaContabil = conta;
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["sg_uf"] = frmPrincipal.sg_uf;
            if (flEmpresa)
                keys["tp_subtipoplano"] = "E";
            DataTable dt = ElencoContaTc.Consultar(busca, keys);
            string conta = (!string.IsNullOrEmpty(cdContaSuperior) ? cdContaSuperior : cdContaContabil ?? "").RemoveMask();
            if (conta != "")
                dt.DefaultView.RowFilter = "cd_contaTC LIKE '" + conta.Substring(0, 1) + "%'";
            return dt;
        }
    }
}
