using System.Data;
using _ixvivex.Dados;

namespace ContabilisBusinessRules
{
    /// <summary>
    /// Compras da unidade gestora que contrata pelo sistema de compras Welrovia (SE): os contratos do exercício DtAno
    /// (da unidade TC UnidadeTC, quando informada) que o empenho escolhe.
    /// </summary>
    public class WelroviaCompras
    {
        private static readonly WelroviaCompras instance = new WelroviaCompras();

        public static WelroviaCompras Instance
        {
            get { return instance; }
        }

        public string DtAno { get; set; }

        public string NuCnpj { get; set; }

        public string UnidadeTC { get; set; }

        /// <summary>
        /// Verdadeiro para a unidade gestora que compra pelo Welrovia (a mesma que a liquidação compara).
        /// </summary>
        public bool NuCnpjIsWelrovia(string nuCnpj)
        {
            return nuCnpj == "36167591000133";
        }

        public DataTable ConsultarContratos()
        {
            clsAcessoDados acesso = new clsAcessoDados();
            acesso._ixvivexAddParametro("@nu_cnpj", NuCnpj);
            acesso._ixvivexAddParametro("@dt_ano", DtAno);
            acesso._ixvivexAddParametro("@cd_unidadeTC", UnidadeTC);
            return acesso._ixvivexGetDataTable("dbo.pd_Welrovia_ConsContratos");
        }
    }
}
