using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Créditos adicionais da entidade com suplementação ainda a anular (botão Decreto da anulação de crédito adicional).
    /// DtDetalhe traz as suplementações do crédito escolhido.
    /// </summary>
    public class frmListCreditoAdicionalAAnular : frmListPadrao
    {
        public frmListCreditoAdicionalAAnular()
        {
            this.Text = "Créditos Adicionais a Anular";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["tp_fundamento"] = "01";
            keys["busca"] = busca;
            return CreditoAdicional.ConsultarCreditoAAnular(keys);
        }

        /// <summary>
        /// Itens de suplementação (tp_alteracao 1) do crédito escolhido.
        /// </summary>
        public DataTable DtDetalhe
        {
            get
            {
                CreditoAdicional credito = new CreditoAdicional();
                credito.NuCnpj = frmPrincipal.nu_cnpj;
                credito.DtAno = frmPrincipal.anoReferencia;
                credito.TpFundamento = "01";
                credito.SqCredito = int.Parse(DtConsulta.DefaultView[IndexGrid]["sq_credito"].ToString());
                DataTable itens = credito.getItemCreditoAdicionalCompleto();
                itens.DefaultView.RowFilter = "tp_alteracao = '1'";
                return itens.DefaultView.ToTable();
            }
        }
    }
}
