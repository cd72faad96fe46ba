using System;
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Contas a pagar (do exercício e de exercícios anteriores) vencidas até DtEmissao e ainda não baixadas, para a
    /// ordem bancária.
    /// </summary>
    public class frmListContasAPagarABaixar : frmListPadrao
    {
        public DateTime DtEmissao = DateTime.Today;
        public ListagemPadrao.Tipo TipoRetorno = ListagemPadrao.Tipo.Nenhum;

        public frmListContasAPagarABaixar()
        {
            this.Text = "Contas a Pagar a Baixar";
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["dt_emissao"] = DtEmissao.ToString("yyyy-MM-dd");
            return ContasApagar.ConsultarContasAPagarABaixar(keys);
        }
    }
}
