/*
 * Exercises the system-wide screens that the main window opens, driving each one through its
 * controls or ribbon buttons and checking what it writes to the database, prints or saves to disk.
 * AoAbrir fills modal dialogs from a UI timer while the screen's ShowDialog call blocks.
 * ClicarFaixa raises a ribbon button's click as a user would. Each test sets up its own rows and
 * reads the database back between steps. The main window is closed in finally, and some tests also
 * clear leftovers before starting or remove their rows at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// As telas gerais do sistema que a janela principal abre (assinaturas e relações dos relatórios, relatórios
    /// dinâmicos, backup e migração, parâmetros do exercício anterior, dados iniciais, gráficos, alertas, área do
    /// cliente), como os botões da faixa as abrem.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Abre o diálogo modal que a tela mostrar (ShowDialog) e o preenche quando ele aparecer.
        /// </summary>
        private static Timer AoAbrir<T>(Action<T> preencher) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // message loop that ShowDialog runs, while the code that opened the dialog is still
            // blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Polls every 50 ms for the first visible open form of type T; until one appears,
                // the tick does nothing.
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                // Stopping before the callback makes it run once only, even when the callback
                // itself pumps messages or waits, as the backup test does.
                timer.Stop();
                preencher(dialogo);
            };
            timer.Start();
            // Returned so the caller can wrap it in a using block; disposing it there ends the
            // polling if the dialog never appeared.
            return timer;
        }

        private static void FuncionarioAssinante()
        {
            // INSERT IGNORE leaves an existing employee row untouched, so repeated runs and the
            // other tests that call this share one signer with matrícula 7001.
            Executar(@"INSERT IGNORE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, dt_admissao, fl_situacao)
                       VALUES ('" + CNPJ + "', '52998224725', '7001', 'Maria das Assinaturas', '2015-02-01', 1)");
        }

        /// <summary>
        /// Adds a signer to the relNotaFornecedor report, checks the stored item and its function,
        /// prints the supplier certificate with that signer, and then removes it again.
        /// </summary>
        [Fact]
        public void AssinaturaRelatorio_AssinanteGravadoSaiNoRelatorioERetirado()
        {
            FuncionarioAssinante();
            // Clears earlier signature items of this report and recreates the supplier, so the
            // grid starts empty and the search later finds exactly this supplier.
            Executar(@"DELETE FROM Item_assinatura_relatorio WHERE nu_cnpj = '" + CNPJ + @"' AND sg_relatorio = 'relNotaFornecedor';
                       DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cnpjcpffornecredor = '71429488000190';
                       INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, ds_endereco, sg_uf, cd_municipio)
                       VALUES ('" + CNPJ + "', '71429488000190', 'Papelaria Assinada Ltda', 'Rua da Frente', 'SE', '2800308')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAssinaturaRelatorio tela = Abrir(new frmCadAssinaturaRelatorio());
                try
                {
                    // The list is filtered first so that the report name is among its items when
                    // SelectedItem is set.
                    Texto(tela, "txtFiltroRelatorio", "relNotaFornecedor");
                    ListBox relatorios = Controle<ListBox>(tela, "lstRelatorios");
                    relatorios.SelectedItem = "relNotaFornecedor";

                    // btnAdicionar opens the signer dialog modally. The timer fills in the
                    // employee, function and start date and presses OK from inside that modal
                    // loop.
                    using (AoAbrir<frmRelatorioAssinaturaFuncionario>(d =>
                    {
                        Texto(d, "dlFuncionario", "52998224725");
                        Texto(d, "txtFuncao", "Secretária de Administração");
                        Texto(d, "txtDataInicio", "01/01/" + ANO);
                        Controle<Button>(d, "btnOK").PerformClick();
                    }))
                    {
                        Clicar(tela, "btnAdicionar");
                        // Lets the dialog close and the grid refresh before the row count is
                        // checked.
                        Processar(300);
                    }
                    // The row is only in the grid at this point; btnGravar is what writes it.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridAssinatura").Rows.Count);
                    Clicar(tela, "btnGravar");

                    // The join to Assinatura_relatorio checks that the function typed in the
                    // dialog was stored with the signer, and not only the item row.
                    DataTable itens = Consulta("SELECT i.nu_matricula, i.nu_ordem, i.dt_inicio, a.ds_funcao FROM Item_assinatura_relatorio i JOIN Assinatura_relatorio a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.nu_cpffunc = i.nu_cpffunc AND a.nu_matricula = i.nu_matricula WHERE i.nu_cnpj = '" + CNPJ + "' AND i.dt_ano = '" + ANO + "' AND i.sg_relatorio = 'relNotaFornecedor'");
                    Assert.True(itens.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("7001", itens.Rows[0]["nu_matricula"]);
                    Assert.Equal(1, Convert.ToInt32(itens.Rows[0]["nu_ordem"]));
                    // The start date typed as 01/01/ANO must come back as the first of January of
                    // the exercise year.
                    Assert.Equal(new DateTime(int.Parse(ANO), 1, 1), Convert.ToDateTime(itens.Rows[0]["dt_inicio"]));
                    Assert.Equal("Secretária de Administração", itens.Rows[0]["ds_funcao"]);

                    // o certificado do fornecedor sai com quem o assina
                    frmCadFornecedor fornecedor = Abrir(new frmCadFornecedor());
                    try
                    {
                        Clicar(fornecedor, "btnConsultar");
                        Texto(fornecedor, "txtBuscar", "Papelaria Assinada");
                        Clicar(fornecedor, "btnBuscar");
                        Clicar(fornecedor, "btnRetornar");
                        Clicar(fornecedor, "btnImprimir");
                        string relatorio = RelatorioAberto();
                        // The certificate is printed from the supplier loaded through the query
                        // screen, so this shows that the saved signature is applied to a report
                        // from another screen.
                        Assert.Contains("Papelaria Assinada Ltda", relatorio);
                        Assert.Contains("Maria das Assinaturas", relatorio);
                        Assert.Contains("Secretária de Administração", relatorio);
                    }
                    finally
                    {
                        Fechar(fornecedor);
                    }

                    // retirada e gravada, a assinatura sai do relatório
                    Controle<DataGridView>(tela, "gridAssinatura").CurrentCell = Controle<DataGridView>(tela, "gridAssinatura").Rows[0].Cells[1];
                    // Setting CurrentCell first selects the only row, so btnRemover takes that
                    // signer out; the removal reaches the database only after btnGravar.
                    Clicar(tela, "btnRemover");
                    Clicar(tela, "btnGravar");
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Item_assinatura_relatorio WHERE nu_cnpj = '" + CNPJ + "' AND sg_relatorio = 'relNotaFornecedor'")));
                    // Only messages that start with "Erro" fail the test; informational messages
                    // shown by the screen are allowed.
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Clica o botão da faixa de opções da janela principal, como o usuário.
        /// </summary>
        private static void ClicarFaixa(frmPrincipal principal, string botao)
        {
            // RaiseClick is not public, so reflection calls it on the ribbon item held in the
            // named field of the main window. This runs the same click handlers a user's click
            // would.
            typeof(DevComponents.DotNetBar.BaseItem).GetMethod("RaiseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Campo<DevComponents.DotNetBar.BaseItem>(principal, botao), null);
        }

        /// <summary>
        /// Backs up only the Frota module into a fresh temporary folder and checks that the zip
        /// holds the vehicle table with the test plate but not the employee table.
        /// </summary>
        [Fact]
        public void Backup_ModuloMarcadoGravaOZipComAsTabelasDaUnidade()
        {
            // The vehicle row gives the backup a known plate to look for inside Veiculo.xml.
            Executar(@"INSERT IGNORE INTO Veiculo (nu_cnpj, sq_veiculo, nu_placa) VALUES ('" + CNPJ + "', 9701, 'BKP9A01')");
            // A unique folder name keeps files from other runs out of the count of exactly one
            // zip.
            string pasta = Path.Combine(Path.GetTempPath(), "backup_teste_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    // Filled in by the dialog callback through the closure, and read after
                    // ClicarFaixa returns.
                    string[] arquivos = new string[0];
                    using (AoAbrir<frmBackup>(d =>
                    {
                        CheckedListBox modulos = Controle<CheckedListBox>(d, "clbModulos");
                        for (int i = 0; i < modulos.Items.Count; i++)
                            modulos.SetItemChecked(i, modulos.Items[i].ToString() == "Frota");
                        Texto(d, "txtCaminho", pasta);
                        Controle<Button>(d, "btnIniciar").PerformClick();
                        DateTime fim = DateTime.Now.AddSeconds(20);
                        // Waits up to 20 seconds, pumping messages every 100 ms, until a zip
                        // appears in the folder. This lets the backup finish while the dialog is
                        // still open.
                        while (DateTime.Now < fim && (arquivos = Directory.GetFiles(pasta, "Backup_Contabilis_*.zip")).Length == 0)
                            Processar(100);
                        Processar(200);
                        // Closing the dialog ends ShowDialog, which lets ClicarFaixa return.
                        d.Close();
                    }))
                    {
                        ClicarFaixa(principal, "btnBackup");
                    }
                    // When no zip appeared within the 20 seconds, the messages read explain why.
                    Assert.True(arquivos.Length == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Backup concluído"));
                    using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(arquivos[0]))
                    {
                        Assert.Contains(zip.EntryFileNames, n => n == "Veiculo.xml");
                        Assert.DoesNotContain(zip.EntryFileNames, n => n == "Funcionario.xml");
                        using (MemoryStream xml = new MemoryStream())
                        {
                            zip["Veiculo.xml"].Extract(xml);
                            // The entry is decoded as ISO-8859-1 before the plate is searched for
                            // as an XML element.
                            string texto = System.Text.Encoding.GetEncoding("iso-8859-1").GetString(xml.ToArray());
                            Assert.Contains("<nu_placa>BKP9A01</nu_placa>", texto);
                        }
                    }
                    // The folder must hold the zip alone, with no loose .xml files left beside it.
                    Assert.Empty(Directory.GetFiles(pasta, "*.xml"));
                }
                finally
                {
                    Programa.Fechar(principal);
                    // The temporary folder and everything in it are deleted even when an assertion
                    // failed.
                    Directory.Delete(pasta, true);
                }
            }
        }

        /// <summary>
        /// Opens the expense-by-economic-category chart and checks that the capital slice in its
        /// chart XML equals the amount paid that the database gives for item codes starting with 4.
        /// </summary>
        [Fact]
        public void GraficoDespesaCategoria_MostraOPagoDeCadaCategoria()
        {
            // A chain of commitment, liquidation and payment of 800 on item 44905200 ensures that
            // the capital category has something paid this year.
            Executar(@"REPLACE INTO Empenho (nu_cnpj, dt_ano, sq_empenho, cd_itemdespesa, vl_empenho) VALUES ('" + CNPJ + "', '" + ANO + @"', 9801, '44905200', 800);
                       REPLACE INTO Liquidacao_empenho (nu_cnpj, dt_ano, sq_liquidacao, sq_empenho, vl_liquidacao) VALUES ('" + CNPJ + "', '" + ANO + @"', 9801, 9801, 800);
                       REPLACE INTO Pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq) VALUES ('" + CNPJ + "', '" + ANO + "', 9801, 9801, 800)");
            // The expected value is computed over all payments of the year, so rows already in the
            // database count too; with only the test chain, it is 800.
            decimal capital = Convert.ToDecimal(Valor(@"SELECT SUM(pl.vl_pagoliq) FROM Pagamento_liquidacao pl JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
                JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho WHERE pl.nu_cnpj = '" + CNPJ + "' AND pl.dt_ano = '" + ANO + "' AND e.cd_itemdespesa LIKE '4%'"));
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnGrfDespesaCategoria");
                    Processar(200);
                    // SingleOrDefault fails the test if the click opened more than one chart
                    // window; null is turned into a failure that carries the messages read.
                    frmGrafico grafico = principal.MdiChildren.OfType<frmGrafico>().SingleOrDefault();
                    Assert.True(grafico != null, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Despesa de " + ANO + " Categoria Econômica", grafico.Text);
                    Assert.NotNull(Controle<PictureBox>(grafico, "picGrafico").Image);
                    string xml = Campo<string>(grafico, "strXML");
                    // The expected sum is written with the invariant culture and two decimals, so
                    // 800 becomes '800.00', to match the value attribute in the chart XML.
                    Assert.Contains("<set label='Despesas de Capital' value='" + capital.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "'", xml);
                    Assert.Contains("<set label='Despesas Correntes'", xml);
                }
                finally
                {
                    Programa.Fechar(principal);
                    Executar("DELETE FROM Pagamento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + @"' AND sq_notapag = 9801;
                              DELETE FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + @"' AND sq_liquidacao = 9801;
                              DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 9801");
                }
            }
        }

        /// <summary>
        /// Builds a report listing over the default view, hides the CPF column and renames the Nome
        /// header. The listing is then printed from Minhas Relações, reopened, and deleted.
        /// </summary>
        [Fact]
        public void RelacaoRelatorio_MontadaImpressaEmMinhasRelacoesEExcluida()
        {
            FuncionarioAssinante();
            // Removes listings left by earlier runs; the final count checks the same name pattern.
            Executar("DELETE FROM Relacao_relatorio WHERE nu_cnpj = '" + CNPJ + "' AND nm_relacao LIKE 'Relação teste%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnRelacaoRelatorio");
                    Processar(200);
                    frmCadRelacaoRelatorio tela = principal.MdiChildren.OfType<frmCadRelacaoRelatorio>().Single();
                    Texto(tela, "txtNome", "Relação teste dos servidores");
                    // A new listing must start on the employee view; the column names edited below
                    // come from it.
                    Assert.Equal("vw_RelacaoFuncionario", Controle<ComboBox>(tela, "cbbView").SelectedValue);
                    DataTable colunas = (DataTable)Controle<DataGridView>(tela, "gridColunas").DataSource;
                    // The grid is bound to a DataTable, so the columns are changed through its
                    // rows: fl_exibir false hides CPF, and headerText renames Nome.
                    colunas.Select("columnName = 'CPF'")[0]["fl_exibir"] = false;
                    colunas.Select("columnName = 'Nome'")[0]["headerText"] = "Servidor";
                    Controle<ComboBox>(tela, "cbbOrientacao").SelectedIndex = 1;
                    Campo<ToolStripButton>(tela, "btnGravar").PerformClick();
                    DataTable relacao = Consulta("SELECT * FROM Relacao_relatorio WHERE nu_cnpj = '" + CNPJ + "' AND nm_relacao = 'Relação teste dos servidores'");
                    Assert.True(relacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The stored row must carry the system number 5 and the orientation chosen as
                    // index 1.
                    Assert.Equal(5, Convert.ToInt32(relacao.Rows[0]["sq_sistema"]));
                    Assert.Equal(1, Convert.ToInt32(relacao.Rows[0]["tp_orientacao"]));
                    // The hidden column must not appear as a quoted name in the stored JSON.
                    Assert.DoesNotContain("\"CPF\"", relacao.Rows[0]["ds_jsonrelacao"].ToString());

                    // impressa em Minhas Relações, com as colunas escolhidas
                    ClicarFaixa(principal, "btnMinhasRelacoes");
                    frmRelatorioDinamico relacoes = principal.MdiChildren.OfType<frmRelatorioDinamico>().Single();
                    RadioButton opcao = null;
                    // The radio buttons load after the screen opens, so this polls up to 50 times
                    // at 100 ms, about 5 seconds, for the one named after the listing.
                    for (int i = 0; i < 50 && opcao == null; i++)
                    {
                        Processar(100);
                        opcao = Controle<Control>(relacoes, "tabRelatorio").Controls.OfType<RadioButton>().FirstOrDefault(r => r.Text == "Relação teste dos servidores");
                    }
                    Assert.True(opcao != null, string.Join(" | ", mensagens.Lidas));
                    opcao.Checked = true;
                    Clicar(relacoes, "btnImprimir");
                    string impresso = RelatorioAberto();
                    Assert.Contains("Relação teste dos servidores", impresso);
                    Assert.Contains("Servidor", impresso);
                    Assert.Contains("Maria das Assinaturas", impresso);
                    // The printout must carry the renamed header and the employee's name, but not
                    // the CPF, because that column was hidden.
                    Assert.DoesNotContain("52998224725", impresso);

                    // aberta de novo na tela e excluída
                    DataGridView gravadas = Controle<DataGridView>(tela, "gridRelacoes");
                    int linha = gravadas.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_nm_relacao"].Value.ToString() == "Relação teste dos servidores").Index;
                    // The handler is private, so reflection calls it on the row found by name.
                    // This loads the saved listing as a double-click would.
                    tela.GetType().GetMethod("gridRelacoes_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tela, new object[] { gravadas, new DataGridViewCellEventArgs(0, linha) });
                    // Reloading must bring back the renamed header from what was stored, not the
                    // view's default.
                    Assert.Equal("Servidor", ((DataTable)Controle<DataGridView>(tela, "gridColunas").DataSource).Select("columnName = 'Nome'")[0]["headerText"]);
                    // Excluir acts on the listing just loaded, and the count afterwards must be
                    // zero.
                    Campo<ToolStripButton>(tela, "btnExcluir").PerformClick();
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Relacao_relatorio WHERE nu_cnpj = '" + CNPJ + "' AND nm_relacao LIKE 'Relação teste%'")));
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Configures a dynamic report for the HR report screen with one template, prints it, then
        /// reopens it and adds a second template before deleting it.
        /// </summary>
        [Fact]
        public void RelatorioDinamico_ConfiguradoImpressoEExcluido()
        {
            // Items are deleted before their report rows by joining on report name, which clears
            // both tables of leftovers from earlier runs.
            Executar("DELETE i FROM Item_relatorio_dinamico i JOIN Relatorio_dinamico r ON r.nu_cnpj = i.nu_cnpj AND r.sq_relatorio = i.sq_relatorio WHERE r.nu_cnpj = '" + CNPJ + @"' AND r.nm_relatorio LIKE 'Dinâmico teste%';
                       DELETE FROM Relatorio_dinamico WHERE nu_cnpj = '" + CNPJ + "' AND nm_relatorio LIKE 'Dinâmico teste%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnConfigRelDinamico");
                    Processar(200);
                    frmRelatorioConfiguracao tela = principal.MdiChildren.OfType<frmRelatorioConfiguracao>().Single();
                    Texto(tela, "txtNome", "Dinâmico teste do pessoal");
                    ComboBox telas = Controle<ComboBox>(tela, "cbbTela");
                    telas.SelectedItem = "frmRelatorioRH";
                    // Setting SelectedItem from code does not raise SelectionChangeCommitted, so
                    // the handler is called directly to fill the template list for frmRelatorioRH.
                    tela.GetType().GetMethod("cbbTela_SelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tela, new object[] { telas, EventArgs.Empty });
                    ListBox modelos = Controle<ListBox>(tela, "lstModelos");
                    // Templates are matched with Contains because a list entry is not compared to
                    // the file name as a whole.
                    modelos.SelectedItem = modelos.Items.Cast<object>().Single(m => m.ToString().Contains("relFuncionarioLotacao.frx"));
                    Controle<Button>(tela, "btnAdicionar").PerformClick();
                    Clicar(tela, "btnGravar");
                    DataTable itens = Consulta("SELECT i.sg_relatorio, i.nm_classe FROM Item_relatorio_dinamico i JOIN Relatorio_dinamico r ON r.nu_cnpj = i.nu_cnpj AND r.sq_relatorio = i.sq_relatorio WHERE r.nu_cnpj = '" + CNPJ + "' AND r.nm_relatorio = 'Dinâmico teste do pessoal'");
                    Assert.True(itens.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("relFuncionarioLotacao.frx", itens.Rows[0]["sg_relatorio"]);
                    Assert.Equal("frmRelatorioRH", itens.Rows[0]["nm_classe"]);

                    // impresso na tela dos relatórios dinâmicos
                    ClicarFaixa(principal, "btnRelDinamico");
                    frmRelatorioDinamico dinamicos = principal.MdiChildren.OfType<frmRelatorioDinamico>().Single();
                    RadioButton opcao = null;
                    for (int i = 0; i < 50 && opcao == null; i++)
                    {
                        Processar(100);
                        opcao = Controle<Control>(dinamicos, "tabRelatorio").Controls.OfType<RadioButton>().FirstOrDefault(r => r.Text == "Dinâmico teste do pessoal");
                    }
                    Assert.True(opcao != null, string.Join(" | ", mensagens.Lidas));
                    opcao.Checked = true;
                    Clicar(dinamicos, "btnImprimir");
                    // The heading of the lotação template in the printout shows that the dynamic
                    // report printed the template that was saved.
                    Assert.Contains("Funcionários por Lotação", RelatorioAberto());

                    // aberto de novo e excluído
                    DataGridView gravados = Controle<DataGridView>(tela, "gridRelatorios");
                    int linha = gravados.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_nm_relatorio"].Value.ToString() == "Dinâmico teste do pessoal").Index;
                    tela.GetType().GetMethod("gridRelatorios_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tela, new object[] { gravados, new DataGridViewCellEventArgs(0, linha) });
                    // Reopening must load the single saved item before the second template is
                    // added.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                    modelos.SelectedItem = modelos.Items.Cast<object>().Single(m => m.ToString().Contains("relContraCheque.frx"));
                    Controle<Button>(tela, "btnAdicionar").PerformClick();
                    Clicar(tela, "btnGravar");
                    // After the second save, both templates must be stored once each, listed in
                    // name order.
                    Assert.Equal("relContraCheque.frx,relFuncionarioLotacao.frx", string.Join(",", Consulta("SELECT i.sg_relatorio FROM Item_relatorio_dinamico i JOIN Relatorio_dinamico r ON r.nu_cnpj = i.nu_cnpj AND r.sq_relatorio = i.sq_relatorio WHERE r.nu_cnpj = '" + CNPJ + "' AND r.nm_relatorio = 'Dinâmico teste do pessoal' ORDER BY i.sg_relatorio").Rows.Cast<DataRow>().Select(r => r[0])));
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Relatorio_dinamico WHERE nu_cnpj = '" + CNPJ + "' AND nm_relatorio LIKE 'Dinâmico teste%'")));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Um relatório dinâmico novo, gravado e, com mais um modelo, gravado de novo: os itens são comparados com os
        /// gravados deste relatório e ficam os dois modelos, uma vez cada.
        /// </summary>
        [Fact]
        public void RelatorioDinamico_GravadoDuasVezesGuardaCadaModeloUmaVez()
        {
            // The shared tail of the query selects the items of this report by name, so the same
            // text serves both the delete and the select.
            string dinamico = " FROM Item_relatorio_dinamico i JOIN Relatorio_dinamico r ON r.nu_cnpj = i.nu_cnpj AND r.sq_relatorio = i.sq_relatorio WHERE r.nu_cnpj = '" + CNPJ + "' AND r.nm_relatorio = 'Dinâmico teste gravado duas vezes'";
            // Items go before their report so that no item rows are left behind.
            Executar("DELETE i" + dinamico + "; DELETE FROM Relatorio_dinamico WHERE nu_cnpj = '" + CNPJ + "' AND nm_relatorio = 'Dinâmico teste gravado duas vezes'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnConfigRelDinamico");
                    Processar(200);
                    frmRelatorioConfiguracao tela = principal.MdiChildren.OfType<frmRelatorioConfiguracao>().Single();
                    Texto(tela, "txtNome", "Dinâmico teste gravado duas vezes");
                    ComboBox telas = Controle<ComboBox>(tela, "cbbTela");
                    telas.SelectedItem = "frmRelatorioRH";
                    tela.GetType().GetMethod("cbbTela_SelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tela, new object[] { telas, EventArgs.Empty });
                    ListBox modelos = Controle<ListBox>(tela, "lstModelos");
                    // Each pass adds one template and saves. The second save therefore sends the
                    // item already stored together with the new one, and the final query checks
                    // that the first was not stored twice.
                    foreach (string modelo in new[] { "relFuncionarioLotacao.frx", "relContraCheque.frx" })
                    {
                        modelos.SelectedItem = modelos.Items.Cast<object>().Single(m => m.ToString().Contains(modelo));
                        Controle<Button>(tela, "btnAdicionar").PerformClick();
                        Clicar(tela, "btnGravar");
                    }
                    Assert.Equal("relContraCheque.frx,relFuncionarioLotacao.frx", string.Join(",", Consulta("SELECT i.sg_relatorio" + dinamico + " ORDER BY i.sg_relatorio").Rows.Cast<DataRow>().Select(r => r[0])));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Programa.Fechar(principal);
                    // Removes the test report again, even when the check failed.
                    Executar("DELETE i" + dinamico + "; DELETE FROM Relatorio_dinamico WHERE nu_cnpj = '" + CNPJ + "' AND nm_relatorio = 'Dinâmico teste gravado duas vezes'");
                }
            }
        }

        /// <summary>
        /// Adds a responsible person to the minimum-stock alert and checks the stored alert, then
        /// removes that person and checks that the row is gone.
        /// </summary>
        [Fact]
        public void AlertaPorEmail_ResponsavelIncluidoNoAlertaERetirado()
        {
            // The alert rows are deleted through the join before the responsible rows they point
            // to.
            Executar("DELETE a FROM Alerta_email a JOIN Email_responsavel r ON r.nu_cnpj = a.nu_cnpj AND r.sq_emailresponsavel = a.sq_emailresponsavel WHERE r.nu_cnpj = '" + CNPJ + @"' AND r.ds_email = 'estoque.teste@prefeitura.local';
                       DELETE FROM Email_responsavel WHERE nu_cnpj = '" + CNPJ + "' AND ds_email = 'estoque.teste@prefeitura.local'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnAlertaEstoqueAlmoxarifado");
                    Processar(200);
                    frmAlertaPorEmail tela = principal.MdiChildren.OfType<frmAlertaPorEmail>().Single();
                    // The button opens the screen with the minimum-stock alert already chosen.
                    Assert.Equal("ESTOQUEMIN", Controle<ComboBox>(tela, "cbbAlerta").SelectedValue);
                    Texto(tela, "txtNome", "Joana do Estoque");
                    Texto(tela, "txtEmail", "estoque.teste@prefeitura.local");
                    Texto(tela, "txtDias", "5");
                    // btnAdicionar writes straight to the database; no Gravar is needed before the
                    // query.
                    Controle<Button>(tela, "btnAdicionar").PerformClick();
                    DataTable alerta = Consulta("SELECT r.nm_responsavel, a.dt_ano, a.sq_sistema, a.sg_template, a.nu_dias FROM Alerta_email a JOIN Email_responsavel r ON r.nu_cnpj = a.nu_cnpj AND r.sq_emailresponsavel = a.sq_emailresponsavel WHERE r.nu_cnpj = '" + CNPJ + "' AND r.ds_email = 'estoque.teste@prefeitura.local'");
                    Assert.True(alerta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(ANO, alerta.Rows[0]["dt_ano"]);
                    Assert.Equal(3, Convert.ToInt32(alerta.Rows[0]["sq_sistema"]));
                    // The alert must be stored for the current exercise, for system 3, and with
                    // the days typed. nu_dias is compared as the text "5".
                    Assert.Equal("5", alerta.Rows[0]["nu_dias"]);

                    DataGridView responsaveis = Controle<DataGridView>(tela, "gridResponsaveis");
                    DataGridViewRow linha = responsaveis.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["col_ds_email"].Value.ToString() == "estoque.teste@prefeitura.local");
                    // The current cell is set on the row found by email, so btnRemover acts on the
                    // person added here and no other.
                    responsaveis.CurrentCell = linha.Cells[0];
                    Controle<Button>(tela, "btnRemover").PerformClick();
                    // Removing the person from the grid deletes the responsible row itself, not
                    // only the link to the alert.
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Email_responsavel WHERE nu_cnpj = '" + CNPJ + "' AND ds_email = 'estoque.teste@prefeitura.local'")));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
