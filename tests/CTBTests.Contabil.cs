using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade II: plano de contas, eventos, parametrização, lançamentos, encerramento do exercício, importações
    /// e relatórios fiscais, da execução e do balanço anual, como o usuário os usa a partir da aba Contabilidade.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Elementos de receita do exercício gravados direto no banco (código, nome, recebe lançamento).
        /// </summary>
        private static void ElementosReceita(params string[] elementos)
        {
            foreach (string elemento in elementos)
            {
                string[] e = elemento.Split('|');
                Executar("REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" +
                         CNPJ + "', '" + ANO + "', '" + e[0] + "', '" + e[1] + "', '" + e[2] + "', '" + frmPrincipal.sg_uf + "')");
            }
        }

        #region Elementos de receita

        [Fact]
        public void ListaElementoReceita_DoOrcamentoSoOsPrevistosEDoEventoSoOsGrupos()
        {
            ElementosReceita("11000000|Impostos, Taxas e Contribuições de Melhoria|N", "11130311|Imposto de Renda Retido na Fonte - Trabalho|S",
                             "17180121|Cota-Parte do FPM|S");
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto) VALUES ('" +
                     CNPJ + "', '" + ANO + "', '11130311', '" + frmPrincipal.sg_uf + "', '1001', 50000)");
            using (frmListElementoReceita lista = new frmListElementoReceita { ConsOrcamento = true })
            {
                lista.Show();
                Processar(100);
                Assert.Equal(new[] { "11130311" }, lista.DtConsulta.DefaultView.Cast<DataRowView>().Select(r => r["cd_itemReceita"].ToString()));
                Assert.Equal("S", lista.DtConsulta.DefaultView[0]["fl_recebeLanc"]);
            }
            using (frmListElementoReceita lista = new frmListElementoReceita { ControleEventoPcasp = true })
            {
                lista.Show();
                Processar(100);
                Assert.Equal(new[] { "11000000" }, lista.DtConsulta.DefaultView.Cast<DataRowView>().Select(r => r["cd_itemReceita"].ToString()));
            }
        }

        #endregion
    }
}
