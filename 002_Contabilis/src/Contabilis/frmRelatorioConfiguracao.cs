/*
 * Lets the user build named dynamic reports for the current CNPJ. Reflection finds which report
 * screens in this assembly can be printed together. The chosen screen is instantiated so its
 * report options can be read, and each picked template becomes a row in dtItens. Saved reports are
 * listed through RelatorioDinamico.Consultar; a double click loads one into dtItens and
 * sqRelatorio. Gravar, Excluir and Novo all work from that pair of fields. sqRelatorio decides
 * whether Gravar inserts or updates, and Novo and loading replace dtItens rather than clearing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Configuração dos relatórios dinâmicos: um relatório dinâmico tem um nome e junta relatórios das telas de
    /// relatórios (o modelo .frx e a tela que o monta), que a tela Relatórios Dinâmicos (frmRelatorioDinamico) imprime
    /// de uma vez, pelas chaves e parâmetros que cada tela dá ao seu relatório (os métodos que frmRelatorioDinamico chama).
    /// </summary>
    public partial class frmRelatorioConfiguracao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Items of the report being edited, bound to gridItens. Novo gives it five columns; a
        /// loaded report gets a copy of the table RelatorioDinamico returns. Rows keep their
        /// RowState so removals can be told apart from the rest when saving.
        /// </summary>
        private DataTable dtItens;
        //relatório aberto (null: um novo)
        private int? sqRelatorio = null;

        public frmRelatorioConfiguracao()
        {
            InitializeComponent();
            // Both grids show only the columns set up in the designer, so the extra columns of
            // dtItens, such as nu_cnpj, stay hidden.
            gridRelatorios.AutoGenerateColumns = false;
            gridItens.AutoGenerateColumns = false;
        }

        #region Eventos do Formulário

        private void frmRelatorioConfiguracao_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex to -1 leaves no screen chosen and lstModelos empty.
                // SelectionChangeCommitted fires only on a user choice, so neither line here runs
                // CarregarModelos.
                cbbTela.DataSource = TelasDeRelatorio();
                cbbTela.SelectedIndex = -1;
                CarregarRelatorios();
                Novo();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmRelatorioConfiguracao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// As telas de relatórios que o relatório dinâmico sabe imprimir: as que dão as chaves do relatório
        /// (Hashtable de dois parâmetros) e os seus parâmetros (Hashtable de um), como frmRelatorioDinamico as procura.
        /// </summary>
        private static List<string> TelasDeRelatorio()
        {
            List<string> telas = new List<string>();
            foreach (Type tipo in typeof(frmRelatorioConfiguracao).Assembly.GetTypes())
            {
                // A screen must be a concrete Form in the Contabilis namespace with a
                // parameterless constructor, because CarregarModelos builds it with
                // Activator.CreateInstance.
                if (tipo.Namespace != "Contabilis" || tipo.IsAbstract || !typeof(Form).IsAssignableFrom(tipo) || tipo.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                // Only private instance methods returning Hashtable count. For example,
                // frmRelatorioControleInterno's getKeys (two parameters) and getParametro (one)
                // together qualify that screen.
                MethodInfo[] metodos = tipo.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(m => m.IsPrivate && m.ReturnType == typeof(Hashtable)).ToArray();
                if (metodos.Any(m => m.GetParameters().Length == 2) && metodos.Any(m => m.GetParameters().Length == 1))
                    telas.Add(tipo.Name);
            }
            telas.Sort(StringComparer.OrdinalIgnoreCase);
            return telas;
        }

        /// <summary>
        /// Os relatórios da tela escolhida: as opções (RadioButton) cujo Tag é o modelo .frx.
        /// </summary>
        private void CarregarModelos()
        {
            lstModelos.Items.Clear();
            if (cbbTela.SelectedItem == null)
                return;
            // The lookup works only because the name came from this assembly's types in the
            // Contabilis namespace. The form is never shown, so its Load handler does not run;
            // only its constructor does, and the using disposes it afterwards.
            Type tipo = Type.GetType("Contabilis." + cbbTela.SelectedItem);
            using (Form tela = (Form)Activator.CreateInstance(tipo))
            {
                // Walks the whole control tree depth-first with a stack rather than recursion, so
                // options nested in tabs and panels are found too.
                Stack<Control> pilha = new Stack<Control>();
                pilha.Push(tela);
                List<Modelo> modelos = new List<Modelo>();
                while (pilha.Count > 0)
                {
                    Control c = pilha.Pop();
                    RadioButton opcao = c as RadioButton;
                    if (opcao != null && opcao.Tag != null && opcao.Tag.ToString().EndsWith(".frx", StringComparison.OrdinalIgnoreCase))
                        modelos.Add(new Modelo(opcao.Tag.ToString(), opcao.Text));
                    foreach (Control filho in c.Controls)
                        pilha.Push(filho);
                }
                // One entry per template. If two options share the Tag relX.frx, only the first
                // one popped is kept, and its text is the title shown. Entries are then sorted by
                // title.
                foreach (Modelo modelo in modelos.GroupBy(m => m.SgRelatorio).Select(g => g.First()).OrderBy(m => m.Titulo))
                    lstModelos.Items.Add(modelo);
            }
        }

        private void CarregarRelatorios()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // Lists only the reports of the company in frmPrincipal.nu_cnpj. It is called again
            // after every save and delete so the grid and counter stay current.
            gridRelatorios.DataSource = RelatorioDinamico.Consultar(null, keys);
            tsContador.Text = gridRelatorios.Rows.Count + " Relatório(s)";
        }

        private void Novo()
        {
            // A null sqRelatorio marks the next Gravar as an insert.
            sqRelatorio = null;
            txtNome.Text = "";
            dtItens = new DataTable("item_relatorio_dinamico");
            dtItens.Columns.Add("nu_cnpj");
            // sq_relatorio and sq_itemrelatorio are typed int and left DBNull in added rows. They
            // are filled only from a loaded report, or for sq_relatorio when an item is added
            // while editing.
            dtItens.Columns.Add("sq_relatorio", typeof(int));
            dtItens.Columns.Add("sq_itemrelatorio", typeof(int));
            dtItens.Columns.Add("sg_relatorio");
            dtItens.Columns.Add("nm_classe");
            gridItens.DataSource = dtItens;
            btnExcluir.Enabled = false;
            tsMensagem.Text = "Novo relatório dinâmico";
        }

        #endregion

        #region Botões

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void cbbTela_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                CarregarModelos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            Modelo modelo = lstModelos.SelectedItem as Modelo;
            if (modelo == null)
            {
                MessageBox.Show("Escolha a tela e o relatório a juntar.", "Relatório Dinâmico", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow linha = dtItens.NewRow();
            linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // For a report not yet saved, sq_relatorio stays DBNull on the row.
            if (sqRelatorio.HasValue)
                linha["sq_relatorio"] = sqRelatorio.Value;
            linha["sg_relatorio"] = modelo.SgRelatorio;
            // nm_classe stores the screen's type name, which is the same string TelasDeRelatorio
            // put in the combo.
            linha["nm_classe"] = cbbTela.SelectedItem.ToString();
            dtItens.Rows.Add(linha);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Delete removes a row added since the table was loaded outright. A row that came from
            // the database is only marked Deleted, and the bound view hides it.
            if (gridItens.CurrentRow != null && gridItens.CurrentRow.DataBoundItem is DataRowView)
                ((DataRowView)gridItens.CurrentRow.DataBoundItem).Row.Delete();
        }

        private void gridRelatorios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                DataRowView relatorio = (DataRowView)gridRelatorios.Rows[e.RowIndex].DataBoundItem;
                RelatorioDinamico dinamico = new RelatorioDinamico();
                dinamico.NuCnpj = frmPrincipal.nu_cnpj;
                dinamico.SqRelatorio = Convert.ToInt32(relatorio["sq_relatorio"]);
                //a cópia é editada; a original fica no cache para a gravação comparar
                dtItens = dinamico.getItemRelatorioDinamico().Copy();
                gridItens.DataSource = dtItens;
                sqRelatorio = dinamico.SqRelatorio;
                txtNome.Text = relatorio["nm_relatorio"].ToString();
                btnExcluir.Enabled = true;
                tsMensagem.Text = "Alterando o relatório " + txtNome.Text;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNome.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Informe o nome do relatório.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNome.Focus();
                    return;
                }
                // All is true on an empty table as well. So a report whose items were all removed,
                // or a new one with none, is refused here.
                if (dtItens.Rows.Cast<DataRow>().All(r => r.RowState == DataRowState.Deleted))
                {
                    MessageBox.Show("Junte ao menos um relatório.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                RelatorioDinamico dinamico = new RelatorioDinamico();
                dinamico.NuCnpj = frmPrincipal.nu_cnpj;
                dinamico.NmRelatorio = txtNome.Text;
                // AcceptChanges on the copy drops the Deleted rows and marks the rest Unchanged.
                // Only the remaining items are sent, while dtItens itself keeps its row states.
                DataTable itens = dtItens.Copy();
                itens.AcceptChanges();
                dinamico.ItemRelatorioDinamico = itens;
                if (sqRelatorio.HasValue)
                {
                    dinamico.SqRelatorio = sqRelatorio.Value;
                    dinamico.Atualizar();
                }
                else
                {
                    dinamico.Inserir();
                    // After the first insert, later saves of the same screen take the update
                    // branch with the new key.
                    sqRelatorio = dinamico.SqRelatorio;
                }
                CarregarRelatorios();
                btnExcluir.Enabled = true;
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only a report that has been loaded or saved can be deleted. The button is disabled
            // otherwise, and this check guards the field anyway.
            if (!sqRelatorio.HasValue)
                return;
            try
            {
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                RelatorioDinamico dinamico = new RelatorioDinamico();
                dinamico.NuCnpj = frmPrincipal.nu_cnpj;
                dinamico.SqRelatorio = sqRelatorio.Value;
                dinamico.Excluir();
                CarregarRelatorios();
                // Novo resets the editor, and the status text set next replaces its "new report"
                // message.
                Novo();
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        /// <summary>
        /// Um relatório de uma tela: o modelo e o título da opção.
        /// </summary>
        private class Modelo
        {
            public string SgRelatorio;
            public string Titulo;

            public Modelo(string sgRelatorio, string titulo)
            {
                SgRelatorio = sgRelatorio;
                Titulo = titulo;
            }

            public override string ToString()
            {
                // The list box shows this text, for example "Balanço (relBalanco.frx)", so options
                // with the same title can be told apart by template.
                return Titulo + " (" + SgRelatorio + ")";
            }
        }
    }
}
