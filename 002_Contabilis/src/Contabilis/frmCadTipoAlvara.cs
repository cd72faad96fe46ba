/*
 * Runs a Windows Forms screen that adds, searches, edits and deletes alvará types for the company
 * in frmPrincipal.nu_cnpj, saving them through TipoAlvara. Every toolbar action goes through
 * Preparar, which sets Estado, the consulta flag that pins the visible tab, which toolbar buttons
 * are enabled, and whether the fields are cleared. A search fills DtConsulta; Retornar or a grid
 * double-click copies the current row into the form, keeps its key in sqTipoAlvara and splits the
 * eight-character flag string into checkboxes, and Gravar builds that string in the same order.
 * The formula editor inserts operator and index tokens at the caret, then AnalisarFormula checks
 * the whole text again and paints it red from the first bad position. The print layout is held as
 * a FastReport string in dsRelatorio and is sent only when an existing record is updated.
 */
using _ixvivex.Tauro.Classes;
using _ixvivex.Tauro;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using System.Text.RegularExpressions;
using FastReport;
using System.Linq;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadTipoAlvara : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes. They are cast to int and stored in Estado, and Preparar switches on them.
        /// </summary>
        private enum Modo : int { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }

        /// <summary>
        /// Controla o estado da tela.
        /// </summary>
        private int Estado;

        /// <summary>
        /// Indica se a consulta rápida esta sendo mostrada.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Starts as an empty table so that btnRetornar_Click's Rows.Count check works before any
        /// search has run. btnBuscar_Click replaces it with each search result.
        /// </summary>
        private System.Data.DataTable DtConsulta = new DataTable();
        private System.Data.DataTable DtItens = null;
        /// <summary>
        /// Key of the record loaded by btnRetornar_Click. Gravar uses it in ALTERAR mode and
        /// Excluir uses it to pick the row to delete.
        /// </summary>
        private int sqTipoAlvara;
        /// <summary>
        /// Shared between the validation loop in AnalisarFormula and VerificarEntradas. The loop
        /// sets it to the index just past the pair being checked, and VerificarEntradas counts
        /// parentheses in the text up to that length. txtFormula_Leave also writes the caret
        /// position here.
        /// </summary>
        private int posicaoCursor = 0;
        private bool statusFormula = false;
        /// <summary>
        /// FastReport layout of the loaded record, as a string. It is cleared on Incluir, filled
        /// from the grid on Retornar, replaced by the designer, and sent only on update.
        /// </summary>
        private string dsRelatorio = "";

        public frmCadTipoAlvara()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the designer's columns. Columns that
            // are not displayed, such as sq_tributoAlvara, can still be read through
            // DtConsulta.DefaultView.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region ---------------------[ Metodos ]---------------------

        /// <summary>
        /// When sim is true, it disables the seven operator buttons, the index menu button and the
        /// formula box, so the formula cannot be edited. Focus then moves to the tab control so it
        /// does not stay on a control that was just disabled.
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
            txtFormula.Enabled = !sim;
            paginas.Focus();
        }

        /// <summary>
        /// Prepara os controles para o estado informado.
        /// </summary>
        /// <param name="modo">Estado do formulario {INCLUIR, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR}</param>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Starts a new record: the toolbar offers only save, cancel and auto-insert, and
                // every field is cleared and made editable.
                case (int)Modo.INCLUIR:
                    {
                        Estado = (int)Modo.INCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);
                        break;
                    }
                // Edits the record loaded from the grid. Fields are not cleared here because
                // btnRetornar_Click fills them right after this call. Only root users get the
                // print-customisation button.
                case (int)Modo.ALTERAR:
                    {
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);
                        if (frmPrincipal.UsuarioRoot)
                        {
                            btnPersonalizarImpressao.Visible = true;
                        }
                        break;
                    }
                // Runs after a delete succeeds. The form is cleared and locked, and txtFormula is
                // cleared explicitly as well.
                case (int)Modo.EXCLUIR:
                    {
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
                        txtFormula.Text = "";
                        break;
                    }
                // Also the starting state set on Load. Fields are cleared and read-only, and only
                // Incluir, Consultar and auto-insert are available.
                case (int)Modo.CANCELAR:
                    {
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
                        txtFormula.Text = "";
                        break;
                    }
                // Runs after a successful save. Estado still holds the mode that was saved here,
                // which the auto-insert check relies on.
                case (int)Modo.GRAVAR:
                    {
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        // When the save was an insert and auto-insert is toggled on, the form goes
                        // straight back into INCLUIR for the next entry, and Estado becomes
                        // INCLUIR again.
                        if ((Estado == (int)Modo.INCLUIR) && (btnAutoInsert.Checked))
                            this.Preparar((int)Modo.INCLUIR);
                        else
                        {
                            Estado = (int)Modo.GRAVAR;
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        }
                        // This reads Estado after the branch above, so the formula stays editable
                        // only when auto-insert reopened INCLUIR.
                        if (Estado != (int)Modo.INCLUIR)
                            AtivaSomenteLeitura(true);
                        txtFormula.Text = "";
                        break;
                    }
                // Sets consulta to true, so paginas_SelectedIndexChanged keeps the search tab
                // showing. It also empties the previous result and unbinds the grid.
                case (int)Modo.CONSULTAR:
                    {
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
                        txtFormula.Text = "";
                        break;
                    }
            }
            // Whatever the mode, item rows are cleared whenever that table exists.
            if (DtItens != null)
                DtItens.Rows.Clear();
        }

        /// <summary>
        /// adiciona eventos do formulario.
        /// </summary>
        private void AdicionarEvento()
        {
        }

        /// <summary>
        /// Remove os eventos do formulári o.
        /// </summary>
        private void RemoverEvento()
        {
        }

        #endregion

        /// <summary>
        /// Forces the tab back to whichever one matches the consulta flag, so the user cannot
        /// switch tabs by clicking. Only Preparar changes which tab is shown. When Preparar sets
        /// the tab, this event fires again, but the tab already matches and nothing more changes.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Opens in CANCELAR state: the form is empty and read-only until the user adds or
        /// searches.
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
            // Clears any layout kept from a record loaded earlier, so a new record starts without
            // one.
            dsRelatorio = "";
            btnPersonalizarImpressao.Visible = true;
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
            // Deletes only after the user confirms. If Excluir throws, the exception is handled
            // and Preparar is not called, so the form keeps its current state.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
           
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // All three conditions must pass in order: the user confirms, RequiredControls.IsValid
            // accepts the form, and ValidaCampos returns true. Only then does the save run and the
            // form move to GRAVAR.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this))
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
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
            // Builds a new TipoAlvara from the form fields. Estado decides whether it is inserted
            // or updated.
            TipoAlvara tipoAlvara = new TipoAlvara();

            tipoAlvara.NuCnpj = frmPrincipal.nu_cnpj;
            tipoAlvara.NmTipoalvara = txtTipoAlvara.Text;
            tipoAlvara.DsFormulacalculo = txtFormula.Text;
            // The mask allows up to four digits. An empty or blank box makes Convert.ToInt32
            // throw, and btnGravar_Click's catch handles that before anything is saved.
            tipoAlvara.QtDiasvencimento = Convert.ToInt32(txtQtDias.Text.Trim());
            // No tributo selected is saved as null rather than zero.
            if (!string.IsNullOrEmpty(dlTributo.SelectedValue))
            {
                tipoAlvara.SqTributoAlvara = Convert.ToInt32(dlTributo.SelectedValue);
            }
            else
            {
                tipoAlvara.SqTributoAlvara = null;
            }

            // Builds one character per checkbox, '1' or '0', in the order imóvel, veículo,
            // habite-se, construção, vencimento, econômico, valor proporcional, MEI isento. For
            // example, imóvel and construção checked gives "10010000". btnRetornar_Click reads the
            // characters back in the same order.
            tipoAlvara.FlIncidenciaalvara = chbImovel.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbVeiculo.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbHabitese.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbConstrucao.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbVencimento.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbEconomico.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbValorProporcional.Checked ? "1" : "0";
            tipoAlvara.FlIncidenciaalvara += chbMeiIsento.Checked ? "1" : "0";

            // On insert, no key or report layout is assigned. On update, the loaded key and the
            // current dsRelatorio are added.
            if (Estado == (int)Modo.INCLUIR)
                tipoAlvara.Inserir();

            if (Estado == (int)Modo.ALTERAR)
            {
                tipoAlvara.DsRelatorio = dsRelatorio;
                tipoAlvara.SqTipoalvara = sqTipoAlvara;             
                tipoAlvara.Atualizar();
            }
        }

        /// <summary>
        /// Deletes the record loaded by btnRetornar_Click, identified by the company CNPJ and
        /// sqTipoAlvara.
        /// </summary>
        private void Excluir()
        {
            TipoAlvara tipoAlvara = new TipoAlvara();
            tipoAlvara.NuCnpj = frmPrincipal.nu_cnpj;
            tipoAlvara.SqTipoalvara = sqTipoAlvara;
            tipoAlvara.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Every search is limited to the logged-in company's CNPJ. The text in txtBuscar
                // is passed along with that filter.
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The result replaces DtConsulta rather than merging into it, so btnRetornar_Click
                // always reads from the latest search.
                DtConsulta = TipoAlvara.Consultar(txtBuscar.Text, filtros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick. With no search rows it only resets to CANCELAR.
        /// Otherwise it switches to ALTERAR first, because that step would otherwise clear the
        /// form, and then copies the current row's values into the fields.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    // If no cell is current, or a value fails to parse, the catch handles the
                    // error and resets the form to CANCELAR.
                    sqTipoAlvara = int.Parse(setCampoByGrid("sq_tipoAlvara"));
                    txtTipoAlvara.Text = setCampoByGrid("nm_tipoAlvara");
                    txtFormula.Text = setCampoByGrid("ds_formulaCalculo");
                    txtQtDias.Text = setCampoByGrid("qt_diasVencimento");
                    dsRelatorio = setCampoByGrid("ds_relatorio");
                    // The tributo key is read from a column that has no grid column of its own.
                    dlTributo.Text = setCampoByGrid("sq_tributoAlvara");

                    // A flag string shorter than eight characters leaves the missing positions
                    // unchecked. For example, "101" sets imóvel and habite-se only.
                    string tipoAlvara = setCampoByGrid("fl_incidenciaAlvara");
                    // Imóvel is set first. If habite-se or construção is checked afterwards, their
                    // CheckedChanged handlers check imóvel again. So "00010000" loads with both
                    // construção and imóvel checked.
                    chbImovel.Checked = Convert.ToBoolean(tipoAlvara.Length >= 1 ? Convert.ToInt32(tipoAlvara.Substring(0, 1)) : 0);
                    chbVeiculo.Checked = Convert.ToBoolean(tipoAlvara.Length >= 2 ? Convert.ToInt32(tipoAlvara.Substring(1, 1)) : 0);
                    chbHabitese.Checked = Convert.ToBoolean(tipoAlvara.Length >= 3 ? Convert.ToInt32(tipoAlvara.Substring(2, 1)) : 0);
                    chbConstrucao.Checked = Convert.ToBoolean(tipoAlvara.Length >= 4 ? Convert.ToInt32(tipoAlvara.Substring(3, 1)) : 0);
                    chbVencimento.Checked = Convert.ToBoolean(tipoAlvara.Length >= 5 ? Convert.ToInt32(tipoAlvara.Substring(4, 1)) : 0);
                    chbEconomico.Checked = Convert.ToBoolean(tipoAlvara.Length >= 6 ? Convert.ToInt32(tipoAlvara.Substring(5, 1)) : 0);
                    chbValorProporcional.Checked = Convert.ToBoolean(tipoAlvara.Length >= 7 ? Convert.ToInt32(tipoAlvara.Substring(6, 1)) : 0);
                    chbMeiIsento.Checked = Convert.ToBoolean(tipoAlvara.Length >= 8 ? Convert.ToInt32(tipoAlvara.Substring(7, 1)) : 0);
                }
                catch (Exception ex)
                {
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
        /// Reads the named column from the data row under the grid's current row, trimmed. The grid
        /// is bound to DtConsulta, so a grid row index lines up with a DefaultView row even after
        /// the user sorts the grid.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only on a right-click over a real cell; header clicks arrive with an index of
            // -1. It makes that cell current, so anything run from the menu works on the clicked
            // row.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the cell, so the cell's display rectangle is added
                // to place the menu at the click point inside the grid.
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
        
        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        private void chbConstrucao_CheckedChanged(object sender, EventArgs e)
        {
            // Checking construção also checks imóvel. Unchecking construção leaves imóvel as it
            // is.
            if (chbConstrucao.Checked == true)
            {
                MarcarCheckImovel();
            }
        }

        private void MarcarCheckImovel()
        {
            chbImovel.Checked = true;
        }

        private void chbHabitese_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as construção: checking habite-se forces imóvel on.
            if (chbHabitese.Checked == true)
            {
                MarcarCheckImovel();
            }
        }

        private void btnIndiceBaseIptu_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, which this Show overload expects, so the
            // index menu opens at the mouse pointer.
            contextMenuStripFormulaAlvara.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void btnOperacao(object sender, EventArgs e)
        {
            // Each operator button's Tag holds the name of the formula box it writes to.
            // Controls.Find searches nested containers to locate that box.
            if(sender is Button)
            {
                string oper = ((Button)sender).Name;
                string control = ((Button)sender).Tag.ToString();

                var controle = Controls.Find(control, true);
                if (controle[0] != null)
                {
                    int posicaoAtual = ((RichTextBox)controle[0]).SelectionStart;
                    // With the caret at 0, the token is added at the end instead. InserirNaPosicao
                    // places text after the character at position minus one, so at 0 it would
                    // insert nothing.
                    if (posicaoAtual == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)controle[0]);
                    }
                    // Any "Espaço _" caption becomes a bare underscore. Other operator captions
                    // are inserted as they are.
                    AnalisarFormula(((Button)sender).Text.Replace("Espaço _", "_"), (RichTextBox)controle[0]);
                    PosicionarCursorNaPosicao((RichTextBox)controle[0], (posicaoAtual+1));
                }
            }
        }

        private void PosicionarCursorNoFinal(RichTextBox richTextBox)
        {
            richTextBox.Focus();
            int posicao = richTextBox.Text.Length;
            richTextBox.SelectionStart = posicao;
            richTextBox.ScrollToCaret();
        }

        private void PosicionarCursorNaPosicao(RichTextBox richTextBox,int pos)
        {
            richTextBox.Focus();
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// On an empty box, the token becomes the first text if it starts with '(', '{' or a digit;
        /// otherwise the box is cleared. On a non-empty box, the token is inserted at the caret,
        /// spaces are stripped, and the whole formula is checked. Text from the first error to the
        /// end is painted red, or all of it is painted black when no error is found.
        /// </summary>
        private void AnalisarFormula(string valor, RichTextBox richTextBox)
        {
            int posError = -1;

            if(richTextBox.Text.Trim().Equals("") && valor != null)
            {
                if (!EncontrouExpressao(valor, "^[({0-9]"))
                {
                    richTextBox.Text = "";
                }
                else
                {
                    richTextBox.Text += valor;
                    // In txtFormula, a lone '(' or an index other than {C}, {A} or {D} is marked
                    // red from position 0 while it is the only content.
                    if (richTextBox.Name.Trim().Equals("txtFormula") && EncontrouExpressao(valor, "^[({]")
                        && !valor.Equals("{C}") && !valor.Equals("{A}") && !valor.Equals("{D}"))
                    {
                        posError = 0;
                    }
                    if(posError > -1)
                    {
                        MarcarTexto(posError, richTextBox);
                    }else
                    {
                        ResetarMarcacao(richTextBox);
                    }
                    
                }
            }
            else
            {
                if (valor != null)
                {
                    int posicao = richTextBox.SelectionStart;
                    // Example: text "1+2" with the caret at 2 and token "*" becomes "1+*2". The
                    // check below then flags the '*' at index 2, because '+' may not be followed
                    // by an operator.
                    InserirNaPosicao(richTextBox.Text, valor, posicao,richTextBox);
                    PosicionarCursorNaPosicao(richTextBox, (posicao+1));

                }

                String texto = richTextBox.Text.Trim().Replace(" ","");
                if (texto.Length > 1)
                {                    
                    // Checks each adjacent pair with VerificarEntradas and stops at the first pair
                    // that fails, marking its second character. The last character must not be
                    // '_', '.', an operator, '(' or '{', because none of those can end a formula.
                    for (int i = 0; i < texto.Length; i++)
                    {
                        if ((i + 1) < texto.Length)
                        {
                            posicaoCursor = i + 1;
                            if (VerificarEntradas(texto[i] + "", texto[i + 1] + "", richTextBox) == false)
                            {
                                posError = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            if (EncontrouExpressao(texto[i] + "", "^[_.+\\-*/({]"))
                            {
                                posError = i;
                            }
                        }                      
                    }

                    // Counts come from the original text, but positions come from the stripped
                    // text. When '(' outnumbers ')', the walk stops at the last '(' and the error
                    // moves there. For example, in "(1+(2)" it moves to index 3. This replaces any
                    // position found by the pair check.
                    int contA = ObterQtdeCaracter(richTextBox.Text, "(");
                    int contF = ObterQtdeCaracter(richTextBox.Text, ")");
                    if (contF < contA)
                    {
                        for (int i = 0; i < texto.Length; i++)
                        {
                            if (texto[i].Equals('('))
                            {
                                contA--;
                            }
                            if (contA == 0) { posError = i; break; }
                        }
                    }
                    else
                    {
                        // Braces are checked only when the parentheses are not short of closers,
                        // using the same last-opener rule.
                        contA = ObterQtdeCaracter(richTextBox.Text, "{");
                        contF = ObterQtdeCaracter(richTextBox.Text, "}");
                        if (contF < contA)
                        {
                            for (int i = 0; i < texto.Length; i++)
                            {
                                if (texto[i].Equals('{'))
                                {
                                    contA--;
                                }
                                if (contA == 0) { posError = i; break; }
                            }
                        }
                    }
                }
                else if(texto.Length == 1)
                {
                    // A single-character formula is an error if that character could not end a
                    // formula.
                    if (EncontrouExpressao(texto[0] + "", "^[_.+\\-*/({]"))
                    {
                        posError = 0;
                    }
                }
                if (posError > -1)
                {
                    // The text is replaced by the stripped version, so the error index lines up
                    // with the visible characters before colouring.
                    richTextBox.Text = texto;
                    MarcarTexto(posError, richTextBox);
                }
                else
                {
                    ResetarMarcacao(richTextBox);
                }
            }
        }

        private bool EncontrouExpressao(string texto,string er)
        {
            return Regex.IsMatch(texto, er);
        }

        /// <summary>
        /// Rebuilds the string, putting valor right after the character at posicao - 1. A posicao
        /// equal to the length appends at the end. A posicao of 0, or beyond the length, adds
        /// nothing.
        /// </summary>
        private void InserirNaPosicao(string texto,string valor,int posicao,RichTextBox richTextBox)
        {
            string temp = "";
            for (int i = 0; i < texto.Length; i++)
            {
                if (i != (posicao - 1))
                {
                    temp += texto[i];
                }
                else
                {
                    temp += texto[i] + valor;
                }
            }
            richTextBox.Text = temp;
        }

        /// <summary>
        /// Walks back from the end, counting characters, and returns the index at which the count
        /// reaches qtdCaracters. For example, "abc" with 2 returns 1. Zero returns the length, and
        /// a count that is never reached returns 0.
        /// </summary>
        private int ObterPosicaoCaracterValido(string texto,int qtdCaracters)
        {
            int posicao = 0;
            int cont = 0;
            if (qtdCaracters != 0)
            {
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (!texto[i].Equals(" "))
                    {
                        cont++;
                    }
                    if (cont == qtdCaracters)
                    {
                        posicao = i;
                        break;
                    }
                }
            }else
            {
                posicao = texto.Length;
            }
            return posicao;
        }

        private int ObterQtdeCaracteresValidos(string texto,int pos)
        {
            // Counts the characters from pos onward with spaces removed. For example, "a b c" from
            // 2 gives "bc", so 2.
            return texto.Substring(pos).Replace(" ", "").Length;
        }

        /// <summary>
        /// Paints everything black, then paints from posicao to the end red. The caret is restored
        /// afterwards, so typing continues where the user left it. statusFormula is set to false.
        /// </summary>
        private void MarcarTexto(int posicao,RichTextBox richTextBox)
        {
            int posInicio = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.Select(posicao,richTextBox.Text.Substring(posicao).Length);
            richTextBox.SelectionColor = Color.Red;
            richTextBox.SelectionStart = posInicio;
            richTextBox.Select(posInicio, 0);
            statusFormula = false;
        }
        /// <summary>
        /// Clears all red back to black, restores the caret and sets statusFormula to true.
        /// </summary>
        private void ResetarMarcacao(RichTextBox richTextBox)
        {
            int posInicio = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.SelectionStart = posInicio;
            richTextBox.Select(posInicio, 0);
            statusFormula = true;
        }

        /// <summary>
        /// Groups the previous character into a class, then allows only certain next characters for
        /// that class. After an operator: '(', '{' or a digit. After '(': '{' or a digit. After
        /// '{': a digit, '-' or one of the listed letters. After a letter: '}'. After '.': a digit.
        /// Any other previous character, such as '_', returns false.
        /// </summary>
        private bool VerificarEntradas(String anterior, String entrada,RichTextBox richTextBox)
        {
            String expressao = "";
            String fecha = "";
            int qtdeAberta = 0;
            int qtdeFechada = 0;

            expressao = EncontrouExpressao(anterior, "^[+\\-*/]") ? "1"
            : EncontrouExpressao(anterior, "^[(]") ? "2"
            : EncontrouExpressao(anterior, "^[)%]") ? "3"
            : EncontrouExpressao(anterior, "^[}]") ? "4"
            : EncontrouExpressao(anterior, "^[{]") ? "5"
            : EncontrouExpressao(anterior, "^[0-9]") ? "6"
            : EncontrouExpressao(anterior, "^[A-Z]") ? "8"
            : EncontrouExpressao(anterior, "^[a-z]") ? "8"
            : EncontrouExpressao(anterior, "^[.]") ? "7"
            : "0";

            switch (expressao)
            {
                case "1":
                    return EncontrouExpressao(entrada, "^[({0-9]");
                case "2":
                    return EncontrouExpressao(entrada, "^[{0-9]");                
                // After ')' or '%', another ')' is allowed only if more '(' than ')' appear in the
                // text up to posicaoCursor. Otherwise the next character must be an operator, ')'
                // or a space.
                case "3":                
                    if (EncontrouExpressao(entrada, "^[)]"))
                    {
                        qtdeAberta = ObterQtdeCaracter(richTextBox.Text.Substring(0,posicaoCursor), "(");
                        qtdeFechada = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");
                        return (qtdeAberta > qtdeFechada);
                    }
                    return EncontrouExpressao(entrada, "^[+\\-*/) ]");  
                case "4":
                    // After '}', ')' is added to the allowed set only while a '(' is still open
                    // before posicaoCursor. For example, "({A})" passes, but "{A})" fails.
                    qtdeAberta = ObterQtdeCaracter(richTextBox.Text.Substring(0,posicaoCursor), "(") - ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");
                    fecha = (qtdeAberta > 0) ? ")" : "";

                    return EncontrouExpressao(entrada, "^[+\\-*/ " + fecha + "]");
                case "5":
                    return EncontrouExpressao(entrada, "^[-ABCDEGLMNIPQRSTUVX0-9]");
                case "6":
                    // After a digit, the next character may be another digit, '%', '}', '.', an
                    // operator, a space or ')'.
                    return EncontrouExpressao(entrada, "^[0-9%}.0-9+\\-*/ \\.)]");
                case "7":
                    return EncontrouExpressao(entrada, "^[0-9]");                
                case "8":
                    return EncontrouExpressao(entrada, "^[}]");
                case "9":
                    return EncontrouExpressao(entrada, "[0-9]");
                case "10":
                    return EncontrouExpressao(entrada, "^[(]");
                case "11":
                    return EncontrouExpressao(entrada, "^[)]");
                case "12":
                    return EncontrouExpressao(entrada, "^[{]");
                case "14":
                    return EncontrouExpressao(entrada, "^[\\._{]");                
                default:
                    return false;
            }
        }

        /// <summary>
        /// Counts how often the single character in caracter appears in obj. char.Parse throws if
        /// caracter is not exactly one character long.
        /// </summary>
        private int ObterQtdeCaracter(String obj, String caracter)
        {
            char[] array = obj.ToCharArray();
            int cont = 0;
            for (int i = 0; i < array.Length; i++)
            {
                cont += array[i].Equals(char.Parse(caracter)) ? 1 : 0;
            }
            return cont;
        }

        /// <summary>
        /// Shared by the index menu items, ButtonX sub-items and any Button. The Tag of each names
        /// the target box, and the text between the braces at the end of the caption is the token.
        /// </summary>
        private void btnItemFormula_Click(object sender, EventArgs e)
        {
            string text = "", tag = "";
            if(sender is Button)
            {
                text = ((Button)sender).Text;
                tag = ((Button)sender).Tag.ToString();
            }else if(sender is ToolStripMenuItem)
            {
                text = ((ToolStripMenuItem)sender).Text;
                tag = ((ToolStripMenuItem)sender).Tag.ToString();
            }else if(sender is ButtonItem)
            {
                text = ((ButtonItem)sender).Text;
                tag = ((ButtonItem)sender).Tag.ToString();
            }          
            
            if (!string.IsNullOrEmpty(text))
            {
                var controle = Controls.Find(tag, true);
                if (controle[0] != null)
                {
                    int posicaoAtual = ((RichTextBox)controle[0]).SelectionStart;
                    if (posicaoAtual == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)controle[0]);
                    }
                    // Takes the last four characters of the caption and trims them. For example,
                    // "Alíquota UFM {A}" gives "{A}" and "Ocupação da Construção {OC}" gives
                    // "{OC}". The caret then moves four places past where it started.
                    AnalisarFormula(text.Substring(text.Length - 4, 4).Trim(), (RichTextBox)controle[0]);
                    PosicionarCursorNaPosicao((RichTextBox)controle[0], (posicaoAtual + 4));
                }
            }
        }

        private void txtFormula_Leave(object sender, EventArgs e)
        {
            if(sender is RichTextBox)
            {
                // Saves where the caret was when the formula box lost focus.
                posicaoCursor = ((RichTextBox)sender).SelectionStart;
            }           
        }

        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }       

        private void btnPersonalizarImpressao_Click(object sender, EventArgs e)
        {
            // Works only in ALTERAR mode, even though Incluir shows the button. It opens either
            // the stored layout or, when none is stored, the default relAlvara.frx.
            if (Estado == (int)Modo.ALTERAR)
            {
                Report reportDesigner = new Report();
                string dsRelatorioGravado;
                if (string.IsNullOrEmpty(dsRelatorio))
                {
                    Relatorio relatorio = new Relatorio("relAlvara.frx");
                    reportDesigner = relatorio.ReportSource;
                }
                else
                {
                    reportDesigner.LoadFromString(dsRelatorio);
                }

                // Takes a snapshot before Design(true) opens the designer, so the code can tell
                // afterwards whether the user changed anything.
                dsRelatorioGravado = reportDesigner.SaveToString();

                reportDesigner.FileName = "Alvará";
                reportDesigner.Design(true);

                // A changed layout is kept in dsRelatorio only if the user confirms. It reaches
                // the database only when Gravar later runs in ALTERAR mode.
                if (dsRelatorioGravado != reportDesigner.SaveToString())
                {
                    if (System.Windows.Forms.MessageBox.Show("Deseja alterar a impressão do alvará?", "Alteração de Impressão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        dsRelatorio = reportDesigner.SaveToString();
                }
            }
        }
    }
}
