using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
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


        /// <summary>
        /// A dotação de teste (ação 2981, elemento 33903000, fonte 1500000) com o valor inicial dado e sem empenhos, o
        /// credor, a base legal, a categoria e o produto que o empenho escolhe.
        /// </summary>
        private static void DotacaoDeTeste(decimal valor)
        {
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            LimparEmpenhos("07526557000100");
            Executar("DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'; " +
                     "REPLACE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao, dt_anomes) VALUES (" + ug + ", '29000', 'Secretaria de Finanças', '" + ANO + "01'); " +
                     "REPLACE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, nm_unidorcamentaria, dt_anomes) VALUES (" + ug + ", '290001', 'Gabinete do Secretário', '" + ANO + "01'); " +
                     "REPLACE INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa) VALUES (" + ug + ", '2981', 'Manutenção da Tesouraria', '29000', '290001', '04', '123', '2900'); " +
                     "REPLACE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf) VALUES (" + ug + ", '33903000', 'Material de Consumo', 'S', 'SE'); " +
                     "REPLACE INTO Item_despesa_tc (sg_uf, cd_itemdespesatc, nm_itemdespesatc, fl_recebelanc) VALUES ('SE', '33903016', 'Material de Expediente', 'S'); " +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos'); " +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" + ug + ", '2981', '33903000', '1500000', 'SE', " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + ANO + "01'); " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '07526557000100', 'Comercial Atalaia Ltda'); " +
                     "REPLACE INTO Base_legal (cd_baselegal, nm_baselegal, tp_modalidade) VALUES ('32', 'Dispensado (Não Aplicável)', NULL); " +
                     "REPLACE INTO Categoria_empenho (cd_categoria, nm_categoria) VALUES ('01', 'Normal'); " +
                     "REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade) VALUES (981, 'Caixa', 'CX'); " +
                     "REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, ds_produto, sg_unidade, sq_unidade) VALUES ('" + CNPJ + "', 9810, 'Resma de papel ofício', 'Papel sulfite 75g, caixa com 10 resmas', 'CX', 981)");
        }

        /// <summary>
        /// Tira a ação de teste 2981, a sua dotação e os empenhos do credor de teste (as consultas de outras telas
        /// listam as ações do exercício).
        /// </summary>
        private static void RemoverDotacaoDeTeste()
        {
            LimparEmpenhos("07526557000100");
            Executar("DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'; " +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'");
        }

        /// <summary>
        /// Preenche o empenho na tela aberta (em inclusão): a dotação de teste, o credor, a base legal e um item com a
        /// quantidade e o valor unitário dados.
        /// </summary>
        private static void PreencherEmpenho(frmCadEmpenho tela, string quantidade, string valorUnitario)
        {
            Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
            Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 0;
            Controle<ComboBox>(tela, "cbbCategoria").SelectedValue = "01";
            Texto(tela, "mskDataEmissao", "10/03/" + ANO);
            Texto(tela, "txtHistorico", "Aquisição de papel para a tesouraria");
            Texto(tela, "dlAcao", "2981");
            Texto(tela, "dlElemento", "33903000");
            Texto(tela, "dlSubElemento", "33903016");
            Texto(tela, "dlFonteRecurso", "1500000");
            Texto(tela, "dlCredor", "07526557000100");
            Texto(tela, "dlBaseLegal", "32");
            Controle<TabControl>(tela, "Detalhe").SelectedTab = Controle<TabPage>(tela, "tabItens");
            Texto(tela, "dlProduto", "9810");
            Texto(tela, "mskQtdItem", quantidade);
            Texto(tela, "txtValorItem", valorUnitario);
            Clicar(tela, "btnAdicionar");
        }

        [Fact]
        public void Empenho_GravadoNaDotacaoComSaldo_ImpressoEEncontradoNaConsulta()
        {
            MesAberto(3);
            DotacaoDeTeste(10000m);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    PreencherEmpenho(tela, "10", "25,50");
                    Assert.Equal("10.000,00", Controle<Control>(tela, "mskDisponivel").Text);
                    Clicar(tela, "btnGravar");

                    DataTable empenho = Consulta("SELECT * FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '07526557000100'");
                    Assert.True(empenho.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(255m, empenho.Rows[0]["vl_empenho"]);
                    Assert.Equal("2981", empenho.Rows[0]["cd_acao"]);
                    Assert.Equal(ANO + "03", empenho.Rows[0]["dt_anomes"]);
                    string numero = empenho.Rows[0]["nu_empenho"].ToString();
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja imprimir o Empenho Nº " + numero + "?"));

                    string nota = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Nota de Empenho Nº " + numero, nota);
                    Assert.Contains("Comercial Atalaia Ltda", nota);
                    Assert.Contains("Resma de papel ofício", nota);
                    Assert.Contains("255,00", nota);
                    Assert.Equal(9745m, Convert.ToDecimal(Valor("SELECT ix_dotacaoDisponivel('" + CNPJ + "', '" + ANO + "', '2981', '33903000', '1500000', NULL)")));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Assert.True(1 == Controle<DataGridView>(tela, "gridConsulta").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnRetornar");
                    Processar(500);
                    Assert.True("Aquisição de papel para a tesouraria" == Controle<TextBox>(tela, "txtHistorico").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.True(1 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Comercial Atalaia Ltda", Controle<DataList>(tela, "dlCredor").SelectedText);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void Empenho_AlemDoSaldoDaDotacao_NaoEGravado()
        {
            MesAberto(3);
            DotacaoDeTeste(200m);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    PreencherEmpenho(tela, "10", "25,50");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("O valor do empenho deve ser menor ou igual ao saldo disponível."));
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '07526557000100'")));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion
    }
}
