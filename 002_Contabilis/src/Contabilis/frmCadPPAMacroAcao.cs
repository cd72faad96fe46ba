/*
 * Runs a Windows Forms screen that adds, edits, deletes, searches and prints macro-action records,
 * all scoped to the CNPJ held by frmPrincipal. Toolbar handlers call Preparar with a Modo value.
 * Preparar sets the Estado field, flips the consulta flag that pins the visible tab, toggles
 * toolbar buttons and clears or enables the inputs. Gravar and Excluir build a MacroAcao from the
 * inputs and rely on Estado to choose insert or update, so Preparar must run first. A search fills
 * DtConsulta, and Retornar loads the selected row back into the edit tab in ALTERAR mode;
 * FormClosing reads Estado to decide whether to ask before closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela para cadastro da macro ação do PPA (código dado na inclusão, nome e desativação).
    /// </summary>
    public partial class frmCadPPAMacroAcao : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current Modo as an int. Gravar uses it to pick insert or update, Preparar(GRAVAR) reads
        /// it before overwriting it, and FormClosing uses it to decide whether to confirm.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while in CONSULTAR. paginas_SelectedIndexChanged uses it to keep the search
        /// tab shown, and otherwise forces the edit tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the last search result. btnRetornar_Click reads the selected row from its
        /// DefaultView, and Preparar(CONSULTAR) empties it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        #endregion

        #region Construtor
        public frmCadPPAMacroAcao()
        {
            InitializeComponent();
            // Only columns added explicitly to the grid are shown; columns of the bound DataTable
            // are not added automatically.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigo.ReadOnly = true;
            paginas.Focus();
        }

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            // Each case sets the status text and toggles two groups of toolbar buttons. The
            // buttons are looked up by key, so these names must match the item names in toolStrip.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled so a new record starts blank.
                    // ALTERAR skips this step because Carregar fills the fields right after
                    // Preparar returns.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    txtNome.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    // EXCLUIR and CANCELAR share the same idle layout and differ only in the
                    // status message. Inputs are cleared and disabled, so nothing can be edited
                    // until Incluir or a search result is chosen.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    // Estado still holds the mode that was just saved, since it is only
                    // overwritten below. With auto insert checked after an insert, the screen
                    // reopens straight in INCLUIR for the next record.
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // After an update, or after an insert without auto insert, the form goes
                        // to an idle layout with the same buttons as CANCELAR.
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // After a search the grid is bound to this same table, so clearing it also
                    // empties the grid.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Salva os dados da macro ação (na inclusão o código é o seguinte da unidade gestora).
        /// </summary>
        private void Gravar()
        {
            // The record is always scoped to the current frmPrincipal.nu_cnpj. The code is set
            // only on update and not on insert.
            MacroAcao registro = new MacroAcao();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.NmMacroacao = txtNome.Text.Trim();
            // A Value of DateTime.MinValue is treated as no date and saved as null; any other
            // value is saved as the deactivation date.
            registro.DtDesativacao = mskDesativacao.Value != DateTime.MinValue ? (DateTime?)mskDesativacao.Value : null;

            // In any state other than INCLUIR or ALTERAR nothing is saved. Preparar enables Gravar
            // only in those two states.
            if (Estado == (int)Modo.INCLUIR)
                registro.Inserir();
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The code was filled by Carregar from the selected row. int.Parse throws on an
                // empty field, and the catch in btnGravar_Click reports the error.
                registro.CdMacroacao = int.Parse(mskCodigo.Text.Trim());
                registro.Atualizar();
            }
        }

        /// <summary>
        /// Exclui a macro ação.
        /// </summary>
        private void Excluir()
        {
            // Deletes by the pair CNPJ and code. Preparar enables Excluir only in ALTERAR, where
            // Carregar has filled the code field.
            MacroAcao registro = new MacroAcao();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.CdMacroacao = int.Parse(mskCodigo.Text.Trim());
            registro.Excluir();
        }

        /// <summary>
        /// Copies a search row into the edit fields. A DBNull deactivation date leaves the date
        /// field blank; any other date is written as day/month/four-digit year.
        /// </summary>
        private void Carregar(DataRow linha)
        {
            mskCodigo.Text = linha["cd_macroacao"].ToString().Trim();
            txtNome.Text = linha["nm_macroacao"].ToString().Trim();
            mskDesativacao.Text = linha["dt_desativacao"] == DBNull.Value ? "" : ((DateTime)linha["dt_desativacao"]).ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Builds the filter table: nu_cnpj is always set, and cd_macroacao only when codigo is not
        /// null; busca is passed through unchanged. Both callers in this form pass null for codigo,
        /// and printing also passes null for busca.
        /// </summary>
        private DataTable ConsultarMacroAcao(string busca, string codigo)
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            if (codigo != null) H["cd_macroacao"] = codigo;
            return MacroAcao.Consultar(busca, H);
        }
        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change, including a click on a tab header, is undone unless it matches the
            // consulta flag. As a result, tabs switch only through Preparar.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR layout with the inputs disabled.
            Preparar((int)Modo.CANCELAR);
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before validation, so an empty name is reported only after the
            // user answers Yes.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(txtNome.Text.Trim()))
                {
                    MessageBox.Show("Preencha o nome da macro ação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Preparar(GRAVAR) runs only if Gravar did not throw. On an exception the
                    // fields and mode stay as they were, so the user can correct the data and
                    // retry.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // As with saving, the screen is cleared only after a successful delete.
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
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadMacroAcao.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Listagem das Macro Ações";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Prints every macro action of the current CNPJ, with no search text or code
                // filter.
                relatorio.RegistrarDados(ConsultarMacroAcao(null, null));
                relatorio.AddParametro(parametros);
                // The wait indicator is hidden before the viewer opens. It is hidden again in
                // finally, so it also goes away when building the report fails.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each search replaces DtConsulta with a new table and rebinds the grid. The
                // status bar shows the number of returned rows.
                DtConsulta = ConsultarMacroAcao(txtBuscar.Text, null);
                gridConsulta.DataSource = DtConsulta;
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, returning just goes back to the idle edit
            // layout.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is taken through DefaultView by grid row index. This matches the grid
                // order because a DataGridView bound to a DataTable displays its DefaultView.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // Preparar(ALTERAR) switches to the edit tab and enables the fields without
                // clearing them, so the values Carregar writes next remain visible.
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                // If reading the row fails, the error is shown and the form falls back to the idle
                // layout.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next tab-stop control, wrapping at the end like Tab,
                // and the key is marked handled.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid loads the selected row, the same as the Retornar button.
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and allowed only in the cases below. A Tag that is
            // neither null nor "Close" keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                // While including or editing, the user must confirm leaving before the form
                // closes.
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                // The idle and search states close without asking.
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                // A Tag of "Close" closes the form without any prompt, whatever the mode.
                e.Cancel = false;
            }
        }
        #endregion

        /// <summary>
        /// These values are passed to Preparar as int and stored in Estado; Preparar's switch
        /// ignores any other number.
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
    }
}
