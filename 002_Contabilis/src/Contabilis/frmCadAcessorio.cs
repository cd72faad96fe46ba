/*
 * Runs a single form for maintaining accessory records that can be tied to an asset number,
 * switching between an entry tab and a search tab. Every button and key handler goes through
 * Preparar, which records the current mode in Estado, selects the tab, sets the toolbar and status
 * text and clears or enables the fields. Gravar reads Estado to choose between inserting and
 * updating, and FormClosing reads it to decide whether to ask before closing. Search results are
 * kept in DtConsulta, and btnRetornar_Click copies the current grid row back into the entry fields
 * through setCampoByGrid.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using DevComponents.DotNetBar;
using System.Collections;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadAcessorio : Office2007Form
    {
        /// <summary>
        /// Read by paginas_SelectedIndexChanged to decide which tab is allowed; true only in
        /// CONSULTAR mode.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Replaced by each search and bound to gridConsulta; setCampoByGrid and btnRetornar_Click
        /// read rows from it.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Holds one of the Modo values as an int; it stays 0 until Load calls Preparar.
        /// </summary>
        int Estado;
        /// <summary>
        /// Zero means no asset key is known, and Gravar then leaves SqPatrimonio unset on the
        /// business object.
        /// </summary>
        int sqPatrimonio;

        /// <summary>
        /// Values start at 1, so Estado's default of 0 matches no mode.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        public frmCadAcessorio()
        {
            InitializeComponent();
            // Set after InitializeComponent so the grid shows only the designer's columns and
            // ignores any other columns in the query result.
            gridConsulta.AutoGenerateColumns = false;
        }

        //PREPARAR FORMULARIO PARA ENTRADA DE DADOS, CONSULTA, ALTERAÇÃO, EXCLUSÃO OU TRABALHAR COM PAGINAÇÃO
        private void Preparar(int modo)
        {
            // In each case consulta is assigned before SelectedTab, because changing the tab fires
            // paginas_SelectedIndexChanged, which would force the tab back if the flag still held
            // the old value.
            switch (modo)
            {
                //HABILITAR FORMULARIO PARA ENTRADA DE DADOS, E DESABILITAR BOTÔES
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Clears any asset key left from an earlier edit so a new record does not
                    // inherit it.
                    sqPatrimonio = 0;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                //HABILITAR FORMULARIO PARA ALTERAÇÃO DE DADOS E MANTEM HABILITADO O GRID DE CONSULTA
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
                    // Focus ends on paginas because it is moved again on the next line and inside
                    // AtivaSomenteLeitura.
                    txtNome.Focus();
                    paginas.Focus();
                    break;

                //HABILITAR FORMULARIO PARA ENTRADA DE DADOS E MANTEM HABILITADO O GRID DE CONSULTA
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                //DESABILITAR FORMULARIO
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
                    break;

                //DESABILITAR FORMULARIO E ADICIONAR NO GRID
                case (int)Modo.GRAVAR:
                    // Estado is not written here until the else branch, so the check below still
                    // sees the mode that was active when saving began.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert toggled on, a successful insert goes straight back into
                    // INCLUIR for the next record; Estado then stays INCLUIR. Updates always end
                    // in GRAVAR.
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

                //ABILITAR FORMULARIO DE CONSULTA
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the table still bound to the grid, so btnRetornar_Click treats it as
                    // having no rows until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        //ATIVAR SOMENTE LEITURA HABILITADO PARA O USUÁRIO
        private void AtivaSomenteLeitura(bool sim)
        {
            // Sets the code field's read-only flag, then moves focus to the tab control.
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any manual tab change: the selected tab always follows the consulta flag, so
            // users switch tabs only through the toolbar.
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        //BOTÃO PARA HABILITAR NOVA INSERÇÃO
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        //BOTÃO PARA HABILITAR A CONSULTA
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        //BOTÃO QUE CANCELA A OPERAÇÃO
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

            // The record is deleted only after the user confirms; if Excluir throws, Preparar is
            // skipped and the form stays in its current mode with the fields filled.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Validation runs only after the user confirms, and an invalid form leaves
                // everything unchanged without calling Gravar.
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabCadastro))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Reached only when Gravar did not throw, so a failed save keeps the typed
                        // data on screen.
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable paramValues = new Hashtable();
                // The company key from the main form is passed as a parameter to restrict results.
                paramValues["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Acessorio.ConsultarCompleto(txtBuscar.Text, paramValues);
                gridConsulta.DataSource = DtConsulta;
                // Example: a search returning 3 rows shows "3 Registro(s)".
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results, returning cancels instead of reading a row that does not exist.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Switching to ALTERAR first does not clear the fields, so the values assigned
                    // below stay on screen.
                    Preparar((int)Modo.ALTERAR);
                    mskCodigo.Text = setCampoByGrid("sq_acessorio");
                    dlPatrimonio.SelectedValue = setCampoByGrid("nu_patrimonio");
                    dlPatrimonio.SelectedText = setCampoByGrid("nm_patrimonio");
                    txtNome.Text = setCampoByGrid("nm_acessorio");
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_patrimonio")))
                    {
                        // The stored value is formatted as currency and then the "R$ " prefix is
                        // removed; under a culture that prints 1234.5 as "R$ 1.234,50", the field
                        // gets "1.234,50".
                        mskValor.Text = double.Parse(setCampoByGrid("vl_patrimonio")).ToString("C2").Replace("R$ ", "");
                    }

                    // An empty cell gives 0, so Gravar does not send an asset key for this record.
                    if (string.IsNullOrEmpty(setCampoByGrid("sq_patrimonio")))
	                {
                        sqPatrimonio = 0;
	                }
                    else
                    {
                        sqPatrimonio = int.Parse(setCampoByGrid("sq_patrimonio"));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while copying the row, such as a missing column or a parse
                    // error, reports the exception and resets the form to CANCELAR.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }

        }
        
        #region KeyDown Events

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid opens the current row, as a double-click does.
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion

        //VERIFICA SE A OPERAÇÃO É INSERIR OU ALTERAR E EXECUTA O MÉTODO CORRESPONDENTE
        private void Gravar()
        {
            Acessorio acessorio = new Acessorio();

            acessorio.NuCnpj = frmPrincipal.nu_cnpj;
            acessorio.NmAcessorio = txtNome.Text;
            acessorio.NuPatrimonio = dlPatrimonio.SelectedValue;
            // A zero key is left out rather than sent as a value.
            if (sqPatrimonio != 0)
            {
                acessorio.SqPatrimonio = sqPatrimonio;
            }
            if (!string.IsNullOrEmpty(mskValor.Text))
            {
                // Parsing uses the current culture, so the text must match its decimal and group
                // separators; an empty field is saved as 0.00.
                acessorio.VlPatrimonio = double.Parse(mskValor.Text);
            }
            else
            {
                acessorio.VlPatrimonio = 0.00;
            }

            // Estado must be INCLUIR or ALTERAR here; in any other mode nothing is written.
            if (Estado == (int)Modo.INCLUIR)
            {
                acessorio.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Updates need the code shown in mskCodigo; if it is empty, int.Parse throws and
                // the caller reports the error.
                acessorio.SqAcessorio = int.Parse(mskCodigo.Text);
                acessorio.Atualizar();
            }
        }

        //MÉTODO QUE EXCLUI UM REGISTRO
        private void Excluir()
        {
            Acessorio acessorio = new Acessorio();
            acessorio.NuCnpj = frmPrincipal.nu_cnpj;
            // The code comes from the field filled by btnRetornar_Click; an empty field throws,
            // which btnExcluir_Click catches before Preparar runs.
            acessorio.SqAcessorio = int.Parse(mskCodigo.Text);

            acessorio.Excluir();
        }

        //PEGA O VALOR DO GRID CORRESPONDENTE, PASSANDO O NOME DO CAMPO QUE ESTÁ NA QUERY E PEGANDO A ROW SELECIONADA
        private string setCampoByGrid(string campo)
        {
            // Uses the grid's current row index on the table's DefaultView, so it depends on the
            // grid being bound to DtConsulta; if no cell is current the access throws. The value
            // is trimmed, and a DBNull cell gives an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private bool IntegracaoPatrimonioFrotaEstaHabilitada()
        {
            // The asset field is required only when both flags from the main form are set.
            return frmPrincipal.fl_patrimonioIntegrado && frmPrincipal.fl_frotaIntegrado;
        }

        //PEGAR O GRUPO
        private void mskGrupo_Leave(object sender, EventArgs e)
        {
            // Pads the selected value to nine digits, for example "123" becomes "000000123"; an
            // empty field is left as it is.
            if (dlPatrimonio.Text.Trim().Length != 0) dlPatrimonio.Text = dlPatrimonio.SelectedValue.Trim().PadLeft(9, '0');
        }

        private void dlPatrimonio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // sq_patrimonio is the column marked as a data key in the designer; when the key is
            // absent, sqPatrimonio keeps its previous value.
            if (dlPatrimonio.DataKeys["sq_patrimonio"] != null)
            {
                sqPatrimonio = Convert.ToInt32(dlPatrimonio.DataKeys["sq_patrimonio"].ToString());
            }
        }

        private void HabilitarObrigatoriedadePatrimonio(bool habilitar)
        {
            if (habilitar)
            {
                // When enabled, the asset picker becomes required under the label text
                // "Patrimônio" and takes focus.
                dlPatrimonio.Enabled = true;
                dlPatrimonio.RequiredText = "Patrimônio";
                dlPatrimonio.Required = true;
                dlPatrimonio.Focus();
            }
            else
            {
                // When disabled, the picker is no longer required and focus moves to the name
                // field.
                dlPatrimonio.Enabled = false;
                dlPatrimonio.Required = false;
                txtNome.Focus();
            }
        }

        //IMPEDIR ESPAÇO EM BRANCO
        private void mskCodigo_KeyDown_Supressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Both flags are set so the space is neither handled further nor typed into the
                // field.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        // EVENTOS RELACIONADOS AO FORM

        private void frmCadAcessorio_Load(object sender, EventArgs e)
        {
            // The asset requirement is set before the first Preparar call, which then puts the
            // form into CANCELAR mode.
            HabilitarObrigatoriedadePatrimonio(IntegracaoPatrimonioFrotaEstaHabilitada());
            Preparar((int)Modo.CANCELAR);
        }
        //ALERTAR O USUÁRIO QUE A OPERAÇÃO ESTÁ EM ABERTO ANTES DE SAIR
        private void frmCadAcessorio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by one of the checks below.
            e.Cancel = true;
            // An open insert or edit asks the user first; answering No keeps the form open.
            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }
            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }

            // Modes with no pending changes close without a prompt.
            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                e.Cancel = false;
        }
    }
}
