/*
 * Supplies frmListPadrao's query for the account pairs of one PCASP subevento. It loads the items
 * for the company and year held in frmPrincipal and the cdEvento and cdSubevento fields, then adds
 * debit/credit display columns. When listclasse is set, it filters by the prefixes of the debit
 * account. The fields must be set before the query runs.
 */
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Pares de contas (débito/crédito) do subevento do PCASP, das classes de listclasse (ex.: "3;2;1").
    /// </summary>
    public class frmListItemSubEventoPcasp : frmListPadrao
    {
        public int cdEvento;
        public int cdSubevento;
        public string listclasse = "";

        public frmListItemSubEventoPcasp()
        {
            this.Text = "Item do Subevento";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["cd_eventopcasp"] = cdEvento;
            keys["cd_subeventopcasp"] = cdSubevento;
            DataTable dt = ItemEventoPcasp.Consultar(busca, keys);
            // The check avoids adding the columns twice to the same table. For example, debit
            // "1.1" and credit "2.1" give cd_contas "D - 1.1 | C - 2.1".
            if (!dt.Columns.Contains("cd_contas"))
            {
                dt.Columns.Add("cd_contas", typeof(string), "'D - ' + cd_contadebitada + ' | C - ' + cd_contacreditada");
                dt.Columns.Add("nm_contas", typeof(string), "'D - ' + nm_contadebitada + ' | C - ' + nm_contacreditada");
            }
            if (listclasse != "")
            {
                string filtro = "";
                // "3;2" gives "cd_contadebitada LIKE '3%' OR cd_contadebitada LIKE '2%'". Only the
                // debit account is tested, and the filter sits on DefaultView, leaving the table's
                // rows intact.
                foreach (string classe in listclasse.Split(';'))
                    filtro += (filtro != "" ? " OR " : "") + "cd_contadebitada LIKE '" + classe + "%'";
                dt.DefaultView.RowFilter = filtro;
            }
            return dt;
        }
    }
}
