/*
 * Lets the user pick one main contributor in dlContribuinte and gather other contributor records
 * through dlContribuinteExcecao into a checkable grid before merging them. Picking the main
 * contributor fills the read-only document and address fields and empties the pending list. Each
 * load of the second list appends to DtItens, the grid's data source, only the rows whose id is
 * not already shown. Gravar asks for confirmation, then sends the id of every grid row, checked or
 * not, with the main contributor's data to Contribuinte.UnificarCadastro.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System.Drawing;
using System.Linq;

namespace Contabilis
{
    public partial class frmUnificarContribuinte : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Enumerators para o modo do formulario 
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        private bool consulta = false;
        /// <summary>
        /// Rows waiting to be merged into the main contributor; stays null until the second list
        /// first returns rows, then is reused and only has its rows cleared.
        /// </summary>
        private DataTable DtItens = null;

        public frmUnificarContribuinte()
        {
            InitializeComponent();
            // With generation off, the grid shows only its designer columns, which bind to DtItens
            // by matching DataPropertyName to the column names added in AddColunas_DtItens.
            gridViewItem.AutoGenerateColumns = false;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always returns true, so btnGravar_Click goes straight to Gravar.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// A função btnGravar_Click executa a rotina de gravação de registros no banco de dados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (ValidaCampos())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Gravar catches its own failures; this outer catch only sees what escapes it,
                    // such as an error raised while showing the confirmation box.
                    Gravar();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void Gravar()
        {
            string Mensagem = "Deseja realizar a unificação do contribuinte, informamos que essa operação é irreversível? ";
            // Answering No leaves the grid and selection untouched.
            if (MessageBox.Show(Mensagem, "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Hashtable htParametros = new Hashtable();
                    // The company's CNPJ from the main form and the chosen main contributor's id
                    // go to the merge as named parameters.
                    htParametros.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    htParametros.Add("sq_contribuinte", dlContribuinte.SelectedValue);

                    // Only the id column is filled below; the value and date columns are always
                    // passed as null.
                    DataTable DtContribuintes = new DataTable();
                    DtContribuintes.Columns.Add("id", typeof(System.Int32));
                    DtContribuintes.Columns.Add("valor", typeof(float));
                    DtContribuintes.Columns.Add("dtInicial", typeof(DateTime));
                    DtContribuintes.Columns.Add("dtFinal", typeof(DateTime));

                    // Walks every grid row, not only the checked ones; int.Parse throws if an id
                    // cell is empty or non-numeric, and that exception is reported by the catch
                    // below.
                    for (int I = 0; I <= gridViewItem.Rows.Count - 1; I++)
                    {
                        DtContribuintes.Rows.Add(int.Parse(gridViewItem.Rows[I].Cells["sq_contribuinte"].Value.ToString()), null, null, null);
                    }

                    Contribuinte obj = new Contribuinte();
                    // These DataKeys are the dlContribuinte columns marked as data keys in the
                    // designer; the form copies them into the object that performs the merge.
                    obj.NuCpfcnpjcontribuinte = dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
                    obj.NuCep = dlContribuinte.DataKeys["nu_cep"].ToString();
                    obj.NuLogradouro = dlContribuinte.DataKeys["nu_logradouro"].ToString();
                    obj.DsBairro = dlContribuinte.DataKeys["nm_bairro"].ToString();
                    obj.DsComplemento = dlContribuinte.DataKeys["ds_complemento"].ToString();
                    obj.DsLogradouro = dlContribuinte.DataKeys["nm_logradouro"].ToString();
                    obj.NmContribuinte = dlContribuinte.SelectedText;
                    // Throws a FormatException when no main contributor is selected, which aborts
                    // the merge before UnificarCadastro runs.
                    obj.SqContribuinte = int.Parse(dlContribuinte.SelectedValue); ;

                    obj.UnificarCadastro(htParametros, DtContribuintes);

                    // Setting DialogResult closes the form when it was opened with ShowDialog and
                    // tells the caller the merge ran.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Runs once the main contributor is loaded; an empty document number leaves every field
        /// unchanged.
        /// </summary>
        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString()))
            {
                // Up to 11 characters after trimming is treated as CPF and anything longer as
                // CNPJ; for example, 12345678901 gives the CPF mask and a 14-digit number gives
                // the CNPJ mask. The mask is set before the text so the digits land in the right
                // layout.
                if (dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString().Trim().Length <= 11)
                    rdFisica_Click(sender, e);
                else
                    rdJuridica_Click(sender, e);

                mskCnpjCpf.Text = dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
                mskCep.Text = dlContribuinte.DataKeys["nu_cep"].ToString();
                txtNumero.Text = dlContribuinte.DataKeys["nu_logradouro"].ToString();
                txtBairro.Text = dlContribuinte.DataKeys["nm_bairro"].ToString();
                txtComplemento.Text = dlContribuinte.DataKeys["ds_complemento"].ToString();
                txtEndereco.Text = dlContribuinte.DataKeys["nm_logradouro"].ToString();
                // Any pending list belonged to the previous main contributor, so it is emptied;
                // the columns are kept for reuse.
                if (DtItens != null)
                    DtItens.Rows.Clear();
            }
        }

        private void rdFisica_Click(object sender, EventArgs e)
        {
            lblCnpjCpf.Text = "CPF";
            mskCnpjCpf.Mask = "999,999,999-99";
            mskCnpjCpf.Focus();
        }

        private void rdJuridica_Click(object sender, EventArgs e)
        {
            lblCnpjCpf.Text = "CNPJ";
            mskCnpjCpf.Mask = "99,999,999/9999-99";
            mskCnpjCpf.Focus();
        }

        /// <summary>
        /// The second list runs its procedure with the main contributor's value and allows several
        /// rows to be picked; ReturnTable holds the picked rows, and an empty result changes
        /// nothing.
        /// </summary>
        private void dlContribuinteExcecao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable DtContribuinteExcecao = dlContribuinteExcecao.ReturnTable;

            if (DtContribuinteExcecao.Rows.Count >= 1)
            {
                if (DtItens == null)
                {
                    // AddColunas_DtItens is reached only while DtItens is null, so the columns are
                    // added exactly once; adding them again would throw because the names already
                    // exist.
                    DtItens = new System.Data.DataTable();
                    AddColunas_DtItens();
                }

                foreach (DataRow rw in DtContribuinteExcecao.Rows)
                {
                    if (NaoExisteItemDuplicado(rw))
                    {
                        DataRow novaLinha = DtItens.NewRow();
                        novaLinha["sq_contribuinte"] = rw["sq_contribuinte"];
                        novaLinha["nm_contribuinte"] = rw["nm_contribuinte"];
                        novaLinha["nu_cpfcnpjcontribuinte"] = rw["nu_cpfcnpjcontribuinte"];
                        novaLinha["nm_bairro"] = rw["nm_bairro"];
                        novaLinha["nm_logradouro"] = rw["nm_logradouro"];
                        novaLinha["nu_logradouro"] = rw["nu_logradouro"];
                        DtItens.Rows.Add(novaLinha);
                    }
                }

                // Reassigning DataSource raises DataBindingComplete, which refreshes the row count
                // and the Unificar button.
                DtItens.AcceptChanges();
                gridViewItem.DataSource = DtItens;
            }
        }

        private void AddColunas_DtItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
            }

            // The columns are untyped strings named like the grid's DataPropertyName values so
            // that the binding finds them.
            DtItens.Columns.Add("sq_contribuinte");
            DtItens.Columns.Add("nm_contribuinte");
            DtItens.Columns.Add("nu_cpfcnpjcontribuinte");
            DtItens.Columns.Add("nm_bairro");
            DtItens.Columns.Add("nm_logradouro");
            DtItens.Columns.Add("nu_logradouro");
        }

        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            // Compares column 1, the id, as text against the rows the grid currently shows; for
            // example, a grid row with "15" makes an incoming id 15 count as a duplicate, so it is
            // skipped.
            int qtde = (from DataGridViewRow c in gridViewItem.Rows
                        where c.Cells[1].Value != null && Convert.ToString(c.Cells[1].Value) == linha["sq_contribuinte"].ToString()
                        select c).Count();
            if (qtde > 0)
            {
                return false;
            }
            else
                return true;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        // Runs backwards so each deletion does not shift rows not yet visited;
                        // grid row i is read as the same row as DefaultView item i. The checkbox
                        // column is unbound, so a null value counts as unchecked.
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool isChecked = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (isChecked)
                                DtItens.DefaultView[i].Delete();
                        }
                        DtItens.AcceptChanges();
                        gridViewItem.DataSource = DtItens;
                        // Clears the tab's input fields and restores the row colors after the
                        // removal.
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Any color but white paints every cell of the row; white restores the alternating look,
        /// Lavender on odd rows and white on even ones, matching the grid's alternating style (row
        /// 3 becomes Lavender, row 2 white).
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the first row whose first cell has the pale yellow highlight, or -1 when no row
        /// has it.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Moving the current cell on mouse down makes later actions, such as the context
                // menu, act on the clicked row.
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// A função gridView_CellMouseClick é usada para mostrar o menu de editar/excluir ao abrir o menu contexto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // The cell's display rectangle plus the mouse offset inside the cell gives the
                // menu position in grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((DataGridView)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count.ToString();

            if (gridViewItem.Rows.Count > 0)
            {
                // The merge button appears only while there are rows to merge.
                btnUnificar.Visible = true;
            }
            else
            {
                btnUnificar.Visible = false;
            }
        }

        /// <summary>
        /// Bound to Click, when Checked already holds the new state; every row's checkbox is set to
        /// match it.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }
    }
}
