/*
 * Keeps property-type records (name, IPTU formula, rate, rural flag) on a two-tab form: the
 * Consulta tab searches records filtered by frmPrincipal.nu_cnpj and hands the chosen row to the
 * Cadastro tab, where TipoImovel inserts, updates or deletes it. Preparar is the single state
 * switch; every toolbar handler calls it with a Modo value, and it sets Estado, the consulta flag
 * that pins the visible tab, which toolbar buttons are enabled, and whether fields are cleared.
 * The formula box is built only through its own handlers, which swallow keystrokes, insert
 * characters or tokens at the caret through AnalisarFormula, and colour the text red from the
 * first invalid character onward. Estado gates every formula handler, and posicaoCursor carries a
 * caret index between the key, validation and leave handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadTipoImovel : Office2007Form
    {
        /// <summary>
        /// Current Modo value stored as an int. Gravar uses it to choose insert or update, and the
        /// formula handlers act only while it is INCLUIR or ALTERAR.
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the record loaded from the Consulta grid by btnRetornar_Click. Gravar sends it on
        /// update and Excluir sends it on delete, so it must be set before either runs.
        /// </summary>
        int sqTipoImovel;

        /// <summary>
        /// Modes that Preparar accepts. Callers cast them to int, and Estado holds the same int
        /// values.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged reads it to force the Consulta
        /// tab when true and the Cadastro tab otherwise.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search. It is the source for setCampoByGrid and for the empty check
        /// in btnRetornar_Click, and CONSULTAR mode clears it.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Rows are cleared at the end of every Preparar call, but only when the table has been
        /// assigned.
        /// </summary>
        System.Data.DataTable DtItens = null;

        /// <summary>
        /// With AutoGenerateColumns off, the grid shows only its designer columns. Fields such as
        /// ds_formulaIptu and nu_aliquota are still read from DtConsulta by setCampoByGrid.
        /// </summary>
        public frmCadTipoImovel()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Passing true disables the operator buttons, the index drop-down and the formula box, so
        /// the formula cannot be edited outside the edit modes. Passing false enables them. Focus
        /// then moves to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            btOp1.Enabled = !sim;
            btOp2.Enabled = !sim;
            btOp3.Enabled = !sim;
            btOp4.Enabled = !sim;
            btOp5.Enabled = !sim;
            btOp6.Enabled = !sim;
            btOp7.Enabled = !sim;
            btOp8.Enabled = !sim;
            txtFormulaIPTU.Enabled = !sim;

            paginas.Focus();
        }

        /// <summary>
        /// The central state switch. Each case sets Estado and the tab, writes a status message,
        /// enables one list of toolbar buttons and disables another, and clears or locks the
        /// fields. A button that appears in both lists ends up disabled, because the disabling call
        /// runs second.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // In INCLUIR mode, only Gravar, Cancelar and auto-insert are available, and
                    // every field is cleared and enabled for a new record.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                case (int)Modo.ALTERAR:
                    // Unlike INCLUIR, this case does not clear the fields. btnRetornar_Click calls
                    // it first and then fills the fields from the grid.
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                case (int)Modo.EXCLUIR:
                    // Runs after a successful delete and leaves the form idle and locked, like
                    // CANCELAR. The formula box is blanked explicitly after LimparCampo.
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    txtFormulaIPTU.Text = "";
                    break;
                case (int)Modo.CANCELAR:
                    // The idle state. It is used at form load, by Cancelar, and whenever a record
                    // cannot be loaded from the grid.
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    txtFormulaIPTU.Text = "";
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // Fields are cleared and locked before deciding what comes next, so a saved
                    // record never stays on screen.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked after an insert, the form recurses straight into
                    // INCLUIR mode for the next record. Estado then becomes INCLUIR again, so the
                    // check below skips locking the formula controls.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    // Locks the formula controls only when the form is not continuing into a new
                    // insert.
                    if (Estado != (int)Modo.INCLUIR)
                        AtivaSomenteLeitura(true);
                    txtFormulaIPTU.Text = "";
                    break;
                case (int)Modo.CONSULTAR:
                    // Sets consulta to true so that tab clicks keep the Consulta page. The
                    // previous results and the grid binding are dropped before the user types a
                    // new search.
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    AtivaSomenteLeitura(true);
                    txtFormulaIPTU.Text = "";
                    break;
            }
            // Runs after every mode. When DtItens has been assigned, its rows are emptied on each
            // transition.
            if (DtItens != null)
                DtItens.Rows.Clear();
        }

        private void AdicionarEvento()
        {
        }
        private void RemoverEvento()
        {
        }
        #region Ações de Botões
        /// <summary>
        /// Undoes manual tab switching: whatever page is clicked, the selection snaps back to the
        /// page that matches the consulta flag. Tabs therefore change only through Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }
        /// <summary>
        /// The form opens in the idle CANCELAR state. Any exception raised while preparing it goes
        /// to the shared handler instead of aborting the load.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Asks for confirmation and then deletes the record identified by sqTipoImovel.
        /// Preparar(EXCLUIR) runs only if Excluir did not throw, so a failed delete leaves the form
        /// in its edit state with its data intact.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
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
        /// Returns true, so at present RequiredControls.IsValid is the only field check that can
        /// stop a save.
        /// </summary>
        private bool ValidaCampos()
        {

            return true;
        }
        /// <summary>
        /// The save follows a fixed order of gates: user confirmation, then required-field
        /// validation, then ValidaCampos, then Gravar. Preparar(GRAVAR) runs only after Gravar
        /// returns without throwing, so on failure the typed values stay on screen for correction.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);  
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }
        private void Gravar()
        {
            // Builds a fresh entity from the form fields on every save. The CNPJ always comes from
            // frmPrincipal.nu_cnpj.
            TipoImovel tipoImovel = new TipoImovel();
            tipoImovel.NuCnpj = frmPrincipal.nu_cnpj;
            tipoImovel.NmTipoimovel = txtTipoImovel.Text;
            tipoImovel.DsFormulaiptu = txtFormulaIPTU.Text;
            tipoImovel.NuAliquota = Convert.ToDouble(txtAliquota.Text);
            // The rural flag is stored as the string "1" or "0". btnRetornar_Click reads it back
            // by parsing its first character.
            tipoImovel.FlRural = chbRural.Checked ? "1" : "0";
            // Only INCLUIR and ALTERAR write anything. In any other Estado the entity is built and
            // discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                tipoImovel.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {                
                // The key is set only for updates; on insert it is left unset.
                tipoImovel.SqTipoimovel = sqTipoImovel;
                tipoImovel.Atualizar();
            }
        }
        /// <summary>
        /// Deletes by CNPJ plus sqTipoImovel. The key is whatever the last grid selection loaded.
        /// </summary>
        private void Excluir()
        {
            TipoImovel tipoImovel  = new TipoImovel();
            tipoImovel.NuCnpj = frmPrincipal.nu_cnpj;
            tipoImovel.SqTipoimovel = sqTipoImovel;
            tipoImovel.Excluir();
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;                
                // The search is always filtered by the current CNPJ, passed in a Hashtable keyed
                // "nu_cnpj", and the free text in txtBuscar goes in as the first argument.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = TipoImovel.Consultar(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                // For example, 3 rows give the counter text "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Shared by the Retornar button and a double-click on the grid. With no search results it
        /// falls back to the idle state; otherwise it loads the current grid row into the Cadastro
        /// fields for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {

            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                
                try
                {
                    // Switches to ALTERAR first. That case does not clear fields, so the values
                    // set below stay. It also leaves DtConsulta and the grid's current cell in
                    // place for setCampoByGrid.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    sqTipoImovel = int.Parse(setCampoByGrid("sq_tipoImovel"));
                    txtTipoImovel.Text = setCampoByGrid("nm_tipoImovel");
                    txtFormulaIPTU.Text = setCampoByGrid("ds_formulaIptu");
                    // The rate is reformatted through a currency string and the "R$ " prefix is
                    // stripped. For example, under a culture whose currency prefix is "R$ ", 2.5
                    // becomes "R$ 2,50" and then "2,50".
                    txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                    // Only the first character of fl_rural is parsed. "1" gives true, "0" or an
                    // empty value gives false, and a non-digit first character throws, which sends
                    // the form back to CANCELAR.
                    chbRural.Checked = Convert.ToBoolean(setCampoByGrid("fl_rural").Length >= 1 ? Convert.ToInt32(setCampoByGrid("fl_rural").Substring(0, 1)) : 0);

                }
                catch (Exception ex)
                {
                    // A failure on any field is reported, and the form then returns to the idle
                    // state so that a half-loaded record cannot be saved.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column of the current grid row from DtConsulta.DefaultView by row index. This
        /// relies on the grid being bound to DtConsulta, so that its row order matches the view's.
        /// DBNull becomes an empty string, and the result is trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }      

        /// <summary>
        /// Only right-clicks on real cells (index 0 or more, not headers) count. The clicked cell
        /// becomes current and selected, so the context menu acts on it.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the cell, so adding the cell rectangle's origin
                // places the menu at the click point in grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }              

        #region Event Enter
        private void label14_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Event KeyDown

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        #endregion
        /// <summary>
        /// Caret index shared across handlers. The key and leave handlers store the caret here, and
        /// AnalisarFormula overwrites it with each pair index so that VerificarEntradas can count
        /// parentheses before that point.
        /// </summary>
        int posicaoCursor = 0;
        /// <summary>
        /// Set true by ResetarMarcacao when the formula has no marked error, and false by
        /// MarcarTexto.
        /// </summary>
        bool statusFormula = false;
        /// <summary>
        /// Works only in INCLUIR or ALTERAR mode. Every character except backspace and space is
        /// swallowed and re-inserted through AnalisarFormula, so the box never receives typed text
        /// directly.
        /// </summary>
        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {                
                if (sender is RichTextBox)
                {
                    int posicao = ((RichTextBox)sender).SelectionStart;
                    posicaoCursor = posicao ;
                    // Working through the conditions: the inner test is true only for backspace
                    // and space, because '.' fails the second half. Every other character, 'x'
                    // included, therefore takes this branch.
                    if (!((e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == ' ') && (e.KeyChar != '.' && e.KeyChar != 'V' && e.KeyChar != 'v' && e.KeyChar != 'R' && e.KeyChar != 'r' && e.KeyChar != 'D' && e.KeyChar != 'd' && e.KeyChar != 'L' && e.KeyChar != 'l' && e.KeyChar != 'M' && e.KeyChar != 'm' && e.KeyChar != 'A' && e.KeyChar != 'a' && e.KeyChar != 'B' && e.KeyChar != 'b' && e.KeyChar != 'C' && e.KeyChar != 'c' && e.KeyChar != 'E' && e.KeyChar != 'e' && e.KeyChar != 'G' && e.KeyChar != 'g' && e.KeyChar != 'N' && e.KeyChar != 'n' && e.KeyChar != 'I' && e.KeyChar != 'i' && e.KeyChar != 'P' && e.KeyChar != 'p' && e.KeyChar != 'Q' && e.KeyChar != 'q' && e.KeyChar != 'R' && e.KeyChar != 'r' && e.KeyChar != 'S' && e.KeyChar != 's' && e.KeyChar != 'T' && e.KeyChar != 't' && e.KeyChar != 'U' && e.KeyChar != 'u' && e.KeyChar != 'V' && e.KeyChar != 'v' && e.KeyChar != 'X')) || e.KeyChar =='x')
                    {
                        // Folds the listed lowercase letters to uppercase so that they can match
                        // the uppercase letters in the token class below.
                        e.KeyChar = e.KeyChar == 'v' ? 'V' : e.KeyChar == 'h' ? 'H' : e.KeyChar == 'r' ? 'R' : e.KeyChar == 'd' ? 'D' : e.KeyChar == 'l' ? 'L' : e.KeyChar == 'm' ? 'M' : e.KeyChar == 'a' ? 'A' : e.KeyChar == 'b' ? 'B' : e.KeyChar == 'c' ? 'C' : e.KeyChar == 'e' ? 'E' : e.KeyChar == 'g' ? 'G' : e.KeyChar == 'n' ? 'N' : e.KeyChar == 'i' ? 'I' : e.KeyChar == 'p' ? 'P' : e.KeyChar == 'q' ? 'Q' : e.KeyChar == 'r' ? 'R' : e.KeyChar == 's' ? 'S' : e.KeyChar == 't' ? 'T' : e.KeyChar == 'u' ? 'U' : e.KeyChar == 'v' ? 'V' : e.KeyChar == 'x' ? 'X' : e.KeyChar;
                        // Stops the control from inserting the character itself; any insertion now
                        // happens through AnalisarFormula.
                        e.Handled = true;


                        #region Analisar validação de digitação
                        // Only the first character is tested against this class: digits,
                        // operators, braces, parentheses, '.', ',', '%' and the letters A, B, C,
                        // D, E, M, P, S, T, U, V, X. Any other key is dropped silently.
                        string erRepeticaoLetras = "^[0-9+\\-*/{}().,%A%B%C%D%E%M%P%S%T%U%V%X]";
                        if (EncontrouExpressao(e.KeyChar.ToString(), erRepeticaoLetras))
                        {
                            

                            // A comma is converted to a point, so decimals are always stored with
                            // '.'.
                            if (EncontrouExpressao(e.KeyChar.ToString(), "[,]"))
                            {
                                e.KeyChar = '.';
                            }
                            // Counts the non-space characters after the caret, then restores the
                            // caret to sit before that same tail after insertion. For example,
                            // with "12+3", caret 2 and key '5', the count is 2, the text becomes
                            // "125+3", and the caret lands at 3, right after the '5'.
                            int qtdCaracteresValidos = ObterQtdeCaracteresValidos(((RichTextBox)sender).Text, posicao);
                            AnalisarFormula(e.KeyChar.ToString(), (RichTextBox)sender);
                            int novaPosicao = ObterPosicaoCaracterValido(((RichTextBox)sender).Text, qtdCaracteresValidos);
                            PosicionarCursorNaPosicao((RichTextBox)sender, novaPosicao);
                        }
                        #endregion
                    }
                    else
                    {
                        // For backspace or space, the text is revalidated as it stands. Handled
                        // stays false, so the control itself then applies the key.
                        AnalisarFormula(null, (RichTextBox)sender);
                    }
                    // Puts the caret back at its position before validation, because
                    // AnalisarFormula may have rewritten the text without spaces.
                    if (e.KeyChar == 8)
                    {
                        PosicionarCursorNaPosicao((RichTextBox)sender, posicao); 
                    }
                }
            }
        }

        /// <summary>
        /// Inserts an operator button's caption into the control named by the button's Tag. A caret
        /// at 0 is moved to the end first, so with an empty selection the operator is appended
        /// instead of being lost.
        /// </summary>
        private void btnOperacao(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (sender is Button)
                {
                    string name = ((Button)sender).Name;
                    string tag = ((Button)sender).Tag.ToString();

                    Control.ControlCollection cc = Controls;
                    Control[] controls = cc.Find(tag, true);
                    if (controls[0] != null)
                    {
                        int posicao = ((RichTextBox)controls[0]).SelectionStart;
                        if (posicao == 0)
                        {
                            PosicionarCursorNoFinal((RichTextBox)controls[0]);
                        }
                        // A caption of "Espaço _" is reduced to "_" before insertion; other
                        // captions pass through unchanged.
                        AnalisarFormula(((Button)sender).Text.Replace("Espaço _", "_"), (RichTextBox)controls[0]);
                        // Advances from the saved caret by one, the length of a single operator
                        // character.
                        PosicionarCursorNaPosicao((RichTextBox)controls[0], posicao + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Focuses the box and moves the caret to the end of the text. AnalisarFormula reads
        /// SelectionStart afresh, so the next insertion lands after the last character.
        /// </summary>
        private void PosicionarCursorNoFinal(RichTextBox richTextBox)
        {
            richTextBox.Focus();
            int tamanho = richTextBox.Text.Length;
            richTextBox.SelectionStart = tamanho;
            richTextBox.ScrollToCaret();
        }
        private void PosicionarCursorNaPosicao(RichTextBox richTextBox, int pos)
        {
            richTextBox.Focus();            
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Inserts valor at the caret (or only revalidates when valor is null), then checks the
        /// whole formula. Red marking starts at the first invalid character: a bad pair, a trailing
        /// operator, or an unclosed '(' or '{'.
        /// </summary>
        private void AnalisarFormula(String valor, RichTextBox richTextBox)
        {
            int posicaoExpressaoInvalida = -1;

            // An empty box accepts only a start of '(', '{' or a digit; anything else leaves it
            // empty. Something starting with '(' or '{' other than the twelve listed tokens is
            // marked red from position 0, because it cannot stand alone.
            if (richTextBox.Text.Trim().Equals("") && valor != null)
            {
                if(!EncontrouExpressao(valor, "^[({0-9]"))
                {
                    richTextBox.Text = "";
                    return;
                }

                richTextBox.Text += valor;

                if (EncontrouExpressao(valor, "^[({]") && !valor.Equals("{T}") && !valor.Equals("{C}") && !valor.Equals("{S}") && !valor.Equals("{B}") && !valor.Equals("{P}") && !valor.Equals("{M}") && !valor.Equals("{A}") && !valor.Equals("{E}") && !valor.Equals("{U}") && !valor.Equals("{V}") && !valor.Equals("{D}") && !valor.Equals("{X}"))
                {
                    posicaoExpressaoInvalida = 0;
                }

                if (posicaoExpressaoInvalida > -1)
                {
                    MarcarTexto(posicaoExpressaoInvalida, richTextBox);
                }
                else
                {
                    ResetarMarcacao(richTextBox);
                }
                return;
            }
            else
            {
                if (valor != null)
                {
                    int posicao = richTextBox.SelectionStart;
                    // Inserts after the character just before the caret, then moves the caret one
                    // place forward.
                    InserirNaPosicao(richTextBox.Text, valor, posicao, richTextBox);
                    PosicionarCursorNaPosicao(richTextBox, posicao + 1);
                }

                // Validation works on the text with spaces removed, so the pair checks see
                // adjacent meaningful characters only.
                string texto = richTextBox.Text.Trim().Replace(" ", "");
                if (texto.Length > 1)
                {
                    // Checks each adjacent pair in order and stops at the first failure, marking
                    // from the right-hand character. The final character fails if it is '_', '.',
                    // an operator, '(' or '{', since a formula cannot end there.
                    for (int i = 0; i < texto.Length; i++)
                    {
                        if (i + 1 < texto.Length)
                        {
                            posicaoCursor = i + 1;
                            if (!VerificarEntradas(texto[i].ToString(), texto[i + 1].ToString(), richTextBox))
                            {
                                posicaoExpressaoInvalida = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            if (EncontrouExpressao(texto[i].ToString(), "^[_.+\\-*/({]"))
                            {
                                posicaoExpressaoInvalida = i;
                                break;
                            }
                        }
                    }

                    // When there are fewer ')' than '(', the walk counts '(' down to zero, which
                    // stops at the last '('. That position replaces any earlier error mark. For
                    // example, "(1+(2" is marked from index 3.
                    int qtdeEmAbertoParenteses = ObterQtdeCaracter(richTextBox.Text, "(");
                    int qtdeEmFechadoParenteses = ObterQtdeCaracter(richTextBox.Text, ")");
                    if (qtdeEmFechadoParenteses < qtdeEmAbertoParenteses)
                    {
                        for (int i = 0; i < texto.Length; i++)
                        {
                            if (texto[i].ToString().Equals("(")) { qtdeEmAbertoParenteses--; }
                            if (qtdeEmAbertoParenteses == 0)
                            {
                                posicaoExpressaoInvalida = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Braces get the same treatment, but only when parentheses are balanced or
                        // there are more ')' than '('.
                        int qtdeEmAbertoColchete = ObterQtdeCaracter(richTextBox.Text, "{");
                        int qtdeEmFechadoColchete = ObterQtdeCaracter(richTextBox.Text, "}");
                        if (qtdeEmFechadoColchete < qtdeEmAbertoColchete)
                        {
                            for (int i = 0; i < texto.Length; i++)
                            {
                                if (texto[i].ToString().Equals("{")) { qtdeEmAbertoColchete--; }
                                if (qtdeEmAbertoColchete == 0)
                                {
                                    posicaoExpressaoInvalida = i;
                                    break;
                                }
                            }
                        }
                    }

                }
                else if (texto.Length == 1)
                {
                    // A one-character formula made only of an operator, '.', '_', '(' or '{' is
                    // incomplete and is marked entirely.
                    if (EncontrouExpressao(texto[0].ToString(), "^[_.+\\-*/({]"))
                    {
                        posicaoExpressaoInvalida = 0;
                    }
                }

                if (posicaoExpressaoInvalida > -1)
                {
                    // When an error is marked, the box text is replaced by its space-free form, so
                    // the mark index matches the text it colours.
                    richTextBox.Text = texto;
                    MarcarTexto(posicaoExpressaoInvalida, richTextBox);
                }
                else
                {
                    ResetarMarcacao(richTextBox);
                }
            }
        }

        /// <summary>
        /// Decides whether entrada may follow anterior. It sorts anterior into a class and tests
        /// the first character of entrada against that class's allowed set; any character outside
        /// the classes makes every follower invalid.
        /// </summary>
        private bool VerificarEntradas(String anterior, String entrada, RichTextBox richTextBox)
        {
            string tipoExpressao = "";
            string conteudo = "";
            int qtdeEmAberto = 0, qtdeEmFechado = 0;

            // Classes: 1 operator, 2 '(', 3 ')' or '%', 4 '}', 5 '{', 6 digit, 7 '.', 8 letter, 0
            // anything else. Letters are tested before '.', and '%' shares the class of ')'.
            tipoExpressao = EncontrouExpressao(anterior, "^[+\\-*/]") ? "1" :
                             EncontrouExpressao(anterior, "^[(]") ? "2" :
                             EncontrouExpressao(anterior, "^[)%]") ? "3" :
                             EncontrouExpressao(anterior, "^[}]") ? "4" :
                             EncontrouExpressao(anterior, "^[{]") ? "5" :
                             EncontrouExpressao(anterior, "^[0-9]") ? "6" :
                             EncontrouExpressao(anterior, "^[A-Z]") ? "8" :
                             EncontrouExpressao(anterior, "^[a-z]") ? "8" :
                             EncontrouExpressao(anterior, "^[.]") ? "7" : "0";

            switch (tipoExpressao)
            {
                case "1": //equação 
                    // After an operator, only '(', '{' or a digit may follow. For example, "2+)"
                    // fails at the ')'.
                    return (EncontrouExpressao(entrada, "^[({0-9]"));
                case "2": //e|{0-9}
                    // After '(', only '{' or a digit may follow, so "((" and "(-" are rejected.
                    return (EncontrouExpressao(entrada, "^[{0-9]"));
                case "3": //e|)+-*/
                    // A ')' here is allowed only while more '(' than ')' appear in the box text
                    // before posicaoCursor.
                    if (EncontrouExpressao(entrada, "^[)]"))
                    {
                        qtdeEmAberto = ObterQtdeCaracter(((RichTextBox)richTextBox).Text.Substring(0, posicaoCursor), "(");
                        qtdeEmFechado = ObterQtdeCaracter(((RichTextBox)richTextBox).Text.Substring(0, posicaoCursor), ")");
                        return qtdeEmAberto > qtdeEmFechado;
                    }
                    return (EncontrouExpressao(entrada, "^[+\\-*/) ]"));
                case "4":
                    // After '}', a ')' is added to the allowed set only when some '(' before
                    // posicaoCursor is still open.
                    qtdeEmAberto = ObterQtdeCaracter(((RichTextBox)richTextBox).Text.Substring(0, posicaoCursor), "(") - ObterQtdeCaracter(((RichTextBox)richTextBox).Text.Substring(0, posicaoCursor), ")");
                    conteudo = qtdeEmAberto > 0 ? ")" : "";
                    return (EncontrouExpressao(entrada, "^[+\\-*/ " + conteudo + "]"));
                case "5":
                    // Inside a token, only the listed letters, digits or '-' may follow '{'.
                    return (EncontrouExpressao(entrada, "^[-ABCDEGLMNIPQRSTUVX0-9]"));
                case "6": //e|+-*/ ).
                    return (EncontrouExpressao(entrada, "^[0-9%}.0-9+\\-*/ \\.)]"));
                case "7":
                    return (EncontrouExpressao(entrada, "^[0-9]"));
                case "8":
                    // A letter must close its token at once, so tokens are single letters such as
                    // {T}.
                    return (EncontrouExpressao(entrada, "^[}]"));
                case "9":
                    return (EncontrouExpressao(entrada, "[0-9]"));
                case "10":
                    return (EncontrouExpressao(entrada, "^[(]"));
                case "11":
                    return (EncontrouExpressao(entrada, "^[)]"));
                case "12":
                    return (EncontrouExpressao(entrada, "^[{]"));
                case "14":
                    return (EncontrouExpressao(entrada, "^[\\._{]"));
                default:
                    return false;
            }
        }

        /// <summary>
        /// Counts occurrences of a single character. char.Parse requires caracter to be exactly one
        /// character long.
        /// </summary>
        private int ObterQtdeCaracter(String obj, string caracter)
        {
            char[] obs = obj.ToCharArray();
            int resultado = 0;
            for (int i = 0; i < obs.Length; i++)
            {
                resultado += obs[i].Equals(char.Parse(caracter)) ? 1 : 0;
            }
            return resultado;
        }

        /// <summary>
        /// Most patterns passed here start with "^[", so for these single-character inputs they
        /// test only the first character.
        /// </summary>
        private bool EncontrouExpressao(string texto, string er)
        {
            return Regex.IsMatch(texto, er);
        }

        /// <summary>
        /// Copies texto and appends valor after the character at posicao - 1. At posicao 0, or past
        /// the end, nothing is inserted; the callers move a zero caret to the end first so that a
        /// token or operator gets appended.
        /// </summary>
        private void InserirNaPosicao(string texto, string valor, int posicao, RichTextBox richTextBox)
        {
            string resultado = "";
            for (int i = 0; i < texto.Length; i++)
            {
                if (i != posicao - 1)
                {
                    resultado += texto[i].ToString();
                    continue;
                }
                resultado += texto[i] + valor;
            }
            richTextBox.Text = resultado;
        }

        /// <summary>
        /// Walks back from the end, counting non-space characters, and returns the index of the
        /// qtdCaracters-th one. A count of 0 returns the text length, that is, the end.
        /// </summary>
        private int ObterPosicaoCaracterValido(string texto, int qtdCaracters)
        {
            int pos = 0, carac = 0;
            if (qtdCaracters != 0)
            {
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (!texto[i].Equals(' '))
                        carac++;
                    if (carac == qtdCaracters)
                    {
                        pos = i;
                        break;
                    }
                }
            }
            else
            {
                pos = texto.Length;
            }
            return pos;
        }
        /// <summary>
        /// Counts the non-space characters from pos to the end; pos must not exceed the text
        /// length.
        /// </summary>
        private int ObterQtdeCaracteresValidos(string texto, int pos)
        {
            return texto.Substring(pos).Replace(" ", "").Length;
        }

        /// <summary>
        /// Colours everything black, then colours from posicao to the end red. The caret is
        /// restored with an empty selection, so typing does not replace the marked text.
        /// </summary>
        private void MarcarTexto(int posicao, RichTextBox richTextBox)
        {
            int posicaoTemp = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.Select(posicao, richTextBox.Text.Substring(posicao).Length);
            richTextBox.SelectionColor = Color.Red;
            richTextBox.SelectionStart = posicaoTemp;
            richTextBox.Select(posicaoTemp, 0);

            statusFormula = false;
        }

        /// <summary>
        /// Clears any red marking while keeping the caret where it was.
        /// </summary>
        private void ResetarMarcacao(RichTextBox richTextBox)
        {
            int posicao = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.SelectionStart = posicao;
            richTextBox.Select(posicao, 0);
            statusFormula = true;
        }

        /// <summary>
        /// Inserts a formula token taken from a menu or drop-down item. The item's Tag names the
        /// target box, which Controls.Find locates among all nested controls.
        /// </summary>
        private void btnItemFormula_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                string valor = "", tag = "";
                if (sender is Button)
                {
                    valor = ((Button)sender).Text;
                    tag = ((Button)sender).Tag.ToString();
                }
                else if (sender is ToolStripMenuItem)
                {
                    valor = ((ToolStripMenuItem)sender).Text;
                    tag = ((ToolStripMenuItem)sender).Tag.ToString();
                }
                else if (sender is ButtonItem)
                {
                    valor = ((ButtonItem)sender).Text;
                    tag = ((ButtonItem)sender).Tag.ToString();
                }

                Control.ControlCollection cc = Controls;

                Control[] controls = cc.Find(tag, true);
                if (controls[0] != null)
                {
                    int posicao = ((RichTextBox)controls[0]).SelectionStart;
                    if (posicao == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)controls[0]);
                    }

                    // The token is the caption's last four characters, trimmed. For example,
                    // "Quant. M² Terreno {T}" ends in " {T}", which becomes "{T}".
                    AnalisarFormula(valor.Substring(valor.Length - 4, 4).Trim(), (RichTextBox)controls[0]);
                    // Moves the caret forward four places from where it was before the token was
                    // inserted.
                    PosicionarCursorNaPosicao((RichTextBox)controls[0], posicao + 4);
                }
            }
        }
        /// <summary>
        /// Keeps the caret position when focus leaves the formula box during editing.
        /// </summary>
        private void txtFormula_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (sender is RichTextBox)
                {
                    posicaoCursor = ((RichTextBox)sender).SelectionStart;
                }
            }
        }

        /// <summary>
        /// Opens the token menu at the current mouse position in screen coordinates; its items feed
        /// btnItemFormula_Click.
        /// </summary>
        private void btnFormIptu_Click(object sender, EventArgs e)
        {
            contextMenuStripFormIptu.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
        }
    }
}
