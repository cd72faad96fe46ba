/*
 * Screen tests for the general accounting area: chart of accounts, PCASP events, parameter
 * screens, manual and recalculated entries, year closing and opening, imports, the fiscal,
 * execution, annual balance and provision reports, and simple registries. Each test seeds or
 * clears its rows through SQL, opens a screen by its ribbon handler name, works its controls, and
 * then checks the database and the printed report text, joining the screen's messages into the
 * failure text. Local helpers insert revenue elements, set PropertyGrid and nested object
 * properties, open the closing screen under another state, build a prior year or a March of
 * movements, print a report for March, and run a generic include, find, print and delete cycle
 * over registry screens.
 */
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
            // Each string is code|name|posting flag; a string with fewer than three parts throws
            // IndexOutOfRangeException. REPLACE rewrites the row the same way on every run, under
            // the unit, the year and the state currently held in frmPrincipal.sg_uf.
            foreach (string elemento in elementos)
            {
                string[] e = elemento.Split('|');
                Executar("REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" +
                         CNPJ + "', '" + ANO + "', '" + e[0] + "', '" + e[1] + "', '" + e[2] + "', '" + frmPrincipal.sg_uf + "')");
            }
        }

        /// <summary>
        /// Muda uma propriedade na grade de propriedades da tela (o que o usuário digita ou escolhe na célula).
        /// </summary>
        private static void Propriedade(PropertyGrid grade, string nome, object valor)
        {
            // Looked up through TypeDescriptor, the descriptors the grid itself lists; an unknown
            // name gives null and fails Assert.NotNull with a clear message instead of a
            // NullReferenceException on the next line.
            System.ComponentModel.PropertyDescriptor p = System.ComponentModel.TypeDescriptor.GetProperties(grade.SelectedObject)[nome];
            Assert.NotNull(p);
            p.SetValue(grade.SelectedObject, valor);
            // The grid is redrawn with the new value, and Processar(20) runs before the next step
            // reads the screen.
            grade.Refresh();
            Processar(20);
        }

        /// <summary>
        /// Reader counterpart; it has no check, so an unknown name throws NullReferenceException.
        /// </summary>
        private static object Propriedade(PropertyGrid grade, string nome)
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(grade.SelectedObject)[nome].GetValue(grade.SelectedObject);
        }

        /// <summary>
        /// Lê ou muda uma propriedade de um objeto da grade (as classes das propriedades são internas do programa).
        /// </summary>
        private static object Sub(object objeto, string nome)
        {
            // Plain reflection on the nested object's public properties by name; an unknown name
            // throws NullReferenceException and the value comes back boxed.
            return objeto.GetType().GetProperty(nome).GetValue(objeto, null);
        }

        /// <summary>
        /// Setter counterpart; a value not of the property's type makes SetValue throw
        /// ArgumentException.
        /// </summary>
        private static void Sub(object objeto, string nome, object valor)
        {
            objeto.GetType().GetProperty(nome).SetValue(objeto, valor, null);
        }

        #region Plano de contas

        /// <summary>
        /// Includes a leaf account through the property grid and checks that its missing superiors
        /// are created with it, then finds, renames, prints and deletes it.
        /// </summary>
        [Fact]
        public void ContaContabil_IncluidaComAsSuperioresQueFaltam_EncontradaAlteradaEImpressa()
        {
            string uf = frmPrincipal.sg_uf;
            // Every 113 account is cleared so the five-row check counts only what the save
            // creates. The 110000000 parent is inserted or renamed, and two TC chart rows are
            // seeded: 1138, whose name a generated superior takes, and 93811 for the leaf.
            Executar("DELETE FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil LIKE '113%'; " +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, fl_recebelanc, sg_uf) VALUES ('110000000', '" + CNPJ + "', '" + ANO + "', 'Ativo Circulante', 'N', '" + uf + "') " +
                     "ON DUPLICATE KEY UPDATE nm_contacontabil = 'Ativo Circulante'; " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '93810', '1138', 'Outros Créditos a Receber', 'N'), " +
                     "('" + uf + "', '93811', '113810199', 'Outros Créditos - Adiantamentos', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaContabil tela = AbrirPeloBotao<frmCadContaContabil>("btnContaContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    PropertyGrid grade = Controle<PropertyGrid>(tela, "pgConta");
                    // Typed with dots as the user does and saved as 113810199; the expected
                    // superiors 113000000, 113800000, 113810000 and 113810100 each keep one more
                    // level of that code and zero the rest.
                    Propriedade(grade, "Conta", "1.1.3.8.1.01.99");
                    Propriedade(grade, "Nome", "Adiantamentos a Servidores");
                    Propriedade(grade, "Natureza", "Devedora");
                    Propriedade(grade, "Superávit", "Financeiro");
                    // Setting the TC sequential number on the nested object must fill its
                    // description from the seeded TC chart row.
                    Sub(Propriedade(grade, "ContaTC"), "Sequencial", "93811");
                    Assert.Equal("Outros Créditos - Adiantamentos", Sub(Propriedade(grade, "ContaTC"), "Descrição"));
                    Clicar(tela, "btnGravar");

                    DataTable contas = Consulta("SELECT * FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil LIKE '113%' ORDER BY cd_contacontabil");
                    // Five rows: the leaf plus the four superiors that did not exist yet.
                    Assert.True(contas.Rows.Count == 5, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(new[] { "113000000", "113800000", "113810000", "113810100", "113810199" }, contas.Rows.Cast<DataRow>().Select(r => r["cd_contacontabil"].ToString()));
                    // Row 4 is the leaf, last in code order.
                    DataRow conta = contas.Rows[4];
                    Assert.Equal("Adiantamentos a Servidores", conta["nm_contacontabil"]);
                    // The leaf's superior is the level just above it; row 0, the highest generated
                    // superior, hangs under the seeded 110000000.
                    Assert.Equal("113810100", conta["cd_contasuperior"]);
                    Assert.Equal("S", conta["fl_recebelanc"]);
                    Assert.Equal("D", conta["fl_natureza"]);
                    Assert.Equal("F", conta["tp_superavit"]);
                    Assert.Equal("93811", conta["nu_sequencialtc"]);
                    // 113800000 takes its name from the TC chart row 1138.
                    Assert.Equal("Outros Créditos a Receber", contas.Rows[1]["nm_contacontabil"]);
                    // Only the leaf accepts postings; the four generated superiors are 'N'.
                    Assert.All(contas.Rows.Cast<DataRow>().Take(4), r => Assert.Equal("N", r["fl_recebelanc"]));
                    Assert.Equal("110000000", contas.Rows[0]["cd_contasuperior"]);

                    Clicar(tela, "btnConsultar");
                    // The search text matches both 113810100 and 113810199, so two rows appear,
                    // and the second, the leaf, is selected before returning.
                    Texto(tela, "txtBuscar", "1138101");
                    Clicar(tela, "btnBuscar");
                    DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(2, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Clicar(tela, "btnRetornar");
                    Assert.True("Adiantamentos a Servidores" == (string)Propriedade(grade, "Nome"), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Outros Créditos - Adiantamentos", Sub(Propriedade(grade, "ContaTC"), "Descrição"));
                    // The label shows the superior of the loaded leaf.
                    Assert.Contains("113810100", Controle<Label>(tela, "lblContaSuperior").Text);

                    // Renaming and saving again must update the stored leaf's name.
                    Propriedade(grade, "Nome", "Adiantamentos de Diárias a Servidores");
                    Clicar(tela, "btnGravar");
                    Assert.Equal("Adiantamentos de Diárias a Servidores", Valor("SELECT nm_contacontabil FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '113810199'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "113810199");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string plano = RelatorioAberto();
                    // The plan listing shows the code and the new name on one line, three spaces
                    // apart in the report text.
                    Assert.Contains("113810199   Adiantamentos de Diárias a Servidores", plano);
                    // Deleting the loaded leaf must remove its row; the superiors are not checked
                    // here.
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '113810199'")));
                }
                finally { Fechar(tela); }
            }
        }

        #endregion

        #region Eventos do PCASP

        /// <summary>
        /// Builds event 1/77 with two items on the screen, then checks the stored rows, finds,
        /// prints and deletes it.
        /// </summary>
        [Fact]
        public void EventoPcasp_ComOsSeusItens_GravadoEncontradoImpressoEExcluido()
        {
            Contas("621200000|Receita Realizada|91010", "621100000|Receita a Realizar|91011", "111110199|Caixa Geral|91001", "411200000|Impostos|91012");
            // Items are deleted before event 1/77 itself, so no rows from an earlier run remain.
            Executar("DELETE FROM Item_evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77; " +
                     "DELETE FROM Evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEventoPCASP tela = AbrirPeloBotao<frmCadEventoPCASP>("btnEventoPcasp_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Codes are typed zero-padded into the masks and stored as 1 and 77.
                    Texto(tela, "mskEvento", "001");
                    Texto(tela, "txtNomeEvento", "Arrecadação de Receita");
                    Texto(tela, "mskSubEvento", "077");
                    Texto(tela, "txtNomeSubEvento", "Receita de Impostos");
                    PropertyGrid grade = Controle<PropertyGrid>(tela, "pgItem");
                    // Each click adds an item and shows it in the property grid, whose event line
                    // joins the code and name typed above.
                    Clicar(tela, "btnAdicionarItem");
                    Assert.Equal("1 - Arrecadação de Receita", Propriedade(grade, "Evento"));
                    Sub(Propriedade(grade, "ContaDebito"), "Conta", "621100000");
                    Sub(Propriedade(grade, "ContaCredito"), "Conta", "621200000");
                    // Only the first item gets the control code 11, checked on its stored row.
                    Sub(Propriedade(grade, "Controle"), "Código", "11");
                    Clicar(tela, "btnAdicionarItem");
                    Sub(Propriedade(grade, "ContaDebito"), "Conta", "111110199");
                    Sub(Propriedade(grade, "ContaCredito"), "Conta", "411200000");
                    Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                    Clicar(tela, "btnGravar");

                    Assert.True(Valor("SELECT nm_subeventopcasp FROM Evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77") as string == "Receita de Impostos",
                                string.Join(" | ", mensagens.Lidas));
                    // Ordered by debit account: 111110199 sorts before 621100000, so row 0 is the
                    // second item and row 1 the first, the one with control 11.
                    DataTable itens = Consulta("SELECT * FROM Item_evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77 ORDER BY cd_contadebitada");
                    Assert.Equal(2, itens.Rows.Count);
                    Assert.Equal("411200000", itens.Rows[0]["cd_contacreditada"]);
                    Assert.Equal("621200000", itens.Rows[1]["cd_contacreditada"]);
                    Assert.Equal("11", itens.Rows[1]["nu_controle"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Receita de Impostos");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Arrecadação de Receita" == Controle<TextBox>(tela, "txtNomeEvento").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                    // After the return the grid shows an item whose debit account resolves to
                    // Caixa Geral.
                    Assert.Equal("Caixa Geral", Sub(Propriedade(grade, "ContaDebito"), "Descrição"));

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("1 - Arrecadação de Receita / 77 - Receita de Impostos", relatorio);
                    // Item line of the printed event: debit account and name, credit account and
                    // name, then the control code.
                    Assert.Contains("D 621100000 Receita a Realizar   C 621200000 Receita Realizada   11", relatorio);

                    Clicar(tela, "btnExcluir");
                    // Both the items and the event row must be gone after deleting.
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Item_evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77")));
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 1 AND cd_subeventopcasp = 77")));
                }
                finally { Fechar(tela); }
            }
        }

        #endregion

        #region Parametrização

        /// <summary>
        /// Adds account links to revenue and expense elements in the parameter grid and saves, then
        /// checks that a nonexistent account blocks the save.
        /// </summary>
        [Fact]
        public void ParametrizacaoContabil_ContasLigadasAosElementos_GravadasERelidas_ContaInexistenteNaoGrava()
        {
            Contas("621200000|Receita Realizada|91010", "622130000|Crédito Empenhado a Liquidar|91013");
            // Every parameter row of the unit and year is cleared, so the counts below see only
            // what this test writes.
            Executar("DELETE FROM Evento_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmParametrizacaoContabil tela = AbrirPeloBotao<frmParametrizacaoContabil>("btnParametrizacaoContabil_Click");
                try
                {
                    // Rows are added straight to the grid's bound DataTable, as if typed into new
                    // grid rows.
                    DataGridView grade = Controle<DataGridView>(tela, "gridEventos");
                    DataTable eventos = (DataTable)grade.DataSource;
                    // One row ties an account to a revenue element and the next an account to an
                    // expense element.
                    DataRow linha = eventos.NewRow(); linha["cd_contacontabil"] = "621200000"; linha["cd_itemreceita"] = "11130311"; eventos.Rows.Add(linha);
                    linha = eventos.NewRow(); linha["cd_contacontabil"] = "622130000"; linha["cd_itemdespesa"] = "31901100"; eventos.Rows.Add(linha);
                    Clicar(tela, "btnGravar");
                    // Ordered by account, 621200000 comes before 622130000, the order the rows
                    // were added in.
                    DataTable gravados = Consulta("SELECT * FROM Evento_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' ORDER BY cd_contacontabil");
                    Assert.True(gravados.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("11130311", gravados.Rows[0]["cd_itemreceita"]);
                    Assert.Equal("31901100", gravados.Rows[1]["cd_itemdespesa"]);
                    // After saving, the grid's second row must carry the account name read back
                    // from the chart.
                    Assert.Equal("Crédito Empenhado a Liquidar", ((DataTable)grade.DataSource).Rows[1]["nm_contacontabil"]);

                    // Read again from the grid so the new row goes into the table it currently
                    // shows.
                    eventos = (DataTable)grade.DataSource;
                    // Account 699999999 is not in the chart; saving must name it in a message.
                    linha = eventos.NewRow(); linha["cd_contacontabil"] = "699999999"; linha["cd_itemreceita"] = "11130311"; eventos.Rows.Add(linha);
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("699999999 não existe"));
                }
                finally { Fechar(tela); }
            }
            // Still two rows after the screen closes, so the refused save added none.
            Assert.Equal(2, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Evento_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'")));
        }

        /// <summary>
        /// Ties an unlinked account to a TC chart row by editing its grid cell, then checks the
        /// stored link.
        /// </summary>
        [Fact]
        public void ParametrizacaoTC_ContaLigadaAoElencoDoTC()
        {
            string uf = frmPrincipal.sg_uf;
            Contas("621300000|Receita a Classificar|");
            // Clearing the link makes the account an unlinked one for the filter below; the TC
            // chart row 96213 is the one it gets tied to.
            Executar("UPDATE Conta_contabil SET nu_sequencialtc = NULL WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '621300000'; " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '96213', '6213', 'Receita a Classificar TC', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmParametrizacaoTC tela = AbrirPeloBotao<frmParametrizacaoTC>("btnParametrizacaoTC_Click");
                try
                {
                    // The filter box is checked in code and Processar(50) runs before the grid is
                    // read.
                    Controle<CheckBox>(tela, "chkNaoVinculadas").Checked = true;
                    Processar(50);
                    DataGridView grade = Controle<DataGridView>(tela, "gridContas");
                    // Single fails unless the filtered grid shows the account exactly once.
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["cd_contaContabil"].ToString() == "621300000");
                    // Column chosen by its data property, not by index or header.
                    DataGridViewCell celula = linha.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "nu_sequencialTC");
                    grade.CurrentCell = celula;
                    // The value goes through the editing control and is committed with EndEdit, so
                    // the grid's edit events run as for a user; the name column must then be
                    // filled from the TC chart.
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = "96213";
                    grade.EndEdit();
                    Assert.Equal("Receita a Classificar TC", ((DataRowView)linha.DataBoundItem)["nm_contaTC"]);
                    Clicar(tela, "btnGravar");
                }
                finally { Fechar(tela); }
                // Checked after the screen is closed, against the stored link.
                Assert.True("96213" == Valor("SELECT nu_sequencialtc FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '621300000'") as string,
                            string.Join(" | ", mensagens.Lidas));
            }
        }

        #endregion

        #region Lançamentos

        /// <summary>
        /// O evento 2.41 (empenho de despesa) com dois itens, direto no banco.
        /// </summary>
        private static void EventoDeDoisItens()
        {
            // Accounts used by the two items of event 2/41.
            Contas("522910000|Empenhos a Emitir|91020", "622910000|Empenhos a Liquidar|91021", "622110000|Crédito Disponível|91022", "622130000|Crédito Empenhado a Liquidar|91013");
            // Every item of event 2 is deleted, then 2/41 is replaced and given exactly two items,
            // so screens using it see only these two pairs.
            Executar("DELETE FROM Item_evento_pcasp WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_eventopcasp = 2; " +
                     "REPLACE INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp) VALUES ('" + CNPJ + "', '" + ANO + "', 2, 41, 'Empenho', 'Empenho Ordinário'); " +
                     "INSERT INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 2, 41, '522910000', '622910000'), ('" + CNPJ + "', '" + ANO + "', 2, 41, '622110000', '622130000')");
        }

        /// <summary>
        /// Posts one entry through event 2.41, checks that each item becomes its own entry, then
        /// finds, prints and deletes them.
        /// </summary>
        [Fact]
        public void Lancamento_PeloEvento_GeraUmLancamentoPorItemEncontradoEImpresso()
        {
            MesAberto(3);
            EventoDeDoisItens();
            // Entries left with this document by an earlier run are removed first.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = 'LC-0315'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmLancamento tela = AbrirPeloBotao<frmLancamento>("btnLancContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "15/03/" + ANO);
                    Texto(tela, "mskDocumento", "LC-0315");
                    ComboBox evento = Controle<ComboBox>(tela, "cbEvento");
                    // FindStringExact needs the full caption; if it is not listed the index is -1
                    // and no event is selected.
                    evento.SelectedIndex = evento.FindStringExact("2.41 - Empenho / Empenho Ordinário");
                    // Selecting the event fills the item grid, one row per event item.
                    Processar(50);
                    Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                    var colunas = Controle<DataGridView>(tela, "gridItens").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                    // Visible headers are compared sorted, so their order on screen does not
                    // matter.
                    Assert.Equal(new[] { "Conta Creditada", "Conta Debitada", "Crédito", "Débito" }, colunas.Select(c => c.HeaderText).OrderBy(t => t));
                    // Each visible column must be at least 100 pixels wide.
                    Assert.All(colunas, c => Assert.True(c.Width >= 100, c.HeaderText + ": " + c.Width + " px"));
                    Texto(tela, "txtValor", "2.500,00");
                    Texto(tela, "txtHistorico", "Empenho da merenda escolar");
                    Clicar(tela, "btnGravar");

                    // Ordered by debit account: 522910000 before 622110000, the event's two pairs.
                    DataTable lancamentos = Consulta("SELECT * FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = 'LC-0315' ORDER BY cd_contacontabildebitada");
                    Assert.True(lancamentos.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("522910000", lancamentos.Rows[0]["cd_contacontabildebitada"]);
                    Assert.Equal("622910000", lancamentos.Rows[0]["cd_contacontabilcreditada"]);
                    Assert.Equal("622130000", lancamentos.Rows[1]["cd_contacontabilcreditada"]);
                    // Each item becomes its own entry with the whole typed value, 2500 in both
                    // rows, not split between them.
                    Assert.All(lancamentos.Rows.Cast<DataRow>(), r => Assert.Equal(2500m, r["vl_movimentacao"]));
                    // dt_anomes is the year plus the month of the typed date.
                    Assert.Equal(ANO + "03", lancamentos.Rows[0]["dt_anomes"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "LC-0315");
                    Clicar(tela, "btnBuscar");
                    // Both entries share the document, so the search finds two rows.
                    Assert.Equal(2, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Empenho da merenda escolar" == Controle<TextBox>(tela, "txtHistorico").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("2.41 - Empenho / Empenho Ordinário", evento.Text);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    // Report line of the second item pair.
                    Assert.Contains("D 622110000 Crédito Disponível   C 622130000 Crédito Empenhado a Liquidar", relatorio);
                    Clicar(tela, "btnExcluir");
                }
                finally { Fechar(tela); }
            }
            // Deleting removed both entries, checked after the screen has closed.
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = 'LC-0315'")));
        }

        /// <summary>
        /// An entry dated in a closed month must be refused.
        /// </summary>
        [Fact]
        public void Lancamento_EmMesFechado_NaoEGravado()
        {
            // Month 4 is passed here while the entry below is dated in March.
            MesAberto(4);
            EventoDeDoisItens();
            using (Mensagens mensagens = new Mensagens())
            {
                frmLancamento tela = AbrirPeloBotao<frmLancamento>("btnLancContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "20/03/" + ANO);
                    Texto(tela, "mskDocumento", "LC-0320");
                    ComboBox evento = Controle<ComboBox>(tela, "cbEvento");
                    evento.SelectedIndex = evento.FindStringExact("2.41 - Empenho / Empenho Ordinário");
                    Texto(tela, "txtValor", "10,00");
                    Clicar(tela, "btnGravar");
                }
                finally { Fechar(tela); }
                // No entry with this document may exist.
                Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = 'LC-0320'")));
                // Some message other than one starting with "Gravação" must have been shown, so
                // the refusal was reported.
                Assert.NotEmpty(mensagens.Lidas.Where(m => !m.StartsWith("Gravação")));
            }
        }

        /// <summary>
        /// A liquidation's stored event rows must be rebuilt from the items of its event.
        /// </summary>
        [Fact]
        public void RecalcularLancamentos_EventosDaLiquidacaoRefeitosPelosItensDoEvento()
        {
            MesAberto(3);
            EventoDeDoisItens();
            // Liquidation 9501 uses event 2/41 for 730.50, and its only event row is seeded with
            // accounts outside the event and a value of 1, so the recalculation has to replace it.
            Executar("DELETE FROM Evento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = 9501; " +
                     "REPLACE INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, dt_liquidacao, cd_eventopcasp, cd_subeventopcasp, dt_anomes, vl_liquidacao) VALUES " +
                     "(9501, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-10', 2, 41, '" + ANO + "03', 730.50); " +
                     "INSERT INTO Evento_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, sq_eventoliq) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9501, 2, 41, '999999999', '888888888', 1, 1)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmRecalcularLancamentos tela = AbrirPeloBotao<frmRecalcularLancamentos>("btnRecalcular_Click_1");
                try
                {
                    // The liquidation must be listed on the screen before recalculating.
                    Assert.Contains(Controle<DataGridView>(tela, "gridLiquidacoes").Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["sq_liquidacao"].ToString() == "9501");
                    Clicar(tela, "btnRecalcular");
                }
                finally { Fechar(tela); }
                // Checked after the screen closes: two rows, one per event item, each at the
                // liquidation's 730.50 instead of 1.
                DataTable eventos = Consulta("SELECT * FROM Evento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = 9501 ORDER BY cd_contadebitada");
                Assert.True(eventos.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                Assert.Equal("522910000", eventos.Rows[0]["cd_contadebitada"]);
                Assert.Equal("622130000", eventos.Rows[1]["cd_contacreditada"]);
                Assert.All(eventos.Rows.Cast<DataRow>(), r => Assert.Equal(730.50m, r["vl_evento"]));
            }
        }

        #endregion

        #region Encerramento e abertura do exercício

        /// <summary>
        /// O botão abre frmEncerramentoAno fora de Sergipe (lá, desde 2017, abre o encerramento em movimentos 13 e 14).
        /// </summary>
        private frmEncerramentoAno AbrirEncerramentoAno()
        {
            // The state is swapped only while the handler opens the form and is put back in
            // finally even when opening throws.
            string uf = frmPrincipal.sg_uf;
            frmPrincipal.sg_uf = "BA";
            try { return AbrirPeloBotao<frmEncerramentoAno>("btnFechamentoExercicio_Click"); }
            finally { frmPrincipal.sg_uf = uf; }
        }

        /// <summary>
        /// Closes the year and checks that each result account is closed against 237110100.
        /// </summary>
        [Fact]
        public void EncerramentoDoExercicio_VariacoesPatrimoniaisEncerradasContraOResultado()
        {
            MesAberto(12);
            // Result account, an expense, a revenue and cash, the accounts of the two entries
            // below.
            Contas("237110100|Superávits ou Déficits do Exercício|92371", "311110100|Vencimentos e Salários|93111", "421110100|Impostos sobre o Patrimônio|94211", "111110199|Caixa Geral|91001");
            // Every entry of the year is replaced by two against cash: an expense debit of 1000 in
            // June and a revenue credit of 1500 in July.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, tp_lancamento, dt_anomes) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-06-10', '311110100', '111110199', 1000, 'FP06', '2', '" + ANO + "06'), " +
                     "(2, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-07-10', '111110199', '421110100', 1500, 'IPTU', '2', '" + ANO + "07')");
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmEncerramentoAno tela = AbrirEncerramentoAno();
                    try
                    {
                        // Every check list row must be OK before generating.
                        Clicar(tela, "btnCheckList");
                        Assert.All(Controle<DataGridView>(tela, "gridCheckList").Rows.Cast<DataGridViewRow>(), r => Assert.Equal("OK", r.Cells["status"].Value));
                        Clicar(tela, "btnGerar");
                        // Two closing entries, one per result account with a balance.
                        Assert.True(Controle<DataGridView>(tela, "gridLancamentos").Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    }
                    finally { Fechar(tela); }
                }
                // Closing entries carry tp_lancamento '4'. The expense's 1000 is credited against
                // a debit to 237110100 and the revenue's 1500 debited against a credit to it,
                // leaving 237110100 with a net credit of 500.
                DataTable encerramento = Consulta("SELECT * FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND tp_lancamento = '4' ORDER BY cd_contacontabildebitada");
                Assert.Equal(2, encerramento.Rows.Count);
                Assert.Equal("237110100", encerramento.Rows[0]["cd_contacontabildebitada"]);
                Assert.Equal("311110100", encerramento.Rows[0]["cd_contacontabilcreditada"]);
                Assert.Equal(1000m, encerramento.Rows[0]["vl_movimentacao"]);
                Assert.Equal("421110100", encerramento.Rows[1]["cd_contacontabildebitada"]);
                Assert.Equal("237110100", encerramento.Rows[1]["cd_contacontabilcreditada"]);
                Assert.Equal(1500m, encerramento.Rows[1]["vl_movimentacao"]);
                // The year is marked closed in Parametros.
                Assert.Equal(1, Convert.ToInt32(Valor("SELECT fl_anoencerrado FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'")));
            }
            finally
            {
                // Reopens the year, removes the seeded entries and those with document ENC plus
                // the year, and clears the static AnoEncerrado flag so later tests see an open
                // year.
                Executar("UPDATE Parametros SET fl_anoencerrado = 0 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                         "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento IN ('FP06', 'IPTU', 'ENC" + ANO + "')");
                frmPrincipal.AnoEncerrado = false;
            }
        }

        /// <summary>
        /// Without a result account that accepts postings, the closing must report an inconsistency
        /// and leave the year open.
        /// </summary>
        [Fact]
        public void EncerramentoDoExercicio_SemContaDeResultado_FalhaNoCheckListENaoGera()
        {
            MesAberto(12);
            // Every 23711 account is made non-posting, so no result account can take the closing
            // entries.
            Executar("UPDATE Conta_contabil SET fl_recebelanc = 'N' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil LIKE '23711%'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmEncerramentoAno tela = AbrirEncerramentoAno();
                try
                {
                    Clicar(tela, "btnGerar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("inconsistência"));
                }
                finally { Fechar(tela); }
            }
            // IFNULL turns a missing flag into 0; the year must not be marked closed.
            Assert.NotEqual(1, Convert.ToInt32(Valor("SELECT IFNULL(fl_anoencerrado, 0) FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'")));
        }

        /// <summary>
        /// O exercício anterior com o caixa (saldo devedor 800), as consignações (credor 300) e uma despesa (classe 3).
        /// </summary>
        private static string ExercicioAnterior(bool encerrado)
        {
            // The previous year as text, used for every prior-year row below.
            string anterior = (int.Parse(ANO) - 1).ToString();
            // Prior-year Parametros is rebuilt at month 12 with the closed flag as asked. Two
            // entries debit cash 300 against consignments and 500 against 311110100, leaving cash
            // 800 debit, consignments 300 credit and 311110100 500 credit. 118110199 exists only
            // in the prior year, with no entries, and is removed from the current one.
            // Current-year opening movements (tp_operacao '4') are deleted, items first through a
            // MySQL multi-table delete.
            Executar("DELETE FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + anterior + "'; " +
                     "INSERT INTO Parametros (nu_cnpj, dt_ano, dt_mesreferencia, dt_mescompetencia, fl_anoencerrado) VALUES ('" + CNPJ + "', '" + anterior + "', '12', '12', " + (encerrado ? 1 : 0) + "); " +
                     "DELETE FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + anterior + "'; " +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, fl_recebelanc, sg_uf) VALUES " +
                     "('111110199', '" + CNPJ + "', '" + anterior + "', 'Caixa Geral', 'S', 'SE'), ('218810101', '" + CNPJ + "', '" + anterior + "', 'Consignações a Pagar', 'S', 'SE'), " +
                     "('311110100', '" + CNPJ + "', '" + anterior + "', 'Vencimentos e Salários', 'S', 'SE'), ('118110199', '" + CNPJ + "', '" + anterior + "', 'Depósitos Restituíveis Antigos', 'S', 'SE'); " +
                     "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + anterior + "'; " +
                     "INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, tp_lancamento) VALUES " +
                     "(1, '" + CNPJ + "', '" + anterior + "', '" + anterior + "-03-01', '111110199', '218810101', 300, '2'), " +
                     "(2, '" + CNPJ + "', '" + anterior + "', '" + anterior + "-04-01', '111110199', '311110100', 500, '2'); " +
                     "DELETE FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '118110199'; " +
                     "DELETE i FROM Item_movimentacao_bancaria i JOIN Movimentacao_bancaria b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_movimentacao = i.sq_movimentacao " +
                     "WHERE b.nu_cnpj = '" + CNPJ + "' AND b.dt_ano = '" + ANO + "' AND b.tp_operacao = '4'; " +
                     "DELETE FROM Movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND tp_operacao = '4'");
            return anterior;
        }

        /// <summary>
        /// Imports the closed prior year's balances into the current year's opening movement.
        /// </summary>
        [Fact]
        public void AberturaDoExercicio_SaldosPatrimoniaisDoAnteriorEncerradoNoMovimentoDeAbertura()
        {
            ExercicioAnterior(true);
            using (Mensagens mensagens = new Mensagens())
            {
                frmImportarSaldos tela = AbrirPeloBotao<frmImportarSaldos>("btnImportarSaldosExercicioAnterior_Click");
                try
                {
                    Clicar(tela, "btnImportar");
                }
                finally { Fechar(tela); }
                // Opening items are found through their movement's tp_operacao '4' in the current
                // year.
                DataTable itens = Consulta("SELECT i.* FROM Item_movimentacao_bancaria i JOIN Movimentacao_bancaria b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_movimentacao = i.sq_movimentacao " +
                                           "WHERE b.nu_cnpj = '" + CNPJ + "' AND b.dt_ano = '" + ANO + "' AND b.tp_operacao = '4' ORDER BY i.cd_contacontabil");
                // Only two items: cash at 800 debit and consignments at 300 credit; 311110100,
                // despite its 500 balance, is not carried over.
                Assert.True(itens.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                Assert.Equal("111110199", itens.Rows[0]["cd_contacontabil"]);
                Assert.Equal("D", itens.Rows[0]["fl_natureza"]);
                Assert.Equal(800m, itens.Rows[0]["vl_movimentacao"]);
                Assert.Equal("218810101", itens.Rows[1]["cd_contacontabil"]);
                Assert.Equal("C", itens.Rows[1]["fl_natureza"]);
                Assert.Equal(300m, itens.Rows[1]["vl_movimentacao"]);
                // The account that existed only in the prior year is recreated in the current year
                // with its name.
                Assert.Equal("Depósitos Restituíveis Antigos", Valor("SELECT nm_contacontabil FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '118110199'"));
            }
        }

        /// <summary>
        /// A prior year still open must block the import.
        /// </summary>
        [Fact]
        public void AberturaDoExercicio_ComOAnteriorAberto_NaoImporta()
        {
            ExercicioAnterior(false);
            using (Mensagens mensagens = new Mensagens())
            {
                frmImportarSaldos tela = AbrirPeloBotao<frmImportarSaldos>("btnImportarSaldosExercicioAnterior_Click");
                try
                {
                    Clicar(tela, "btnImportar");
                    // The message must say the prior year is not closed.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("não está encerrado"));
                }
                finally { Fechar(tela); }
            }
            // No opening movement may be created.
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND tp_operacao = '4'")));
        }

        #endregion

        #region Importações

        /// <summary>
        /// Imports December's pending reconciliation items of the prior year into January.
        /// </summary>
        [Fact]
        public void ImportarConciliacao_PendenciasDeDezembroPassamParaJaneiro()
        {
            string anterior = (int.Parse(ANO) - 1).ToString();
            // One prior-year December reconciliation with two pending items, a cheque of 420.00
            // and a deposit of 95.10.
            Executar("DELETE FROM Item_conciliacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_contacontabil = '111120101'; DELETE FROM Conciliacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_contacontabil = '111120101'; " +
                     "INSERT INTO Conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, dt_saldoextrato, dt_anomes) VALUES ('" + CNPJ + "', '" + anterior + "', '111120101', '12', '" + anterior + "-12-31', '" + anterior + "12'); " +
                     "INSERT INTO Item_conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, tp_docpagamento, nu_documento, ds_documento, dt_documento, tp_conciliacao, vl_documento, sq_itemconciliacao) VALUES " +
                     "('" + CNPJ + "', '" + anterior + "', '111120101', '12', 'CH', '850011', 'Cheque não compensado', '" + anterior + "-12-28', '1', 420.00, 1), " +
                     "('" + CNPJ + "', '" + anterior + "', '111120101', '12', 'DP', '77', 'Depósito não creditado', '" + anterior + "-12-30', '2', 95.10, 2)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmImportarConciliacao tela = AbrirPeloBotao<frmImportarConciliacao>("btnImportarConciliacao_Click");
                try { Clicar(tela, "btnImportar"); }
                finally { Fechar(tela); }
                // Copied items sit in the current year under month '01', read in their sequence
                // order.
                DataTable itens = Consulta("SELECT * FROM Item_conciliacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111120101' AND dt_mesreferencia = '01' ORDER BY sq_itemconciliacao");
                Assert.True(itens.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                Assert.Equal("850011", itens.Rows[0]["nu_documento"]);
                Assert.Equal(95.10m, itens.Rows[1]["vl_documento"]);
            }
        }

        /// <summary>
        /// Reads a delimited file of entries, refuses it while any line is bad, then imports it
        /// once the bad line is gone.
        /// </summary>
        [Fact]
        public void ImportacaoContabilidade_DoArquivo_ConfereAsLinhasEGravaOsLancamentos()
        {
            MesAberto(3);
            Contas("111110199|Caixa Geral|91001", "218810101|Consignações a Pagar|91002");
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento LIKE 'IMP-%'");
            // Temporary file, deleted in the finally.
            string arquivo = Path.Combine(Path.GetTempPath(), "ctb2_lancamentos.txt");
            // Each line is date;debit;credit;value;document;history with a comma decimal value;
            // the second line credits 999999999, which is not in the chart.
            File.WriteAllText(arquivo, "10/03/" + ANO + ";111110199;218810101;1.234,56;IMP-1;Consignação de março\n" +
                                       "11/03/" + ANO + ";218810101;999999999;10,00;IMP-2;Conta errada\n");
            using (Mensagens mensagens = new Mensagens())
            {
                frmImportacaoContabilidade tela = AbrirPeloBotao<frmImportacaoContabilidade>("btnImportacaoContabilidade_Click");
                try
                {
                    // Read directly through LerArquivo, without the file dialog.
                    tela.LerArquivo(arquivo);
                    DataGridView grade = Controle<DataGridView>(tela, "gridLancamentos");
                    // Grid row 1 is the bad line, marked in its Situação column.
                    Assert.Equal("Conta inexistente no plano", grade.Rows[1].Cells["Situação"].Value);
                    Clicar(tela, "btnImportar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("linhas com problema"));
                    // With a bad line present nothing is imported, not even the good IMP-1.
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento LIKE 'IMP-%'")));

                    // Rewritten with only the good line, read again and imported.
                    File.WriteAllText(arquivo, "10/03/" + ANO + ";111110199;218810101;1.234,56;IMP-1;Consignação de março\n");
                    tela.LerArquivo(arquivo);
                    Clicar(tela, "btnImportar");
                }
                finally { Fechar(tela); File.Delete(arquivo); }
                // One entry whose 1.234,56 was parsed to 1234.56, credited to 218810101 in March.
                DataTable lancamento = Consulta("SELECT * FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = 'IMP-1'");
                Assert.True(lancamento.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                Assert.Equal(1234.56m, lancamento.Rows[0]["vl_movimentacao"]);
                Assert.Equal("218810101", lancamento.Rows[0]["cd_contacontabilcreditada"]);
                Assert.Equal(ANO + "03", lancamento.Rows[0]["dt_anomes"]);
            }
        }

        #endregion

        #region Relatórios fiscais, da execução, do balanço anual e das provisões

        /// <summary>
        /// Março com lançamentos (caixa, provisão de férias, despesa e receita) e a receita do IPTU prevista e arrecadada.
        /// </summary>
        private static void MovimentoDeMarco()
        {
            MesAberto(3);
            Contas("111110199|Caixa Geral|91001", "217110100|Provisão de Férias|92171", "311110100|Vencimentos e Salários|93111", "421110100|Impostos sobre o Patrimônio|94211");
            ElementosReceita("11180111|Imposto sobre a Propriedade Predial e Territorial Urbana|S");
            // Entries: cash debited 5000 against taxes in February, then in March 700 of vacation
            // provision and a 1200 payroll payment from cash, both debited to 311110100. The IPTU
            // element has 80000 forecast, with bank receipts of 5000 in February and 2500 in
            // March. From these the reports expect cash 3800 (5000 − 1200), expense 1900 (700 +
            // 1200) and a result of 3100 (5000 − 1900).
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, tp_lancamento, dt_anomes) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-02-10', '111110199', '421110100', 5000, 'R1', '2', '" + ANO + "02'), " +
                     "(2, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-10', '311110100', '217110100', 700, 'PF', '2', '" + ANO + "03'), " +
                     "(3, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-20', '311110100', '111110199', 1200, 'FP', '2', '" + ANO + "03'); " +
                     "DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto) VALUES ('" + CNPJ + "', '" + ANO + "', '11180111', 'SE', '1001', 80000); " +
                     "DELETE FROM Item_movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, tp_operacao, dt_anomes, cd_banco, cd_agencia, nu_contacorrente) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-02-10', '1', '" + ANO + "02', '001', '3001', '77123'), (2, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-15', '1', '" + ANO + "03', '001', '3001', '77123'); " +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, cd_itemreceita, vl_movimentacao, sq_itemmovimentacao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 1, '11180111', 5000, 1), ('" + CNPJ + "', '" + ANO + "', 2, '11180111', 2500, 1)");
        }

        /// <summary>
        /// Escolhe o relatório e o mês de março na tela de relatório e devolve o texto do relatório impresso.
        /// </summary>
        private static string Imprimir(Form tela, string radio)
        {
            // The radio name picks which report is printed.
            Controle<RadioButton>(tela, radio).Checked = true;
            ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
            // Month chosen by its spelled-out name from MesExtenso; if that name is not listed,
            // IndexOf gives -1 and the selection is cleared.
            mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("03"));
            Clicar(tela, "btnImprimir");
            // Each call prints again on the same screen and returns the new report's text.
            return RelatorioAberto();
        }

        /// <summary>
        /// Execution reports for March: revenue execution and the trial balance.
        /// </summary>
        [Fact]
        public void RelatoriosDaExecucao_ReceitaDoMesEBalancete()
        {
            MovimentoDeMarco();
            frmRelatorioExecucao tela = AbrirPeloBotao<frmRelatorioExecucao>("btnRelExecucao_Click");
            try
            {
                string receita = Imprimir(tela, "rbExecucaoReceita");
                Assert.Contains("Execução da Receita", receita);
                // Forecast 80.000,00, March receipts 2.500,00, cumulative 7.500,00 counting
                // February's 5.000,00, and 72.500,00 still to receive.
                Assert.Contains("11180111   Imposto sobre a Propriedade Predial e Territorial Urbana   80.000,00   2.500,00   7.500,00   72.500,00", receita);
                string balancete = Imprimir(tela, "rbBalanceteVerificacao");
                // Cash: 5.000,00 from before March, no March debit, a 1.200,00 March credit,
                // 3.800,00 balance.
                Assert.Contains("111110199   Caixa Geral   5.000,00   0,00   1.200,00   3.800,00", balancete);
                // Expense: nothing before March, 1.900,00 debited in March, 1.900,00 balance.
                Assert.Contains("311110100   Vencimentos e Salários   0,00   1.900,00   0,00   1.900,00", balancete);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Fiscal reports for March: the budget balance and current net revenue.
        /// </summary>
        [Fact]
        public void RelatoriosFiscais_BalancoOrcamentarioEReceitaCorrenteLiquida()
        {
            MovimentoDeMarco();
            frmRelatorioFiscal tela = AbrirPeloBotao<frmRelatorioFiscal>("btnRelFiscal_Click");
            try
            {
                string balanco = Imprimir(tela, "rbBalancoOrcamentario");
                Assert.Contains("RREO - Anexo I - Balanço Orçamentário", balanco);
                // Forecast, receipts through March and the remainder: 80.000,00 − 7.500,00 =
                // 72.500,00.
                Assert.Contains("11180111   Imposto sobre a Propriedade Predial e Territorial Urbana   80.000,00   7.500,00   72.500,00", balanco);
                string rcl = Imprimir(tela, "rbReceitaCorrenteLiquida");
                // One line per month, February with 5.000,00 and March with 2.500,00, nothing
                // deducted from either.
                Assert.Contains(ANO + "02   5.000,00   0,00   5.000,00", rcl);
                Assert.Contains(ANO + "03   2.500,00   0,00   2.500,00", rcl);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Annual statements for March: balance sheet and patrimonial variations.
        /// </summary>
        [Fact]
        public void BalancoAnual_PatrimonialEVariacoesPatrimoniais()
        {
            MovimentoDeMarco();
            frmRelatorioBalancoAnual tela = AbrirPeloBotao<frmRelatorioBalancoAnual>("btnRelBalancoAnual_Click");
            try
            {
                string patrimonial = Imprimir(tela, "rbBalancoPatrimonial");
                // Cash appears on the asset side at its 3.800,00 balance.
                Assert.Contains("Ativo   111110199   Caixa Geral   3.800,00", patrimonial);
                Assert.Contains("Passivo e Patrimônio Líquido   217110100   Provisão de Férias   700,00", patrimonial);
                string variacoes = Imprimir(tela, "rbVariacoesPatrimoniais");
                // Tax revenue of 5.000,00 on the increasing side, payroll of 1.900,00 on the
                // decreasing side.
                Assert.Contains("Variações Patrimoniais Aumentativas   421110100   Impostos sobre o Patrimônio   5.000,00", variacoes);
                Assert.Contains("Variações Patrimoniais Diminutivas   311110100   Vencimentos e Salários   1.900,00", variacoes);
                // The result 3.100,00 is the 5.000,00 increase less the 1.900,00 decrease.
                Assert.Contains("Resultado Patrimonial do Período: 3.100,00", variacoes);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Provision report for March.
        /// </summary>
        [Fact]
        public void RelatorioDeProvisoes_ConstituicaoDoMes()
        {
            MovimentoDeMarco();
            frmRelatorioProvisoes tela = AbrirPeloBotao<frmRelatorioProvisoes>("btnProvisoes_Click");
            try
            {
                string provisoes = Imprimir(tela, "rbProvisoes");
                // The vacation provision line shows the 700,00 March entry and 700,00 at the end,
                // this account having no other movement.
                Assert.Contains("217110100   Provisão de Férias   Curto Prazo   0,00   700,00   0,00   700,00", provisoes);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Ledger, cash book, cash term and result statement for March, each picked by its report
        /// file name.
        /// </summary>
        [Fact]
        public void RelatoriosContabeis_RazaoLivroCaixaTermoDeCaixaEResultado()
        {
            MovimentoDeMarco();
            // mesCompetencia is set to "03" only around opening the form and restored right after,
            // before any assertion runs.
            string competencia = frmPrincipal.mesCompetencia;
            frmPrincipal.mesCompetencia = "03";
            frmRelatorioContabil tela = AbrirPeloBotao<frmRelatorioContabil>("btnRelContabil_Click");
            frmPrincipal.mesCompetencia = competencia;
            try
            {
                // Each report radio is found by its Tag, the report file name, among all the
                // form's controls, and the printed text is read through
                // RelatorioAbertoEmSegundoPlano.
                Func<string, string> imprimir = modelo =>
                {
                    Todos(tela).OfType<RadioButton>().First(r => (r.Tag as string) == modelo).Checked = true;
                    ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                    mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("03"));
                    Clicar(tela, "btnImprimir");
                    return RelatorioAbertoEmSegundoPlano();
                };
                // Ledger line: cash's 5.000,00 from February, then the FP payment on the twentieth
                // crediting 1.200,00.
                Assert.Contains("111110199   Caixa Geral   5.000,00   20/03/" + ANO + "   FP      0,00   1.200,00", imprimir("relRazao.frx"));
                // Cash-book line of the same payment with both accounts.
                Assert.Contains("20/03/" + ANO + "   FP   111110199   311110100   0,00   1.200,00", imprimir("relLivroCaixa.frx"));
                // Cash term at 3.800,00, the balance after March.
                Assert.Contains("111110199   Caixa Geral            3.800,00", imprimir("relTermoConferenciaCaixa.frx"));
                // Result statement at 3.100,00, the same figure as the variations report.
                Assert.Contains("Resultado do Exercício: 3.100,00", imprimir("relDemonstrativoResultadoExercicio.frx"));
            }
            finally { Fechar(tela); }
        }

        #endregion

        #region Cadastros

        /// <summary>
        /// Inclui pela tela aberta do botão, com os campos dados, confere a gravação, acha o registro na consulta, traz,
        /// imprime a listagem e exclui.
        /// </summary>
        private void Cadastro<T>(string handler, Dictionary<string, string> campos, string busca, string sql, string listagem, Action<T> conferirCarregado) where T : Form
        {
            using (Mensagens mensagens = new Mensagens())
            {
                T tela = AbrirPeloBotao<T>(handler);
                try
                {
                    Clicar(tela, "btnIncluir");
                    foreach (KeyValuePair<string, string> campo in campos)
                    {
                        // Searched through nested containers; a missing name throws on [0]. Combo
                        // boxes use FindString, a prefix match, so "D" or "003" picks the first
                        // item starting with it; other controls are typed.
                        Control c = tela.Controls.Find(campo.Key, true)[0];
                        if (c is ComboBox) ((ComboBox)c).SelectedIndex = ((ComboBox)c).FindString(campo.Value);
                        else Texto(tela, campo.Key, campo.Value);
                    }
                    Clicar(tela, "btnGravar");
                    // sql is the part after SELECT COUNT(*) FROM, so it must match exactly one row
                    // after saving and none after deleting.
                    Assert.True(Convert.ToInt32(Valor("SELECT COUNT(*) FROM " + sql)) == 1, string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", busca);
                    Clicar(tela, "btnBuscar");
                    // The search text must find just one row before it is loaded back.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // The caller's checks on the loaded form run before printing.
                    conferirCarregado(tela);
                    Clicar(tela, "btnImprimir");
                    // The listing must contain the caller's expected line.
                    Assert.Contains(listagem, RelatorioAberto());
                    Clicar(tela, "btnExcluir");
                    Assert.True(Convert.ToInt32(Valor("SELECT COUNT(*) FROM " + sql)) == 0, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void BaseLegal_IncluidaEncontradaImpressaEExcluida()
        {
            Executar("DELETE FROM Base_legal WHERE cd_baselegal = 'L8666-24'");
            // Modality "D" is picked by prefix in the combo and expected as tp_modalidade 'D'.
            Cadastro<frmCadBaseLegal>("btnBaseLegal_Click",
                new Dictionary<string, string> { { "txtCodigo", "L8666-24" }, { "txtNome", "Lei 8.666/93, art. 24" }, { "cboModalidade", "D" }, { "txtDescricao", "Dispensa por valor" } },
                "L8666-24", "Base_legal WHERE cd_baselegal = 'L8666-24' AND tp_modalidade = 'D'", "L8666-24   Lei 8.666/93, art. 24   D",
                tela => Assert.Equal("Dispensa por valor", Controle<TextBox>(tela, "txtDescricao").Text));
        }

        [Fact]
        public void ResponsavelContabil_IncluidoEncontradoImpressoEExcluido()
        {
            Executar("DELETE FROM Contador WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpfresponsavel = '52998224725'");
            // The start date typed as day/month/year must be stored as year-month-day, which the
            // count query matches.
            Cadastro<frmCadRespContabil>("btnRespContabil_Click",
                new Dictionary<string, string> { { "txtCnpjCpf", "52998224725" }, { "txtCpfResponsavel", "52998224725" }, { "txtNome", "Helena Prado Contadora" },
                                                 { "txtCrc", "SE-012345" }, { "txtUfCrc", "SE" }, { "cboTipo", "C" }, { "mskInicio", "02/01/" + ANO } },
                "Helena", "Contador WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cpfresponsavel = '52998224725' AND fl_tipo = 'C' AND dt_iniciogestao = '" + ANO + "-01-02'",
                "52998224725   Helena Prado Contadora   SE-012345/SE",
                tela => Assert.Equal("Helena Prado Contadora", Controle<TextBox>(tela, "txtNome").Text));
        }

        /// <summary>
        /// Sem o início da gestão (parte da chave), o responsável não é gravado: a tela pede a data.
        /// </summary>
        [Fact]
        public void ResponsavelContabil_SemInicioDaGestaoNaoGravado()
        {
            Executar("DELETE FROM Contador WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpfresponsavel = '52998224725'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRespContabil tela = AbrirPeloBotao<frmCadRespContabil>("btnRespContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtCnpjCpf", "52998224725");
                    Texto(tela, "txtCpfResponsavel", "52998224725");
                    Texto(tela, "txtNome", "Helena Prado Contadora");
                    Clicar(tela, "btnGravar");
                    // Nothing is stored, and a message asks for the start of management.
                    Assert.True(Convert.ToInt32(Valor("SELECT COUNT(*) FROM Contador WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpfresponsavel = '52998224725'")) == 0,
                                string.Join(" | ", mensagens.Lidas));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("início da gestão"));
                }
                finally
                {
                    Fechar(tela);
                    // Cleared again in case a row was stored after all.
                    Executar("DELETE FROM Contador WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpfresponsavel = '52998224725'");
                }
            }
        }

        [Fact]
        public void ElementoReceita_IncluidoEncontradoImpressoEExcluido()
        {
            Executar("DELETE FROM Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11125099'");
            // The TC code typed must come back in its box after loading.
            Cadastro<frmCadElementoReceita>("btnItemReceita_Click",
                new Dictionary<string, string> { { "txtCodigo", "11125099" }, { "txtNome", "Outras Taxas pela Prestação de Serviços" }, { "cboRecebeLanc", "S" }, { "txtCodigoTC", "112250" } },
                "Outras Taxas", "Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11125099' AND fl_recebelanc = 'S'",
                "11125099   Outras Taxas pela Prestação de Serviços   S   112250",
                tela => Assert.Equal("112250", Controle<TextBox>(tela, "txtCodigoTC").Text));
        }

        [Fact]
        public void UnidadeGestora_IncluidaComOsParametrosDoExercicioEncontradaEExcluida()
        {
            // Both the unit and any parameters row of this CNPJ are cleared.
            Executar("DELETE FROM Parametros WHERE nu_cnpj = '98765432000198'; DELETE FROM Unid_gestora WHERE nu_cnpj = '98765432000198'");
            // The count joins Parametros for the current year, so saving the unit must also create
            // its parameters row; the loaded combo shows the type code with its caption.
            Cadastro<frmCadUnidGestora>("btnUnidGestora_Click",
                new Dictionary<string, string> { { "txtCnpj", "98765432000198" }, { "txtNome", "Fundo Municipal de Saúde de Exemplo" }, { "txtSigla", "FMS" },
                                                 { "cboTipo", "003" }, { "txtUF", "SE" }, { "txtCnpjSuperior", CNPJ } },
                "Fundo Municipal de Saúde", "Unid_gestora u JOIN Parametros p ON p.nu_cnpj = u.nu_cnpj AND p.dt_ano = '" + ANO + "' WHERE u.nu_cnpj = '98765432000198' AND u.tp_unidgestora = '003'",
                "98765432000198   Fundo Municipal de Saúde de Exemplo   FMS   SE",
                tela => Assert.Equal("003 - Fundo Municipal", Controle<ComboBox>(tela, "cboTipo").Text));
        }

        [Fact]
        public void ConversaoContaContabil_IncluidaEncontradaImpressaEExcluida()
        {
            string anterior = (int.Parse(ANO) - 1).ToString();
            Executar("DELETE FROM Conversao_conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND cd_contaanoanterior = '111110100'");
            // The stored row must carry the previous and current years along with both account
            // codes.
            Cadastro<frmConversaoContaContabil>("btnConversaoContaContabil_Click",
                new Dictionary<string, string> { { "txtContaAnterior", "111110100" }, { "txtContaAtual", "111110199" } },
                "111110100", "Conversao_conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoanterior = '" + anterior + "' AND dt_anoatual = '" + ANO + "' AND cd_contaanoanterior = '111110100' AND cd_contaanoatual = '111110199'",
                "111110100   111110199",
                tela => Assert.Equal("111110199", Controle<TextBox>(tela, "txtContaAtual").Text));
        }

        #endregion

        #region Elementos de receita

        /// <summary>
        /// The element list opened from the budget shows only elements with a forecast, and opened
        /// from the event screen only grouping elements.
        /// </summary>
        [Fact]
        public void ListaElementoReceita_DoOrcamentoSoOsPrevistosEDoEventoSoOsGrupos()
        {
            // A non-posting group, a posting element that gets a forecast and a posting element
            // without one.
            ElementosReceita("11000000|Impostos, Taxas e Contribuições de Melhoria|N", "11130399|Imposto de Renda Retido na Fonte - Outros|S",
                             "17180121|Cota-Parte do FPM|S");
            // Only 11130399 gets a forecast.
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto) VALUES ('" +
                     CNPJ + "', '" + ANO + "', '11130399', '" + frmPrincipal.sg_uf + "', '1001', 50000)");
            try
            {
                // With ConsOrcamento only elements in the budget are listed, so 11130399 alone,
                // with its posting flag 'S'.
                using (frmListElementoReceita lista = new frmListElementoReceita { ConsOrcamento = true })
                {
                    lista.Show();
                    Processar(100);
                    Assert.Equal(new[] { "11130399" }, lista.DtConsulta.DefaultView.Cast<DataRowView>().Select(r => r["cd_itemReceita"].ToString()));
                    Assert.Equal("S", lista.DtConsulta.DefaultView[0]["fl_recebeLanc"]);
                }
                // With ControleEventoPcasp only the non-posting group 11000000 is listed; 17180121
                // appears in neither list.
                using (frmListElementoReceita lista = new frmListElementoReceita { ControleEventoPcasp = true })
                {
                    lista.Show();
                    Processar(100);
                    Assert.Equal(new[] { "11000000" }, lista.DtConsulta.DefaultView.Cast<DataRowView>().Select(r => r["cd_itemReceita"].ToString()));
                }
            }
            finally
            {
                // Removes the forecast and the three elements whatever the assertions found.
                Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11130399'; " +
                         "DELETE FROM Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita IN ('11000000', '11130399', '17180121')");
            }
        }

        #endregion
    }
}
