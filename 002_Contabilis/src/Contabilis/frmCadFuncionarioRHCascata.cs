/*
 * Drives a multi-step WinForms wizard whose steps are the tab pages of tbWizard, plus a background
 * worker that reports progress to a progress bar. The constructor prepares the result grid and
 * connects bgwFunc's three events, so all later batch work flows through AlterarFuncionarios and
 * progress flows back into pbAlteracaoEmGrupo. CarregarArray and CarregarCampos each rebuild, from
 * scratch, a fixed ordered list of tab page names and a parent/child table of selectable fields
 * keyed by panel or tab names. The combo loaders fill cbbRegimeContratacao, cbbConcurso and month
 * combos, inserting a blank first row where an empty choice is wanted. CarregarTab resets the
 * wizard to its first page and highlight, and mudarLabelExecucao moves the highlight to the fourth
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using _ixvivex.Tauro;
using ContabilisComponents;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadFuncionarioRHCascata : Office2007Form
    {
        /// <summary>
        /// Created in the field initializer so the constructor can set its flags and attach
        /// handlers before any run is started.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwFunc = new System.ComponentModel.BackgroundWorker();
        string AnoMesCessadoAjusteEnio = "";
        System.Data.DataTable DtFuncionarios = null;
        System.Data.DataRowView currentDataRowView;
        /// <summary>
        /// Starts as an empty list instead of null, so it can be read or appended to without a null
        /// check.
        /// </summary>
        List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Ordered tab page names; CarregarArray clears and refills it.
        /// </summary>
        ArrayList tbListagemPai = new ArrayList();
        ArrayList campoListagemFilho = new ArrayList();
        /// <summary>
        /// Stays null until CarregarCampos builds it; each call to that method replaces it with a
        /// new table.
        /// </summary>
        System.Data.DataTable dtCampos = null;
        System.Data.DataTable DtLotacaoFuncionario = null;
        System.Data.DataTable DtCargo = null;
        ArrayList listagemCampos = new ArrayList();
        ImageList imgList = new ImageList();
        /// <summary>
        /// Built once per form instance, because field initializers run before the constructor
        /// body; later changes to frmPrincipal.mesCompetenciaRH or anoReferencia are not reflected
        /// here. The result is day 01 of the competence month in day/month/year order, e.g. month
        /// "05" gives "01/05/" followed by the reference year.
        /// </summary>
        string dtDesativacao = "01/" + frmPrincipal.mesCompetenciaRH + "/" + frmPrincipal.anoReferencia;
        int imageListIndex = 0;
        private int sqTipoSiope;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox2;
        private _ixvivex.Tauro.Components.MaskDate txtData1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label lblSelecaoCampos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkFaltaDia;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ToolStripButton btnGerarSenha;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.ComboBox cbbTipoAdmissao;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.ComboBox cbbRegimeContratacao;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.ComboBox cbbVinculoEmpregado;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.ComboBox cbbDeficiencia;
        private System.Windows.Forms.ComboBox cbbRacaCor;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblUnidadeOrc;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label lblCCusto;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblRegimeFuncionario;
        private System.Windows.Forms.Panel pnControles;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel pnPasso4;
        private System.Windows.Forms.Panel pnPasso3;
        private System.Windows.Forms.Panel pnPasso2;
        private System.Windows.Forms.Panel pnPasso1;
        private System.Windows.Forms.Label lblFuncionario;
        private System.Windows.Forms.Label lblAlteracao;
        private System.Windows.Forms.Label lbldados;
        private System.Windows.Forms.Panel pnBotes1;
        private System.Windows.Forms.TabControl tbWizard;
        private System.Windows.Forms.TabPage tbPasso1;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TabPage tbLotacao;
        private System.Windows.Forms.Panel pnLotacao;
        private System.Windows.Forms.Panel pnOrgao;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.Label lblListOrgao;
        private System.Windows.Forms.Panel pnUniOrc;
        private System.Windows.Forms.Label lblUniOrc;
        private System.Windows.Forms.Label lblListUniOrc;
        private System.Windows.Forms.Panel pnLocalTrabalho;
        private System.Windows.Forms.Label lblLocalTrab;
        private System.Windows.Forms.Label lblListLocalTrabalho;
        private System.Windows.Forms.Panel pnCC;
        private System.Windows.Forms.MaskedTextBox mskCCusto;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.Button btnListCCusto;
        private System.Windows.Forms.Label lblListCC;
        private System.Windows.Forms.Panel pnRegFuncao;
        private System.Windows.Forms.Label lblRegFuncao;
        private System.Windows.Forms.Label lblListRegFuncao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabPage tbBanco;
        private System.Windows.Forms.Panel pnAgencia;
        private System.Windows.Forms.MaskedTextBox mskAgencia;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.Panel pnBanco;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tbEnio;
        private System.Windows.Forms.Panel pnEnio;
        private System.Windows.Forms.GroupBox gbEnio;
        private System.Windows.Forms.TextBox mskAnoMesAjusteEnio;
        private System.Windows.Forms.Label lblCessado;
        private System.Windows.Forms.CheckBox chkAjustarEnio;
        private System.Windows.Forms.Button btnEventosEspeciais;
        private System.Windows.Forms.CheckBox chkOutros;
        private System.Windows.Forms.CheckBox chkQuinquenio;
        private System.Windows.Forms.CheckBox chkQuadrienio;
        private System.Windows.Forms.CheckBox chkTrienio;
        private System.Windows.Forms.CheckBox chkBienio;
        private System.Windows.Forms.CheckBox chkAnuenio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TabPage tbConcurso;
        private System.Windows.Forms.Panel pnConcurso;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbbConcurso;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TabPage tbLancamento;
        private System.Windows.Forms.Panel pnLancamento;
        private System.Windows.Forms.Panel pnGerarAdiantamento;
        private System.Windows.Forms.CheckBox chkGerarAdiantamento;
        private System.Windows.Forms.Panel pnGerarLancamento;
        private System.Windows.Forms.CheckBox chkGerarLancamento;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TabPage tbSefip;
        private System.Windows.Forms.Panel pnSefip;
        private System.Windows.Forms.Panel pnTpOcorrencia;
        private System.Windows.Forms.Label lblTpOcorrencia;
        private System.Windows.Forms.Panel pnTpCategoria;
        private System.Windows.Forms.Label lblTpCategoria;
        private System.Windows.Forms.Label lblListTpCategoria;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnDeclaraSefip;
        private System.Windows.Forms.ComboBox cbbDeclaraSefip;
        private System.Windows.Forms.Label lblDeclaraSefip;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TabPage tbRais;
        private System.Windows.Forms.Panel pnRais;
        private System.Windows.Forms.Panel pnVinculo;
        private System.Windows.Forms.Label lblVinculoRais;
        private System.Windows.Forms.Label lblListVinculoRais;
        private System.Windows.Forms.Panel pnDeclaraRais;
        private System.Windows.Forms.ComboBox cbbDeclaraRais;
        private System.Windows.Forms.Label lblDeclaraRais;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tbContracheque;
        private System.Windows.Forms.Panel pnContraCheque;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox txtSenhaContraCheque;
        private System.Windows.Forms.CheckBox chkAtivoContraCheque;
        private System.Windows.Forms.CheckBox chkSolicitarAlteracao;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TabPage tbPasso3;
        private System.Windows.Forms.ToolStrip toolStripFuncionario;
        private System.Windows.Forms.ToolStripButton tsExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtPesquisar;
        private System.Windows.Forms.ToolStripButton tsPesquisar;
        private System.Windows.Forms.ToolStripButton tsFiltrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblTotalFunc;
        private System.Windows.Forms.TabPage tbSindicato;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label93;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidadeOrc;
        private _ixvivex.Tauro.Components.DataList dlLocalTrabalho;
        private _ixvivex.Tauro.Components.DataList dlRegimeFuncionario;
        private _ixvivex.Tauro.Components.DataList dlBanco;
        private _ixvivex.Tauro.Components.DataList dlTipoOcorrencia;
        private _ixvivex.Tauro.Components.DataList dlTpCategoria;
        private _ixvivex.Tauro.Components.DataList dlVinculoRais;
        private _ixvivex.Tauro.Components.DataList dlSindicato;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelEnio;
        private System.Windows.Forms.Panel pnEventosEspeciais;
        private System.Windows.Forms.Panel panelAjustarQuantidade;
        private System.Windows.Forms.TabPage tbSiope;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel pnCategoriaSIOPE;
        private _ixvivex.Tauro.Components.DataList dlSiope;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Panel pnAplicacaoSIOPE;
        private System.Windows.Forms.ComboBox cbbAplicacaoSiope;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnMesLotacao;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbbMesLotacao;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel pnMesSIOPE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbbMesSIOPE;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridAlteracaoGrupo;
        private _ixvivex.Tauro.Components.InputDialog inputDialog;
        private System.Windows.Forms.ImageList imageListGif;
        private System.Windows.Forms.Timer timerGif;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnParar;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnSair;
        private DevComponents.DotNetBar.ButtonX btnMarcarTodos;
        private DevComponents.DotNetBar.ButtonX btnDesmarcarTodos;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.Windows.Forms.DataGridViewImageColumn im_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matriculaGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpffuncGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionarioGrupo;
        private System.Windows.Forms.DataGridViewLinkColumn lb_erroMensagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_erroMensagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_column;
        private System.Windows.Forms.Panel pnOperacao;
        private System.Windows.Forms.MaskedTextBox mskTipoOperacao;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnDadosBanco;
        private System.Windows.Forms.Panel pnSiope;
        private System.Windows.Forms.Label lblProcessando;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbAlteracaoEmGrupo;
        private System.Windows.Forms.Panel pnSiopeSituacao;
        private System.Windows.Forms.Label label21;
        private _ixvivex.Tauro.Components.DataList dlSiopeSituacao;

        /// <summary>
        /// Three run states for operacaoGridAlteracao, which starts at READY.
        /// </summary>
        enum Operacao
        {
            READY,
            EXECUTING,
            STOPPING
        }

        Operacao operacaoGridAlteracao = Operacao.READY;

        /// <summary>
        /// InitializeComponent must run first, because every control touched below,
        /// gridAlteracaoGrupo included, is created there.
        /// </summary>
        public frmCadFuncionarioRHCascata()
        {
            InitializeComponent();
            // With auto-generation off, binding a data source adds no columns of its own, so the
            // grid shows only the designer-defined columns such as im_status, nu_matriculaGrupo
            // and ds_erroMensagem.
            gridAlteracaoGrupo.AutoGenerateColumns = false;
            gridAlteracaoGrupo.ShowCellToolTips = true;
            // Both flags must be true before use: BackgroundWorker throws
            // InvalidOperationException from ReportProgress when WorkerReportsProgress is false,
            // and from CancelAsync when WorkerSupportsCancellation is false.
            bgwFunc.WorkerReportsProgress = true;
            bgwFunc.WorkerSupportsCancellation = true;
            // DoWork runs AlterarFuncionarios on a thread-pool thread, so that method must not
            // touch controls directly. When the worker is started from the UI thread,
            // ProgressChanged and RunWorkerCompleted are raised back on it, which lets
            // AdicionarProgress and bgwFunc_RunWorkerCompleted update controls.
            bgwFunc.DoWork += new DoWorkEventHandler(AlterarFuncionarios);
            bgwFunc.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwFunc_RunWorkerCompleted);
            bgwFunc.ProgressChanged += new ProgressChangedEventHandler(AdicionarProgress);
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call and mirrors the reported percentage
        /// in both the bar position and its caption. For example, a report of 37 moves the bar to
        /// 37 and shows "37%".
        /// </summary>
        public void AdicionarProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pbAlteracaoEmGrupo.Value = e.ProgressPercentage;
            pbAlteracaoEmGrupo.Text = e.ProgressPercentage + "%";
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries. The order runs from the
        /// first step page tbPasso1, through the field pages, to tbPasso3, and each string matches
        /// a TabPage Name declared on this form.
        /// </summary>
        private void CarregarArray()
        {
            tbListagemPai.Clear();
            tbListagemPai.Add("tbPasso1");
            tbListagemPai.Add("tbLotacao");
            tbListagemPai.Add("tbBanco");
            tbListagemPai.Add("tbEnio");
            tbListagemPai.Add("tbLancamento");
            tbListagemPai.Add("tbConcurso");
            tbListagemPai.Add("tbSefip");
            tbListagemPai.Add("tbRais");
            tbListagemPai.Add("tbSiope");
            tbListagemPai.Add("tbContracheque");
            tbListagemPai.Add("tbSindicato");
            tbListagemPai.Add("tbPasso3");
        }

        /// <summary>
        /// Each row describes one selectable item. tp_campo holds a panel or tab page name declared
        /// on this form, ds_campo holds the caption, and ds_superior holds the caption of its
        /// parent. A row with an empty ds_superior is a top-level group, for example "Lotação" with
        /// tp_campo "tbLotacao", and its children such as "Órgão" with tp_campo "pnOrgao" point
        /// back to it through the text "Lotação".
        /// </summary>
        private void CarregarCampos()
        {
            // A new table on each call, so rows from an earlier call are dropped and not merged.
            // Columns added by name alone are typed as string.
            dtCampos = new System.Data.DataTable();
            dtCampos.Columns.Add("tp_campo");
            dtCampos.Columns.Add("ds_campo");
            dtCampos.Columns.Add("ds_superior");

            System.Data.DataRow dr = dtCampos.NewRow();
            dr = dtCampos.NewRow();
            // Parents are found by caption text, not by tp_campo, so renaming a group's ds_campo
            // means changing the ds_superior of every child row to match.
            dr["tp_campo"] = "tbLotacao";
            dr["ds_campo"] = "Lotação";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnOrgao";
            dr["ds_campo"] = "Órgão";
            dr["ds_superior"] = "Lotação";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnUniOrc";
            dr["ds_campo"] = "Unidade Orçamentária";
            dr["ds_superior"] = "Lotação";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnLocalTrabalho";
            dr["ds_campo"] = "Local de Trabalho";
            dr["ds_superior"] = "Lotação";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnCC";
            dr["ds_campo"] = "Centro de Custo";
            dr["ds_superior"] = "Lotação";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnRegFuncao";
            dr["ds_campo"] = "Regime da Função";
            dr["ds_superior"] = "Lotação";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbBanco";
            dr["ds_campo"] = "Dados Bancários";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnBanco";
            dr["ds_campo"] = "Banco";
            dr["ds_superior"] = "Dados Bancários";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnAgencia";
            dr["ds_campo"] = "Âgencia";
            dr["ds_superior"] = "Dados Bancários";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnOperacao";
            dr["ds_campo"] = "Operação";
            dr["ds_superior"] = "Dados Bancários";
            dtCampos.Rows.Add(dr);

            // The group row and all seven rows under it share tp_campo "tbEnio", so tp_campo alone
            // cannot tell Anuênio, Biênio, Especiais or Ajustar Quantidade apart; only ds_campo
            // distinguishes them.
            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Ênios / Eventos Especiais";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Anuênio";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Biênio";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Triênio";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Quadriênio";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Quinquênio";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Especiais";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbEnio";
            dr["ds_campo"] = "Ajustar Quantidade";
            dr["ds_superior"] = "Ênios / Eventos Especiais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbLancamento";
            dr["ds_campo"] = "Lançamento";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnGerarLancamento";
            dr["ds_campo"] = "Gerar Lançamentos Automáticos";
            dr["ds_superior"] = "Lançamento";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnGerarAdiantamento";
            dr["ds_campo"] = "Gerar Adiantamento Quinzenal";
            dr["ds_superior"] = "Lançamento";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbConcurso";
            dr["ds_campo"] = "Concurso";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbSefip";
            dr["ds_campo"] = "Sefip";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnDeclaraSefip";
            dr["ds_campo"] = "Declara SEFIP";
            dr["ds_superior"] = "Sefip";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnTpOcorrencia";
            dr["ds_campo"] = "Ocorrência";
            dr["ds_superior"] = "Sefip";
            dtCampos.Rows.Add(dr);

            // The caption "Categoria" appears twice, here under Sefip and below under SIOPE, so a
            // lookup by ds_campo alone matches two rows, and ds_superior or tp_campo is needed to
            // tell them apart.
            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnTpCategoria";
            dr["ds_campo"] = "Categoria";
            dr["ds_superior"] = "Sefip";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbSiope";
            dr["ds_campo"] = "SIOPE";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnAplicacaoSIOPE";
            dr["ds_campo"] = "Aplicação";
            dr["ds_superior"] = "SIOPE";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnCategoriaSIOPE";
            dr["ds_campo"] = "Categoria";
            dr["ds_superior"] = "SIOPE";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnSiopeSituacao";
            dr["ds_campo"] = "Situação";
            dr["ds_superior"] = "SIOPE";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbRais";
            dr["ds_campo"] = "Rais";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnDeclaraRais";
            dr["ds_campo"] = "Declara RAIS";
            dr["ds_superior"] = "Rais";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "pnVinculo";
            dr["ds_campo"] = "Vínculo";
            dr["ds_superior"] = "Rais";
            dtCampos.Rows.Add(dr);

            // ContraCheque Online, Sindicato and Concurso are top-level rows with no children, so
            // each group is a single item tied directly to its tab page name.
            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbContracheque";
            dr["ds_campo"] = "ContraCheque Online";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);

            dr = dtCampos.NewRow();
            dr["tp_campo"] = "tbSindicato";
            dr["ds_campo"] = "Sindicato";
            dr["ds_superior"] = "";
            dtCampos.Rows.Add(dr);
        }

        /// <summary>
        /// Resets steps 1–3 to a transparent background and dark-blue text, then gives step 4 the
        /// same blue background and white text that CarregarTab gives step 1, so only one step
        /// looks active at a time. Each label belongs to one panel: lblSelecaoCampos to pnPasso1,
        /// lbldados to pnPasso2, lblFuncionario to pnPasso3 and lblAlteracao to pnPasso4.
        /// </summary>
        private void mudarLabelExecucao()
        {
            pnPasso1.BackColor = Color.Transparent;
            lblSelecaoCampos.ForeColor = Color.FromArgb(21, 66, 139);
            pnPasso2.BackColor = Color.Transparent;
            lbldados.ForeColor = Color.FromArgb(21, 66, 139);
            pnPasso3.BackColor = Color.Transparent;
            lblFuncionario.ForeColor = Color.FromArgb(21, 66, 139);
            pnPasso4.BackColor = Color.FromArgb(0, 102, 204);
            lblAlteracao.ForeColor = Color.White;
        }

        /// <summary>
        /// Both columns are untyped and so hold strings. The integers assigned below are stored as
        /// "0" through "7", which means SelectedValue comes back as a string and not as an int.
        /// </summary>
        private void CarregarComboTipoRegimePessoal()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("tp_regimePessoal");
            dt.Columns.Add("nm_regimePessoal");

            // A row with no values is inserted at index 0, so the combo can show an empty choice
            // first; its SelectedValue is DBNull.
            System.Data.DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 0;
            dr["nm_regimePessoal"] = "Pensionista";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 1;
            dr["nm_regimePessoal"] = "C.L.T";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 2;
            dr["nm_regimePessoal"] = "Estatutário";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 3;
            dr["nm_regimePessoal"] = "Regime Administrativo";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 4;
            dr["nm_regimePessoal"] = "Agentre Politico";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 5;
            dr["nm_regimePessoal"] = "Comissionado";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 6;
            dr["nm_regimePessoal"] = "Gratificação/Jetom";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["tp_regimePessoal"] = 7;
            dr["nm_regimePessoal"] = "Aposentado";
            dt.Rows.Add(dr);

            // ValueMember and DisplayMember are set after DataSource; the combo then shows
            // nm_regimePessoal and returns tp_regimePessoal, e.g. "Estatutário" yields "2".
            this.cbbRegimeContratacao.DataSource = dt;
            this.cbbRegimeContratacao.ValueMember = "tp_regimePessoal";
            this.cbbRegimeContratacao.DisplayMember = "nm_regimePessoal";
        }

        /// <summary>
        /// The query filter is a Hashtable carrying only nu_cnpj, taken from frmPrincipal's static
        /// value, so the combo shows only the rows Concurso.Consultar returns for that key.
        /// </summary>
        private void CarregarComboConcurso()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;

            System.Data.DataTable dtConcurso = Concurso.Consultar(null, ht);
            // Inserting an empty row at position 0 puts a blank first item in the combo, so no
            // contest appears chosen until the user picks one.
            System.Data.DataRow dr = dtConcurso.NewRow();
            dtConcurso.Rows.InsertAt(dr, 0);
            this.cbbConcurso.DataSource = dtConcurso;
            // The same column serves as both value and text, so the number shown is the value
            // returned.
            this.cbbConcurso.ValueMember = "nu_concurso";
            this.cbbConcurso.DisplayMember = "nu_concurso";
        }

        /// <summary>
        /// Rebuilds the items of any combo passed in, from the RH competence month; int.Parse
        /// throws FormatException if mesCompetenciaRH is not numeric. Competence 14 yields a single
        /// entry for month "14". Any other competence yields months 1 up to and including it, with
        /// 13 left out. For example, competence "03" gives the names for "01", "02" and "03".
        /// </summary>
        private void CarregarComboMes(System.Windows.Forms.ComboBox cbb)
        {
            // Clearing first keeps repeated calls from stacking duplicate month names.
            cbb.Items.Clear();
            if (int.Parse(frmPrincipal.mesCompetenciaRH) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetenciaRH); i++)
                {
                    if (i != 13)
                    {
                        // The month number is left-padded to two digits before conversion: i = 5
                        // gives Replicate("0", 1) + "5" = "05", and i = 10 gives Replicate("0", 0)
                        // + "10" = "10".
                        string mes = _ixvivex.Tauro.Funcoes.MesExtenso(_ixvivex.Tauro.Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbb.Items.Add(mes);
                    }
                }
            }
            else
                cbb.Items.Add(_ixvivex.Tauro.Funcoes.MesExtenso("14"));
            // Items are the strings returned by MesExtenso, so the competence month ends up
            // selected only when MesExtenso gives the same text for mesCompetenciaRH as it did for
            // the padded number added above.
            cbb.SelectedItem = _ixvivex.Tauro.Funcoes.MesExtenso(frmPrincipal.mesCompetenciaRH);
        }

        /// <summary>
        /// Sends the wizard back to its starting state. Every page except tbPasso1 is passed to
        /// RemoverTab, then the step 1 panel gets the blue background and white text that
        /// mudarLabelExecucao uses for step 4, and finally LimparCampo receives the whole form.
        /// </summary>
        private void CarregarTab()
        {
            // TabPageCollection enumerates a snapshot array of the pages, so removing pages inside
            // this loop does not break the enumeration.
            foreach (System.Windows.Forms.TabPage tabPage in tbWizard.TabPages)
            {
                if (!tabPage.Name.Equals("tbPasso1"))
                    _ixvivex.Tauro.Funcoes.RemoverTab(tbWizard, new Control[] { tabPage });
            }

            // Only step 1 is set here; the step 2–4 panels keep whatever colors they already had.
            pnPasso1.BackColor = Color.FromArgb(0, 102, 204);
            lblSelecaoCampos.ForeColor = Color.White;
            _ixvivex.Tauro.Funcoes.LimparCampo(this);
        }
    }
}
