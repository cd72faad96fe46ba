/*
 * Lists one month's documents of one current account and one document type that are still to be
 * reconciled, passing the entity, year and the caller-set fields to the query; the search text is
 * not used.
 */
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Documentos da conta corrente no mês, do tipo escolhido, ainda não conciliados.
    /// </summary>
    public class frmListDocumentoAConciliar : frmListPadrao
    {
        public string CCorrente = "";
        public string tipoDoc = "";
        public string Mes = "";

        public frmListDocumentoAConciliar()
        {
            this.Text = "Documentos a Conciliar";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["nu_contaCorrente"] = CCorrente;
            keys["tp_documento"] = tipoDoc;
            // Year and Mes are joined as plain text, so any leading zero in the month has to come
            // from Mes itself.
            keys["dt_anoMes"] = frmPrincipal.anoReferencia + Mes;
            return Conciliacao.ConsDocumentoAConciliar(keys);
        }
    }
}
