/*
 * Drives the economic and property registration screens as a user would, to check grid row editing
 * through context menus and the placement of some fields. Each test opens the main window and one
 * screen, fills controls found by name, and clicks toolbar or form buttons through Clicar. It then
 * checks the controls and the DataTable fields behind them. DireitoNaLinha and EscolherNoMenu are
 * always used as a pair: the first raises the grid's own mouse handlers so the screen opens its
 * context menu, and the second finds that menu by field name and clicks one entry. A Mensagens
 * instance answers any message box and records it, so most tests end by checking that no recorded
 * text starts with "Erro".
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class TRITests
    {
        /// <summary>Clique com o botão direito numa linha da grade (com a aba dela à vista), como o usuário abre o menu.</summary>
        private static void DireitoNaLinha(DataGridView grade, int linha)
        {
            // Every TabPage on the way up to the form becomes the selected tab of its TabControl,
            // so a grid nested in tabs inside tabs is on screen before the simulated click, as it
            // would be for the user.
            for (Control c = grade; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Processar(50);
            // The click targets the last visible column, so the coordinates point at a cell the
            // user could reach; Last throws if the grid has no visible column at all.
            int coluna = grade.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible).Index;
            // A right-button event with a click count of 1 at offset (5, 5) inside the cell, built
            // for the row index the caller passes.
            DataGridViewCellMouseEventArgs clique = new DataGridViewCellMouseEventArgs(coluna, linha, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            // OnCellMouseDown and OnCellMouseClick are protected members of DataGridView, so they
            // are reached by reflection; they run in the order a real click raises them, mouse
            // down first, so handlers tied to either event run as they would for the user.
            foreach (string evento in new[] { "OnCellMouseDown", "OnCellMouseClick" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { clique });
            // The pause after the events comes before the caller looks for the menu the handlers
            // opened.
            Processar(100);
        }

        /// <summary>A entrada que o menu aberto mostra com o texto dado, clicada (o menu fecha como ao clique do usuário).</summary>
        private static void EscolherNoMenu(Form tela, string menu, string texto)
        {
            // The menu is read from the form's field of that name rather than from its control
            // tree, because a ContextMenuStrip is not a child control of the form.
            ContextMenuStrip aberto = Campo<ContextMenuStrip>(tela, menu);
            Assert.True(aberto.Visible, menu + " não abriu");
            // Only Available entries count, so entries the screen hid for the current grid are
            // ignored; SingleOrDefault throws if two available entries share the same text.
            ToolStripItem item = aberto.Items.Cast<ToolStripItem>().SingleOrDefault(i => i.Available && i.Text == texto);
            // On a miss, the failure message lists the name and text of every available entry,
            // showing what the menu offered instead.
            Assert.True(item != null, menu + " mostra: " + string.Join(", ", aberto.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name + " " + i.Text)));
            // The menu is closed before the entry's click, so the click handler runs with the menu
            // already gone, in the same order as a user's click.
            aberto.Close();
            item.PerformClick();
            Processar(100);
        }

        /// <summary>
        /// One income and one occurrence are added, then each is edited through the same
        /// "contextMenuStrip" field, which serves both grids; which row comes back to the entry
        /// depends only on the grid that was right-clicked.
        /// </summary>
        [Fact]
        public void Economico_EditarDoMenuDeCadaGradeLevaALinhaAEntrada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEconomico tela = Abrir(new frmCadEconomico());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // um rendimento e uma ocorrência adicionados nas abas deles
                    ComboBox ano = Controle<ComboBox>(tela, "cbbAno");
                    // The last year in the list and the third month (index 2); the value is typed
                    // in the pt-BR format that the class constructor sets for every test.
                    ano.SelectedIndex = ano.Items.Count - 1;
                    Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 2;
                    Controle<Control>(tela, "txtValorRendimento").Text = "1.000,00";
                    Clicar(tela, "btnAdicionarRendimento");
                    Controle<ComboBox>(tela, "cbbTipoOcorrencia").SelectedIndex = 1;
                    Controle<Control>(tela, "mskDtOcorrencia").Text = "02/03/" + ANO;
                    Controle<TextBox>(tela, "txtProcesso").Text = "PR-77";
                    Clicar(tela, "btnAdicionarOcorrencia");
                    DataGridView rendimentos = Controle<DataGridView>(tela, "gridViewRendimento");
                    DataGridView ocorrencias = Controle<DataGridView>(tela, "gridViewOcorrencia");
                    // Each grid must hold exactly one row; on failure the recorded messages show
                    // why the screen refused an add.
                    Assert.True(rendimentos.Rows.Count == 1 && ocorrencias.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Adding empties the value entry, which is what makes the later check that
                    // Editar refilled it meaningful.
                    Assert.Equal("", Controle<Control>(tela, "txtValorRendimento").Text.Trim());

                    // Editar no menu do rendimento leva a linha à entrada; mudada e adicionada de novo, a linha muda
                    DireitoNaLinha(rendimentos, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    // Editar copies the row back into the entry in the same formatted text and
                    // shows the income cancel button, the sign that the entry is editing an
                    // existing row.
                    Assert.Equal("1.000,00", Controle<Control>(tela, "txtValorRendimento").Text);
                    Assert.True(Controle<Button>(tela, "btnCancelarRendimento").Visible);
                    Controle<Control>(tela, "txtValorRendimento").Text = "2.500,00";
                    // Adding while editing replaces the row: DtRendimento still has a single row,
                    // now holding 2.500,00, rather than gaining a second one.
                    Clicar(tela, "btnAdicionarRendimento");
                    DataTable dtRendimento = Campo<DataTable>(tela, "DtRendimento");
                    Assert.Equal(1, dtRendimento.Rows.Count);
                    Assert.Equal("2.500,00", dtRendimento.Rows[0]["vl_rendimento"].ToString());

                    // e no da ocorrência, a dela
                    DireitoNaLinha(ocorrencias, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    Assert.Equal("PR-77", Controle<TextBox>(tela, "txtProcesso").Text);
                    // The occurrence comes back with its process number and with the type at index
                    // 1, the one chosen when it was added.
                    Assert.Equal(1, Controle<ComboBox>(tela, "cbbTipoOcorrencia").SelectedIndex);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    // Closing in finally disposes the screen and the main window even when an
                    // assertion failed, before the next test opens its own.
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Tax 3041 is inserted first so dlTributo can load it by code; the formula is then built
        /// from the index menu rather than typed, and Editar must bring back both the formula and
        /// the tax.
        /// </summary>
        [Fact]
        public void Imovel_TaxaAdicionalComIndiceDoMenuEditadaPeloMenuDaGrade()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (3041, '" + CNPJ + "', 'Taxa de Iluminação')");
                frmCadImovel tela = Abrir(new frmCadImovel());
                try
                {
                    // The property screen gets a longer pause after opening than Abrir gives
                    // before its first click.
                    Processar(300);
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlTributo"), "3041");
                    // "Selecionar índice" abre o menu dos índices da fórmula; a UFM escolhida entra na fórmula
                    Clicar(tela, "btOp8");
                    EscolherNoMenu(tela, "contextMenuStripFormulaTaxaAdicional", "Alíquota UFM {A}");
                    RichTextBox formula = Controle<RichTextBox>(tela, "txtFormulaTaxaAdicional");
                    Assert.Equal("{A}", formula.Text.Trim());
                    Clicar(tela, "btnAdicionarTaxaAdicional");
                    DataGridView taxas = Controle<DataGridView>(tela, "gridViewTaxaAdicional");
                    // Adding moves the formula into a grid row and empties the formula box, which
                    // the next assertion checks.
                    Assert.True(taxas.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("", formula.Text.Trim());

                    // Editar no menu da grade de taxas leva a taxa à entrada
                    DireitoNaLinha(taxas, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    Assert.Equal("{A}", formula.Text.Trim());
                    // dlTributo is refilled with the code of the edited row, so the tax of that
                    // line is restored along with its formula.
                    Assert.Equal("3041", Controle<DataList>(tela, "dlTributo").SelectedValue);
                    Assert.True(Controle<Button>(tela, "btnCancelarTaxaAdicional").Visible);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Seeds one owner with a re-registration copy, an agent, a property type, a property with
        /// two areas and its re-registration, all under key 3042; REPLACE INTO overwrites rows with
        /// the same key, so each run starts from the same two areas.
        /// </summary>
        [Fact]
        public void RecadastramentoImovel_AreaMarcadaRemovidaDoCadastroAtual()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (3042, '" + CNPJ + "', 'Dona das Duas Áreas', '15350946056')");
                Executar("REPLACE INTO Contribuinte_recadastramento (sq_contribuinterecadastramento, nu_cnpj, sq_agenterecadastramento, sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (3042, '" + CNPJ + "', 3042, 3042, 'Dona das Duas Áreas', '15350946056')");
                Executar("REPLACE INTO Agente_imobiliario (sq_agenteimobiliario, nu_cnpj, nm_agenteimobiliario) VALUES (3042, '" + CNPJ + "', 'Agente 3042')");
                Executar("REPLACE INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel) VALUES (3042, '" + CNPJ + "', 'Residencial 3042')");
                Executar("REPLACE INTO Imovel (sq_imovel, nu_cnpj, sq_contribuinte, sq_tipoimovel, nu_publico) VALUES (3042, '" + CNPJ + "', 3042, 3042, '3042')");
                Executar("REPLACE INTO Area_imovel (nu_cnpj, sq_imovel, sq_areaimovel, nm_areaimovel, vl_frenteterreno, vl_fundoterreno, vl_ladoesquerdoterreno, vl_ladodireitoterreno) VALUES ('" + CNPJ + "', 3042, 1, 'Quintal', 10, 10, 20, 20), ('" + CNPJ + "', 3042, 2, 'Galpão demolido', 5, 5, 5, 5)");
                Executar("REPLACE INTO Imovel_recadastramento (sq_imovelrecadastramento, nu_cnpj, sq_imovel, sq_agenteimobiliario, sq_contribuinte, sq_contribuinterecadastramento, sq_tipoimovel, nu_publico) VALUES (3042, '" + CNPJ + "', 3042, 3042, 3042, 3042, 3042, '3042')");
                frmCadImovelRecadastramento tela = Abrir(new frmCadImovelRecadastramento());
                try
                {
                    Controle<TextBox>(tela, "txtBuscar").Text = "Dona das Duas Áreas";
                    Clicar(tela, "btnBuscar");
                    DataGridView lista = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.True(lista.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Setting CurrentCell to a hidden cell throws, so the first visible cell of
                    // the single found row is chosen before Retornar.
                    lista.CurrentCell = lista.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Clicar(tela, "btnRetornar");
                    // A long pause after Retornar, before the two seeded areas are counted in the
                    // current-registration grid.
                    Processar(1000);
                    DataGridView atuais = Controle<DataGridView>(tela, "gridViewArea");
                    Assert.True(atuais.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));

                    // a área demolida marcada e removida do cadastro atual (a pergunta respondida com Sim)
                    TabPage abaAreas = Controle<TabPage>(tela, "tabArea");
                    ((TabControl)abaAreas.Parent).SelectedTab = abaAreas;
                    Processar(100);
                    // The row is found by the area name column, so the test does not depend on the
                    // grid's order; Single throws if the name is missing or repeated.
                    DataGridViewRow demolida = atuais.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["gridViewArea_nm"].Value.ToString() == "Galpão demolido");
                    // a marca feita na grade (a célula em edição) e o botão clicado, que tira o foco da grade
                    atuais.Focus();
                    // Cell 0 holds the mark; its value is set through IDataGridViewEditingCell,
                    // the interface a cell that edits itself, such as a check box cell, implements
                    // while in edit mode.
                    atuais.CurrentCell = demolida.Cells[0];
                    atuais.BeginEdit(true);
                    ((IDataGridViewEditingCell)demolida.Cells[0]).EditingCellFormattedValue = true;
                    // NotifyCurrentCellDirty(true) flags the current cell as changed, so the grid
                    // commits the edited value when the edit ends.
                    atuais.NotifyCurrentCellDirty(true);
                    Button remover = Controle<Button>(tela, "btnRemoverArea");
                    // Moving focus to the button ends the grid edit, so the mark reaches the row
                    // before the click handler reads it.
                    remover.Focus();
                    Processar(50);
                    remover.PerformClick();
                    Processar(150);
                    // The confirmation question was asked and answered with Yes by Mensagens;
                    // after it, the grid and DtArea both hold only the unmarked area.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja realmente remover o Item?"));
                    Assert.Equal(1, atuais.Rows.Count);
                    Assert.Equal("Quintal", atuais.Rows[0].Cells["gridViewArea_nm"].Value.ToString());
                    Assert.Equal(1, Campo<DataTable>(tela, "DtArea").Rows.Count);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Econômico e Imóvel, aba Área: os campos da linha de baixo (direita, esquerda e total) ficam à vista onde o
        /// usuário clica (os botões Adicionar/Remover cobriam direita e esquerda, e o total ficava abaixo do painel).
        /// </summary>
        [Fact]
        public void EconomicoEImovel_CamposDaAreaAVistaNaEntrada()
        {
            // The two screens are opened in turn under one main window; for each, the row of area
            // fields checked is the Construida row on the property screen and the Descoberto row
            // on the economic screen.
            AbrirJanelaPrincipal();
            foreach (Form tela in new Form[] { new frmCadEconomico(), new frmCadImovel() })
            {
                Abrir(tela);
                try
                {
                    string linha = tela is frmCadImovel ? "Construida" : "Descoberto";
                    TabPage aba = Controle<TabPage>(tela, "tabArea");
                    ((TabControl)aba.Parent).SelectedTab = aba;
                    Processar(100);
                    foreach (string nome in new[] { "txtDireita" + linha, "txtEsquerda" + linha, "txtTotal" + linha })
                    {
                        Control campo = Controle<Control>(tela, nome);
                        // A field counts as covered when any other child of the same parent has
                        // intersecting bounds; only siblings are compared, since Bounds are
                        // relative to the parent.
                        Control outro = campo.Parent.Controls.Cast<Control>().FirstOrDefault(c => c != campo && c.Bounds.IntersectsWith(campo.Bounds));
                        Assert.True(outro == null, tela.GetType().Name + "." + nome + " coberto por " + (outro == null ? "" : outro.Name));
                        // The field's bottom edge must not pass the parent's client height, or the
                        // field is cut off below the panel.
                        Assert.True(campo.Bottom <= campo.Parent.ClientSize.Height, tela.GetType().Name + "." + nome + " abaixo do painel");
                    }
                }
                finally
                {
                    FecharTela(tela);
                }
            }
        }

        /// <summary>
        /// Econômico: a observação dos dados gerais e a do veículo ficam inteiras dentro dos painéis delas (estavam a
        /// 11 e a 8 pixels do fundo, o texto escondido).
        /// </summary>
        [Fact]
        public void Economico_ObservacoesDentroDosPaineis()
        {
            // The Mensagens instance is not read here; it only answers a message box if the screen
            // opens one while loading.
            AbrirJanelaPrincipal();
            using (new Mensagens())
            {
                frmCadEconomico tela = Abrir(new frmCadEconomico());
                try
                {
                    foreach (string nome in new[] { "txtObservacao", "txtObservacaoVeiculo" })
                    {
                        Control campo = Controle<Control>(tela, nome);
                        // Each field is compared with its own parent, whose name appears in the
                        // failure message.
                        Assert.True(campo.Bottom <= campo.Parent.ClientSize.Height, nome + " abaixo do painel " + campo.Parent.Name);
                    }
                }
                finally
                {
                    FecharTela(tela);
                }
            }
        }

        /// <summary>
        /// A deactivation date is stored with the CNAE and then cleared through Editar; adding the
        /// same row again must keep one row and store DBNull in dt_desativacao.
        /// </summary>
        [Fact]
        public void Economico_CnaeEditadoComADataDeDesativacaoApagadaFicaSemData()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEconomico tela = Abrir(new frmCadEconomico());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlCnae"), "4120400");
                    Controle<Control>(tela, "mskDtDesativacao").Text = "10/01/" + ANO;
                    Clicar(tela, "btnAdicionarCnae");
                    DataTable dtCnae = Campo<DataTable>(tela, "DtCnae");
                    Assert.True(dtCnae != null && dtCnae.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The first add must store a real date, so the later DBNull check shows the
                    // clearing and not a value that was never set.
                    Assert.NotEqual(System.DBNull.Value, dtCnae.Rows[0]["dt_desativacao"]);

                    // o CNAE reativado: Editar leva a linha à entrada, a data apagada e a linha adicionada de novo fica sem data
                    DireitoNaLinha(Controle<DataGridView>(tela, "gridViewCnae"), 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    // An empty text in the masked date field is what the user leaves after
                    // deleting the date.
                    Controle<Control>(tela, "mskDtDesativacao").Text = "";
                    Clicar(tela, "btnAdicionarCnae");
                    Assert.Equal(1, dtCnae.Rows.Count);
                    Assert.Equal(System.DBNull.Value, dtCnae.Rows[0]["dt_desativacao"]);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// vl_tarefa is set to 100 with an upsert, so the rural area value is quantity × 100: a
        /// quantity of 2 gives 200,00.
        /// </summary>
        [Fact]
        public void Imovel_QuantidadeDaAreaRuralComLetraNaoDerrubaATela()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, vl_tarefa) VALUES ('" + CNPJ + "', 100) ON DUPLICATE KEY UPDATE vl_tarefa = 100");
                frmCadImovel tela = Abrir(new frmCadImovel());
                try
                {
                    Processar(300);
                    Clicar(tela, "btnIncluir");
                    Controle<ComboBox>(tela, "cbbTipoAreaRural").SelectedIndex = 1;
                    TextBox quantidade = Controle<TextBox>(tela, "txtQtAreaRural");
                    // OnLeave is protected on Control, so it is invoked by reflection to run the
                    // screen's Leave handling as when focus leaves the field.
                    MethodInfo sair = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                    quantidade.Text = "2";
                    sair.Invoke(quantidade, new object[] { System.EventArgs.Empty });
                    Assert.Equal("200,00", Controle<Control>(tela, "txtValorAreaRural").Text);

                    // uma letra digitada na quantidade: a tela segue, com o valor calculado antes
                    quantidade.Text = "2a";
                    // With "2a" the quantity cannot be read as a number; the screen must keep the
                    // 200,00 computed before and show no message starting with "Erro".
                    sair.Invoke(quantidade, new object[] { System.EventArgs.Empty });
                    Assert.Equal("200,00", Controle<Control>(tela, "txtValorAreaRural").Text);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
    }
}
