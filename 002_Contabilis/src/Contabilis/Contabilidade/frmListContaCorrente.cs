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
            if (busca != "")
                dt.DefaultView.RowFilter = "nu_contaCorrente LIKE '%" + EscaparLike(busca) + "%' OR nm_conta LIKE '%" + EscaparLike(busca) + "%'";
            return dt;
        }

        private static string EscaparLike(string valor)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in valor)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
