using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Cadastros do almoxarifado abertos pelos botões da faixa: grupo de material (frmCadGrupo), catálogo de produtos
    /// da unidade (frmCatalogoProduto) e a importação dos saldos do exercício anterior (frmImportarSaldosAlmoxarifado).
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Chama o tratador do botão da faixa (como o clique do usuário) e devolve a tela que ele abriu.
        /// </summary>
        private static T AbrirPelaFaixa<T>(frmPrincipal principal, string tratador) where T : Form
        {
            typeof(_ixvivex.Tauro.Components.DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            typeof(frmPrincipal).GetMethod(tratador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
            Processar(200);
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// O grupo 9901 incluído pelo Root, achado na consulta, renomeado, impresso e excluído; fora do perfil Root o
        /// botão nega o acesso e não abre a tela; um código repetido não é gravado.
        /// </summary>
        [Fact]
        public void GrupoMaterial_IncluidoAlteradoImpressoEExcluido()
        {
            Executar("DELETE FROM Grupo WHERE cd_grupo = '9901'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            FieldInfo perfil = typeof(frmPrincipal).GetField("nm_Perfil", BindingFlags.Static | BindingFlags.Public);
            object perfilAnterior = perfil.GetValue(null);
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    perfil.SetValue(null, "Operador");
                    Assert.Null(AbrirPelaFaixa<frmCadGrupo>(principal, "btnGrupo_Click"));
                    Assert.Contains(mensagens.Lidas, m => m.StartsWith("Acesso Negado"));

                    perfil.SetValue(null, "Root");
                    frmCadGrupo tela = AbrirPelaFaixa<frmCadGrupo>(principal, "btnGrupo_Click");
                    Assert.NotNull(tela);
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskCodigo", "9901");
                    Texto(tela, "txtNome", "Material de teste");
                    Clicar(tela, "btnGravar");
                    Assert.True("Material de teste" == (Valor("SELECT nm_grupo FROM Grupo WHERE cd_grupo = '9901'") as string), string.Join(" | ", mensagens.Lidas));

                    // o mesmo código outra vez: recusado
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskCodigo", "9901");
                    Texto(tela, "txtNome", "Repetido");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Já existe um grupo com este código"));
                    Clicar(tela, "btnCancelar");

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Material de teste");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.False(Controle<MaskedTextBox>(tela, "mskCodigo").Enabled);
                    Texto(tela, "txtNome", "Material de teste renomeado");
                    Clicar(tela, "btnGravar");
                    Assert.Equal("Material de teste renomeado", Valor("SELECT nm_grupo FROM Grupo WHERE cd_grupo = '9901'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "9901");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem dos Grupos de Material", relatorio);
                    Assert.Contains("Material de teste renomeado", relatorio);
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Grupo WHERE cd_grupo = '9901'")));
                }
                finally
                {
                    perfil.SetValue(null, perfilAnterior);
                    typeof(_ixvivex.Tauro.Components.DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    Executar("DELETE FROM Grupo WHERE cd_grupo = '9901'");
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// O catálogo da unidade: a resma marcada na busca e gravada sem tirar a caneta, que a busca escondia; a caneta
        /// desmarcada sai; a impressão lista o catálogo.
        /// </summary>
        [Fact]
        public void CatalogoProduto_MarcadoGravadoEImpresso()
        {
            AlmoxarifadoBasico();
            Executar(@"REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, cd_grupo, sq_unidade) VALUES ('" + CNPJ + @"', 9591, 'Caneta azul (teste)', '3016', 901);
                       DELETE FROM Catalogo_produto WHERE nu_cnpj = '" + CNPJ + @"';
                       INSERT INTO Catalogo_produto (nu_cnpj, sq_produto) VALUES ('" + CNPJ + "', 9591);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    frmCatalogoProduto tela = AbrirPelaFaixa<frmCatalogoProduto>(principal, "btnCatalogoProduto_Click");
                    DataGridView grade = Controle<DataGridView>(tela, "gridProdutos");
                    Texto(tela, "txtBuscar", "Resma de papel (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, grade.Rows.Count);
                    Assert.False((bool)grade.Rows[0].Cells["col_fl_catalogo"].Value);
                    Clicar(tela, "btnMarcarTodos");
                    Clicar(tela, "btnGravar");
                    Assert.True(Consulta("SELECT sq_produto FROM Catalogo_produto WHERE nu_cnpj = '" + CNPJ + "' ORDER BY sq_produto").Rows.Cast<DataRow>()
                        .Select(r => Convert.ToInt32(r[0])).SequenceEqual(new[] { 9501, 9591 }), string.Join(" | ", mensagens.Lidas));

                    Texto(tela, "txtBuscar", "Caneta azul (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.True((bool)grade.Rows[0].Cells["col_fl_catalogo"].Value);
                    Clicar(tela, "btnDesmarcarTodos");
                    Clicar(tela, "btnGravar");
                    Assert.Equal(9501, Convert.ToInt32(Valor("SELECT GROUP_CONCAT(sq_produto) FROM Catalogo_produto WHERE nu_cnpj = '" + CNPJ + "'")));

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Catálogo de Produtos", relatorio);
                    Assert.Contains("Resma de papel (teste)", relatorio);
                    Assert.DoesNotContain("Caneta azul (teste)", relatorio);
                }
                finally
                {
                    Executar("DELETE FROM Catalogo_produto WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9591;");
                    typeof(_ixvivex.Tauro.Components.DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A resma com 20 entradas e 8 requisitadas no exercício anterior: importada, o saldo 12 entra no inventário do
        /// exercício pelo custo médio e no estoque; importar de novo não a repete; a impressão lista o item.
        /// </summary>
        [Fact]
        public void ImportarSaldosAlmoxarifado_SaldoDoAnoAnteriorEntraNoInventario()
        {
            string anterior = (Convert.ToInt32(ANO) - 1).ToString();
            string limpar = "DELETE FROM Item_inventario WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = 9501; DELETE FROM Inventario WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = 9501; "
                + "DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501;";
            AlmoxarifadoBasico();
            Executar(limpar);
            Executar("INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_entradadireta, qt_requisicao, qt_estoque, vl_medio) VALUES "
                + "('" + CNPJ + "', '" + anterior + "', 9501, '0', 9501, '" + anterior + "-03-10', 20, 0, 20, 5), ('" + CNPJ + "', '" + anterior + "', 9501, '0', 9501, '" + anterior + "-11-20', 0, 8, 12, 5);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    frmImportarSaldosAlmoxarifado tela = AbrirPelaFaixa<frmImportarSaldosAlmoxarifado>(principal, "btnInventarioAlmoxarifado_Click");
                    Texto(tela, "dlAlmoxarifado", "9501");
                    Clicar(tela, "btnImportar");
                    DataTable item = Consulta("SELECT * FROM Item_inventario WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_almoxarifado = 9501");
                    Assert.True(item.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(12m, Convert.ToDecimal(item.Rows[0]["qt_estoque"]));
                    Assert.Equal(5m, Convert.ToDecimal(item.Rows[0]["vl_unitario"]));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_estoque FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_produto = 9501")));
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                    Assert.Contains(mensagens.Lidas, m => m.Contains("1 item(ns) importado(s)"));

                    Clicar(tela, "btnImportar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("0 item(ns) importado(s)"));
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Item_inventario WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_almoxarifado = 9501")));

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Saldos Importados de " + anterior, relatorio);
                    Assert.Contains("Resma de papel (teste)", relatorio);
                }
                finally
                {
                    Executar(limpar);
                    typeof(_ixvivex.Tauro.Components.DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A ficha da medição 9901 (obra, nota fiscal e atestador) como a tela de obras e medições a lê para imprimir:
        /// os dados das duas fichas (patrimonial e não patrimonial) pelo template.
        /// </summary>
        [Fact]
        public void ObraMedicao_FichasLidasPeloTemplate()
        {
            string limpar = "DELETE FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_reforma = 9901;";
            Executar(limpar + "INSERT INTO Reforma_patrimonio (sq_reforma, nu_cnpj, dt_ano, nu_obra, nu_medicao, ds_reforma, nu_notafiscal, vl_notafiscal, nm_atestador1) "
                + "VALUES (9901, '" + CNPJ + "', '" + ANO + "', 'OB-77', '3', 'Reforma do telhado da escola', 'NF-5150', 18250.40, 'Engenheiro Atestador');");
            try
            {
                foreach (string modelo in new[] { "relFichaPatrimonialObrasMedicoes.frx", "relFichaNaoPatrimonialObrasMedicoes.frx" })
                {
                    System.Collections.Hashtable args = new System.Collections.Hashtable();
                    args["nu_cnpj"] = CNPJ;
                    args["dt_ano"] = ANO;
                    args["dt_anomes"] = ANO + "01";
                    args["sq_reforma"] = 9901;
                    DataTable ficha = _ixvivex.Report.Relatorio.getSource(args, modelo).Tables[0];
                    Assert.Equal(1, ficha.Rows.Count);
                    Assert.Equal("Reforma do telhado da escola", ficha.Rows[0]["ds_reforma"]);
                    Assert.Equal(18250.40m, Convert.ToDecimal(ficha.Rows[0]["vl_notafiscal"]));
                }
            }
            finally
            {
                Executar(limpar);
            }
        }
    }
}
