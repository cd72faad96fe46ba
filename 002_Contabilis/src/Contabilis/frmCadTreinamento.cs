/*
 * Lets a user create, edit, delete and search training records scoped to the company whose CNPJ is
 * in frmPrincipal.nu_cnpj. The button handlers, the load event and the F-key handler route through
 * Preparar, which sets Estado, the consulta flag, the visible tab, which toolbar buttons are
 * enabled, and whether the fields are cleared. A search fills DtConsulta through
 * Treinamento.ConsultarCompleto and binds it to the grid. Retornar copies the current row into the
 * Cadastro tab and switches to ALTERAR. Gravar then reads Estado to choose between Inserir and
 * Atualizar, and reads sqTreinamento to identify the record being updated or deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadTreinamento : Office2007Form
    {
        /// <summary>
        /// Holds a Modo value cast to int. Gravar reads it to choose insert or update, and
        /// FormClosing reads it to decide whether to ask before closing. It stays 0 until the Load
        /// event calls Preparar(CANCELAR).
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the record loaded from the grid. btnRetornar_Click sets it, only the CANCELAR
        /// branch resets it to 0, and both Gravar (in ALTERAR) and Excluir send it.
        /// </summary>
        private int sqTreinamento;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force. Only CONSULTAR sets it to true.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Rows of the last search. The grid is bound to this table, and setCampoByGrid reads it
        /// through DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        
        /// <summary>
        /// Values passed to Preparar and stored in Estado.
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

        /// <summary>
        /// Construtor do form de cadastro de Treinamento
        /// </summary>
        public frmCadTreinamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ativa atraves de uma flag o modo somente leitura
        /// </summary>
        /// <param name="sim">Valor de ativação ou desativação do modo</param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // The flag is not read; the call only moves focus to the tab control, and the INCLUIR
            // and ALTERAR branches then move focus on to txtNome.
            paginas.Focus();
        }

        /// <summary>
        /// Prepara a tela para o modo desejado
        /// </summary>
        /// <param name="modo"></param>
        private void Preparar(int modo)
        {
            // A value outside these six cases changes nothing.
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
                    // Fields are cleared before being enabled, so a new record starts empty.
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
                    // Fields are not cleared here because btnRetornar_Click fills them right after
                    // this call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    // btnExcluir is in both lists; the disabling call runs second, so it ends up
                    // disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Forgetting the loaded key means a later Excluir or ALTERAR cannot reuse an
                    // old record.
                    sqTreinamento = 0;

                    break;
                case (int)Modo.GRAVAR:
                    // Estado is not changed yet, so the check below still sees the mode that was
                    // saved.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // After an insert with auto-insert checked, the form reopens in INCLUIR
                        // for the next record. After an update, or with the toggle off, it falls
                        // to the GRAVAR state.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Set before changing the tab so paginas_SelectedIndexChanged keeps the
                    // Consulta tab instead of snapping back.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Emptying the bound table blanks the grid, and btnRetornar_Click then sees
                    // zero rows and cancels.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Mudança de página
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reverts any tab change not made through Preparar, so clicking a tab header cannot
            // switch pages on its own.
            if (!consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// Dispara quando formulário é carregado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts with cleared, disabled fields and only Incluir, Consultar and auto-insert
            // available.
            Preparar((int)Modo.CANCELAR);

            // Only the designer columns are shown. Columns such as sq_treinamento stay in
            // DtConsulta, where setCampoByGrid reads them.
            gridConsulta.AutoGenerateColumns = false;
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
                    // Reached only if Excluir did not throw; on failure TratarExcecao handles the
                    // error and the form keeps its current mode and values.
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
        private bool ValidaCampos()
        {
            bool flagOk = true;

            return flagOk;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Confirmation is asked first and required fields are checked afterwards, so a
                // user who says yes can still be stopped here.
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Preparar(GRAVAR) clears the fields, so it runs only after a
                            // successful save; a failed save keeps what was typed.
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

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only while its toolbar button is enabled, so keys follow the
            // same rules as the buttons. KeyPreview lets the form see these keys from any control.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled == true)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            if (e.KeyCode == Keys.F3 && btnGravar.Enabled == true)
            {
                btnGravar_Click(btnGravar, e);
            }
            if (e.KeyCode == Keys.F4 && btnCancelar.Enabled == true)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            if (e.KeyCode == Keys.F5 && btnExcluir.Enabled == true)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            if (e.KeyCode == Keys.F6 && btnConsultar.Enabled == true)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            if (e.KeyCode == Keys.F7 && btnImprimir.Enabled == true)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Close goes through frmCadastro_FormClosing, which may ask for confirmation.
                Close();
            }
            if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked unless a branch below clears this flag. With a non-null Tag other
            // than "Close", no branch clears it.
            e.Cancel = true;

            if (base.Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    // INCLUIR and ALTERAR hold unsaved input, so the user must confirm leaving.
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                // These states have nothing pending, so the form closes without asking.
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (base.Tag != null && base.Tag.ToString() == "Close")
            {
                // A Tag of "Close" skips every prompt and closes regardless of Estado.
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled and focus moves to the next control in tab order, wrapping
            // at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Insere no comando update parametrizado os valores digitados
        /// </summary>
        private void Gravar()
        {
            Treinamento treinamento = new Treinamento();

            treinamento.NuCnpj = frmPrincipal.nu_cnpj;
            treinamento.NmTreinamento = txtNome.Text;
            // Each Parse throws on empty or badly formed text. The exception reaches
            // btnGravar_Click's catch block, and Preparar(GRAVAR) is skipped. For example, a blank
            // carga horária fails int.Parse.
            treinamento.SqTipotreinamento = int.Parse(dlTipoTreinamento.SelectedValue);
            treinamento.QtCargahoraria = int.Parse(mskQtdCargaHoraria.Text);
            // Parsed with the current culture, the same culture btnRetornar_Click uses to format
            // the cost when loading a record.
            treinamento.VlCusto = double.Parse(mskCusto.Text);
            treinamento.DtInicio = DateTime.Parse(mskDataInicio.Text);
            treinamento.DtFim = DateTime.Parse(mskDataFim.Text);
            treinamento.CdAreaconhecimento = int.Parse(dlAreaConhecimento.SelectedValue);
            treinamento.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();

            // In any other state the object is built but nothing is sent.
            if (Estado == (int)Modo.INCLUIR)
            {
                treinamento.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The key comes from the record loaded by btnRetornar_Click; without it the update
                // has no row to target.
                treinamento.SqTreinamento = sqTreinamento;
                treinamento.Atualizar();
            }

        }

        /// <summary>
        /// Remove do comando delete parametrizado os valores digitados
        /// </summary>
        private void Excluir()
        {
            Treinamento treinamento = new Treinamento();

            // The company CNPJ and the loaded key are the only values sent; the field contents
            // play no part in the delete.
            treinamento.NuCnpj = frmPrincipal.nu_cnpj;
            treinamento.SqTreinamento = sqTreinamento;

            treinamento.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable ht=new Hashtable();
                // The company CNPJ is passed with the search text so results are limited to the
                // current company.
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // A new table replaces DtConsulta, and the grid is rebound to it so setCampoByGrid
                // reads the same rows the grid shows.
                DtConsulta = Treinamento.ConsultarCompleto(txtBuscar.Text,ht);
                gridConsulta.DataSource = DtConsulta;

                // For example, three rows give "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-next-control behaviour as txtCodigo_KeyDown.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // The grid's double-click and Enter key also lead here; with no rows the form returns
            // to CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // ALTERAR is set before filling so Estado is correct for Gravar. If any parse
                // below throws, the catch block returns to CANCELAR, which also resets
                // sqTreinamento.
                Preparar((int)Modo.ALTERAR);

                sqTreinamento = int.Parse(setCampoByGrid("sq_treinamento"));
                txtNome.Text = setCampoByGrid("nm_treinamento");
                mskDataFim.Text = setCampoByGrid("dt_fim");
                mskDataInicio.Text = setCampoByGrid("dt_inicio");
                // The value is formatted as currency and the prefix is removed for the mask. When
                // the culture yields "R$ 1.500,50", the result is " 1.500,50".
                mskCusto.Text = double.Parse(setCampoByGrid("vl_custo")).ToString("C2").Replace("R$ ", " ");
                mskQtdCargaHoraria.Text = setCampoByGrid("qt_cargahoraria");
                
                // Code and display name are set separately from the row's value and name columns;
                // the same is done for the other two lookups.
                dlTipoTreinamento.SelectedValue = setCampoByGrid("sq_tipotreinamento");
                dlTipoTreinamento.SelectedText = setCampoByGrid("nm_tipoTreinamento");

                dlAreaConhecimento.SelectedValue = setCampoByGrid("cd_areaconhecimento");
                dlAreaConhecimento.SelectedText = setCampoByGrid("nm_areaConhecimento");

                dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjcpffornecredor");
                dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private string setCampoByGrid(string campo)
        {
            // The current cell's row index is used as an index into DefaultView, the view the
            // bound grid shows, so the row matches what the user selected. A DBNull value becomes
            // an empty string after ToString and Trim.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search without clicking Buscar.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the current grid row, the same as clicking Retornar.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void gridConsulta_KeyDown_1(object sender, KeyEventArgs e)
        {
            // The designer wires the grid's KeyDown to this handler; Enter loads the current row,
            // the same as a double-click.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
    }
}
