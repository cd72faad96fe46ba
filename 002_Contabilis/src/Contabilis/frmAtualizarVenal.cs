/*
 * Lets the user pick one of four ways to update the valor venal for the current nu_cnpj and
 * competence year, then either preview the effect as a report or apply it. The radio-button
 * handlers show only the input box the chosen mode needs. ValidaCampos checks that box before
 * either action runs. Both btnVisualizar_Click and Gravar build the same Hashtable: nu_cnpj,
 * dt_ano, tp_atualizacao 1–4, and, for modes 2–4, nu_aliquotaValor. The preview sends it to
 * Relatorio.getSource and the Viewer; Gravar sends it to Imovel.AtualizaValorVenal after a Yes/No
 * confirmation.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Report;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Tauro.Components.ReportFilter.Main;
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// A DevComponents Office2007Form dialog. It holds no data between actions: every preview or
    /// update reads the radio buttons and text boxes again at the moment it runs.
    /// </summary>
    public class frmAtualizarVenal : Office2007Form
    {
        private Button btnConfirmar;
        /// <summary>
        /// The three MaskMoney inputs differ in format. txtValorAtualizacao takes 2 decimal places
        /// and up to 12 characters. The two alíquota boxes take 4 decimal places and up to 7
        /// characters. None of them allows negatives.
        /// </summary>
        private MaskMoney txtValorAtualizacao;
        private MaskMoney txtAliquotaMetro;
        private MaskMoney txtAliquotaAtualizacao;
        private BackgroundWorker bgwActivate;
        private Button button1;
        private ToolStripButton btnAjuda;
        private ToolStripButton btnAutoInsert;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnConsultar;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripButton btnEmpenhoCopia;
        private ToolStripButton btnExcluir;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnGravar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private bool consulta = false;
        /// <summary>
        /// Container created in InitializeComponent for the tooltips and context menu; Dispose
        /// releases it along with the form.
        /// </summary>
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.Line line1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label lblAlmoxarifado;
        private Label lblAsteriscoAliquota;
        private Label lblAsteriscoMetro;
        private Label lblAsteriscoValor;
        private Label label3;
        private PictureBox pic;
        private Panel pnCadastro;
        private Panel pnTopo;
        private RadioButton rdAtualizarAliquota;
        private RadioButton rdAtualizarMetragem;
        private RadioButton rdAtualizarValor;
        private RadioButton rdGeraBase;
        private Button btnVisualizar;
        private ToolTip toolTipAjuda;
        private ToolTip toolTipInfoUTC;
        private ToolStrip miniToolStrip;
        private ToolStrip toolStrip;
        private ToolStrip tsMovimentacao;

        public frmAtualizarVenal()
        {
            this.InitializeComponent();
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The "Fechar" button closes by setting DialogResult to Cancel, so a caller can tell it
        /// apart from the OK that Gravar sets after an update succeeds.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles both the hidden toolStrip Gravar button and the visible "Confirmar Atualização"
        /// button. Validation runs before the wait cursor is shown, so a missing value only shows a
        /// message. The finally block restores the cursor even when the user answers No in Gravar,
        /// because Gravar resets it only on the Yes path.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (this.ValidaCampos())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Gravar();
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the same parameters as Gravar but only reads data into a report; nothing is
        /// written.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (this.ValidaCampos())
            {
                // The MostraEspera indicator is switched off both before the report is shown and
                // again in finally, so it is also hidden when a step throws.
                Action<bool> executing = new Action<bool>(new MostraEspera().Executar);
                // Report editing in the Viewer is allowed only for the "Root" profile.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                try
                {
                    executing(true);
                    Hashtable parameters = new Hashtable();
                    parameters["@Informativo"] = "";
                    parameters["@Federacao"] = frmPrincipal.federacao;
                    parameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                    parameters["@Sistema"] = frmPrincipal.RodapeReport;
                    Hashtable hashtable3 = new Hashtable();
                    hashtable3["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hashtable3["dt_ano"] = frmPrincipal.anoCompetencia;
                    // The mode code comes from the first checked radio button in this order.
                    // rdGeraBase starts checked, so by default code 1 is sent with no
                    // nu_aliquotaValor key.
                    if (this.rdGeraBase.Checked)
                    {
                        hashtable3["tp_atualizacao"] = 1;
                    }
                    else if (this.rdAtualizarAliquota.Checked)
                    {
                        hashtable3["tp_atualizacao"] = 2;
                        // double.Parse uses the current culture and throws on text it cannot read.
                        // That exception reaches the catch below and goes to
                        // Funcoes.TratarExcecao.
                        hashtable3["nu_aliquotaValor"] = double.Parse(this.txtAliquotaAtualizacao.Text.Trim());
                    }
                    else if (this.rdAtualizarValor.Checked)
                    {
                        hashtable3["tp_atualizacao"] = 3;
                        hashtable3["nu_aliquotaValor"] = double.Parse(this.txtValorAtualizacao.Text.Trim());
                    }
                    else if (this.rdAtualizarMetragem.Checked)
                    {
                        hashtable3["tp_atualizacao"] = 4;
                        hashtable3["nu_aliquotaValor"] = double.Parse(this.txtAliquotaMetro.Text.Trim());
                    }
                    DataSet source;
                    // Metragem (code 4) uses a different data source and title from codes 1–3, and
                    // further down a different report layout.
                    if (!this.rdAtualizarMetragem.Checked)
                    {
                        parameters["@Titulo"] = "Relação de Imóveis Com Valor Anterior X Novo";
                        source = Relatorio.getSource(hashtable3, "AtualizarValorVenal.frx");
                    }
                    else
                    {
                        parameters["@Titulo"] = "Relação de Logradouro Com Valor do M² Anterior X Novo";
                        source = Relatorio.getSource(hashtable3, "AtualizarValorMetro.frx");
                    }
                    // An empty first table selects relSemMovimento.frx whatever the mode. For
                    // example, 0 rows in mode 2 gives the "sem movimento" report, not
                    // relAtualizarValorVenal.frx. With 5 rows in mode 4 it gives
                    // relAtualizarValorMetro.frx.
                    Relatorio relatorio = (source.Tables[0].Rows.Count == 0) ? new Relatorio("relSemMovimento.frx") : (!this.rdAtualizarMetragem.Checked ? new Relatorio("relAtualizarValorVenal.frx") : new Relatorio("relAtualizarValorMetro.frx"));
                    // The logo is attached only to the data reports, not to the empty-result
                    // layout.
                    if (source.Tables[0].Rows.Count != 0)
                    {
                        relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    }
                    relatorio.RegistrarDados(source, new ReportFilter("").getFilterData());
                    relatorio.AddParametro(parameters);
                    executing(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                }
                finally
                {
                    executing(false);
                }
            }
        }

        /// <summary>
        /// Applies the selected update. The confirmation text names the metro-quadrado update for
        /// code 4 and the valor venal update otherwise. Answering No returns without building any
        /// parameters.
        /// </summary>
        private void Gravar()
        {
            string caption = "";
            if (!this.rdAtualizarMetragem.Checked)
            {
                caption = "Deseja realizar a atualização do valor venal conforme a opção que foi selecionada?";
            }
            else
            {
                caption = "Deseja atualizar o valor do metro quadrado conforme a alíquota informada?";
            }
            if (MessageBox.Show(caption, "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The keys and codes here match those in btnVisualizar_Click. A change to one
                    // mapping must be repeated in the other for the preview to show what this call
                    // applies.
                    Hashtable values = new Hashtable();
                    values["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    values["dt_ano"] = frmPrincipal.anoCompetencia;
                    if (this.rdGeraBase.Checked)
                    {
                        values["tp_atualizacao"] = 1;
                    }
                    else if (this.rdAtualizarAliquota.Checked)
                    {
                        values["tp_atualizacao"] = 2;
                        values["nu_aliquotaValor"] = double.Parse(this.txtAliquotaAtualizacao.Text.Trim());
                    }
                    else if (this.rdAtualizarValor.Checked)
                    {
                        values["tp_atualizacao"] = 3;
                        values["nu_aliquotaValor"] = double.Parse(this.txtValorAtualizacao.Text.Trim());
                    }
                    else if (this.rdAtualizarMetragem.Checked)
                    {
                        values["tp_atualizacao"] = 4;
                        values["nu_aliquotaValor"] = double.Parse(this.txtAliquotaMetro.Text.Trim());
                    }
                    // DialogResult is set to OK only if AtualizaValorVenal returns without
                    // throwing. A failure is reported through TratarExcecao and leaves the form
                    // open.
                    new _ixvivex.ContabilisBusinessRules.Imovel().AtualizaValorVenal(values);
                    base.DialogResult = DialogResult.OK;
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. rdGeraBase starts checked and all value boxes and asterisks start
        /// hidden, which matches what rdGeraBase_CheckedChanged would set. The toolStrip is added
        /// but invisible, so btnConfirmar and button1 are the visible actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmAtualizarVenal));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAsteriscoMetro = new System.Windows.Forms.Label();
            this.txtAliquotaMetro = new _ixvivex.Tauro.Components.MaskMoney();
            this.rdAtualizarMetragem = new System.Windows.Forms.RadioButton();
            this.lblAsteriscoAliquota = new System.Windows.Forms.Label();
            this.txtAliquotaAtualizacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblAsteriscoValor = new System.Windows.Forms.Label();
            this.txtValorAtualizacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.rdAtualizarValor = new System.Windows.Forms.RadioButton();
            this.rdAtualizarAliquota = new System.Windows.Forms.RadioButton();
            this.rdGeraBase = new System.Windows.Forms.RadioButton();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAlmoxarifado);
            this.pnTopo.Controls.Add(this.label3);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(565, 55);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(57, 29);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(169, 13);
            this.lblAlmoxarifado.TabIndex = 364;
            this.lblAlmoxarifado.Text = "Atualiza o Valor Venal dos Imóveis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(56, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 17);
            this.label3.TabIndex = 363;
            this.label3.Text = "Atualização do Valor Venal";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnFinanceiro4;
            this.pic.Location = new System.Drawing.Point(1, 1);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 52);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 362;
            this.pic.TabStop = false;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(1, 49);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(563, 10);
            this.line1.TabIndex = 361;
            this.line1.Text = "line1";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(593, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Visible = false;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // pnCadastro
            // 
            this.pnCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.pnCadastro.Controls.Add(this.groupBox2);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(0, 55);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(565, 275);
            this.pnCadastro.TabIndex = 1117;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.btnVisualizar);
            this.groupBox2.Controls.Add(this.btnConfirmar);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(553, 231);
            this.groupBox2.TabIndex = 1165;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblAsteriscoMetro);
            this.groupBox1.Controls.Add(this.txtAliquotaMetro);
            this.groupBox1.Controls.Add(this.rdAtualizarMetragem);
            this.groupBox1.Controls.Add(this.lblAsteriscoAliquota);
            this.groupBox1.Controls.Add(this.txtAliquotaAtualizacao);
            this.groupBox1.Controls.Add(this.lblAsteriscoValor);
            this.groupBox1.Controls.Add(this.txtValorAtualizacao);
            this.groupBox1.Controls.Add(this.rdAtualizarValor);
            this.groupBox1.Controls.Add(this.rdAtualizarAliquota);
            this.groupBox1.Controls.Add(this.rdGeraBase);
            this.groupBox1.Location = new System.Drawing.Point(33, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 155);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opções de Atualização";
            // 
            // lblAsteriscoMetro
            // 
            this.lblAsteriscoMetro.AutoSize = true;
            this.lblAsteriscoMetro.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoMetro.Location = new System.Drawing.Point(455, 119);
            this.lblAsteriscoMetro.Name = "lblAsteriscoMetro";
            this.lblAsteriscoMetro.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoMetro.TabIndex = 1117;
            this.lblAsteriscoMetro.Text = "(*)";
            this.lblAsteriscoMetro.Visible = false;
            // 
            // txtAliquotaMetro
            // 
            this.txtAliquotaMetro.CasasDecimais = ((byte)(4));
            this.txtAliquotaMetro.Location = new System.Drawing.Point(389, 116);
            this.txtAliquotaMetro.MaxLength = 7;
            this.txtAliquotaMetro.Name = "txtAliquotaMetro";
            this.txtAliquotaMetro.PermitirNegativo = false;
            this.txtAliquotaMetro.Size = new System.Drawing.Size(63, 20);
            this.txtAliquotaMetro.TabIndex = 1116;
            this.txtAliquotaMetro.Tag = "";
            this.txtAliquotaMetro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaMetro.Visible = false;
            // 
            // rdAtualizarMetragem
            // 
            this.rdAtualizarMetragem.AutoSize = true;
            this.rdAtualizarMetragem.Location = new System.Drawing.Point(24, 117);
            this.rdAtualizarMetragem.Name = "rdAtualizarMetragem";
            this.rdAtualizarMetragem.Size = new System.Drawing.Size(363, 17);
            this.rdAtualizarMetragem.TabIndex = 1115;
            this.rdAtualizarMetragem.Text = "Atualizar o valor das metragens do logradouro e da quadra por alíquota.";
            this.rdAtualizarMetragem.UseVisualStyleBackColor = true;
            this.rdAtualizarMetragem.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // lblAsteriscoAliquota
            // 
            this.lblAsteriscoAliquota.AutoSize = true;
            this.lblAsteriscoAliquota.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoAliquota.Location = new System.Drawing.Point(455, 60);
            this.lblAsteriscoAliquota.Name = "lblAsteriscoAliquota";
            this.lblAsteriscoAliquota.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoAliquota.TabIndex = 1114;
            this.lblAsteriscoAliquota.Text = "(*)";
            this.lblAsteriscoAliquota.Visible = false;
            // 
            // txtAliquotaAtualizacao
            // 
            this.txtAliquotaAtualizacao.CasasDecimais = ((byte)(4));
            this.txtAliquotaAtualizacao.Enabled = false;
            this.txtAliquotaAtualizacao.Location = new System.Drawing.Point(389, 57);
            this.txtAliquotaAtualizacao.MaxLength = 7;
            this.txtAliquotaAtualizacao.Name = "txtAliquotaAtualizacao";
            this.txtAliquotaAtualizacao.PermitirNegativo = false;
            this.txtAliquotaAtualizacao.Size = new System.Drawing.Size(63, 20);
            this.txtAliquotaAtualizacao.TabIndex = 3;
            this.txtAliquotaAtualizacao.Tag = "";
            this.txtAliquotaAtualizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaAtualizacao.Visible = false;
            // 
            // lblAsteriscoValor
            // 
            this.lblAsteriscoValor.AutoSize = true;
            this.lblAsteriscoValor.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoValor.Location = new System.Drawing.Point(455, 90);
            this.lblAsteriscoValor.Name = "lblAsteriscoValor";
            this.lblAsteriscoValor.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoValor.TabIndex = 1112;
            this.lblAsteriscoValor.Text = "(*)";
            this.lblAsteriscoValor.Visible = false;
            // 
            // txtValorAtualizacao
            // 
            this.txtValorAtualizacao.CasasDecimais = ((byte)(2));
            this.txtValorAtualizacao.Enabled = false;
            this.txtValorAtualizacao.Location = new System.Drawing.Point(389, 87);
            this.txtValorAtualizacao.MaxLength = 12;
            this.txtValorAtualizacao.Name = "txtValorAtualizacao";
            this.txtValorAtualizacao.PermitirNegativo = false;
            this.txtValorAtualizacao.Size = new System.Drawing.Size(63, 20);
            this.txtValorAtualizacao.TabIndex = 5;
            this.txtValorAtualizacao.Tag = "";
            this.txtValorAtualizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAtualizacao.Visible = false;
            // 
            // rdAtualizarValor
            // 
            this.rdAtualizarValor.AutoSize = true;
            this.rdAtualizarValor.Location = new System.Drawing.Point(24, 88);
            this.rdAtualizarValor.Name = "rdAtualizarValor";
            this.rdAtualizarValor.Size = new System.Drawing.Size(347, 17);
            this.rdAtualizarValor.TabIndex = 4;
            this.rdAtualizarValor.Text = "Atualizar utilizando o valor do exercicio anterior mais valor informado.";
            this.rdAtualizarValor.UseVisualStyleBackColor = true;
            this.rdAtualizarValor.CheckedChanged += new System.EventHandler(this.rdAtualizarValor_CheckedChanged);
            // 
            // rdAtualizarAliquota
            // 
            this.rdAtualizarAliquota.AutoSize = true;
            this.rdAtualizarAliquota.Location = new System.Drawing.Point(24, 58);
            this.rdAtualizarAliquota.Name = "rdAtualizarAliquota";
            this.rdAtualizarAliquota.Size = new System.Drawing.Size(363, 17);
            this.rdAtualizarAliquota.TabIndex = 2;
            this.rdAtualizarAliquota.Text = "Atualizar utilizando o valor do exercicio anterior mais alíquota informada.";
            this.rdAtualizarAliquota.UseVisualStyleBackColor = true;
            this.rdAtualizarAliquota.CheckedChanged += new System.EventHandler(this.rdAtualizarAliquota_CheckedChanged);
            // 
            // rdGeraBase
            // 
            this.rdGeraBase.AutoSize = true;
            this.rdGeraBase.Checked = true;
            this.rdGeraBase.Location = new System.Drawing.Point(24, 29);
            this.rdGeraBase.Name = "rdGeraBase";
            this.rdGeraBase.Size = new System.Drawing.Size(425, 17);
            this.rdGeraBase.TabIndex = 1;
            this.rdGeraBase.TabStop = true;
            this.rdGeraBase.Text = "Gerar o valor venal utilizando a fórmula da base de cálc. do IPTU quando não exis" +
    "tir.";
            this.rdGeraBase.UseVisualStyleBackColor = true;
            this.rdGeraBase.CheckedChanged += new System.EventHandler(this.rdGeraBase_CheckedChanged);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnVisualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisualizar.Location = new System.Drawing.Point(33, 187);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(180, 23);
            this.btnVisualizar.TabIndex = 6;
            this.btnVisualizar.Text = "Visualizar Ajuste";
            this.btnVisualizar.UseVisualStyleBackColor = true;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Image = global::Contabilis.Properties.Resources.btnAprovarDespesa_16_X_16;
            this.btnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirmar.Location = new System.Drawing.Point(335, 187);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(180, 23);
            this.btnConfirmar.TabIndex = 7;
            this.btnConfirmar.Text = "Confirmar Atualização";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(483, 243);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Fechar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // frmAtualizarVenal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(565, 329);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(manager.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtualizarVenal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Atualização do Valor Venal";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Wired to rdAtualizarMetragem. Like the other three handlers, it runs on both check and
        /// uncheck without reading sender. It rewrites the whole set of visibility and enabled
        /// flags, showing only txtAliquotaMetro and its asterisk.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAliquotaAtualizacao.Visible = false;
            this.txtValorAtualizacao.Visible = false;
            this.txtAliquotaAtualizacao.Enabled = false;
            this.txtValorAtualizacao.Enabled = false;
            this.lblAsteriscoAliquota.Visible = false;
            this.lblAsteriscoValor.Visible = false;
            this.lblAsteriscoMetro.Visible = true;
            this.txtAliquotaMetro.Visible = true;
        }

        /// <summary>
        /// Shows and enables only txtAliquotaAtualizacao with its asterisk. Its value feeds code 2.
        /// </summary>
        private void rdAtualizarAliquota_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAliquotaAtualizacao.Visible = true;
            this.txtValorAtualizacao.Visible = false;
            this.txtAliquotaAtualizacao.Enabled = true;
            this.txtValorAtualizacao.Enabled = false;
            this.lblAsteriscoAliquota.Visible = true;
            this.lblAsteriscoValor.Visible = false;
            this.lblAsteriscoMetro.Visible = false;
            this.txtAliquotaMetro.Visible = false;
        }

        /// <summary>
        /// Shows and enables only txtValorAtualizacao with its asterisk. Its value feeds code 3.
        /// </summary>
        private void rdAtualizarValor_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAliquotaAtualizacao.Visible = false;
            this.txtValorAtualizacao.Visible = true;
            this.txtAliquotaAtualizacao.Enabled = false;
            this.txtValorAtualizacao.Enabled = true;
            this.lblAsteriscoAliquota.Visible = false;
            this.lblAsteriscoValor.Visible = true;
            this.lblAsteriscoMetro.Visible = false;
            this.txtAliquotaMetro.Visible = false;
        }

        /// <summary>
        /// Code 1 needs no input, so every value box and asterisk is hidden.
        /// </summary>
        private void rdGeraBase_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAliquotaAtualizacao.Visible = false;
            this.txtValorAtualizacao.Visible = false;
            this.txtAliquotaAtualizacao.Enabled = false;
            this.txtValorAtualizacao.Enabled = false;
            this.lblAsteriscoAliquota.Visible = false;
            this.lblAsteriscoValor.Visible = false;
            this.lblAsteriscoMetro.Visible = false;
            this.txtAliquotaMetro.Visible = false;
        }

        /// <summary>
        /// Checks only that the box for the checked mode is not empty. Code 1 always passes. The
        /// first failing check shows a message, moves focus to the offending box and returns false,
        /// so neither action runs.
        /// </summary>
        private bool ValidaCampos()
        {
            if (this.rdAtualizarAliquota.Checked && string.IsNullOrEmpty(this.txtAliquotaAtualizacao.Text))
            {
                MessageBox.Show("Informe o valor da alíquota para prosseguir!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtAliquotaAtualizacao.Focus();
                return false;
            }
            if (this.rdAtualizarValor.Checked && string.IsNullOrEmpty(this.txtValorAtualizacao.Text))
            {
                MessageBox.Show("Informe o valor para prosseguir!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtValorAtualizacao.Focus();
                return false;
            }
            if (this.rdAtualizarMetragem.Checked && string.IsNullOrEmpty(this.txtAliquotaMetro.Text))
            {
                MessageBox.Show("Informe o valor da alíquota para prosseguir!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtAliquotaMetro.Focus();
                return false;
            }
            return true;
        }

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
