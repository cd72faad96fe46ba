/*
 * Shows one arrecadação row without letting its fields be edited, and records it in an active-debt
 * book the user picks. A caller passes either a SuperGrid GridRow or a DataGridViewRow. The
 * constructor keeps that row and calls btnRetornar_Click, which reads each column by name through
 * setCampoByGrid and keeps the row's sequence number and year in sqCodigo and dtAno. The user then
 * picks a book in dlLivro and presses Ok or Gravar. Both check required controls and call Gravar,
 * which sends the book, sequence and year to LivroDividaAtiva. Ok also sets DialogResult.OK, while
 * Fechar returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;


using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;


namespace Contabilis
{
    public class frmCadDividaAtivaIndividual : Office2007Form
    {
        /// <summary>
        /// Row received from a SuperGrid; when it is set, setCampoByGrid reads from it and ignores
        /// DtConsulta.
        /// </summary>
        private GridRow superGrid = null;
        /// <summary>
        /// Year column of the row, kept as trimmed text and passed unchanged to
        /// InserirArrecadacaoIndividual.
        /// </summary>
        private String dtAno;
        /// <summary>
        /// Row received from a standard DataGridView; the constructor also sets it to an empty new
        /// row when a GridRow is passed, so in that case it is non-null with zero cells.
        /// </summary>
        private DataGridViewRow DtConsulta = null;
        private String nomeForm = null;
        /// <summary>
        /// Stays 0 when no source row was loaded, and Gravar then sends that 0.
        /// </summary>
        private int sqCodigo = 0; // Sequencial da arrecadação

        public frmCadDividaAtivaIndividual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes object so either grid row type can open the form; with null no field is filled and
        /// sqCodigo and dtAno keep their defaults.
        /// </summary>
        public frmCadDividaAtivaIndividual(object lista)
        {
            InitializeComponent();

            if (lista != null)
            {
                // Placeholder so DtConsulta is non-null once a row was given; btnRetornar_Click
                // then decides by its cell count.
                this.DtConsulta = new DataGridViewRow();

                // An argument that is neither GridRow nor DataGridViewRow fails the cast below
                // with InvalidCastException.
                if (lista is GridRow)
                    this.superGrid = (GridRow)lista;
                else
                    this.DtConsulta = (DataGridViewRow)lista;

                lblTitTributo.Visible = true;
                btnTributo.Visible = true;
                mskTributo.Visible = true;
                mskTributo.Tag = "Tributo";
                lblTributo.Visible = true;
                txtAliquota.Visible = true;
                txtAliquota.Tag = "Alíquota";
                lblAliquota.Visible = true;
                lblBaseCalc.Text = "Base Cálc.";

                // Fills the fields before the form is shown, so the row must already hold every
                // column setCampoByGrid is asked for.
                btnRetornar_Click(this, null);
             }
        }
        #region 1.0. - Ativa/Desativa somente Leitura
        /// <summary>
        /// AtivaSomenteLeitura: Ativa/Desativa somente Leitura
        /// </summary>
        /// <param name="sim"></param>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            // Inputs become read-only and their lookup buttons disabled together, so passing false
            // reopens both for editing.
            mskContribuinte.ReadOnly = sim;
            btnContribuinte.Enabled = !sim;
            mskEmissao.ReadOnly = sim;
            mskTributo.ReadOnly = sim;
            btnTributo.Enabled = !sim;
            mskVencimento.ReadOnly = sim;
            txtAliquota.ReadOnly = sim;
            txtBaseCalculo.ReadOnly = sim;
            txtValor.ReadOnly = sim;
        }
        #endregion

        #region ValidarCampos
        /// <summary>
        /// ValidarCampos: Validação adicional antes de confirmar a inclusão.
        /// </summary>
        private Boolean ValidarCampos()
        {
            // Always returns true, so btnConfirmar_Click proceeds once RequiredControls.IsValid
            // passes.
            return true;
        }
        #endregion

        #region EVENTOS

        #region 1.0. - Carrega Formulário
        /// <summary>
        /// frmCadastro_Load: Antes de exibir o formulário ao usuario, esse evento é disparado pelo windows.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e){}
        #endregion
        #region 2.0. - Incluir
        /// <summary>
        /// btnIncluir_Click: Prepara os campos para inclusão
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Both dates use the current culture's short date pattern, and mskCodigo shows the
            // text NOVA instead of a sequence number.
            mskEmissao.Text = DateTime.Today.ToShortDateString();
            mskVencimento.Text = DateTime.Today.ToShortDateString();
            mskCodigo.Text = "NOVA";
        }
        #endregion
        #region 2.0. - Consultar

        /// <summary>
        /// btnConsultar_Click: Clique do botão consultar
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region 15.0. - Dívida Ativa Individual
        /// <summary>
        /// btnDividaAtivaIndividual_Click: Clique do botão dívida ativa individual
        /// </summary>
        private void btnDividaAtivaIndividual_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region 4.0. - Excluir
        /// <summary>
        /// btnExcluir_Click: Clique do botão excluir
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion
        #region 7.0. - Ajuda
        /// <summary>
        /// btnAjuda_Click: Clique do botão ajuda
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region VALIDAR CAMPOS
        /// <summary>
        /// ValidaCampos: Responsavel por validar os campos
        /// </summary>
        /// <returns></returns>
        private Boolean ValidaCampos()
        {
            // Always returns true, so btnGravar_Click depends only on the confirmation answer and
            // RequiredControls.IsValid.
            return true;
        }
        #endregion
        #region 3.0. - Gravar
        /// <summary>
        /// btnGravar_Click: Clique do botão gravar
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Unlike btnConfirmar_Click, this path asks first and leaves DialogResult unchanged,
            // so the form stays open after saving.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // dlLivro is configured with Required set to true, and this check runs before
                // Gravar parses its selected value.
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();
                        }
                        catch (Exception ex)
                        {
                            // Any exception from Gravar, including a parse error on the selected
                            // book, goes to Funcoes.TratarExcecao, and finally restores the cursor
                            // either way.
                            Funcoes.TratarExcecao(ex);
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
        /// The book id is dlLivro.SelectedValue, which holds the sq_livrodividaativa column set as
        /// its ValueMember; int.Parse throws FormatException on an empty selection and the
        /// exception reaches the calling handler. NuCnpj is set from frmPrincipal.nu_cnpj before
        /// the insert call.
        /// </summary>
        private void Gravar()
        {
            LivroDividaAtiva ldaCadastro = new LivroDividaAtiva();
            ldaCadastro.NuCnpj = frmPrincipal.nu_cnpj;
            ldaCadastro.InserirArrecadacaoIndividual(int.Parse(dlLivro.SelectedValue.ToString()), sqCodigo, dtAno);
        }
        #endregion
        #region 14.0. - Prencher Campos
        /// <summary>
        /// btnRetornar_Click: Prencher todos os campos com as informações contidas neste registro.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reads as (DtConsulta non-null with cells) or
            // superGrid non-null; the empty placeholder row fails the first half, leaving a
            // GridRow to pass through the second.
            if (this.DtConsulta != null && this.DtConsulta.Cells.Count > 0 || this.superGrid != null)
            {
                // sq_arrecadacao must hold integer text or int.Parse throws; the same column is
                // also shown in mskCodigo below.
                sqCodigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                dtAno = setCampoByGrid("dt_ano");
                

                this.mskContribuinte.Text = setCampoByGrid("sq_contribuint");
                this.lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                this.mskEmissao.Text = setCampoByGrid("dt_emissao");
                this.mskTributo.Text = setCampoByGrid("sq_tribut");
                this.mskCodigo.Text = setCampoByGrid("sq_arrecadacao");
                this.lblTributo.Text = setCampoByGrid("nm_tribut");
                this.mskVencimento.Text = setCampoByGrid("dt_vencimento");
                // Each amount is parsed with the current culture, formatted as currency with two
                // decimals, and then has the "R$ " prefix removed; for example, under pt-BR
                // formatting where that exact prefix appears, 1234.5 becomes "R$ 1.234,50" and
                // then "1.234,50". If the culture's currency text lacks that exact prefix, the
                // symbol stays.
                this.txtAliquota.Text = Double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                this.txtBaseCalculo.Text = Double.Parse(setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                this.txtValor.Text = Double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
            }
        }
        #endregion
        #region SETOR
        /// <summary>
        /// setCampoByGrid: Busca o valor do campo informado do grid
        /// </summary>
        /// <param name="campo"></param>
        /// <returns></returns>
        private String setCampoByGrid(String campo)
        {
            // Columns are found by name; a missing column or a null cell Value throws, since
            // ToString is called directly. Trimming strips padding from fixed-width text.
            if (this.superGrid != null) return this.superGrid[campo].Value.ToString().Trim();
            return DtConsulta.Cells[campo].Value.ToString().Trim();
        }
        #endregion

        #endregion
        #region 21.0. - Fechar
        /// <summary>
        /// button1_Click: Fecha a tela cancelando a operação.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region BOTÃO CONFIRMAR
        /// <summary>
        /// btnConfirmar_Click: Clique
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Same required-control check and Gravar call as btnGravar_Click, but with no
            // confirmation prompt.
            if (RequiredControls.IsValid(this))
            {
                if (ValidarCampos())
                {
                    try
                    {
                        Gravar();

                        // Reached only if Gravar did not throw, so the caller sees OK only after
                        // the insert call returned; on failure the form stays open.
                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }
        #endregion

        #region Designer
        private IContainer components = null;

        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnDividaAtivaIndividual;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private BackgroundWorker bgwActivate;
        private ToolTip toolTipAjuda;
        private ToolTip toolTipInfoUTC;
        private ToolStrip miniToolStrip;
        private ToolStrip tsMovimentacao;
        private ToolStripButton btnEmpenhoCopia;
        private Label lblSubTitulo;
        private Label lblTitulo;
        private PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private Panel pnCadastro;
        private Button btnConfirmar;
        private Button button1;
        private GroupBox gpbMensagem;
        private GroupBox gpbRegistro;
        private MaskMoney txtValor;
        private Label label40;
        private MaskMoney mskCodigo;
        private Label label28;
        private MaskDate mskEmissao;
        private Label label62;
        private MaskMoney txtAliquota;
        private Label lblAliquota;
        private MaskMoney txtBaseCalculo;
        private Label lblBaseCalc;
        private Label lblTributo;
        private MaskedTextBox mskTributo;
        private Button btnTributo;
        private Label lblTitTributo;
        private Label lblContribuinte;
        private MaskedTextBox mskContribuinte;
        private Button btnContribuinte;
        private Label label11;
        private MaskDate mskVencimento;
        private Label label27;
        private Label label1;
        /// <summary>
        /// The only input the user fills here; every field in gpbRegistro is created read-only and
        /// its lookup buttons disabled.
        /// </summary>
        private DataList dlLivro;

        /// <summary>
        /// components owns the tooltips and the context menu created with it in
        /// InitializeComponent, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCadDividaAtivaIndividual));
            DataListColumn dataListColumn1 = new DataListColumn();
            DataListColumn dataListColumn2 = new DataListColumn();
            DataListColumn dataListColumn3 = new DataListColumn();
            DataListColumn dataListColumn4 = new DataListColumn();
            StoredProcedureParameter storedProcedureParameter1 = new StoredProcedureParameter();
            StoredProcedureParameter storedProcedureParameter2 = new StoredProcedureParameter();
            StoredProcedureParameter storedProcedureParameter3 = new StoredProcedureParameter();
            this.pnTopo = new Panel();
            this.lblSubTitulo = new Label();
            this.lblTitulo = new Label();
            this.pic = new PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.toolStrip = new ToolStrip();
            this.btnIncluir = new ToolStripButton();
            this.btnGravar = new ToolStripButton();
            this.btnDividaAtivaIndividual = new ToolStripButton();
            this.btnExcluir = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnConsultar = new ToolStripButton();
            this.btnImprimir = new ToolStripButton();
            this.btnAutoInsert = new ToolStripButton();
            this.btnAjuda = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new ToolStripMenuItem();
            this.bgwActivate = new BackgroundWorker();
            this.toolTipAjuda = new ToolTip(this.components);
            this.toolTipInfoUTC = new ToolTip(this.components);
            this.miniToolStrip = new ToolStrip();
            this.btnEmpenhoCopia = new ToolStripButton();
            this.tsMovimentacao = new ToolStrip();
            this.pnCadastro = new Panel();
            this.gpbMensagem = new GroupBox();
            this.dlLivro = new DataList();
            this.label1 = new Label();
            this.gpbRegistro = new GroupBox();
            this.txtValor = new MaskMoney();
            this.label40 = new Label();
            this.mskCodigo = new MaskMoney();
            this.label28 = new Label();
            this.mskEmissao = new MaskDate();
            this.label62 = new Label();
            this.txtAliquota = new MaskMoney();
            this.lblAliquota = new Label();
            this.txtBaseCalculo = new MaskMoney();
            this.lblBaseCalc = new Label();
            this.lblTributo = new Label();
            this.mskTributo = new MaskedTextBox();
            this.btnTributo = new Button();
            this.lblTitTributo = new Label();
            this.lblContribuinte = new Label();
            this.mskContribuinte = new MaskedTextBox();
            this.btnContribuinte = new Button();
            this.label11 = new Label();
            this.mskVencimento = new MaskDate();
            this.label27 = new Label();
            this.btnConfirmar = new Button();
            this.button1 = new Button();
            this.pnTopo.SuspendLayout();
            ((ISupportInitialize)(this.pic)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.gpbMensagem.SuspendLayout();
            this.gpbRegistro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnTopo.BackColor = Color.White;
            this.pnTopo.Controls.Add(this.lblSubTitulo);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Location = new Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new Size(541, 55);
            this.pnTopo.TabIndex = 0;
            // 
            // lblSubTitulo
            // 
            this.lblSubTitulo.AutoSize = true;
            this.lblSubTitulo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSubTitulo.Location = new Point(59, 29);
            this.lblSubTitulo.Name = "lblSubTitulo";
            this.lblSubTitulo.Size = new Size(248, 13);
            this.lblSubTitulo.TabIndex = 364;
            this.lblSubTitulo.Text = "Efetua a Inclusão da Arrecadação em Dívida Ativa";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitulo.Location = new Point(56, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(165, 17);
            this.lblTitulo.TabIndex = 363;
            this.lblTitulo.Text = "Inscrição em Dívida Ativa";
            // 
            // pic
            // 
            this.pic.BackColor = Color.White;
            this.pic.Image = Contabilis.Properties.Resources.btnFolhaPagamento;
            this.pic.Location = new Point(1, 1);
            this.pic.Name = "pic";
            this.pic.Size = new Size(52, 52);
            this.pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 362;
            this.pic.TabStop = false;
            // 
            // line1
            // 
            this.line1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.line1.Location = new Point(1, 49);
            this.line1.Name = "line1";
            this.line1.Size = new Size(539, 10);
            this.line1.TabIndex = 361;
            this.line1.Text = "line1";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnDividaAtivaIndividual,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(593, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Visible = false;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            // 
            // btnDividaAtivaIndividual
            // 
            this.btnDividaAtivaIndividual.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDividaAtivaIndividual.Image = Contabilis.Properties.Resources.btnCancelar;
            this.btnDividaAtivaIndividual.ImageTransparentColor = Color.Magenta;
            this.btnDividaAtivaIndividual.Name = "btnDividaAtivaIndividual";
            this.btnDividaAtivaIndividual.Size = new Size(23, 22);
            this.btnDividaAtivaIndividual.Text = "DividaAtivaIndividual";
            this.btnDividaAtivaIndividual.Click += new EventHandler(this.btnDividaAtivaIndividual_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = DockStyle.None;
            this.miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = Color.Transparent;
            this.tsMovimentacao.Dock = DockStyle.None;
            this.tsMovimentacao.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // pnCadastro
            // 
            this.pnCadastro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnCadastro.BackColor = SystemColors.Control;
            this.pnCadastro.Controls.Add(this.gpbMensagem);
            this.pnCadastro.Controls.Add(this.gpbRegistro);
            this.pnCadastro.Controls.Add(this.btnConfirmar);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Location = new Point(0, 55);
            this.pnCadastro.Margin = new Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new Size(541, 245);
            this.pnCadastro.TabIndex = 1117;
            // 
            // gpbMensagem
            // 
            this.gpbMensagem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gpbMensagem.Controls.Add(this.dlLivro);
            this.gpbMensagem.Controls.Add(this.label1);
            this.gpbMensagem.Location = new Point(6, 133);
            this.gpbMensagem.Name = "gpbMensagem";
            this.gpbMensagem.Size = new Size(528, 72);
            this.gpbMensagem.TabIndex = 1166;
            this.gpbMensagem.TabStop = false;
            this.gpbMensagem.Text = "Inscrição";
            // 
            // dlLivro
            // 
            this.dlLivro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dlLivro.AutoCompleteSearch = false;
            this.dlLivro.AutoCompleteWithZero.ZeroDirection = AutoCompleteWithZero.Direction.Left;
            this.dlLivro.BackColor = Color.Transparent;
            this.dlLivro.DataKeys = (IDictionary<string, object>)resources.GetObject("dlLivro.DataKeys");
            this.dlLivro.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_livrodividaativa";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_livrodividaativa";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = DataListColumn.ControlValueDirection.Input;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 18;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_livro";
            dataListColumn2.HeaderText = "Número";
            dataListColumn2.Name = "nu_livro";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = DataListColumn.ControlValueDirection.Input;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 18;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_tributoLivro";
            dataListColumn3.HeaderText = "Tributos";
            dataListColumn3.Name = "nm_tributoLivro";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = DataListColumn.ControlValueDirection.Input;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 90;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.CellFormat = DataListColumn.Format.Date;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dt_emissao";
            dataListColumn4.HeaderText = "Gerado";
            dataListColumn4.Name = "dt_emissao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = DataListColumn.ControlValueDirection.Input;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            this.dlLivro.DataListConfig.DataListColumnCollection.AddRange(new DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlLivro.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLivro.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLivro.DataListConfig.DataListFormSettings.Size = new Size(480, 360);
            this.dlLivro.DataListConfig.DataListFormSettings.Title = "Listagem Livro Dívida Ativa";
            this.dlLivro.DataListConfig.DataSourceJSON = "";
            this.dlLivro.DataListConfig.DataSourceOffline = false;
            this.dlLivro.DataListConfig.DisplayMember = "nu_livro";
            this.dlLivro.DataListConfig.GroupByColumns = (List<string>)resources.GetObject("resource.GroupByColumns");
            storedProcedureParameter1.DataType = "smallint";
            storedProcedureParameter1.Name = "@sq_livrodividaativa";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlLivro.DataListConfig.ParameterCollection.AddRange(new StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlLivro.DataListConfig.StoredProcedure = "pd_Tributos_ObterLivroDividaAtiva";
            this.dlLivro.DataListConfig.ValueMember = "sq_livrodividaativa";
            this.dlLivro.DataListConfig.Viewer = null;
            this.dlLivro.DataSource = null;
            this.dlLivro.DataType = DataList.DataListType.Numeric;
            this.dlLivro.Location = new Point(81, 27);
            this.dlLivro.LockSize = true;
            this.dlLivro.MaxLength = 3;
            this.dlLivro.MinLengthSearch = 0;
            this.dlLivro.Name = "dlLivro";
            this.dlLivro.Offline = false;
            this.dlLivro.ReadOnlyAll = false;
            this.dlLivro.ReadOnlyValue = false;
            this.dlLivro.Required = true;
            this.dlLivro.RequiredText = "Livro";
            this.dlLivro.SelectedText = "";
            this.dlLivro.SelectedValue = "";
            this.dlLivro.Size = new Size(434, 20);
            this.dlLivro.TabIndex = 1151;
            this.dlLivro.WidthValue = 72;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(48, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 1150;
            this.label1.Text = "Livro";
            // 
            // gpbRegistro
            // 
            this.gpbRegistro.Controls.Add(this.txtValor);
            this.gpbRegistro.Controls.Add(this.label40);
            this.gpbRegistro.Controls.Add(this.mskCodigo);
            this.gpbRegistro.Controls.Add(this.label28);
            this.gpbRegistro.Controls.Add(this.mskEmissao);
            this.gpbRegistro.Controls.Add(this.label62);
            this.gpbRegistro.Controls.Add(this.txtAliquota);
            this.gpbRegistro.Controls.Add(this.lblAliquota);
            this.gpbRegistro.Controls.Add(this.txtBaseCalculo);
            this.gpbRegistro.Controls.Add(this.lblBaseCalc);
            this.gpbRegistro.Controls.Add(this.lblTributo);
            this.gpbRegistro.Controls.Add(this.mskTributo);
            this.gpbRegistro.Controls.Add(this.btnTributo);
            this.gpbRegistro.Controls.Add(this.lblTitTributo);
            this.gpbRegistro.Controls.Add(this.lblContribuinte);
            this.gpbRegistro.Controls.Add(this.mskContribuinte);
            this.gpbRegistro.Controls.Add(this.btnContribuinte);
            this.gpbRegistro.Controls.Add(this.label11);
            this.gpbRegistro.Controls.Add(this.mskVencimento);
            this.gpbRegistro.Controls.Add(this.label27);
            this.gpbRegistro.Location = new Point(6, 6);
            this.gpbRegistro.Name = "gpbRegistro";
            this.gpbRegistro.Size = new Size(528, 123);
            this.gpbRegistro.TabIndex = 1165;
            this.gpbRegistro.TabStop = false;
            this.gpbRegistro.Text = "Arrecadação";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new Point(422, 98);
            this.txtValor.MaxLength = 12;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new Size(93, 20);
            this.txtValor.TabIndex = 1153;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.Location = new Point(388, 102);
            this.label40.Name = "label40";
            this.label40.Size = new Size(31, 13);
            this.label40.TabIndex = 1154;
            this.label40.Text = "Valor";
            this.label40.TextAlign = ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.CasasDecimais = 2;
            this.mskCodigo.Location = new Point(81, 15);
            this.mskCodigo.MaxLength = 18;
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PermitirNegativo = false;
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new Size(93, 20);
            this.mskCodigo.TabIndex = 1148;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.ForeColor = SystemColors.ControlText;
            this.label28.Location = new Point(38, 18);
            this.label28.Name = "label28";
            this.label28.Size = new Size(40, 13);
            this.label28.TabIndex = 1147;
            this.label28.Text = "Código";
            this.label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = Color.Transparent;
            this.mskEmissao.Location = new Point(246, 14);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.Size = new Size(94, 21);
            this.mskEmissao.TabIndex = 1138;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new Point(197, 17);
            this.label62.Name = "label62";
            this.label62.Size = new Size(46, 13);
            this.label62.TabIndex = 1157;
            this.label62.Text = "Emissão";
            this.label62.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAliquota
            // 
            this.txtAliquota.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new Point(246, 97);
            this.txtAliquota.MaxLength = 12;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.ReadOnly = true;
            this.txtAliquota.Size = new Size(94, 20);
            this.txtAliquota.TabIndex = 1145;
            this.txtAliquota.Tag = "Alíquota";
            this.txtAliquota.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAliquota
            // 
            this.lblAliquota.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new Point(196, 101);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new Size(47, 13);
            this.lblAliquota.TabIndex = 1156;
            this.lblAliquota.Text = "Alíquota";
            this.lblAliquota.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtBaseCalculo.CasasDecimais = 2;
            this.txtBaseCalculo.Location = new Point(81, 97);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.PermitirNegativo = false;
            this.txtBaseCalculo.ReadOnly = true;
            this.txtBaseCalculo.Size = new Size(94, 20);
            this.txtBaseCalculo.TabIndex = 1144;
            this.txtBaseCalculo.Tag = "Base de Cálculo";
            this.txtBaseCalculo.TextAlign = HorizontalAlignment.Right;
            // 
            // lblBaseCalc
            // 
            this.lblBaseCalc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBaseCalc.AutoSize = true;
            this.lblBaseCalc.Location = new Point(20, 101);
            this.lblBaseCalc.Name = "lblBaseCalc";
            this.lblBaseCalc.Size = new Size(58, 13);
            this.lblBaseCalc.TabIndex = 1155;
            this.lblBaseCalc.Text = "Base Cálc.";
            this.lblBaseCalc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTributo
            // 
            this.lblTributo.AutoSize = true;
            this.lblTributo.Location = new Point(192, 73);
            this.lblTributo.Name = "lblTributo";
            this.lblTributo.Size = new Size(86, 13);
            this.lblTributo.TabIndex = 1152;
            this.lblTributo.Tag = "*";
            this.lblTributo.Text = "Listagem Padrão";
            // 
            // mskTributo
            // 
            this.mskTributo.HidePromptOnLeave = true;
            this.mskTributo.Location = new Point(81, 70);
            this.mskTributo.Mask = "9999999";
            this.mskTributo.Name = "mskTributo";
            this.mskTributo.PromptChar = ' ';
            this.mskTributo.ReadOnly = true;
            this.mskTributo.Size = new Size(72, 20);
            this.mskTributo.TabIndex = 1142;
            this.mskTributo.Tag = "Tributo";
            // 
            // btnTributo
            // 
            this.btnTributo.AutoSize = true;
            this.btnTributo.Enabled = false;
            this.btnTributo.Image = Contabilis.Properties.Resources.btnList;
            this.btnTributo.Location = new Point(152, 68);
            this.btnTributo.Name = "btnTributo";
            this.btnTributo.Size = new Size(23, 23);
            this.btnTributo.TabIndex = 1143;
            this.btnTributo.TabStop = false;
            this.btnTributo.UseVisualStyleBackColor = true;
            // 
            // lblTitTributo
            // 
            this.lblTitTributo.AutoSize = true;
            this.lblTitTributo.Location = new Point(38, 73);
            this.lblTitTributo.Name = "lblTitTributo";
            this.lblTitTributo.Size = new Size(40, 13);
            this.lblTitTributo.TabIndex = 1151;
            this.lblTitTributo.Text = "Tributo";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.AutoSize = true;
            this.lblContribuinte.Location = new Point(192, 45);
            this.lblContribuinte.Name = "lblContribuinte";
            this.lblContribuinte.Size = new Size(86, 13);
            this.lblContribuinte.TabIndex = 1150;
            this.lblContribuinte.Tag = "*";
            this.lblContribuinte.Text = "Listagem Padrão";
            // 
            // mskContribuinte
            // 
            this.mskContribuinte.HidePromptOnLeave = true;
            this.mskContribuinte.Location = new Point(81, 42);
            this.mskContribuinte.Mask = "9999999";
            this.mskContribuinte.Name = "mskContribuinte";
            this.mskContribuinte.PromptChar = ' ';
            this.mskContribuinte.ReadOnly = true;
            this.mskContribuinte.Size = new Size(72, 20);
            this.mskContribuinte.TabIndex = 1140;
            this.mskContribuinte.Tag = "Contribuinte";
            // 
            // btnContribuinte
            // 
            this.btnContribuinte.AutoSize = true;
            this.btnContribuinte.Enabled = false;
            this.btnContribuinte.Image = Contabilis.Properties.Resources.btnList;
            this.btnContribuinte.Location = new Point(152, 40);
            this.btnContribuinte.Name = "btnContribuinte";
            this.btnContribuinte.Size = new Size(23, 23);
            this.btnContribuinte.TabIndex = 1141;
            this.btnContribuinte.TabStop = false;
            this.btnContribuinte.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(15, 45);
            this.label11.Name = "label11";
            this.label11.Size = new Size(63, 13);
            this.label11.TabIndex = 1149;
            this.label11.Text = "Contribuinte";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = Color.Transparent;
            this.mskVencimento.Location = new Point(422, 13);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = true;
            this.mskVencimento.Size = new Size(94, 21);
            this.mskVencimento.TabIndex = 1139;
            this.mskVencimento.Tag = "Vencimento";
            this.mskVencimento.ValidaFeriado = false;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(356, 16);
            this.label27.Name = "label27";
            this.label27.Size = new Size(63, 13);
            this.label27.TabIndex = 1146;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConfirmar.Location = new Point(376, 213);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(75, 23);
            this.btnConfirmar.TabIndex = 1163;
            this.btnConfirmar.Text = "Ok";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(459, 213);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1164;
            this.button1.Text = "Fechar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // frmCadDividaAtivaIndividual
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 217, 247);
            this.ClientSize = new Size(541, 299);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadDividaAtivaIndividual";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Inscrição em Dívida Ativa";
            this.Load += new EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((ISupportInitialize)(this.pic)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.gpbMensagem.ResumeLayout(false);
            this.gpbMensagem.PerformLayout();
            this.gpbRegistro.ResumeLayout(false);
            this.gpbRegistro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
