/*
 * Loads every supplier/creditor for the unit and year without sending busca to the query. It then
 * narrows the list client-side through a RowFilter on the DefaultView, by person type and by
 * search text.
 */
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Listagem dos fornecedores/credores; pessoa escolhe F (física) ou J (jurídica).
    /// </summary>
    public class frmListForneCredor : frmListPadrao
    {
        public string pessoa = "";

        public frmListForneCredor()
        {
            this.Text = "Fornecedor/Credor";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable dt = FornecedorCredor.ConsultarListagem(keys);
            // A document longer than 11 digits counts as a CNPJ, and 11 or fewer as a CPF. Any
            // other pessoa value adds no type filter.
            string filtro = pessoa == "J" ? "LEN(nu_cnpjCpfForneCredor) > 11" : pessoa == "F" ? "LEN(nu_cnpjCpfForneCredor) <= 11" : "";
            // Single quotes are doubled, and *, %, [ and ] are wrapped in brackets so they match
            // literally inside LIKE. For example, "50%" becomes "50[%]".
            string termo = System.Text.RegularExpressions.Regex.Replace(busca.Replace("'", "''"), @"[*%\[\]]", "[$0]");
            if (busca != "")
                filtro += (filtro != "" ? " AND " : "") + "(nm_forneCredor LIKE '%" + termo + "%' OR nu_cnpjCpfForneCredor LIKE '%" + termo + "%')";
            // Only the view is filtered. The returned table's Rows still hold every record.
            dt.DefaultView.RowFilter = filtro;
            return dt;
        }
    }
}
