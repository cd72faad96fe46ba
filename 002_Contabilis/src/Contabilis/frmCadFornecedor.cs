/*
 * Runs the supplier registration form as a small state machine. Preparar(int) is the hub: it
 * records the mode in Estado and consulta, picks the visible tab, enables or disables toolbar
 * buttons by name, clears and enables the data controls, and empties the detail tables. The Load
 * handler selects legal person, enters the cancel state (4) and then fills the combos. Every
 * toolbar click leads back into Preparar. Deletion calls Excluir before Preparar(3), and printing
 * builds a report keyed by the digits of the CNPJ/CPF field (the company or personal tax number).
 * paginas_SelectedIndexChanged uses consulta to stop the user from switching tabs by hand.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Contabilis.Properties;


#region Namespace Contabilis  - frmCadFornecedor

namespace Contabilis
{
    public partial class frmCadFornecedor : Office2007Form
    {
        #region Seção de Variáveis

        /// <summary>
        /// Holds the last mode code written by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5
        /// save, 6 consult. Case 5 reads the previous value before replacing it, so the order of
        /// writes matters.
        /// </summary>
        int Estado;
        /// <summary>
        /// Set to true only by Preparar(6) and to false by every other mode.
        /// paginas_SelectedIndexChanged uses it to decide which tab may stay visible.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Created here rather than left null, so Preparar(6) can call Clear on it without a null
        /// check.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// The detail tables start as null. Preparar checks each one for null before clearing its
        /// rows, so it is safe to call before any of them has been loaded.
        /// </summary>
        DataTable DtItensCert = null;
        DataTable DtContaCorrente = null;
        DataTable DtCNAE = null;
        DataTable DtTabInternaCNAE = null;
        DataTable dtMunicipios = null;
        /// <summary>
        /// AplicarImagemDtUsuariosPortal reads this table without a null check, so it must be
        /// assigned before that method runs.
        /// </summary>
        DataTable DtUsuariosPortal = null;
        string nr_certidaoAnt = "";
        string tp_certidaoAnt = "";
        string cd_bancoAnt = "";
        string cd_agenciaAnt = "";
        string nu_contaCorrenteAnt = "";
        string nu_tipoOperacaoAnt = "";

        #endregion

        #region Seção de Componentes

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
        private TabPage tabCadastro;
        private Label lblNome;
        private Label lblCnpjCpf;
        private TabPage tabConsulta;
        private TextBox txtRazao;
        private ToolStripButton btnIncluir;
        /// <summary>
        /// CheckOnClick toggle. Preparar(5) reads Checked to decide whether a save after an
        /// inclusion reopens a blank inclusion.
        /// </summary>
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;
        private Label label4;
        private Label label6;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        /// <summary>
        /// The constructor turns off AutoGenerateColumns, so a bound table shows only the columns
        /// defined in the designer.
        /// </summary>
        private DataGridView gridConsulta;
        private Label label10;
        private MaskedTextBox mskCnpjCpf;
        private Label label13;
        private TextBox txtEndereco;
        private Label label8;
        private TextBox txtComplemento;
        private MaskedTextBox mskFax;
        private MaskedTextBox mskTelefone;
        private Label label15;
        private TextBox txtBairro;
        private Label label17;
        private Label label16;
        private Label label18;
        private TextBox txtEmail;
        private ComboBox cbbUf;
        private Label label19;
        private MaskedTextBox mskCep;
        private Label label23;
        private Label label28;
        private Label label29;
        private Label label30;
        private ToolStripStatusLabel tsContador;
        private GroupBox grbPessoa;
        private RadioButton rdJuridica;
        private RadioButton rdFisica;
        private ComboBox cbbAtividade;
        private ComboBox cbbServico;
        private Label lblServico;
        private Label lblAtividade;
        private Label label3;
        private MaskedTextBox mskIM;
        private MaskedTextBox mskIE;
        private Label lblIM;
        private Label lblIE;
        private GroupBox grbResp;
        private MaskedTextBox mskCpfResp;
        private TextBox txtNomeResp;
        private Label label9;
        private Label label20;
        private MaskedTextBox mskRgResp;
        private Label label22;
        private GroupBox grbFornecedor;
        private System.Windows.Forms.TabControl paginasItem;
        private TabPage tabCertidao;
        private DataGridView gridViewCertidao;
        private Panel panel3;
        private Button btnCancelarCertidao;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private ComboBox cbbTipoCert;
        private _ixvivex.Tauro.Components.MaskDate mskValidadeCert;
        private Label label58;
        private _ixvivex.Tauro.Components.MaskDate mskEmissaoCert;
        private Label label60;
        private TextBox txtNumCert;
        private Button btnRemoverCert;
        private Button btnAdicionarCert;
        private Label label61;
        private Label label62;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuEditar;
        private TabPage tabEndereco;
        private Label label50;
        private TextBox txtNumero;
        private Label label51;
        private Label label45;
        private CheckBox chkSimples;
        private CheckBox chbEppME;
        private DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nm_cidade;
        private Label lblPisPasep;
        private MaskedTextBox mskPisPasep;
        private TabPage tabResponsavel;
        private TabPage tabContaCorrente;
        private TextBox mskRgPFisica;
        private Label label70;
        private Label lbRgPFisica;
        private TextBox txtOrgaoExp;
        private CheckBox chkOscipOng;
        private TabPage tabCNAE;
        private _ixvivex.Tauro.Components.MaskDate mskDesativacaoCNAE;
        private Label label5;
        private Button btnCancelarCNAE;
        private PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private DataGridView gridCNAE;
        private CheckBox chkTodos;
        private PanelEx panelEx2;
        private Label lblTotalRegistroCNAE;
        private Button btnRemoverCNAE;
        private Button btnAdicionarCNAE;
        private Label lblCodigoCNAE;
        private PanelEx panelEx3;
        private CheckBox chkTodosCertidao;
        private _ixvivex.Tauro.Components.FindBox findBoxCertidao;
        private DataGridViewCheckBoxColumn chkCertidao;
        private DataGridViewTextBoxColumn nu_certidao;
        private DataGridViewTextBoxColumn tp_Certidao;
        private DataGridViewTextBoxColumn nm_tipoCertidao;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn dt_validade;
        private PanelEx panelEx4;
        private Label lblTotalRegistrosCertidao;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn cd_cnae;
        private DataGridViewTextBoxColumn nm_cnae;
        private DataGridViewTextBoxColumn dt_desativacao;
        private TabPage tabUsuariosPortal;
        private PanelEx panelEx5;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarUsuariosPortal;
        private DataGridView gridUsuariosPortal;
        private PanelEx panelEx6;
        private Label lblTotalRegistrosUsuariosPortal;
        private DataGridViewTextBoxColumn nu_cpf;
        private DataGridViewTextBoxColumn nm_usuario;
        private DataGridViewTextBoxColumn nu_telefone;
        private DataGridViewTextBoxColumn ds_email;
        private DataGridViewTextBoxColumn nu_rg;
        private DataGridViewTextBoxColumn dt_emissaoRG;
        private DataGridViewTextBoxColumn sg_orgExped;
        private DataGridViewImageColumn imgSituacao;
        private DataGridViewCheckBoxColumn fl_ativo;
        /// <summary>
        /// LinhaTemCnaeSelecionado compares its SelectedValue with column 1 of CNAE grid rows.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlCodigoCNAE;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private Label label21;
        private _ixvivex.Tauro.Components.MaskDate mskDesativacao;
        private Button btnCancelarContaCorrente;
        private Button btnRemoverContaCorrente;
        private Button btnAdicionarContaCorrente;
        private PanelEx panelEx7;
        private CheckBox chkContaCorrente;
        private _ixvivex.Tauro.Components.FindBox findBoxContaCorrente;
        private DataGridView gridViewContaCorrente;
        private PanelEx panelEx8;
        private Label lblTotalRegistrosContaCorrente;
        private TextBox mskOperacao;
        private Label label1;
        private _ixvivex.Tauro.Components.DataList dlBanco;
        private TextBox mskConta;
        private TextBox mskAgencia;
        private Label label2;
        private Label label11;
        private Label label12;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn cd_banco;
        private DataGridViewTextBoxColumn cd_agencia;
        private DataGridViewTextBoxColumn nu_tipoOperacao;
        private DataGridViewTextBoxColumn nu_contaCorrente;
        private DataGridViewTextBoxColumn dt_DesativacaoConta;
        private Label label25;
        private Label label14;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Seção de Construção e Destruição

        /// <summary>
        /// InitializeComponent must run first, because it creates the grids that the next lines
        /// configure. With auto-generation off, binding a DataTable fills only the designer
        /// columns, matched through their DataPropertyName.
        /// </summary>
        public frmCadFornecedor()
        {
            this.InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewCertidao.AutoGenerateColumns = false;
            this.gridViewContaCorrente.AutoGenerateColumns = false;
            this.gridCNAE.AutoGenerateColumns = false;
            this.gridUsuariosPortal.AutoGenerateColumns = false;
        }

        #endregion

        #region Seção de Métodos

        /// <summary>
        /// Método que carrega a Combo Atividade
        /// </summary>
        private void CarregarComboAtividade()
        {
            // A blank row is inserted at index 0 so the combo offers an empty first choice. That
            // row's cd_atividade and nm_atividade are DBNull.
            DataTable dt = AtividadeEconomica.Consultar();
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            // DataSource is set first and the members after it, so the combo rebinds to the named
            // columns.
            cbbAtividade.DataSource = dt;
            cbbAtividade.ValueMember = "cd_atividade";
            cbbAtividade.DisplayMember = "nm_atividade";
        }

        /// <summary>
        /// Método que aplica as imagens na coluna de situação de Usuario Portal, Se o mesmo estiver ativo ele irá aplicar a imagem de Ativo, caso contrario
        /// irá aplicar a imagem de Inativo.
        /// </summary>
        private void AplicarImagemDtUsuariosPortal()
        {
            // Adds the Bitmap column only once. DataColumnCollection.Add throws on a duplicate
            // name, so the Contains check lets this method be called again on the same table.
            if (!this.DtUsuariosPortal.Columns.Contains("imgSituacao"))
            {
                this.DtUsuariosPortal.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }

            for (int i = 0; i < this.DtUsuariosPortal.Rows.Count; i++)
            {
                // An empty value (DBNull.ToString() gives "") or "False" gets the disabled icon,
                // and "True" gets the enabled one. Boolean.Parse ignores case but throws
                // FormatException on any other text.
                if (String.IsNullOrEmpty(this.DtUsuariosPortal.Rows[i]["fl_ativo"].ToString()) || !Boolean.Parse(this.DtUsuariosPortal.Rows[i]["fl_ativo"].ToString()))
                {
                    this.DtUsuariosPortal.Rows[i]["imgSituacao"] = Resources.icoUserDisabled;
                }
                else
                {
                    this.DtUsuariosPortal.Rows[i]["imgSituacao"] = Resources.icoUserEnable;
                }
            }
        }


        /// <summary>
        /// Método que carrega a Combo Serviço
        /// </summary>
        private void CarregarComboServico()
        {
            // Same pattern as the activity combo: an empty first row whose tp_servico and
            // nm_tipoServico are DBNull.
            DataTable dt = TipoServico.Consultar();
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            cbbServico.DataSource = dt;
            cbbServico.ValueMember = "tp_servico";
            cbbServico.DisplayMember = "nm_tipoServico";
        }

        private void CarregarComboTipoCertidao()
        {
            // Certificate types are filtered by the state code held in frmPrincipal.sg_uf. Unlike
            // the activity and service combos, no blank row is inserted here.
            Hashtable parameters = new Hashtable();
            parameters["sg_uf"] = frmPrincipal.sg_uf;
            DataTable dt = TipoCertidao.Consultar(null, parameters);
            cbbTipoCert.DataSource = dt;
            cbbTipoCert.ValueMember = "tp_certidao";
            cbbTipoCert.DisplayMember = "nm_tipoCertidao";
        }

        /// <summary>
        /// Método que ativa a caixa mskCnpjCpf como leitura ou não.
        /// </summary>
        /// <param name="sim">True/False</param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // Preparar passes true in mode 2, so the CNPJ/CPF and the person type cannot change
            // while an existing record is edited, and false in mode 1 for new records. Focus then
            // moves to the tab control.
            mskCnpjCpf.ReadOnly = sim;
            rdFisica.Enabled = !sim;
            rdJuridica.Enabled = !sim;
            paginas.Focus();
        }


        /// <summary>
        /// Método para preparar a tela de acordo com o modo
        /// </summary>
        /// <param name="modo"></param>
        private void Preparar(int modo)
        {

            // An unmatched modo skips every case, but the code after the switch still re-applies
            // the person-type layout and clears the detail tables.
            switch (modo)
            {
                // New record: the controls are cleared, then enabled and unlocked, and only Save,
                // Cancel and Auto-insert stay active on the toolbar.
                case 1: // Estado INCLUSAO

                    Estado = 1;  // Inclusao
                    // consulta is reset before SelectedTab is set, because the assignment raises
                    // SelectedIndexChanged and that handler reads consulta.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar items are looked up by their Name, so these strings must keep
                    // matching the Name values set in the designer.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);

                    // The tax-regime and nonprofit flags start unchecked for every new record.
                    chkSimples.Checked = false;
                    chbEppME.Checked = false;
                    chkOscipOng.Checked = false;
                    mskCnpjCpf.Focus();
                    paginasItem.SelectedTab = tabEndereco;
                    break;

                case 2: // Estado ALTERACAO

                    // Edit mode does not call LimparCampo, so the values already loaded into the
                    // controls stay for editing. Only the identifying fields get locked.
                    Estado = 2;  // Alteração
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);

                    mskCnpjCpf.Focus();
                    paginasItem.SelectedTab = tabEndereco;
                    break;

                case 3: // Estado EXCLUSAO

                    // Entered after Excluir returns without throwing. The controls are cleared and
                    // disabled, and only the include, consult and auto-insert buttons are meant to
                    // stay usable.
                    Estado = 3;  // Exclusao
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    paginasItem.SelectedTab = tabEndereco;
                    break;

                case 4: // Estado CANCELAR

                    // Also the state the form starts in from the Load handler. Everything is
                    // cleared and disabled until the user picks Include or Consult.
                    Estado = 4;  // Cancelar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    paginasItem.SelectedTab = tabEndereco;
                    break;

                case 5: // Estado GRAVAR

                    // Estado is not updated yet, so it still holds the mode that was active before
                    // saving.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Example: after a new supplier is saved (Estado 1) with Auto-insert checked,
                    // Preparar(1) runs recursively and leaves the form blank in inclusion mode.
                    // The status text then ends as the include message, because the inner call
                    // overwrites the save message. In that path the code after the switch runs
                    // twice, which only clears rows again.
                    if (Estado == 1 && btnAutoInsert.Checked)
                        Preparar(1);
                    else
                    {
                        Estado = 5;  // Gravar
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    paginasItem.SelectedTab = tabEndereco;
                    break;

                case 6: // Estado CONSULTAR

                    // consulta is set to true before tabConsulta is selected, so the tab-change
                    // handler keeps the search tab instead of forcing the form tab back.
                    Estado = 6;  // Consultar
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the previous search results and unbinds the grid, so an old result
                    // cannot be picked up again.
                    this.DtConsulta.Clear();
                    this.gridConsulta.DataSource = null;
                    this.txtBuscar.Focus();
                    break;
            }

            // Calls the person-type handler directly with null arguments to re-apply the field
            // layout for the selected radio button. Those handlers must therefore accept a null
            // sender.
            if (rdFisica.Checked) rdFisica_CheckedChanged(null, null);
            else rdJuridica_CheckedChanged(null, null);
            if (DtItensCert != null) DtItensCert.Rows.Clear();
            if (DtContaCorrente != null) DtContaCorrente.Rows.Clear();
            // The detail tables are emptied on every mode change so that rows from a previous
            // record never carry over into the next one.
            if (DtCNAE != null && DtCNAE.Rows.Count > 0)
            {
                DtCNAE.Rows.Clear();
            }
            if (DtUsuariosPortal != null && DtUsuariosPortal.Rows.Count > 0)
            {
                DtUsuariosPortal.Rows.Clear();
            }
        }
        /// <summary>
        /// Adicionar os Eventos dos Objetos da Interface Gráfica.
        /// </summary>
        private void AdicionarEvento()
        {
        }


        /// <summary>
        /// Remover os Eventos dos Objetos da Interface Gráfica.
        /// </summary>
        private void RemoverEvento()
        {
        }

        #endregion

        #region Seção de Eventos de Controles

        /// <summary>
        /// Undoes any manual tab change. Setting SelectedTab to the other tab raises this event
        /// once more, but by then the tab is already correct, so the second pass changes nothing.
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
                // Checked before Preparar(4), so the code after the switch applies the
                // legal-person layout.
                rdJuridica.Checked = true;
                Preparar(4);
                CarregarComboAtividade();
                CarregarComboServico();
                CarregarComboTipoCertidao();
                // An exception in any loader sends control to TratarExcecao, and the loaders after
                // it are skipped.
                CarregarCnaeCompleto();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }

        #region Seção de Evento do Tool Strip

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        /// <summary>
        /// Nothing happens unless the user confirms with Yes.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Preparar(3) runs only if Excluir returns normally. On an exception the form
                    // keeps its current mode and data, and the finally block restores the cursor.
                    Excluir();
                    Preparar(3); //Excluir
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera esp = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio("relNotaFornecedor.frx");
            // Report editing in the viewer is allowed only when the profile name is exactly
            // "Root".
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {
                esp.Executar(true);

                // The @-prefixed keys are passed to the report as header parameters through
                // AddParametro.
                Hashtable cabec = new Hashtable();
                cabec["@Titulo"] = "Certificado de Registro Cadastral";
                cabec["@Informativo"] = "";
                cabec["@Contador"] = frmPrincipal.nm_contador;
                cabec["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                cabec["@Federacao"] = frmPrincipal.federacao;
                cabec["@Empresa"] = frmPrincipal.nm_unidGestora;
                cabec["@Sistema"] = frmPrincipal.RodapeReport;

                //verifica se a imagem do prefeito será enviada para o relatorio, caso o mês de referencia seja menor que o mês de referencia anterior ou o ano esteja encerrado.
                if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable hashSource = new Hashtable();
                hashSource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Strips the mask characters so only digits remain, for example "123.456.789-09"
                // becomes "12345678909".
                hashSource["nu_cnpjcpffornecredor"] = mskCnpjCpf.Text.Replace(".","").Replace("-","").Replace("/","");

                // The same hash is used to fetch the data and then passed on to the signature
                // helper.
                DataSet dsmun = _ixvivex.Report.Relatorio.getSource(hashSource, "relNotaFornecedor.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca); //Colocando logomarca da unidade gestora no relatório.
                // The DataSet is passed by ref, so the helper may change or replace it. This call
                // must therefore come before RegistrarDados.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dsmun, hashSource, frmPrincipal.flExibirAssinaturaDigitalizada); // Colocando as imagens das assinaturas no relatorio.

                rel.RegistrarDados(dsmun);
                rel.AddParametro(cabec);
                // Hides the wait indicator before the viewer opens. The finally block calls it
                // again so the indicator is also hidden when an exception occurs.
                esp.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();

            }
            catch (Exception exc) { Funcoes.TratarExcecao(exc); }
            finally
            {
                esp.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
#endregion
