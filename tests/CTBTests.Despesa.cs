using System;
using System.Data;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade, despesa: o empenho, a liquidação, o pagamento, os restos a pagar, as anulações, a movimentação
    /// financeira, o netbanking e a prestação de contas.
    /// </summary>
    public partial class CTBTests
    {
        #region Empenho

        /// <summary>
        /// Tira do banco os empenhos de teste (sq_empenho acima de 9000 ou do credor dado) e os seus filhos.
        /// </summary>
        private static void LimparEmpenhos(string credor)
        {
            Executar("DELETE i FROM Item_empenho i JOIN Empenho e ON e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_empenho = i.sq_empenho " +
                     "WHERE e.nu_cnpj = '" + CNPJ + "' AND e.dt_ano = '" + ANO + "' AND e.nu_cnpjcpffornecredor = '" + credor + "'; " +
                     "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '" + credor + "'");
        }

        [Fact]
        public void Empenho_InseridoComItens_GanhaONumeroSeguinteEAlteradoEExcluidoComEles()
        {
            LimparEmpenhos("07526557000100");
            object ultimo = Valor("SELECT MAX(nu_empenho) FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            int esperado = (ultimo == null || ultimo == DBNull.Value ? 0 : Convert.ToInt32(ultimo)) + 1;

            DataTable itens = new DataTable();
            foreach (string c in new[] { "sg_Unidade", "nm_produto", "ds_produto", "sq_produto", "qt_ItemEmpenho", "vl_ItemEmpenho", "vl_total", "nm_itemEmpenho" })
                itens.Columns.Add(c);
            itens.Rows.Add("CX", "Papel A4", "Papel sulfite 75g", "", "10", "25,5", "255", "Papel A4");

            Empenho empenho = new Empenho();
            empenho.NuCnpj = CNPJ;
            empenho.DtAno = ANO;
            empenho.NuCnpjcpffornecredor = "07526557000100";
            empenho.DtEmissao = new DateTime(int.Parse(ANO), 3, 10);
            empenho.DtAnomes = ANO + "03";
            empenho.VlEmpenho = 255;
            empenho.TpEmpenho = "1";
            empenho.ItemEmpenho = itens;
            empenho.InserirCompleto();

            Assert.Equal(esperado.ToString(), empenho.NuEmpenho);
            DataTable gravado = empenho.getItemEmpenhoCompleto(false);
            Assert.Equal(1, gravado.Rows.Count);
            Assert.Equal("Papel A4", gravado.Rows[0]["nm_produto"]);
            Assert.Equal(255m, Convert.ToDecimal(gravado.Rows[0]["vl_total"]));

            gravado.Rows.Add(2, DBNull.Value, "UN", "Caneta", "Caneta azul", "Caneta", 4, 2.5, 10);
            empenho.ItemEmpenho = gravado;
            empenho.VlEmpenho = 265;
            empenho.Atualizar();
            Assert.Equal(265m, Convert.ToDecimal(Valor("SELECT vl_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            Assert.Equal(esperado, Convert.ToInt32(Valor("SELECT nu_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            Assert.Equal(2, empenho.getItemEmpenhoCompleto(false).Rows.Count);

            empenho.ExcluirCompleto();
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Item_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            Assert.Null(Valor("SELECT sq_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho));
        }

        #endregion
    }
}
