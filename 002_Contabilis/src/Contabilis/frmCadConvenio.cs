/*
 * Drives a Windows Forms data-entry screen whose state is switched by Preparar. Preparar is an
 * integer-coded mode switch (1 include, 2 alter, 3 exclude, 4 cancel, 5 after save, 6 query) that
 * sets Estado and the consulta flag, picks the tab, writes the status message, toggles toolbar
 * buttons by item name and clears or enables fields through Funcoes. On load the form enters
 * cancel mode, fills three combo boxes from business-rule queries, and only then creates the seven
 * in-memory detail tables. The include, query and cancel buttons call Preparar directly, while
 * deletion first asks for confirmation and runs Excluir. Each Preparar call ends by emptying the
 * rows of whichever detail tables already exist.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
	public partial class frmCadConvenio : Office2007Form
	{
        /// <summary>
        /// Code of the current mode as last set by Preparar; mode 5 reads it before assigning it,
        /// so at that point it still holds the mode that was active before saving.
        /// </summary>
        private int Estado;
        private System.Data.DataTable DtParticipante;
        private System.Data.DataTable DtCategoria;
        private System.Data.DataTable DtLocalizacao;
        private System.Data.DataTable DtRendimentos;
        private System.Data.DataTable DtEmpenhos;
        private System.Data.DataTable DtAjustes;
        private System.Data.DataTable DtRepasses;
        private int sqConvenio = 0;
        private int sqConvenioVinculado = 0;
        private string dtAnoConvenioVinculado;
        private string tpConvenioVinculado;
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
        private ToolStripStatusLabel tsContador;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private ImageList imageList;
        private TabPage tabCadastro;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private GroupBox groupBox1;
        private Label label12;
        private Label label8;
        private MaskDate mskDataInicio;
        private Label label16;
        private MaskDate mskDataFim;
        private Label label17;
        private CheckBox chkExecucaoObra;
        private Label label11;
        private Label label4;
        private ComboBox cbbTipo;
        private Label label1;
        private MaskDate mskDataConvenio;
        private Label label26;
        private Label label27;
        private TextBox txtObjeto;
        private Label label2;
        private Panel pnSituacao;
        private Label lblSituacao;
        private PictureBox pbSituacao;
        private Label label18;
        private MaskMoney mskVlSaldo;
        private Label label9;
        private MaskMoney mskVlRendimento;
        private Label label28;
        private Label label21;
        private MaskMoney mskVlConvenio;
        private Panel panel3;
        private Label lblTagValor;
        private Label label5;
        private MaskMoney mskValorTotal;
        private Label label13;
        private Label label29;
        private MaskMoney mskVlAjustes;
        private Label label36;
        private Label label38;
        private System.Windows.Forms.TabControl tcDetalhes;
        private TabPage tabComplemento;
        private GroupBox groupBox4;
        private DataList dlContratoRepasse;
        private Label label34;
        private TextBox txtValorContratoRepasse;
        private Label label35;
        private TextBox txtAnoContratoRepasse;
        private MaskDate dtInicioContratoRepasse;
        private Label label32;
        private MaskDate dtFimContratoRepasse;
        private Label label33;
        private Label label31;
        private GroupBox groupBox5;
        private DataList dlCCorrente;
        private MaskedTextBox mskAgencia;
        private MaskedTextBox mskBanco;
        private Label lblAgencia;
        private Label lblBanco;
        private Label label10;
        private Label label14;
        private Label label15;
        private GroupBox groupBox2;
        private Label lblTagVeiculo;
        private Label lblTagDtPublicacao;
        private ComboBox cbbVeiculo;
        private Label label22;
        private ComboBox cbbPublicidade;
        private Label label20;
        private MaskDate mskPubContrato;
        private Label label19;
        private GroupBox groupBox3;
        private TextBox txtResponsavel;
        private Label label25;
        private MaskDate mskDataParecer;
        private Label label24;
        private MaskedTextBox mskNumParecer;
        private Label label23;
        private TabPage tabParticipante;
        private Label label3;
        private DataList dlFornecedor;
        private MaskMoney txtValorParticipacao;
        private PanelEx panelEx1;
        private Panel panel2;
        private Label lblSumario;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private Label label30;
        private PictureBox pictureBox3;
        private Label label37;
        private Label label41;
        private CheckBox chkAll;
        private FindBox txtPesquisar;
        private DataGridView gvParticipante;
        private Label lblTagValorParticipacao;
        private Label label44;
        private Button btnAddParticipante;
        private Button btnRemParticipante;
        private Button btnCancelarParticipante;
        private TabPage tabEmpenho;
        private TabPage tabAnexos;
        private DocGrid docGrid;
        private TabPage tabAjustes;
        private MaskedTextBox mskNumero;
        private TabPage tabRendimentos;
        private PanelEx panelEx2;
        private Panel panel4;
        private Label lblTotalEmpenho;
        private FindBox findBox1;
        private DataGridView gvEmpenho;
        private PanelEx panelEx3;
        private Panel panel5;
        private Label lblTotalAjustes;
        private FindBox findBox2;
        private DataGridView gvAjustes;
        private PanelEx panelEx4;
        private Panel panel6;
        private Label lblTotalRendimentos;
        private FindBox findBox3;
        private DataGridView gvRendimentos;
        private DataGridViewTextBoxColumn dt_rendimento;
        private DataGridViewTextBoxColumn ds_rendimento;
        private DataGridViewTextBoxColumn vl_rendimento;
        private PanelEx panelEx5;
        private ButtonX buttonX1;
        private TabPage tabRepasses;
        private PanelEx panelEx6;
        private Panel panel7;
        private Label lblTotalRepasses;
        private FindBox findBox4;
        private DataGridView gvRepasses;
        private DataGridViewTextBoxColumn dt_repasse;
        private DataGridViewTextBoxColumn ds_repasse;
        private DataGridViewTextBoxColumn vl_repasse;
        private MaskedTextBox txtDtAnoReferencia;
        private DataGridViewTextBoxColumn dt_ajuste;
        private DataGridViewTextBoxColumn nm_tipoAjuste;
        private DataGridViewTextBoxColumn nm_tipoNatureza;
        private DataGridViewTextBoxColumn ds_objetoAjuste;
        private DataGridViewTextBoxColumn vl_total;
        private Label label42;
        private Label label40;
        private ComboBox cbbTipoParticipante;
        private DataGridViewTextBoxColumn tp_empenho;
        private DataGridViewTextBoxColumn nu_numeroEmpenho;
        private DataGridViewTextBoxColumn dt_empenho;
        private DataGridViewTextBoxColumn ds_empenho;
        private DataGridViewTextBoxColumn vl_empenho;
        private DataGridViewTextBoxColumn vl_liquidado;
        private DataGridViewTextBoxColumn vl_pago;
        private TabPage tabCategoria;
        private TabPage tabLocalizacao;
        private Label label45;
        private PanelEx panelEx7;
        private Panel panel8;
        private Label label46;
        private CheckBox chkCategorias;
        private FindBox findBox5;
        private DataGridView gvCategorias;
        private Button btnAddCategoria;
        private Button btnRemCategoria;
        private Button btnCancelarCategoria;
        private DataList dlCategoria;
        private TextBox txtBairro;
        private Label label39;
        private PanelEx panelEx8;
        private Panel panel9;
        private Label label43;
        private CheckBox chkLocalizacao;
        private FindBox findBox6;
        private DataGridView gvLocalizacao;
        private Button btnAddLocalizacao;
        private Button btnRemLocalizacao;
        private Button btnCancelarLocalizacao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn sq_localizacao;
        private DataGridViewTextBoxColumn nm_localizacao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn tp_categoria;
        private DataGridViewTextBoxColumn nm_categoria;
        private DataGridViewTextBoxColumn dt_desativacao;
        private DataGridViewCheckBoxColumn chkParticipante;
        private DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn tp_participante;
        private DataGridViewTextBoxColumn nm_tipoParticipante;
        private DataGridViewTextBoxColumn vl_participacao;
        private DataGridViewTextBoxColumn tp_certidao;
        private DataGridViewImageColumn imgCertidao;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nu_convenio;
        private DataGridViewTextBoxColumn dt_anoReferencia;
        private DataGridViewTextBoxColumn nm_tipoConvenio;
        private DataGridViewTextBoxColumn ds_objeto;
        private DataGridViewTextBoxColumn dt_convenio;
        private DataGridViewTextBoxColumn vl_totalconvenio;
        /// <summary>
        /// True only in query mode (6), and every other mode resets it to false;
        /// paginas_SelectedIndexChanged uses it to decide which tab may stay selected.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Created at construction, unlike the detail tables, so Preparar(6) can clear it without a
        /// null check.
        /// </summary>
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private bool flCancelado = false;
        private System.ComponentModel.IContainer components = null;
        
		public frmCadConvenio()
		{
			// Designer setup must run first so the grids exist before their properties are set.
			InitializeComponent();
            // With AutoGenerateColumns off on all eight grids, a bound DataTable shows only the
            // columns defined in the designer, not one column per table column.
            gridConsulta.AutoGenerateColumns = false;
            gvParticipante.AutoGenerateColumns = false;
            gvEmpenho.AutoGenerateColumns = false;
            gvAjustes.AutoGenerateColumns = false;
            gvRendimentos.AutoGenerateColumns = false;
            gvRepasses.AutoGenerateColumns = false;
            gvCategorias.AutoGenerateColumns = false;
            gvLocalizacao.AutoGenerateColumns = false;
		}

        /// <summary>
        /// Creates each detail table only while its field is still null, so a repeated call keeps
        /// existing tables and their rows; columns added without a type hold strings, and only the
        /// value columns are typed Double.
        /// </summary>
        private void InicializaDataTables() {
            if (DtParticipante == null) {
                DtParticipante = new System.Data.DataTable();
                DtParticipante.Columns.Add("nu_cnpjcpfforneCredor");
                DtParticipante.Columns.Add("nm_forneCredor");
                DtParticipante.Columns.Add("tp_participante");
                DtParticipante.Columns.Add("nm_tipoparticipante");
                DtParticipante.Columns.Add("vl_participacao", System.Type.GetType("System.Double"));
            }

            if (DtCategoria == null) {
                DtCategoria = new System.Data.DataTable();
                DtCategoria.Columns.Add("tp_categoria");
                DtCategoria.Columns.Add("nm_categoria");
                DtCategoria.Columns.Add("dt_desativacao");
            }

            if (DtLocalizacao == null) {
                DtLocalizacao = new System.Data.DataTable();
                DtLocalizacao.Columns.Add("sq_localizacao");
                DtLocalizacao.Columns.Add("nm_localizacao");
            }

            if (DtEmpenhos == null) {
                DtEmpenhos = new System.Data.DataTable();
                DtEmpenhos.Columns.Add("tp_empenho");
                DtEmpenhos.Columns.Add("nu_numeroEmpenho");
                DtEmpenhos.Columns.Add("dt_empenho");
                DtEmpenhos.Columns.Add("vl_empenho", System.Type.GetType("System.Double"));
                DtEmpenhos.Columns.Add("ds_empenho");
            }

            if (DtAjustes == null) {
                DtAjustes = new System.Data.DataTable();
                DtAjustes.Columns.Add("nm_tipoAjuste");
                DtAjustes.Columns.Add("nm_tipoNatureza");
                DtAjustes.Columns.Add("tp_ajuste");
                DtAjustes.Columns.Add("dt_ajuste");
                DtAjustes.Columns.Add("vl_total", System.Type.GetType("System.Double"));
                DtAjustes.Columns.Add("ds_objetoAjuste");
            }

            if (DtRepasses == null) {
                DtRepasses = new System.Data.DataTable();
                DtRepasses.Columns.Add("dt_repasse");
                DtRepasses.Columns.Add("vl_repasse", System.Type.GetType("System.Double"));
                DtRepasses.Columns.Add("ds_repasse");
            }

            if (DtRendimentos == null) {
                DtRendimentos = new System.Data.DataTable();
                DtRendimentos.Columns.Add("dt_rendimento");
                DtRendimentos.Columns.Add("ds_rendimento");
                // The value of this table is stored under the column name vl_participacao, the
                // same name the participant table uses, so code reading DtRendimentos must use
                // that name.
                DtRendimentos.Columns.Add("vl_participacao", System.Type.GetType("System.Double"));
            }
        }

        /// <summary>
        /// Only moves focus to the main tab control; the flag passed in does not change what it
        /// does.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim) {
            paginas.Focus();
        }

        /// <summary>
        /// Switches the whole screen to the mode given by modo, using the same codes as the Modo
        /// enum; callers pass plain integers, and a value outside 1 to 6 runs no case but still
        /// reaches the table clearing at the end.
        /// </summary>
        private void Preparar(int modo) {

            switch (modo)
            {
                // The defaults written after LimparCampo and AtivarCampo are the values the user
                // sees when starting a new entry.
                case 1: // Inclusão
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar items are looked up by their Name string, so these keys must match
                    // the Name set on each ToolStripButton.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"]}, false);
                    
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // Index 1 selects the second entry of the publicity combo's list.
                    cbbPublicidade.SelectedIndex = 1;
                    chkExecucaoObra.Checked = false;

                    // Parsing the literal "0.00" gives zero, which "C2" formats as a currency
                    // string in the current culture; mskValorTotal below instead gets the plain
                    // text "0.00".
                    mskVlRendimento.Text = Double.Parse("0.00").ToString("C2");
                    mskVlAjustes.Text    = Double.Parse("0.00").ToString("C2");
                    mskValorTotal.Text    = "0.00";
                    mskNumero.Focus();
                    tcDetalhes.SelectedTab = tabComplemento;
                    break;

                // Alteration does not call LimparCampo, so the values already on screen stay in
                // place for editing; it also enables Excluir and Imprimir, which include mode
                // keeps off.
                case 2: // Alteração
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    cbbTipo.Focus();
                    tcDetalhes.SelectedTab = tabComplemento;
                    break;

                // btnExcluir is in both lists, and the disabling call runs second, so it ends
                // disabled. After this case only Incluir, Consultar and AutoInsert stay enabled,
                // and every field is cleared and locked.
                case 3: // Exclusão
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],toolStrip.Items["btnConsultar"],
						toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // All fields are disabled first and mskValorTotal is enabled afterwards; in the
                // reverse order AtivarCampo(this, false) would disable it again.
                case 4: // Cancelamento
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    mskValorTotal.Enabled = true;
                    break;

                // Estado has not been assigned yet in this case, so the test below sees the mode
                // that was active before saving. For example, saving from mode 1 with
                // btnAutoInsert checked re-enters mode 1 for a fresh entry, while saving from mode
                // 2 ends in mode 5.
                case 5: // após Gravação
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        // The nested call sets Estado to 1 and clears the detail tables itself;
                        // the outer call then clears them once more after the switch.
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    }
                    break;
                // consulta is set before SelectedTab so that the tab-change handler keeps the
                // query tab. Here fields are enabled before they are cleared, and DtConsulta is
                // emptied and the grid unbound so that no earlier results remain visible.
                case 6: // Consulta
                    Estado      = 6;
                    consulta    = true;
                    paginas.SelectedTab      = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
							toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"],toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }

            // Only rows are removed, so column definitions survive for the next record. Tables
            // that are still null, as during the Preparar(4) call in the load handler, are
            // skipped.
            if (DtParticipante != null) DtParticipante.Rows.Clear();
            if (DtCategoria    != null) DtCategoria.Rows.Clear();
            if (DtLocalizacao  != null) DtLocalizacao.Rows.Clear();
            if (DtEmpenhos     != null) DtEmpenhos.Rows.Clear();
            if (DtAjustes      != null) DtAjustes.Rows.Clear();
            if (DtRendimentos  != null) DtRendimentos.Rows.Clear();
            if (DtRepasses     != null) DtRepasses.Rows.Clear();
        }

        private void AdicionarEvento() {
        }

        private void RemoverEvento()
        {
        }
		
        /// <summary>
        /// Pins the visible tab to the consulta flag. For example, clicking tabConsulta while
        /// consulta is false sets tabCadastro back, which raises this handler once more; that
        /// second pass selects the tab that is already current, so the cycle stops.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false) { paginas.SelectedTab = tabCadastro; } else { paginas.SelectedTab = tabConsulta; }
        }

        #region Evento Paint (Contore Vermelho)
        /// <summary>
        /// Draws a solid red line one pixel wide on all four sides of the rectangle being
        /// repainted.
        /// </summary>
        private void pnSituacao_Paint(object sender, PaintEventArgs e) {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1,
            ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid,
            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1,
            ButtonBorderStyle.Solid);
        }
        #endregion

        /// <summary>
        /// Load order: mode 4 first, then the three combo sources, then the detail tables. Any
        /// exception goes to Funcoes.TratarExcecao and skips the remaining steps.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try {
                // The detail tables are still null here, so the clearing at the end of Preparar
                // does nothing on this first call.
                Preparar(4);

                getTipo();
                getVeiculo();
                getTipoParticipante();

                // Runs last, so if any combo query throws, this method never runs and the detail
                // tables stay null.
                InicializaDataTables();
            }
            catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            }
        }

        #region Funções para o Cadastro

        /// <summary>
        /// Loads the publication types with an empty filter table and inserts a blank row at
        /// position 0, so the combo offers an empty choice above the real entries.
        /// </summary>
        private void getVeiculo() {
            Hashtable htFiltros = new Hashtable();
            System.Data.DataTable dt = TipoPublicacao.Consultar(null, htFiltros);
            System.Data.DataRow row = dt.NewRow();
            row["tp_publicacao"] = "";
            row["nm_tipoPublicacao"] = "";
            dt.Rows.InsertAt(row, 0);
            cbbVeiculo.DataSource = dt;
            cbbVeiculo.DisplayMember = "nm_tipoPublicacao";
            cbbVeiculo.ValueMember = "tp_publicacao";
        }

        /// <summary>
        /// Filters the types by frmPrincipal.sg_uf under the key sg_uf and adds the same blank
        /// first row as getVeiculo, bound by the tp_convenio value.
        /// </summary>
        private void getTipo() {
            Hashtable htFiltros = new Hashtable();
            htFiltros["sg_uf"] = frmPrincipal.sg_uf;
            System.Data.DataTable dt = TipoConvenio.Consultar(null, htFiltros);
            System.Data.DataRow row = dt.NewRow();
            row["tp_convenio"] = "";
            row["nm_tipoConvenio"] = "";
            dt.Rows.InsertAt(row, 0);
            cbbTipo.DataSource = dt;
            cbbTipo.DisplayMember = "nm_tipoConvenio";
            cbbTipo.ValueMember = "tp_convenio";
        }

        /// <summary>
        /// Unlike the other two loaders, this one inserts no blank row, so the combo offers only
        /// the rows the query returns.
        /// </summary>
        private void getTipoParticipante() {
            System.Data.DataTable dt = TipoParticipanteConvenio.Consultar("");
            cbbTipoParticipante.DataSource = dt;
            cbbTipoParticipante.DisplayMember = "nm_tipoparticipante";
            cbbTipoParticipante.ValueMember = "tp_participante";
        }

        #endregion

        #region Eventos de Click
        /// <summary>
        /// Include, query and cancel each map straight onto the matching Preparar code: 1, 6 and 4.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e) {
            Preparar(1);
        }

        private void btnConsultar_Click(object sender, EventArgs e) {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            Preparar(4);
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes. The wait cursor is restored in finally
        /// whether or not the deletion throws.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO,
                            Constante.TITULO_EXCLUSAO,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Reached only if Excluir returns normally; if it throws, the form stays in
                    // its current mode and the error is passed to TratarExcecao.
                    Preparar(3);
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                } finally {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnAjuda_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

    }
}
