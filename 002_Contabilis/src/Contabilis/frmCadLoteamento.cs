/*
 * Runs a Windows Forms editor for one loteamento record, driven by a mode state machine in
 * Preparar that sets Estado, picks the tab, enables toolbar buttons and clears or locks the
 * fields. On the query tab, btnBuscar_Click fills DtConsulta for the current company CNPJ taken
 * from frmPrincipal. btnRetornar_Click then switches to ALTERAR and copies the selected row into
 * the fields, setting sqLoteamento. btnGravar_Click builds a Loteamento object from the fields and
 * inserts or updates it according to Estado, then keys docGrid's attachments to the record.
 * Because of this, Preparar must set Estado before Gravar runs, and btnRetornar_Click must set
 * sqLoteamento before an update or delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dominus;
using System.Collections;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadLoteamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current Modo stored as int. Gravar reads it to choose Inserir or Atualizar, and the
        /// GRAVAR case reads it before overwriting it. It starts at 0, which matches no Modo, until
        /// the Load handler calls Preparar(CANCELAR).
        /// </summary>
        private int Estado = 0;
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        #region Comuns

        /// <summary>
        /// True only while in CONSULTAR. paginas_SelectedIndexChanged uses it to force the visible
        /// tab, so only Preparar decides which page is shown.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search. It is replaced on each search and emptied by CONSULTAR, and
        /// btnRetornar_Click and setCampoByGrid read the chosen row from it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Left null here, so the row clearing at the end of Preparar runs only if something
        /// assigns a table.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Key of the record loaded from the query grid. It is set only in btnRetornar_Click and
        /// read by Gravar in ALTERAR and by Excluir.
        /// </summary>
        private int sqLoteamento=0;
        
        #endregion Comuns

        #region Construtores

        public frmCadLoteamento()
        {
            InitializeComponent();
            // Keeps the grid to its three designer columns, even though DtConsulta carries more
            // columns (bairro, dates, areas) that setCampoByGrid reads by name.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion Construtores

        #region Métodos Privados

        /// <summary>
        /// Moves keyboard focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Each case sets Estado and consulta, shows a status message and sets the toolbar. It then
        /// clears and/or enables the input controls through Funcoes, and finally empties DtItens if
        /// present.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                #region Modo Incluir
                case ((int)Modo.INCLUIR):
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                   
                    tsContador.Text = "";
                    
                    // While including, only save, cancel and the auto-insert toggle are usable, so
                    // the user must finish or abandon the new record.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    
                    // Clearing comes before enabling so the new record starts from empty fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    
                    


                    AtivaSomenteLeitura(false);
                    break;
                #endregion Modo Incluir

                #region Modo Alterar
                case ((int)Modo.ALTERAR):
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    
                    
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    
                    // ALTERAR does not clear the fields, because btnRetornar_Click fills them
                    // right after calling this case.
                    Funcoes.AtivarCampo(this, true);


                    AtivaSomenteLeitura(true);
                    break;
                #endregion Modo Alterar

                #region Modo Excluir
                case ((int)Modo.EXCLUIR):
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    // After a deletion the form ends like CANCELAR: fields emptied and locked.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                #endregion Modo Excluir

                #region Modo Cancelar
                case ((int)Modo.CANCELAR):
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                   
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);


                    break;
                #endregion Modo Cancelar

                #region Modo Gravar
                // Estado is not assigned on entry, so the check below still sees the mode that was
                // active when the user saved.
                case ((int)Modo.GRAVAR):
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert on after an include, the form goes straight to a blank
                    // INCLUIR. For example, Estado=INCLUIR and Checked=true re-enter
                    // Preparar(INCLUIR). A save from ALTERAR instead ends with Estado=GRAVAR and
                    // only include/query enabled.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                        
                    }
                    else
                    {

                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
              
                    }
                    break;
                #endregion Modo Gravar

                #region Modo Consultar
                case ((int)Modo.CONSULTAR):
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    // Fields are enabled and cleared, and the grid is unbound with DtConsulta
                    // emptied. Pressing Retornar before a new search therefore takes the
                    // empty-result path to CANCELAR.
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
                #endregion Modo Consultar
            }

            // Runs after every mode change, whichever case was taken.
            if (DtItens != null)
                DtItens.Rows.Clear();
        }

        private void AdicionarEvento()
        {
            
        }

        private void RemoverEvento()
        {
           
        }

        #endregion Métodos Privados

        #region Métodos Eventos

        /// <summary>
        /// Undoes any tab click by the user. Assigning the tab that is already selected does not
        /// change the index, so the handler does not recurse.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the CANCELAR state: fields empty and locked, with only
                // include, query and auto-insert available.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

            // Nothing happens unless the user confirms. If Excluir throws, Preparar(EXCLUIR) is
            // skipped and the loaded record stays on screen in ALTERAR.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Valida os campos
        /// </summary>
        /// <returns></returns>
        private bool ValidaCampos()
        {
            // Returns true, so saving is gated only by the confirmation and the required-control
            // check.
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Three gates in order: user confirmation, required controls, then ValidaCampos. If
            // Gravar throws, Preparar(GRAVAR) is skipped, so the typed values stay for another
            // attempt.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Copies every field into a new Loteamento. Empty inputs become null instead of 0 or a
        /// default date. Conversion errors propagate to btnGravar_Click's handler.
        /// </summary>
        private void Gravar()
        {
            Loteamento clsLoteamento = new Loteamento();


             // The company CNPJ is taken from frmPrincipal, so each record is stored under the
             // active company.
             clsLoteamento.NuCnpj = frmPrincipal.nu_cnpj;
             clsLoteamento.NmLoteamento= txtLoteamento.Text;
             clsLoteamento.DsObservacao = txtObservacao.Text;


             // An empty selection stores null. Otherwise the selected code is converted to int,
             // and a non-numeric value throws FormatException.
             if (!string.IsNullOrEmpty(dlBairro.SelectedValue))
             {
                 clsLoteamento.SqBairro = Convert.ToInt32(dlBairro.SelectedValue);
             }
             else
             {
                 clsLoteamento.SqBairro = null;
             }
             if (!string.IsNullOrEmpty(dlDistrito.SelectedValue))
             {
                 clsLoteamento.SqDistrito = Convert.ToInt32(dlDistrito.SelectedValue);
             }
             else
             {
                 clsLoteamento.SqDistrito = null;
             }


            //                        CONVERTE OS CAMPOS VAZIOS

             if (!string.IsNullOrEmpty(txtAreaTotal.Text.Trim()))
             {
                 clsLoteamento.QtAreatotal = Convert.ToDouble(txtAreaTotal.Text);

             }
             else
             {
                 clsLoteamento.QtAreatotal = null;
             }


             if (!string.IsNullOrEmpty(txtAreaRemanescente.Text.Trim()))
             {
                 clsLoteamento.QtArearemanescente = Convert.ToDouble(txtAreaRemanescente.Text);

             }
             else
             {
                 clsLoteamento.QtArearemanescente = null;
             }

  

             if (!string.IsNullOrEmpty(txtAreaComum.Text.Trim()))
             {
                 clsLoteamento.QtAreacomum = Convert.ToDouble(txtAreaComum.Text);

             }
             else
             {
                 clsLoteamento.QtAreacomum = null;
             }

             if (!string.IsNullOrEmpty(txtQuantidadeLote.Text.Trim()))
             {
                 // The mask allows up to ten digits, but Convert.ToInt32 throws OverflowException
                 // above 2147483647. For example, 9999999999 fails here.
                 clsLoteamento.NuLote = Convert.ToInt32(txtQuantidadeLote.Text);

             }
             else
             {
                 clsLoteamento.NuLote = null;
             }

             if (!string.IsNullOrEmpty(txtQuantidadeQuadra.Text.Trim()))
             {
                 clsLoteamento.NuQuadra = Convert.ToInt32(txtQuantidadeQuadra.Text);

             }
             else
             {
                 clsLoteamento.NuQuadra = null;
             }

            //                                                CONVERTE MASCARA DE DATA

                if (!string.IsNullOrEmpty(mskDataAprovacao.Text.RemoveMask()))
                {
            // RemoveMask decides emptiness: a box holding only mask characters gives null, while
            // anything else goes to DateTime.Parse with the masked text, using the current
            // culture.
            clsLoteamento.DtAprovacao = DateTime.Parse(mskDataAprovacao.Text);
                }
                else
                {
                    clsLoteamento.DtAprovacao = null;
                }

                 if (!string.IsNullOrEmpty(mskDataCriacao.Text.RemoveMask()))
                {
            clsLoteamento.DtCriacao = DateTime.Parse(mskDataCriacao.Text);
                }
                else
                {
                    clsLoteamento.DtCriacao = null;
                }

                   if (!string.IsNullOrEmpty(mskDataLiberacao.Text.RemoveMask()))
                {
            clsLoteamento.DtLiberacao = DateTime.Parse(mskDataLiberacao.Text);
                   }
                else
                {
                    clsLoteamento.DtLiberacao = null;
                }

             // Estado selects the operation. INCLUIR inserts, ALTERAR first sets the key loaded
             // from the grid and then updates, and any other state writes nothing.
             if (Estado == (int)Modo.INCLUIR)
                clsLoteamento.Inserir();

            else if (Estado == (int)Modo.ALTERAR)
            {
                clsLoteamento.SqLoteamento = sqLoteamento;
                clsLoteamento.Atualizar();
            }

            try
            {
                // Attachments are keyed by the pair (CNPJ, SqLoteamento), read back from the
                // object after the save call. A failure here only shows a message; the record save
                // still counts as done.
                docGrid.Keys = new object[] { clsLoteamento.NuCnpj, clsLoteamento.SqLoteamento };
            }
            catch (Exception exDocGrid)
            {
                MessageBox.Show(exDocGrid.Message, "Carregamento Anexos");
            }
           
        }

        private void Excluir()
        {
            // Deletes by CNPJ plus the key loaded from the grid, then deletes attachments through
            // docGrid using the keys btnRetornar_Click gave it. If attachment deletion fails, a
            // message is shown and the record deletion stands.
            Loteamento clsLoteamento = new Loteamento();

            clsLoteamento.NuCnpj = frmPrincipal.nu_cnpj;
            clsLoteamento.SqLoteamento = sqLoteamento;
            clsLoteamento.Excluir();

            try
            {
                docGrid.Excluir();
            }
            catch (Exception exDocGrid)
            {
                MessageBox.Show(exDocGrid.Message, "Exclusão Anexos");
            }
        }


        #endregion Métodos Eventos

        #region Consultar

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The nu_cnpj filter limits results to the active company. The free text from
                // txtBuscar is passed separately as the search term.
                Hashtable filters = new Hashtable();
                filters["nu_cnpj"] = frmPrincipal.nu_cnpj;

                DtConsulta = Loteamento.Consultar(txtBuscar.Text, filters);

                gridConsulta.DataSource = DtConsulta;


                // Shows the row count, for example "12 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private bool NaoExisteItemDuplicado()
        {
            // Returns true.
            return true;
        }
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows (no search yet, or an empty result) there is nothing to load, so the
            // form resets to CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // ALTERAR must come first: it sets Estado and enables the fields without clearing
                // them, so the values assigned below stay.
                Preparar((int)Modo.ALTERAR);

                #region CARREGA GRID

                RemoverEvento();

                // Each field is read from the row under the grid's current cell. A missing current
                // cell or column throws, and the catch below returns the form to CANCELAR.
                sqLoteamento = Convert.ToInt32(setCampoByGrid("sq_loteamento"));
                txtLoteamento.Text = setCampoByGrid("nm_loteamento");
                dlBairro.Text = setCampoByGrid("sq_bairro");
                dlDistrito.Text = setCampoByGrid("sq_distrito");
                txtAreaTotal.Text = setCampoByGrid("qt_areaTotal");
                txtAreaComum.Text = setCampoByGrid("qt_areaComum");
                txtAreaRemanescente.Text = setCampoByGrid("qt_areaRemanescente");
                mskDataCriacao.Text = setCampoByGrid("dt_criacao");
                mskDataAprovacao.Text = setCampoByGrid("dt_aprovacao");
                mskDataLiberacao.Text = setCampoByGrid("dt_liberacao");
                txtQuantidadeQuadra.Text = setCampoByGrid("nu_quadra");
                txtQuantidadeLote.Text = setCampoByGrid("nu_lote");
              txtObservacao.Text = setCampoByGrid("ds_observacao");

                #endregion


                // Uses the same (CNPJ, key) pair that Gravar assigns, so the attachment grid shows
                // this record's files.
                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqLoteamento };
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                // Runs in finally so it pairs with RemoverEvento on every path, including
                // failures.
                AdicionarEvento();
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Maps the grid row index through DefaultView, so a sorted grid still finds the
            // matching data row. A DBNull value turns into an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Handles right-clicks only, on data cells and not headers. It makes the clicked cell
        /// current and selected, then opens the context menu at the pointer.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the cell, so the cell's display rectangle origin is
                // added to get grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);

            }

        }
        #endregion Consultar

        private void label14_Click(object sender, EventArgs e)
        {

        }

        #region FILTROS CONSULTA

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        #endregion FILTROS CONSULTA
    

    }
}
