using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Listagem das contas correntes (bancárias) da unidade gestora: TodasContas inclui as desativadas, Conveniada só
    /// as que têm convênio com o banco, Banco filtra pelo banco.
    /// </summary>
    public class frmListContaCorrente : frmListPadrao
    {
        public bool TodasContas = false;
        public bool Conveniada = false;
        public string Banco = "";

        public frmListContaCorrente()
        {
            this.Text = "Conta Corrente";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["todasContas"] = TodasContas;
            keys["conveniada"] = Conveniada;
            if (!string.IsNullOrEmpty(Banco))
                keys["cd_banco"] = Banco;
            DataTable dt = ContaCorrente.ConsultarListagem(keys);
            string termo = System.Text.RegularExpressions.Regex.Replace(busca.Replace("'", "''"), @"[*%\[\]]", "[$0]");
            if (busca != "")
                dt.DefaultView.RowFilter = "nu_contaCorrente LIKE '%" + termo + "%' OR nm_conta LIKE '%" + termo + "%'";
            return dt;
        }
    }
}
