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
            for (Control c = grade; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Processar(50);
            int coluna = grade.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible).Index;
            DataGridViewCellMouseEventArgs clique = new DataGridViewCellMouseEventArgs(coluna, linha, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            foreach (string evento in new[] { "OnCellMouseDown", "OnCellMouseClick" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { clique });
            Processar(100);
        }

        /// <summary>A entrada que o menu aberto mostra com o texto dado, clicada (o menu fecha como ao clique do usuário).</summary>
        private static void EscolherNoMenu(Form tela, string menu, string texto)
        {
            ContextMenuStrip aberto = Campo<ContextMenuStrip>(tela, menu);
            Assert.True(aberto.Visible, menu + " não abriu");
            ToolStripItem item = aberto.Items.Cast<ToolStripItem>().SingleOrDefault(i => i.Available && i.Text == texto);
            Assert.True(item != null, menu + " mostra: " + string.Join(", ", aberto.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name + " " + i.Text)));
            aberto.Close();
            item.PerformClick();
            Processar(100);
        }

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
                    Assert.True(rendimentos.Rows.Count == 1 && ocorrencias.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("", Controle<Control>(tela, "txtValorRendimento").Text.Trim());

                    // Editar no menu do rendimento leva a linha à entrada; mudada e adicionada de novo, a linha muda
                    DireitoNaLinha(rendimentos, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    Assert.Equal("1.000,00", Controle<Control>(tela, "txtValorRendimento").Text);
                    Assert.True(Controle<Button>(tela, "btnCancelarRendimento").Visible);
                    Controle<Control>(tela, "txtValorRendimento").Text = "2.500,00";
                    Clicar(tela, "btnAdicionarRendimento");
                    DataTable dtRendimento = Campo<DataTable>(tela, "DtRendimento");
                    Assert.Equal(1, dtRendimento.Rows.Count);
                    Assert.Equal("2.500,00", dtRendimento.Rows[0]["vl_rendimento"].ToString());

                    // e no da ocorrência, a dela
                    DireitoNaLinha(ocorrencias, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    Assert.Equal("PR-77", Controle<TextBox>(tela, "txtProcesso").Text);
                    Assert.Equal(1, Controle<ComboBox>(tela, "cbbTipoOcorrencia").SelectedIndex);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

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
                    Assert.True(taxas.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("", formula.Text.Trim());

                    // Editar no menu da grade de taxas leva a taxa à entrada
                    DireitoNaLinha(taxas, 0);
                    EscolherNoMenu(tela, "contextMenuStrip", "Editar");
                    Assert.Equal("{A}", formula.Text.Trim());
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
    }
}
