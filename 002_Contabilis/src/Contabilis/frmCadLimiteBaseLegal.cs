/*
 * Maintains limit values keyed by state (UF), management-unit type and legal-basis code, with a
 * single Preparar method acting as a state machine that every button and event goes through. Load
 * starts in CANCELAR. Incluir opens an empty form for a new record, and Consultar switches to the
 * search tab, where btnBuscar fills DtConsulta and Retornar copies the chosen row back into the
 * fields in ALTERAR mode. Gravar inserts or updates depending on Estado, and Excluir deletes by
 * the three keys. Picking a legal basis also looks up an existing limit and switches to ALTERAR
 * when one is found.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using static _ixvivex.Tauro.Funcoes;


namespace Contabilis
{
    public partial class frmCadLimiteBaseLegal : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Values are cast to Int32 both when stored in Estado and when matched in Preparar's
        /// switch cases.
        /// </summary>
        enum Modo
        {
            /// <summary>
            /// Modo para inclusão do registro
            /// </summary>
            INCLUIR = 1,
            /// <summary>
            /// Modo de alteração do registro
            /// </summary>
            ALTERAR = 2,
            /// <summary>
            /// Modo para exclusão do registro
            /// </summary>
            EXCLUIR = 3,
            /// <summary>
            /// Modo para cancelar a ação anterior
            /// </summary>
            CANCELAR = 4,
            /// <summary>
            /// Modo de gravação do registro
            /// </summary>
            GRAVAR = 5,
            /// <summary>
            /// Modo para consultar um registro
            /// </summary>
            CONSULTAR = 6
        }
        /// <summary>
        /// Holds the current Modo as an integer. Gravar uses it to choose between insert and
        /// update, and FormClosing uses it to decide whether to ask before closing.
        /// </summary>
        private Int32 Estado;
        /// <summary>
        /// Decides which tab paginas_SelectedIndexChanged forces back into view; only the CONSULTAR
        /// case sets it to true.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Holds the last search result. setCampoByGrid indexes its DefaultView with the grid's row
        /// index, so the grid must stay bound to this table.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadLimiteBaseLegal()
        {
            InitializeComponent();
            // With automatic columns off, the grid shows only the designer's columns, while other
            // result columns such as tp_unidGestora and cd_baselegal remain in DtConsulta for
            // setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks the three key lists together; ALTERAR locks them so the key of a loaded
        /// record cannot be changed, and INCLUIR unlocks them.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            dlSgUF.ReadOnlyAll = sim;
            dlTipoUnidGestora.ReadOnlyAll = sim;
            dlBaseLegal.ReadOnlyAll = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Each case sets Estado, consulta, the visible tab, the status text and which toolbar
        /// buttons are enabled. consulta must be assigned before SelectedTab, because the
        /// SelectedIndexChanged handler reads it and would otherwise switch the tab back.
        /// </summary>
        private void Preparar(Int32 modo)
        {
            switch (modo)
            {
                case (Int32)Modo.INCLUIR:
                    #region MODO INCLUIR
                    Estado = (Int32)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    LimparCampo(this);
                    AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // Reset after LimparCampo so the money field shows a zero value instead of
                    // whatever clearing leaves in it.
                    mskValorLimite.Text = "0,00";
                    dlSgUF.Focus();
                    break;
                #endregion
                case (Int32)Modo.ALTERAR:
                    #region MODO ALTERACAO
                    Estado = (Int32)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Fields are not cleared here, because callers fill them after this call
                    // (btnRetornar_Click) or already hold the selected keys
                    // (dlBaseLegal_AfterLoadedValueMember).
                    AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);
                    dlSgUF.Focus();
                    break;
                #endregion
                case (Int32)Modo.EXCLUIR:
                    #region MODO EXCLUIR
                    Estado = (Int32)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    LimparCampo(this);
                    AtivarCampo(this, false);
                    break;
                #endregion
                case (Int32)Modo.CANCELAR:
                    #region MODO CANCELAR
                    Estado = (Int32)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    LimparCampo(this);
                    AtivarCampo(this, false);
                    mskValorLimite.Text = "0,00";
                    break;
                #endregion
                // Estado is read before it is reassigned. For example, after a successful insert
                // with btnAutoInsert checked, Estado is still INCLUIR, so the method recurses into
                // INCLUIR and the form opens empty for the next record; otherwise Estado becomes
                // GRAVAR.
                case (Int32)Modo.GRAVAR:
                    #region MODO GRAVAR
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    LimparCampo(this);
                    AtivarCampo(this, false);
                    if (Estado == (Int32)Modo.INCLUIR && btnAutoInsert.Checked == true)
                    {
                        Preparar((Int32)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (Int32)Modo.GRAVAR;
                        AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                #endregion
                case (Int32)Modo.CONSULTAR:
                    #region MODO CONSULTAR
                    Estado = (Int32)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    AtivarCampo(this, true);

                    LimparCampo(this);
                    // Empties the rows of the table the grid is bound to, so Retornar without a
                    // new search falls into its zero-rows branch and returns to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                #endregion
                default:
                    break;
            }
        }

        /// <summary>
        /// Reverts any tab change made by clicking, so the tab only changes through Preparar and
        /// the consulta flag.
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
            // The form opens with cleared, disabled fields, and only Incluir, Consultar and
            // AutoInsert are enabled.
            Preparar((Int32)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // On Yes, the record named by the three selected keys is deleted, then the form is
            // cleared. If the deletion throws, the error goes to TratarExcecao and the mode stays
            // as it was.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    this.Excluir();
                    Preparar((Int32)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    TratarExcecao(ex);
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
        /// Always returns true, so after confirmation the save depends only on
        /// RequiredControls.IsValid.
        /// </summary>
        private Boolean ValidaCampos()
        {
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Checks run in order: confirmation, required controls, then ValidaCampos. If any
            // fails, nothing is saved and the current mode is kept. An exception from Gravar also
            // keeps the mode, so the user can retry.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            this.Gravar();
                            Preparar((Int32)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default and only re-allowed by the cases below. A Tag of
            // "Close" skips all prompts, and any other non-null Tag keeps the form open.
            e.Cancel = true;

            if (Tag == null)
            {
                // INCLUIR and ALTERAR ask before closing; the modes listed further down close
                // without asking.
                if (Estado == (Int32)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (Int32)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if ((Estado == (Int32)Modo.GRAVAR) || (Estado == (Int32)Modo.CONSULTAR) || (Estado == (Int32)Modo.CANCELAR) || (Estado == (Int32)Modo.EXCLUIR))
                {
                    e.Cancel = false;
                }
            }
            else
                if ((Tag != null) && (Tag.ToString() == "Close"))
                {
                    e.Cancel = false;
                }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, wrapping around and including
            // nested controls.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void Gravar()
        {
            BaseLegalLimite entity = new BaseLegalLimite();
            entity.SgUf = dlSgUF.SelectedValue;
            entity.TpUnidgestora = dlTipoUnidGestora.SelectedValue;
            entity.CdBaselegal = dlBaseLegal.SelectedValue;
            // double.Parse uses the current culture, so a text such as 1.234,56 reads as 1234.56
            // only under a culture that uses a comma as the decimal separator.
            entity.VlLimite = double.Parse(mskValorLimite.Text.Replace("R$",""));

            // Only INCLUIR inserts and only ALTERAR updates; any other Estado builds the entity
            // and saves nothing.
            if (Estado == (Int32)Modo.INCLUIR)
            {
                entity.Inserir();
            }
            else if (Estado == (Int32)Modo.ALTERAR)
            {
                entity.Atualizar();
            }
        }

        private void Excluir()
        {
            // The record is identified by the same three keys that Gravar uses; the limit value
            // plays no part in deletion.
            BaseLegalLimite entity = new BaseLegalLimite();
            entity.SgUf = dlSgUF.SelectedValue;
            entity.TpUnidgestora = dlTipoUnidGestora.SelectedValue;
            entity.CdBaselegal = dlBaseLegal.SelectedValue;
            entity.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Replaces DtConsulta with a new table filtered by the search text. The grid is
                // rebound and the count is shown, for example "3 Registro(s)".
                DtConsulta = BaseLegalLimite.ConsultarCompleto(txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the grid or pressing Enter on it. With no rows it
            // returns to CANCELAR; otherwise it loads the current row.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((Int32)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar runs first so the mode and locked lists are set before values are
                    // copied; any failure while copying falls back to CANCELAR.
                    Preparar((Int32)Modo.ALTERAR);
                    dlSgUF.SelectedValue = setCampoByGrid("sg_uf");
                    dlTipoUnidGestora.SelectedValue = setCampoByGrid("tp_unidGestora");
                    dlTipoUnidGestora.SelectedText = setCampoByGrid("ds_tipoUnidGestora");
                    dlBaseLegal.SelectedValue = setCampoByGrid("cd_baselegal");
                    dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");
                    // The stored value is parsed, formatted as currency with two decimals, and the
                    // "R$ " prefix is stripped, leaving only the number for the money field.
                    mskValorLimite.Text = double.Parse(setCampoByGrid("vl_limite")).ToString("C2").Replace("R$ ", "");
                }
                catch (Exception ex)
                {
                    TratarExcecao(ex);
                    Preparar((Int32)Modo.CANCELAR);
                }
                finally
                {

                }
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Relies on the grid rows being in the same order as DefaultView rows, with trailing
            // spaces trimmed. If there is no current cell this throws, and btnRetornar_Click's
            // handler catches it.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter) { btnBuscar_Click(btnBuscar, e); }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid returns the selected row, the same as the Retornar button.
            if (e.KeyCode == Keys.Enter) { btnRetornar_Click(btnRetornar, e); }
        }

        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Looks up an existing limit for the combined UF, unit type and legal-basis key.
            Hashtable param = new Hashtable();
            param["sg_uf"] = dlSgUF.SelectedValue;
            param["tp_unidGestora"] = dlTipoUnidGestora.SelectedValue;
            param["cd_baseLegal"] = dlBaseLegal.SelectedValue;
            double valor = BaseLegalLimite.ExisteCompleto(param);
            // A result above zero means the record already exists, so the form switches to ALTERAR
            // and shows the stored value, and saving then updates the record instead of inserting
            // a duplicate. Zero or less leaves the mode unchanged.
            if (valor > 0)
            {
                Preparar((Int32)Modo.ALTERAR);
                mskValorLimite.Text = valor.ToString("C2").Replace("R$","");
            }
        }
    }
}
