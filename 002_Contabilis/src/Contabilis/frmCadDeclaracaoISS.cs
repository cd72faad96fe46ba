/*
 * Screen for creating, updating, deleting and searching ISS non-movement declarations. Preparar is
 * the state machine that every toolbar action goes through: it records the mode in Estado, sets
 * the consulta flag, picks the tab, sets the status text and enables or disables the toolbar
 * buttons. A search on the Consulta tab fills DtConsulta through DeclaracaoIss.ConsultarCompleto,
 * filtered by frmPrincipal.nu_cnpj. Retornar, or a double-click on the grid, copies the current
 * row into the Cadastro fields and enters ALTERAR. Gravar and Excluir build a DeclaracaoIss from
 * the year, month and econômico fields, so they must run before Preparar clears those fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Tela para manipulacao da declaração de não movimentação de ISS.
    /// </summary>
    public partial class frmCadDeclaracaoISS : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Last Modo value stored by Preparar. Gravar reads it to choose between Inserir and
        /// Atualizar, and the GRAVAR case reads it before overwriting it to decide on auto-insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the visible
        /// tab tied to the current mode.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Rows of the last search. setCampoByGrid reads them through DefaultView, and btnRetornar
        /// treats zero rows as nothing to return.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private AttachFile attachFile = null;

        /// <summary>
        /// Passed to Preparar cast to int and kept in Estado in the same form.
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

        public frmCadDeclaracaoISS()
        {
            InitializeComponent();
            // Only the designer columns are shown; each binds to a DtConsulta column by its
            // DataPropertyName.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // a declaração é achada pelo ano, mês e econômico: digitados na inclusão, só leitura na alteração
            txtAno.ReadOnly = txtMes.ReadOnly = sim;
            // Called with false only by the INCLUIR case and with true only by the ALTERAR case;
            // the other modes lock fields by disabling them through AtivarCampo instead.
            dlContribuinte.ReadOnlyAll = dlContribuinte.ReadOnlyValue = dlEconomico.ReadOnlyAll = dlEconomico.ReadOnlyValue = sim;
            // Foca na Tab Principal
            this.paginas.Focus();
        }

        private void Preparar(int modo)
        {

            // A value that matches no case changes nothing, not even Estado.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // consulta is set before SelectedTab in every case, because changing the tab
                    // raises paginas_SelectedIndexChanged, which reads this flag to choose the
                    // tab.
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    // Toolbar buttons are found by their Name strings, so those strings must match
                    // the designer names.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);

                    // Clearing comes before enabling so the new record starts from empty inputs.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);

                    // Fields are not cleared here because btnRetornar fills them right after this
                    // call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    // The record's key fields have already been used by Excluir, so they are
                    // cleared and disabled.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado still holds the mode that was saved. For example, INCLUIR with Auto
                    // Inserção checked re-enters INCLUIR with fresh fields for the next record;
                    // ALTERAR, or an unchecked button, ends in GRAVAR with only Incluir, Consultar
                    // and Auto Inserção enabled.
                    if (Estado == (int)Modo.INCLUIR && this.btnAutoInsert.Checked)
                    {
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
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                    // Enabling the fields here also makes txtBuscar usable before it receives
                    // focus.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Emptying the results makes a Retornar before any new search fall into the
                    // zero-row branch and cancel.
                    DtConsulta.Clear();
                    this.gridConsulta.DataSource = null;
                    this.txtBuscar.Focus();
                    break;
            }
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking the other tab is undone, so tabs change only through Preparar.
            if (!consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the idle state: fields empty and disabled, with only Incluir,
                // Consultar and Auto Inserção active.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex) { _ixvivex.Tauro.Funcoes.TratarExcecao(ex); }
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
            // Excluir reads the key from the fields, so it must run before Preparar(EXCLUIR)
            // clears them. If it throws, the fields stay as they are.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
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
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The save runs only after the confirmation and the required-control check of the
                // Tauro library. dlContribuinte and dlEconomico are marked Required in the
                // designer.
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Preparar(GRAVAR) clears the fields, so it runs only after Gravar
                            // succeeds. If Gravar throws, the values stay in place for another
                            // attempt.
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The key is the CNPJ of the main form plus the year, month and econômico. Int32.Parse
        /// throws on empty or non-numeric text, for example an empty txtMes, and the exception
        /// reaches the handler in btnGravar_Click. Text "7" becomes 7.
        /// </summary>
        private void Gravar()
        {
            DeclaracaoIss declaracao = new DeclaracaoIss();
            declaracao.NuCnpj = frmPrincipal.nu_cnpj;
            declaracao.NuAnodeclaracao = Int32.Parse(this.txtAno.Text);
            declaracao.NuMesdeclaracao = Int32.Parse(this.txtMes.Text);
            declaracao.SqEconomico = Int32.Parse(this.dlEconomico.SelectedValue);
            // Only INCLUIR inserts; any other Estado, in practice ALTERAR, updates the existing
            // row.
            if (Estado == (int)Modo.INCLUIR)
                declaracao.Inserir();
            else
                declaracao.Atualizar();
        }

        private void Excluir()
        {
            // Uses the same four-part key as Gravar, taken from the fields that btnRetornar
            // filled.
            DeclaracaoIss declaracao = new DeclaracaoIss();
            declaracao.NuCnpj = frmPrincipal.nu_cnpj;
            declaracao.NuAnodeclaracao = Int32.Parse(this.txtAno.Text);
            declaracao.NuMesdeclaracao = Int32.Parse(this.txtMes.Text);
            declaracao.SqEconomico = Int32.Parse(this.dlEconomico.SelectedValue);
            declaracao.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable constraints = new Hashtable();
                // Every search is limited to the CNPJ of the main form, whatever text is typed.
                constraints["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The old DtConsulta is replaced, not merged, so the grid and the counter show
                // only this search.
                DtConsulta = DeclaracaoIss.ConsultarCompleto(this.txtBuscar.Text, constraints);
                this.gridConsulta.DataSource = DtConsulta;
                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick in the designer.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // ALTERAR is entered before the fields are filled, because that case leaves the
                // field contents alone.
                Preparar((int)Modo.ALTERAR);
                this.RemoverEvento();

                // The lowercase names still find columns such as nu_anoDeclaracao, because
                // DataTable column lookup falls back to a case-insensitive match.
                this.txtAno.Text = setCampoByGrid("nu_anodeclaracao");
                this.txtMes.Text = setCampoByGrid("nu_mesdeclaracao");
                this.mskDtEmissao.Text = setCampoByGrid("dt_cadastro");
                this.dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                this.dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");
                this.dlEconomico.SelectedValue = setCampoByGrid("sq_economico");
                this.dlEconomico.SelectedText = setCampoByGrid("nm_ramoAtividade");

                // A false result from the task manager drops the form back to the idle CANCELAR
                // state, discarding the loaded values.
                bool ok = this.taskManagerDeclaracao.RunWorkParallel();
                if (!ok)
                {
                    Preparar((int)Modo.CANCELAR);
                    return;
                }
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                // Any failure while loading the row also resets the form, so no half-filled record
                // remains in ALTERAR mode.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                this.AdicionarEvento();
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Indexing through DefaultView keeps the grid row number aligned with the view the
            // grid shows. A DBNull value becomes an empty string. A null CurrentCell throws, and
            // btnRetornar's catch then cancels.
            return DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }
    }
}
