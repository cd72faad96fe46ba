/*
 * A Windows Forms screen that maintains INSS table rows keyed by a year-month text, each with a
 * percentage, optional range bounds and a base value. The form runs as a small mode machine:
 * toolbar clicks and F-key shortcuts call Preparar, which sets Estado, enables or disables toolbar
 * buttons, clears or locks the fields and picks the visible tab. Gravar and Excluir copy the text
 * boxes into an Inss object and call Inserir, Atualizar or Excluir on it. btnBuscar_Click fills
 * DtConsulta through Inss.Consultar, and btnRetornar_Click copies the current grid row back into
 * the fields in ALTERAR mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Cadastro de Tabela do INSS.
    /// </summary>
    public partial class frmCadInss : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Current mode, stored as an int cast from Modo. Gravar reads it to choose insert or
        /// update, the GRAVAR branch reads it for auto insert, and FormClosing reads it to warn. It
        /// is first set when Load calls Preparar(CANCELAR).
        /// </summary>
        private int Estado;

        public frmCadInss()
        {
            InitializeComponent();
            // Binding DtConsulta later adds no columns of its own, so the grid shows only the
            // columns already defined on it.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Only the year-month and percentage boxes are toggled. The range and base boxes stay
        /// editable in ALTERAR mode. Focus moves to the tab control so a read-only box does not
        /// keep the caret.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            txtAnoMes.ReadOnly = sim;
            txtPercentual.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Every branch except GRAVAR sets Estado first. Each branch then sets the consulta flag
        /// that pins the tab, and enables one set of toolbar items while disabling the
        /// complementary set. Callers depend on the clearing rules: ALTERAR keeps field contents,
        /// while INCLUIR, EXCLUIR, CANCELAR, GRAVAR and CONSULTAR clear them.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    // Clearing happens before the fields are re-enabled and unlocked, so a new
                    // record starts from empty boxes.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    txtAnoMes.Focus();
                    break;
                // Fields are not cleared here because btnRetornar_Click fills them right after
                // this call.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                // EXCLUIR and CANCELAR leave the same idle state: fields cleared and disabled,
                // with only Incluir, Consultar and AutoInsert available.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not overwritten before the check below, so it still holds the mode
                // that was just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With AutoInsert checked, a successful insert goes straight into a fresh
                        // INCLUIR. Estado stays INCLUIR, so the closing prompt still applies.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // The consulta flag true makes paginas_SelectedIndexChanged keep the query tab
                    // selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // This empties the previous result rows, so btnRetornar_Click falls back to
                    // CANCELAR until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Tab switching by the user is undone. The visible tab follows only the consulta flag that
        /// Preparar sets.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the idle CANCELAR state, with no fields editable.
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
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Preparar runs only if Excluir did not throw. On an error the fields keep
                    // their values for another attempt.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The save is skipped silently after the user confirms if IsValid returns false.
                // The form keeps its mode and data.
                if (RequiredControls.IsValid(this, null))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Preparar is reached only after Gravar returns without an exception. A
                        // failed save leaves Estado and the fields untouched.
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

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only while its toolbar button is enabled, so the keys obey the
            // same mode rules as the toolbar.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
                btnIncluir_Click(btnIncluir, e);
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
                btnGravar_Click(btnGravar, e);
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
                btnCancelar_Click(btnCancelar, e);
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
                btnExcluir_Click(btnExcluir, e);
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
                btnConsultar_Click(btnConsultar, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks for confirmation only in INCLUIR or ALTERAR. Answering No sets e.Cancel
            // and keeps the form open.
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        #endregion

        #region Métodos Banco de dados

        private void Gravar()
        {
            Inss inss = new Inss();
            inss.DtAnomes = txtAnoMes.Text.Trim();
            // An empty percentage becomes 0, while an empty range or base becomes null.
            // double.Parse uses the current culture, so under pt-BR "7,5" reads as 7.5. Text that
            // does not parse throws, and btnGravar_Click reports it.
            inss.NuPercinss = txtPercentual.Text.Equals("") ? 0 : double.Parse(txtPercentual.Text);
            inss.VlFaixainicial = txtFaixaInicial.Text.Equals("") ? (double?)null : double.Parse(txtFaixaInicial.Text);
            inss.VlFaixafinal = txtFaixaFinal.Text.Equals("") ? (double?)null : double.Parse(txtFaixaFinal.Text);
            inss.VlBase = txtBase.Text.Equals("") ? (double?)null : double.Parse(txtBase.Text);
            // In any other mode the object is built but nothing is sent.
            if (Estado == (int)Modo.INCLUIR)
            {
                inss.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                inss.Atualizar();
            }
        }

        private void Excluir()
        {
            // Only the year-month and percentage are set on the object passed to Excluir.
            Inss inss = new Inss();
            inss.DtAnomes = txtAnoMes.Text.Trim();
            inss.NuPercinss = txtPercentual.Text.Equals("") ? 0 : double.Parse(txtPercentual.Text);
            inss.Excluir();
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The search text goes to Consultar unchanged. The returned table replaces
                // DtConsulta and becomes the grid source, and its row count goes to the status
                // bar.
                DtConsulta = Inss.Consultar(txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
                this.tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows or no selected cell, the form returns to the idle state instead of
            // reading the grid.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar runs first because ALTERAR does not clear fields. If any read
                    // throws, the catch moves to CANCELAR, which clears the half-filled boxes.
                    Preparar((int)Modo.ALTERAR);
                    txtAnoMes.Text = setCampoByGrid("dt_anomes");
                    txtPercentual.Text = setCampoByGrid("nu_percinss");
                    txtFaixaInicial.Text = setCampoByGrid("vl_faixainicial");
                    txtFaixaFinal.Text = setCampoByGrid("vl_faixafinal");
                    txtBase.Text = setCampoByGrid("vl_base");
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // The row is read through DefaultView by the grid's row index, so the two must stay in
            // the same order. A DBNull column yields an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is marked handled so the grid does not process it, and it then behaves
                // like the Retornar button.
                e.Handled = true;
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void txtCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves to the next tab-stop control and wraps past the last one, so data
                // entry can go on without the mouse.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }
}
