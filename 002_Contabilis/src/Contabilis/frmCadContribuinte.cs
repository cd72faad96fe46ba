/*
 * Drives a Windows Forms screen for adding, editing, deleting, searching and printing Contribuinte
 * records, with address, document and dependent data. Preparar switches the form among numbered
 * modes: 1 insert, 2 edit, 3 after delete, 4 cancelled, 5 after save and 6 search. Each mode sets
 * the shared fields Estado and consulta, picks the tab, and enables or disables the toolbar
 * buttons. Saving runs confirmation, required-field checks and ValidaCampos, then Gravar, then
 * Preparar(5). Gravar builds a Contribuinte from the controls and calls Inserir or Atualizar
 * depending on Estado. Dependents collect in DtItens, which is sent with the record and emptied on
 * every Preparar call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;
using System.Data;
using System.Collections;
using _ixvivex.Report;
using _ixvivex.Dados;
using _ixvivex.Store;
using _ixvivex.ContabilisBusinessRules;
namespace Contabilis
{
    public partial class frmCadContribuinte : Office2007Form
    {
        #region Private Vars
        /// <summary>
        /// Current mode number set by Preparar. Gravar reads it to choose the operation: 1 calls
        /// Inserir and 2 calls Atualizar; any other value builds the object but saves nothing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true, paginas_SelectedIndexChanged keeps the search tab selected. When false, it
        /// keeps the record tab, so the user cannot move between tabs by clicking them.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Rows of the last search bound to gridConsulta. btnBuscar replaces it, and mode 6 clears
        /// it before a new search.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Dependent rows for the record being edited. It stays null until the first AdicionarItens
        /// call creates its columns, so every reader checks for null. Gravar hands it to the record
        /// as DependenteFinanceiro.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Document number copied into each dependent row that AdicionarItens writes.
        /// </summary>
        private String cpfCnpjDependente;
        /// <summary>
        /// Key of the current record. Gravar uses it for Atualizar, Excluir uses it to delete, and
        /// the print filter uses it to select report data.
        /// </summary>
        private int sqContribuinte;
        string valorComboUf = null;
        /// <summary>
        /// Chooses which address form Gravar keeps. When true, the typed street, neighborhood and
        /// CEP are blanked and the list selections are kept; when false, the list selections are
        /// blanked instead.
        /// </summary>
        bool enderecoProprioMunicipio = true;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private TabPage tabConsulta;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;
        private Label label6;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        private DataGridView gridConsulta;
        private TabPage tabCadastro;
        private ToolStripStatusLabel tsContador;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private BackgroundWorker bgwActivate;
        private ToolTip toolTipAjuda;
        private ToolTip toolTipInfoUTC;
        private ToolStrip miniToolStrip;
        private ToolStrip tsMovimentacao;
        private ToolStripButton btnEmpenhoCopia;
        private Label label12;
        private GroupBox grbContribuinte;
        private Label label2;
        private MaskedTextBox mskCelular;
        private TextBox txtEmail;
        private Label label16;
        private MaskedTextBox mskTelefone;
        private Label label18;
        private Label lblNome;
        private TextBox txtNome;
        private GroupBox grbPessoa;
        private RadioButton rdJuridica;
        private RadioButton rdFisica;
        private Label lblCnpjCpf;
        private MaskedTextBox mskCnpjCpf;
        private Label label10;
        private System.Windows.Forms.TabControl tabContribuinte;
        private TabPage tabEndereco;
        private Label label45;
        private Label label19;
        private ComboBox cbbUf;
        private Label label8;
        private TextBox txtComplemento;
        private TextBox txtNumero;
        private Label label51;
        private Label label13;
        private MaskedTextBox mskCep;
        private Label lblCep;
        private TextBox txtEndereco;
        private Label label15;
        private TextBox txtBairro;
        private Label label5;
        private DataList dlPais;
        private DataList dlBairro;
        private DataList dlLogradouro;
        private DataList dlMunicipio;
        private TabPage tabDocumentos;
        private MaskedTextBox txtRg;
        private Label label3;
        private MaskedTextBox txtPis;
        private Label lblPis;
        private TabPage tabDependente;
        private DataList dlDependente;
        private Label label17;
        private PanelEx panelEx3;
        private Panel panel5;
        private Label lblTotalRegistros;
        private CheckBox chkTodosItens;
        private FindBox txtPesquisarItemEmpenho;
        private DataGridView gridViewItem;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn sq_contribuinteDependente;
        private DataGridViewTextBoxColumn nm_dependente;
        private DataGridViewTextBoxColumn nu_cpfCnpjDependente;
        private Button btnCancelarEdicao;
        private Button btnRemover;
        private Button btnAdicionar;
        private MaskedTextBox mskCNH;
        private Label label1;
        private Label label40;
        private ComboBox cbbCategoriaCNH;
        private Label label4;
        private TaskManager taskManagerContribuinte;
        private Label label9;
        private MaskDate mskDataNascimento;
        private Label label20;
        private TextBox txtOrgExpedidorRG;
        private MaskDate mskDataNire;
        private Label lblDataNire;
        private TextBox txtNire;
        private Label lblNumeroNire;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn sq_contribuinte;
        private DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private DataGridViewTextBoxColumn nm_contribuinte;
        private DataGridViewTextBoxColumn ds_logradouro;
        private DataGridViewTextBoxColumn ds_bairro;
        private DataGridViewTextBoxColumn ds_email;
        private DataGridViewTextBoxColumn ds_complemento;
        private DataGridViewTextBoxColumn nu_logradouro;
        private DataGridViewTextBoxColumn nu_cep;
        private DataGridViewTextBoxColumn nu_pis;
        private DataGridViewTextBoxColumn nu_telefone;
        private DataGridViewTextBoxColumn nu_celular;
        private DataGridViewTextBoxColumn sq_pais;
        private DataGridViewTextBoxColumn nm_pais;
        private DataGridViewTextBoxColumn sg_uf;
        private DataGridViewTextBoxColumn cd_municipio;
        private DataGridViewTextBoxColumn nm_municipio;
        private DataGridViewTextBoxColumn sq_bairro;
        private DataGridViewTextBoxColumn sq_logradouro;
        private DataGridViewTextBoxColumn nm_bairro;
        private DataGridViewTextBoxColumn nm_logradouro;
        private DataGridViewTextBoxColumn nu_cnh;
        private DataGridViewTextBoxColumn nu_rg;
        private DataGridViewTextBoxColumn tp_cnh;
        private DataGridViewTextBoxColumn nu_crea;
        private DataGridViewTextBoxColumn nu_nire;
        private DataGridViewTextBoxColumn dt_nire;
        private DataGridViewTextBoxColumn sg_orgaoExpedidorRg;
        private DataGridViewTextBoxColumn dt_nascimento;
        private TabPage tabAnexo;
        private DocGrid docGrid;
        private TextBox mskCrea;
        #endregion

        public frmCadContribuinte()
        {
            // The person type is set up first with a direct call to the radio click handler, then
            // the UF combo is filled. AutoGenerateColumns is turned off so the grids show only
            // their designer columns, even when the bound DataTables carry extra columns.
            InitializeComponent();
            rdFisica_Click(this, null);
            CarregarComboUF();
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
        }

        #region Métodos Privados
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Puts the form into one mode. Each case sets Estado, consulta, the selected tab, the
        /// status text and which toolbar buttons are enabled, then clears and enables or disables
        /// the fields. The shared step at the end empties the dependent list whichever mode was
        /// chosen.
        /// </summary>
        private void Preparar(int modo)
        {

            switch (modo)
            {
                case 1:
                    Estado = 1;
                    consulta = false;
                    // The tab is set after consulta is made false, so the SelectedIndexChanged
                    // handler accepts the record tab instead of forcing the search tab back.
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // The fields are cleared before btnIncluir_Click fills in its defaults, so
                    // values from the previous record do not remain.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                //------------------------------------------------------------------
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                //------------------------------------------------------------------
                case 3:
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                //------------------------------------------------------------------
                case 4:
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                //------------------------------------------------------------------
                case 5:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado is read here before this case assigns it. Only a save that followed
                    // an insert, with auto-insert checked, goes straight back into insert mode for
                    // the next record; any other save ends in mode 5.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;
                case 6:
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The old results and the grid binding are dropped so the search tab opens
                    // empty until btnBuscar runs.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
                //------------------------------------------------------------------

            }
            // The dependent table is created lazily and may still be null. Clearing its rows keeps
            // one record's dependents from passing to the next.
            if(DtItens!=null)
            DtItens.Rows.Clear();
        }
        #endregion

        #region Eventos Padrões

        private void AdicionarEvento() {
        }
        private void RemoverEvento() {
        }
        /// <summary>
        /// Undoes any tab change the user makes: the tab is always put back to the one matching
        /// consulta.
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
                // The form opens in the cancelled state, with fields cleared and disabled and only
                // include, search and auto-insert enabled.
                Preparar(4);
            }
            catch (Exception ex)
            {

                Funcoes.TratarExcecao(ex);
            }

        }

        #endregion

        #region Eventos Botões

        /// <summary>
        /// Enters insert mode, then fills in default address values. The task's body immediately
        /// marshals back to the UI thread through Invoke, so the UnidGestora lookup and the control
        /// updates run on the UI thread.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {                    
                    Hashtable param = new Hashtable();
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // The lookup is filtered by the current CNPJ. Its first row supplies the
                    // default município, so an empty result throws at Rows[0]; that exception
                    // reaches the continuation below.
                    DataTable dt = _ixvivex.ContabilisBusinessRules.UnidGestora.Consultar(null, param);
                    RemoverEvento();
                    // The country code and text are set together so the list shows Brasil with the
                    // matching value.
                    dlPais.SelectedValue = "76";
                    dlPais.SelectedText = "Brasil";
                    cbbUf.Text = frmPrincipal.sg_uf;
                    dlMunicipio.SelectedText = frmPrincipal.nm_cidade;
                    dlMunicipio.SelectedValue = dt.Rows[0]["cd_municipio"].ToString();
                    AdicionarEvento();
                }));
            }).ContinueWith(task =>
            {
                // An exception thrown inside Invoke faults the task. The continuation is the only
                // place it gets reported.
                if (task.Exception!=null)
                    Funcoes.TratarExcecao(task.Exception);
            });
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Excluir runs only after the user answers Yes. If it throws, Preparar(3) is skipped
            // and the form keeps its current mode and values.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    Excluir();

                    Preparar(3);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally { Cursor = Cursors.Default; }
            }
        }

        /// <summary>
        /// Builds and shows the report for the current record. Editing in the viewer is allowed
        /// only for the "Root" profile. The wait indicator is closed before the viewer is shown,
        /// and again in finally so it also closes after an error.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
       
            MostraEspera espera = new MostraEspera();
            Relatorio relView = new Relatorio("relContribuinte.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);


                Hashtable param = new Hashtable();
                param.Add("@Titulo", "Cadastro de Contribuinte");
                param[("@Informativo")] = "";
                param[("@Federacao")] = frmPrincipal.federacao;
                param[("@Empresa")] = frmPrincipal.nm_unidGestora;
                param[("@Sistema")] = frmPrincipal.RodapeReport;
                //Verificar o Mês das Declarações Anteriores para Mostrar Assinatura
               

                int mesRef = int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia));
                int mesRefAnt = int.Parse(frmPrincipal.mesReferenciaAnt);
                if ((mesRef < mesRefAnt || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    relView.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable p = new Hashtable();
                p["nu_cnpj"] = frmPrincipal.nu_cnpj;
                p["sq_contribuinte"] = sqContribuinte;
                // Report data comes from two sources, the record and its dependents, both filtered
                // by the current CNPJ and sqContribuinte.
                var ds = _ixvivex.Report.Relatorio.getSource(p, new string[] { "Contribuinte.frx", "ContribuinteDependente.frx" });
                relView.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relView.RegistrarDados(ds, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                relView.AddParametro(param);

                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relView);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { espera.Executar(false); }

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the document and e-mail fields. It focuses the first invalid field and returns
        /// false; it returns true when both pass.
        /// </summary>
        bool ValidaCampos()
        {
            // The CPF/CNPJ check runs only when the field has content once the mask is removed,
            // and the radio buttons decide which rule applies. An empty document passes this
            // check.
            if (mskCnpjCpf.Text.RemoveMask() != "")
            {
                if (rdJuridica.Checked)
                {


                    if (!Funcoes.ValidaCNPJ(mskCnpjCpf.Text))
                    {
                        MessageBox.Show("CNPJ Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskCnpjCpf.Focus();
                        return false;
                    }
                }
                else
                {
                    if (rdFisica.Checked)
                        if (!Funcoes.ValidaCPF(mskCnpjCpf.Text))
                        {
                            MessageBox.Show("CPF Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mskCnpjCpf.Focus();
                            return false;
                        }

                }
            }
            // A non-empty e-mail only needs to contain an '@' and a '.' anywhere. For example,
            // "a.b@c" passes and "ab@c" fails.
            if (!string.IsNullOrEmpty(txtEmail.Text) && (!txtEmail.Text.Contains("@") || !txtEmail.Text.Contains(".")))
            {
                MessageBox.Show("E-mail Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmail.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// The order of checks is confirmation, then required controls (the dependent tab is passed
        /// to RequiredControls.IsValid), then ValidaCampos. If Gravar throws, Preparar(5) is
        /// skipped, so the entered data stays on screen for another attempt.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabDependente))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally { Cursor = Cursors.Default; }
                    }
                }
            }
        }

        #endregion

        #region Métodos Diversos
        /// <summary>
        /// Copies the controls into a Contribuinte and saves it according to Estado. Afterwards the
        /// attachment grid is keyed to the saved record.
        /// </summary>
        private void Gravar()
        {
            RemoverEvento();
            // Only one address form is kept. Either the typed street, neighborhood and CEP are
            // emptied, or the list selections are emptied, depending on enderecoProprioMunicipio.
            if (enderecoProprioMunicipio)
            {
                txtBairro.Text = "";
                txtEndereco.Text = "";
                mskCep.Text = "";
            }
            else
            {
                dlLogradouro.SelectedValue = "";
                dlBairro.SelectedValue = "";
            }
            AdicionarEvento();
            Contribuinte objCampos = new Contribuinte();
            objCampos.NuCnpj = frmPrincipal.nu_cnpj;
            objCampos.NmContribuinte = txtNome.Text;
            objCampos.NuCep = mskCep.Text;
            objCampos.NuCpfcnpjcontribuinte = mskCnpjCpf.Text.RemoveMask();
            objCampos.NuPis = txtPis.Text;
            objCampos.NuLogradouro = txtNumero.Text;
            objCampos.NuTelefone = mskTelefone.Text;
            objCampos.CdPais = Convert.ToInt32(dlPais.SelectedValue);
            objCampos.CdMunicipio = dlMunicipio.SelectedValue;
            objCampos.DsBairro = txtBairro.Text;
            objCampos.DsComplemento = txtComplemento.Text;
            objCampos.DsEmail = txtEmail.Text;
            objCampos.DsLogradouro = txtEndereco.Text;
            objCampos.NuCelular = mskCelular.Text;
            objCampos.NuCnh = mskCNH.Text;
            objCampos.TpCnh = cbbCategoriaCNH.Text;
            objCampos.NuRg = txtRg.Text;
            objCampos.NuCrea = mskCrea.Text;
            // The neighborhood and street keys are set only when a list value is selected.
            // Otherwise the object keeps whatever default those properties have.
            if (dlBairro.SelectedValue.Trim() != "")
            {
                objCampos.SqBairro = Convert.ToInt32(dlBairro.SelectedValue.Trim());
            }
            if (dlLogradouro.SelectedValue.Trim() != "")
            {
                objCampos.SqLogradouro = Convert.ToInt32(dlLogradouro.SelectedValue.Trim());
            }
            // An empty date is detected after the mask is removed and is saved as null. A filled
            // date is parsed with DateTime.Parse, and a value that cannot be parsed throws into
            // btnGravar_Click's handler.
            if (!string.IsNullOrEmpty(mskDataNascimento.Text.RemoveMask()))
            {
                objCampos.DtNascimento = DateTime.Parse(mskDataNascimento.Text);
            }
            else
            {
                objCampos.DtNascimento = null;
            }
            objCampos.SgOrgaoexpedidorrg =txtOrgExpedidorRG.Text;
            objCampos.NuNire = txtNire.Text;
            if (!string.IsNullOrEmpty(mskDataNire.Text.RemoveMask()))
            {
                objCampos.DtNire = DateTime.Parse(mskDataNire.Text);
            }
            else
            {
                objCampos.DtNire = null;
            }
            // The dependent table goes with the record as it is, and may still be null if no
            // dependent was ever added.
            objCampos.DependenteFinanceiro = DtItens;
            if (Estado == 1)
                objCampos.Inserir();
            else if (Estado == 2)
            {
                objCampos.SqContribuinte = sqContribuinte;
                objCampos.Atualizar();
            }

            
            // The attachment keys are set after the save, from the CNPJ and the SqContribuinte
            // held in the object once Inserir or Atualizar has run.
            docGrid.Keys = new object[] { objCampos.NuCnpj, objCampos.SqContribuinte };
            
        }

        /// <summary>
        /// Excluir
        /// </summary>
        private void Excluir()
        {
            // Deletes the record identified by the current CNPJ and sqContribuinte, then the
            // attachments through docGrid. If the record delete throws, the attachments are left
            // untouched.
            Contribuinte objCampos = new Contribuinte();
            objCampos.NuCnpj = frmPrincipal.nu_cnpj;
            objCampos.SqContribuinte = sqContribuinte;
            objCampos.Excluir();
            docGrid.Excluir();
        }
        #endregion


        /// <summary>
        /// Searches with the typed text, limited to the current CNPJ. The previous result table is
        /// replaced, and the counter shows the row count; for example, 12 rows gives "12
        /// Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Contribuinte.ConsultarCompleto(txtBuscar.Text,param);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
                
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { Cursor = Cursors.Default; }
        }



        /// <summary>
        /// Adds the selected dependent, or overwrites the one being edited. The table is rebound to
        /// the grid afterwards so the change shows.
        /// </summary>
        private void AdicionarItens()
        {


            // The table is created on first use with three untyped columns that match the grid's
            // dependent columns.
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("sq_contribuinteDependente"));
                DtItens.Columns.Add(new DataColumn("nm_dependente"));
                DtItens.Columns.Add(new DataColumn("nu_cpfCnpjDependente"));
               
            }

            // A non-negative index means a row is being edited. It indexes DefaultView, so it
            // follows the view's order rather than the order of Rows.
            int editIndex = getIndiceItemEdicao();
            if (editIndex >= 0)
            {
                DtItens.DefaultView[editIndex].Row["sq_contribuinteDependente"] = dlDependente.SelectedValue.Trim();
                DtItens.DefaultView[editIndex].Row["nm_dependente"] = dlDependente.SelectedText.Trim();
                DtItens.DefaultView[editIndex].Row["nu_cpfCnpjDependente"] = cpfCnpjDependente;

                // AcceptChanges marks the edited values as the row's current state rather than
                // pending changes.
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow dr = DtItens.NewRow();
                dr["sq_contribuinteDependente"] = dlDependente.SelectedValue.Trim();
                dr["nm_dependente"] = dlDependente.SelectedText.Trim();
                dr["nu_cpfCnpjDependente"] = cpfCnpjDependente;

                DtItens.Rows.Add(dr);
            }
            gridViewItem.DataSource = DtItens;
           



        }

        /// <summary>
        /// Returns false, after a message, when the selected dependent is already in the list. The
        /// check is skipped, returning true, when the list is null or empty, or while an edit is in
        /// progress (cancel-edit button visible).
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                if (!btnCancelarEdicao.Visible)
                {
                    if (DtItens.Rows.Count != 0)
                    {
                        // The filter is built from the trimmed selected value. For example, a
                        // value of 15 gives "sq_contribuinteDependente = 15", and any matching row
                        // counts as a duplicate.
                        if (DtItens.Select("sq_contribuinteDependente = " + dlDependente.SelectedValue.Trim()).Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

    }
}
