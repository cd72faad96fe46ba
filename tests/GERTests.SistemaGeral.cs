/*
 * Drives the general screens opened from the main window's ribbon, as a user would. Each test
 * follows the same steps. It first seeds or clears rows with Executar, then opens the main window
 * and starts a Mensagens watcher that answers message boxes and records them. Next it clicks a
 * ribbon button, pumps events with Processar, and finds the screen that opened, either among the
 * MDI children or in Application.OpenForms. It then works the screen's controls and checks the
 * outcome with Valor and Consulta, which read the database directly. The finally block calls
 * Programa.Fechar on the main window, qualified because the class's own Fechar(Form) would
 * otherwise be chosen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.DataBaseImport;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// As telas gerais que os botões de Contabilidade > Rotinas abrem: dados iniciais copiados de uma unidade modelo,
    /// saldos de exercícios anteriores, migração de dados de outra base e o painel de controle.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Key of the model unit that data is copied from, kept apart from CNPJ, the unit under
        /// test. The seed scripts insert it with INSERT IGNORE, so an existing row is left as it is
        /// on repeated runs.
        /// </summary>
        private const string CNPJ_MODELO = "99888777000166";

        /// <summary>
        /// Copies only the "Conta Contábil" item from the model unit, then checks that the account
        /// arrived and the revenue item did not.
        /// </summary>
        [Fact]
        public void DadosIniciais_ContaDaUnidadeModeloCopiadaParaAUnidade()
        {
            Executar(@"INSERT IGNORE INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_uf, tp_esfera) VALUES ('" + CNPJ_MODELO + @"', 'Unidade Modelo SE', 'SE', '1');
                       INSERT IGNORE INTO Unid_gestora_exercicio (nu_cnpj, dt_ano) VALUES ('" + CNPJ_MODELO + "', '" + ANO + @"');
                       REPLACE INTO Conta_contabil (nu_cnpj, dt_ano, cd_contacontabil, nm_contacontabil, fl_recebelanc) VALUES ('" + CNPJ_MODELO + "', '" + ANO + @"', '111119901', 'Caixa do Modelo', 'S');
                       REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita) VALUES ('" + CNPJ_MODELO + "', '" + ANO + @"', '19909901', 'Receita do Modelo');
                       DELETE FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + @"' AND cd_contacontabil = '111119901';
                       DELETE FROM Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND cd_itemreceita = '19909901'");
            // The main window is opened before the watcher exists. Any box shown while it opens is
            // not answered by this test's Mensagens.
            frmPrincipal principal = AbrirJanelaPrincipal();
            // The using block stops the watcher's timer at the end, so boxes shown later are no
            // longer answered or recorded.
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    // The test relies on this ribbon button opening frmCopiaDadosIniciais.
                    // Processar then gives the form time to appear before it is looked up.
                    ClicarFaixa(principal, "btnEventoManual");
                    Processar(200);
                    // Single fails the test if the copy screen is missing or open twice among the
                    // MDI children.
                    frmCopiaDadosIniciais tela = principal.MdiChildren.OfType<frmCopiaDadosIniciais>().Single();
                    // For a DataList, Texto sets the value and runs AfterSelect, as a user's
                    // choice would. The checks that follow expect this to enable the year combo
                    // and select ANO in it.
                    Texto(tela, "dlUnidadeModelo", CNPJ_MODELO);
                    ComboBox ano = Controle<ComboBox>(tela, "cbbAnoModelo");
                    Assert.True(ano.Enabled);
                    Assert.Equal(ANO, ano.Text);
                    // só a conta contábil: o item de receita do modelo fica de fora
                    CheckedListBox itens = Controle<CheckedListBox>(tela, "chkListItens");
                    // Checks the "Conta Contábil" entry and unchecks every other entry, so only
                    // accounts are asked for.
                    for (int i = 0; i < itens.Items.Count; i++)
                        itens.SetItemChecked(i, itens.Items[i].ToString() == "Conta Contábil");
                    Clicar(tela, "btnOk");
                    Processar(200);
                    // Entries in Lidas read "title: text", so Contains matches the completion
                    // message whatever the box title.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Processamento Concluído"));
                    Assert.Equal("Caixa do Modelo", Valor("SELECT nm_contacontabil FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111119901'"));
                    // Valor returns null when the query finds no row, so this asserts that no
                    // revenue item was created for the unit.
                    Assert.Null(Valor("SELECT nm_itemreceita FROM Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND cd_itemreceita = '19909901'"));
                    // Either outcome is accepted: the screen may be disposed or only hidden after
                    // processing.
                    Assert.True(tela.IsDisposed || !tela.Visible);
                }
                finally
                {
                    // Runs even when an assertion fails, so the next test does not find this main
                    // window still open.
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Asks to copy only the model's PPA revenue item while the unit has no PPA registered for
        /// the year, and expects the copy to be refused with a message.
        /// </summary>
        [Fact]
        public void DadosIniciais_ItemDoPpaSemPpaNoAno_NaoCopiado()
        {
            // Deletes the unit's PPA for ANO and any earlier copy of item 19909902. This sets up
            // the refusal condition and keeps a stale row from hiding a wrong copy.
            Executar(@"INSERT IGNORE INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_uf, tp_esfera) VALUES ('" + CNPJ_MODELO + @"', 'Unidade Modelo SE', 'SE', '1');
                       INSERT IGNORE INTO Unid_gestora_exercicio (nu_cnpj, dt_ano) VALUES ('" + CNPJ_MODELO + "', '" + ANO + @"');
                       REPLACE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita) VALUES ('" + CNPJ_MODELO + "', '" + ANO + @"', '19909902', 'Receita do PPA Modelo');
                       DELETE FROM Ppa WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + @"';
                       DELETE FROM Ppa_item_receita WHERE nu_cnpj = '" + CNPJ + "' AND cd_itemreceita = '19909902'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnEventoManual");
                    Processar(200);
                    frmCopiaDadosIniciais tela = principal.MdiChildren.OfType<frmCopiaDadosIniciais>().Single();
                    Texto(tela, "dlUnidadeModelo", CNPJ_MODELO);
                    // só o item de receita do PPA, sem o PPA inscrito no ano
                    CheckedListBox itens = Controle<CheckedListBox>(tela, "chkListItens");
                    for (int i = 0; i < itens.Items.Count; i++)
                        itens.SetItemChecked(i, itens.Items[i].ToString() == "Item de Receita PPA");
                    Clicar(tela, "btnOk");
                    Processar(200);
                    // The failure text joins every recorded box with " | ", so a wrong or missing
                    // message can be read in the test output.
                    Assert.True(mensagens.Lidas.Any(m => m.Contains("inscrição do PPA no ano corrente")), string.Join(" | ", mensagens.Lidas));
                    Assert.Null(Valor("SELECT nm_itemreceita FROM Ppa_item_receita WHERE nu_cnpj = '" + CNPJ + "' AND cd_itemreceita = '19909902'"));
                    // The unqualified call binds to this class's Fechar(Form), because members of
                    // the class are found before those imported by using static.
                    Fechar(tela);
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Saves previous-year balances for one type, then removes the row and saves a different
        /// source. It checks that the second save replaces the first instead of adding to it.
        /// </summary>
        [Fact]
        public void SaldosExercicioAnterior_GravadosPorTipoESubstituidosNaNovaGravacao()
        {
            // INSERT IGNORE keeps the two SE funding sources if they already exist. Deleting the
            // unit's parameters for ANO lets the row count start at zero.
            Executar(@"INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '9901', 'Recursos de Teste A'), ('SE', '9902', 'Recursos de Teste B');
                       DELETE FROM Parametros_exercicio_anterior WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnSaldosExerciciosAnteriores");
                    Processar(200);
                    frmParametosExercicioAnterior tela = principal.MdiChildren.OfType<frmParametosExercicioAnterior>().Single();
                    DataGridView grid = Controle<DataGridView>(tela, "gridParametros");
                    // The first balance column's header is checked before any input, which shows
                    // the grid is laid out for the "Ativo Financeiro" type.
                    Assert.Equal("Ativo Financeiro", grid.Columns["col_vl_saldo1"].HeaderText);
                    Controle<ComboBox>(tela, "cbbFonte").SelectedValue = "9901";
                    Texto(tela, "txtSaldo1", "1.234,56");
                    Texto(tela, "txtSaldo2", "100,00");
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");
                    DataTable saldos = Consulta("SELECT tp_parametro, cd_fonterecurso, vl_saldo1, vl_saldo2, sg_uf FROM Parametros_exercicio_anterior WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    // A count other than one shows the recorded messages, which is where a save
                    // error would appear.
                    Assert.True(saldos.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1, Convert.ToInt32(saldos.Rows[0]["tp_parametro"]));
                    Assert.Equal(1234.56m, Convert.ToDecimal(saldos.Rows[0]["vl_saldo1"]));
                    Assert.Equal("SE", saldos.Rows[0]["sg_uf"]);
                    // After saving, the grid shows the name of source 9901 from the seeded
                    // Fonte_recurso rows, not only the code.
                    Assert.Equal("Recursos de Teste A", grid.Rows[0].Cells["col_nm_fonterecurso"].Value);

                    // a nova gravação do tipo substitui os saldos que ele tinha
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Clicar(tela, "btnRemover");
                    Controle<ComboBox>(tela, "cbbFonte").SelectedValue = "9902";
                    Texto(tela, "txtSaldo1", "50,00");
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");
                    saldos = Consulta("SELECT cd_fonterecurso, vl_saldo1, vl_saldo2 FROM Parametros_exercicio_anterior WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    // Only one row remains for the unit and year, which means the row for 9901 was
                    // removed by this save.
                    Assert.Equal(1, saldos.Rows.Count);
                    Assert.Equal("9902", saldos.Rows[0]["cd_fonterecurso"]);
                    // The second balance was not typed for this row, and the test expects it to be
                    // stored as NULL rather than zero.
                    Assert.Equal(DBNull.Value, saldos.Rows[0]["vl_saldo2"]);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Builds a source table holding rows of two units, maps it to Regiao in Migracao_dados,
        /// and imports it. Only the row of the unit under test may arrive.
        /// </summary>
        [Fact]
        public void MigracaoDados_RegistrosDaUnidadeImportadosDaBaseDeOrigem()
        {
            Executar(@"DROP TABLE IF EXISTS mig_regiao;
                       CREATE TABLE mig_regiao (nu_cnpj VARCHAR(20), cd_regiao INT, nm_regiao VARCHAR(255), ds_legado VARCHAR(50));
                       INSERT INTO mig_regiao VALUES ('" + CNPJ + "', 9701, 'Região Migrada', 'x'), ('" + CNPJ_MODELO + @"', 9702, 'Região de Outra Unidade', 'y');
                       DELETE FROM Regiao WHERE cd_regiao IN (9701, 9702);
                       REPLACE INTO Migracao_dados (nu_cnpj, dt_ano, nm_tabelaorigem, nm_tabeladestino, nu_ordem) VALUES ('" + CNPJ + "', '" + ANO + "', 'mig_regiao', 'Regiao', 1)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Declared outside try so the finally block can close the window even when an
                // assertion fails before or after it is found.
                DataBaseImportWindow janela = null;
                try
                {
                    ClicarFaixa(principal, "btnMigracaoDados");
                    Processar(200);
                    // The import window is not looked up among the MDI children but in
                    // Application.OpenForms. SingleOrDefault gives null when it did not open, and
                    // the assertion then prints the recorded messages.
                    janela = Application.OpenForms.OfType<DataBaseImportWindow>().SingleOrDefault();
                    Assert.True(janela != null, string.Join(" | ", mensagens.Lidas));
                    DataGridView grid = Controle<DataGridView>(janela, "gridTabelas");
                    // The grid is expected to list exactly the one mapping seeded above, already
                    // marked for import.
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.True(Convert.ToBoolean(grid.Rows[0].Cells["fl_importar"].Value));
                    Clicar(janela, "btnImportar");
                    Assert.Equal("Região Migrada", Valor("SELECT nm_regiao FROM Regiao WHERE nu_cnpj = '" + CNPJ + "' AND cd_regiao = 9701"));
                    // The count is compared as a long (0L) after Convert.ToInt64.
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Regiao WHERE cd_regiao = 9702")));
                    // The import writes back into Migracao_dados how many records it brought, one
                    // here.
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT qt_registros FROM Migracao_dados WHERE nu_cnpj = '" + CNPJ + "' AND nm_tabelaorigem = 'mig_regiao'")));
                    Assert.NotEqual("", grid.Rows[0].Cells["dt_importacao"].Value);
                    // A recorded box starting with "Migração" would mean the import reported a
                    // problem.
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Migração"));
                }
                finally
                {
                    // Cleanup runs in this order: the import window first, then the mapping and
                    // the source table, and the main window last.
                    if (janela != null) janela.Close();
                    Executar("DELETE FROM Migracao_dados WHERE nm_tabelaorigem = 'mig_regiao'; DROP TABLE IF EXISTS mig_regiao");
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Compares the "Despesa Empenhada" indicator with the unit's commitments minus
        /// cancellations for the year, computed straight from the database.
        /// </summary>
        [Fact]
        public void PainelControle_MostraOEmpenhadoMenosAnuladoDoExercicio()
        {
            // Adds a commitment of 700 and a cancellation of 200 under key 9811. REPLACE keeps
            // repeated runs from piling up rows.
            Executar(@"REPLACE INTO Empenho (nu_cnpj, dt_ano, sq_empenho, cd_itemdespesa, vl_empenho) VALUES ('" + CNPJ + "', '" + ANO + @"', 9811, '33903000', 700);
                       REPLACE INTO Anulacao_empenho (nu_cnpj, dt_ano, sq_anulacao, sq_empenho, vl_anulacao) VALUES ('" + CNPJ + "', '" + ANO + "', 9811, 9811, 200)");
            // The expected value sums every commitment and cancellation of the unit and year, not
            // just the seeded pair. With only the seeded rows it would be 700 − 200 = 500. It is
            // computed before the panel opens.
            decimal empenhado = Convert.ToDecimal(Valor("SELECT (SELECT SUM(e.vl_empenho) FROM Empenho e WHERE e.nu_cnpj = '" + CNPJ + "' AND e.dt_ano = '" + ANO + @"')
                - (SELECT SUM(a.vl_anulacao) FROM Anulacao_empenho a WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '" + ANO + "')"));
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    ClicarFaixa(principal, "btnPainelControle");
                    Processar(200);
                    frmPainelControle painel = principal.MdiChildren.OfType<frmPainelControle>().Single();
                    DataGridView grid = Controle<DataGridView>(painel, "gridIndicadores");
                    // Single fails if no row, or more than one row, carries the "Despesa
                    // Empenhada" description.
                    DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["col_ds_indicador"].Value.ToString() == "Despesa Empenhada");
                    Assert.Equal(empenhado, Convert.ToDecimal(linha.Cells["col_vl_indicador"].Value));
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
