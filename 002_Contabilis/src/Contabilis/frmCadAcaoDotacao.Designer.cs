using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Components;
using _ixvivex.Store;
using System.Drawing;

namespace Contabilis
{
  public  partial class frmCadAcaoDotacao
  {
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAcaoDotacao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter55 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter56 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn33 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn34 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn35 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn36 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn37 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn38 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn39 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn40 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter44 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn41 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn42 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn43 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn44 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn45 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn46 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn47 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn48 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn49 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn50 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn51 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn52 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn53 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn54 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn55 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn56 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn57 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn58 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn59 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn60 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn61 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn62 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn63 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn64 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter45 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter46 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter47 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter48 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter49 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter50 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter51 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter52 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter53 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter54 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl4 = new _ixvivex.Tauro.Components.RequiredControl();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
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
            this.btnComparativo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.pnlFundeb = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbFundeb = new System.Windows.Forms.ComboBox();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_saldoInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_fundeb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalRegistrosDotacao = new System.Windows.Forms.Label();
            this.mskValorDotacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.pnEducacaoInfantil = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.cbbEducacaoInfantil = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtObjetivo = new System.Windows.Forms.TextBox();
            this.mskFisica = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbUnidade = new System.Windows.Forms.ComboBox();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.btnAlterarAcao = new System.Windows.Forms.Button();
            this.dlPrograma = new _ixvivex.Tauro.Components.DataList();
            this.dlSubFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.gbTipo = new System.Windows.Forms.GroupBox();
            this.rbPadronizada = new System.Windows.Forms.RadioButton();
            this.rbAutonoma = new System.Windows.Forms.RadioButton();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskTotalPpa = new _ixvivex.Tauro.Components.MaskMoney();
            this.label41 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mskTotalAcao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbTipoOrcamento = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblObrigatorioCredito = new System.Windows.Forms.Label();
            this.cbbCredito = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_Funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalAcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.dlAcaoGeral = new _ixvivex.Tauro.Components.DataList();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.pnlFundeb.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tabComplemento.SuspendLayout();
            this.pnEducacaoInfantil.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.gbTipo.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(739, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(620, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ação/Dotação";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStripSeparator2,
            this.btnComparativo});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(739, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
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
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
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
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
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
            // btnComparativo
            // 
            this.btnComparativo.Image = global::Contabilis.Properties.Resources.btnComparativo;
            this.btnComparativo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComparativo.Name = "btnComparativo";
            this.btnComparativo.Size = new System.Drawing.Size(96, 22);
            this.btnComparativo.Text = "Comparativo";
            this.btnComparativo.Click += new System.EventHandler(this.btnComparativo_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 473);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(739, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(657, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(739, 418);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(731, 389);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(703, 197);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(23, 23);
            this.btnUpDown.TabIndex = 1005;
            this.btnUpDown.TabStop = false;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.UseVisualStyleBackColor = false;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Controls.Add(this.tabComplemento);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 198);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(725, 188);
            this.paginasItem.TabIndex = 1;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.pnlFundeb);
            this.tabItens.Controls.Add(this.dlFonte);
            this.tabItens.Controls.Add(this.dlElemento);
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.mskValorDotacao);
            this.tabItens.Controls.Add(this.label34);
            this.tabItens.Controls.Add(this.label35);
            this.tabItens.Controls.Add(this.label38);
            this.tabItens.Controls.Add(this.label39);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(717, 162);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Dotação";
            // 
            // pnlFundeb
            // 
            this.pnlFundeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFundeb.Controls.Add(this.label4);
            this.pnlFundeb.Controls.Add(this.cbbFundeb);
            this.pnlFundeb.Location = new System.Drawing.Point(481, 4);
            this.pnlFundeb.Name = "pnlFundeb";
            this.pnlFundeb.Size = new System.Drawing.Size(153, 24);
            this.pnlFundeb.TabIndex = 153;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 152;
            this.label4.Text = "FUNDEB";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbFundeb
            // 
            this.cbbFundeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFundeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFundeb.FormattingEnabled = true;
            this.cbbFundeb.Items.AddRange(new object[] {
            "60%",
            "40%",
            "Nenhum"});
            this.cbbFundeb.Location = new System.Drawing.Point(57, 0);
            this.cbbFundeb.Name = "cbbFundeb";
            this.cbbFundeb.Size = new System.Drawing.Size(92, 21);
            this.cbbFundeb.TabIndex = 151;
            this.cbbFundeb.Tag = "";
            // 
            // dlFonte
            // 
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            this.dlFonte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_fonteRecurso";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_fonteRecurso";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_fonteRecurso";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_fonteRecurso";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "cd_fonteReduzido";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "cd_fonteReduzido";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            this.dlFonte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlFonte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonte.DataListConfig.DataSourceJSON = "";
            this.dlFonte.DataListConfig.DataSourceOffline = false;
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_protegido";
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
            storedProcedureParameter3.Name = "@sg_uf";
            storedProcedureParameter3.Value = "SE";
            storedProcedureParameter3.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_fonteRecurso";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@grupo_fonte";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_desativacao";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@ds_autoComplete";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlFonte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonte.DataListConfig.Viewer = null;
            this.dlFonte.DataSource = null;
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFonte.Location = new System.Drawing.Point(53, 28);
            this.dlFonte.LockSize = true;
            this.dlFonte.MaxLength = 7;
            this.dlFonte.MinLengthSearch = 7;
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Offline = false;
            this.dlFonte.ReadOnlyAll = false;
            this.dlFonte.ReadOnlyValue = false;
            this.dlFonte.Required = true;
            requiredControl1.ControlName = "dlAcao";
            requiredControl1.Text = "Ação";
            requiredControl2.ControlName = "dlFuncao";
            requiredControl2.Text = "Função";
            this.dlFonte.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2});
            this.dlFonte.RequiredText = "Fonte";
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.Size = new System.Drawing.Size(421, 20);
            this.dlFonte.TabIndex = 2;
            this.dlFonte.WidthValue = 83;
            this.dlFonte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonte_AfterLoadedValueMember);
            this.dlFonte.ValueChanged += new System.EventHandler(this.dlFonte_ValueChanged);
            // 
            // dlElemento
            // 
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            this.dlElemento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlElemento.DataKeys")));
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_itemdespesa";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_itemdespesa";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_itemdespesa";
            dataListColumn5.HeaderText = "Descrição";
            dataListColumn5.Name = "nm_itemdespesa";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 70;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "fl_recebelanc";
            dataListColumn6.HeaderText = "Lanç.";
            dataListColumn6.Name = "fl_recebelanc";
            dataListColumn6.ReturnIf.CellValue = "S";
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEquals;
            dataListColumn6.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 10;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Despesa";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlElemento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_controleEventoPcasp";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "bit";
            storedProcedureParameter9.Name = "@fl_acaoDotacao";
            storedProcedureParameter9.Value = "1";
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@busca";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "11111111000111";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_ano";
            storedProcedureParameter12.Value = "2017";
            storedProcedureParameter12.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_itemDespesa";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemDespesa";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlElemento.Location = new System.Drawing.Point(53, 5);
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 12;
            this.dlElemento.MinLengthSearch = 0;
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = true;
            this.dlElemento.RequiredText = "Elemento";
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.Size = new System.Drawing.Size(433, 20);
            this.dlElemento.TabIndex = 1;
            this.dlElemento.WidthValue = 83;
            this.dlElemento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlElemento_AfterLoadedValueMember);
            this.dlElemento.ValueChanged += new System.EventHandler(this.dlElemento_ValueChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.findBox);
            this.panelEx1.Controls.Add(this.chkTodos);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gridViewItem);
            this.panelEx1.Location = new System.Drawing.Point(3, 51);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(710, 108);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 150;
            // 
            // findBox
            // 
            this.findBox.AdvTree = null;
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gridViewItem;
            this.findBox.HideTreeResultSearch = false;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(408, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 357;
            this.findBox.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sg_uf,
            this.cd_itemDespesa,
            this.nm_itemDespesa,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.vl_saldoInicial,
            this.dt_anoMes,
            this.tp_fundeb});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewItem.Location = new System.Drawing.Point(0, 26);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(710, 56);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            this.gridViewItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewItem_DataError);
            this.gridViewItem.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridViewItem_RowsAdded);
            this.gridViewItem.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridViewItem_RowsRemoved);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 24.43486F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 29;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // cd_itemDespesa
            // 
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.FillWeight = 64.25032F;
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            this.cd_itemDespesa.ReadOnly = true;
            // 
            // nm_itemDespesa
            // 
            this.nm_itemDespesa.DataPropertyName = "nm_itemDespesa";
            this.nm_itemDespesa.FillWeight = 223.2922F;
            this.nm_itemDespesa.HeaderText = "Descrição";
            this.nm_itemDespesa.Name = "nm_itemDespesa";
            this.nm_itemDespesa.ReadOnly = true;
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 39.51496F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.MaxInputLength = 6;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.HeaderText = "Nome";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            this.nm_fonteRecurso.Visible = false;
            // 
            // vl_saldoInicial
            // 
            this.vl_saldoInicial.DataPropertyName = "vl_saldoInicial";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.vl_saldoInicial.DefaultCellStyle = dataGridViewCellStyle4;
            this.vl_saldoInicial.FillWeight = 80.97691F;
            this.vl_saldoInicial.HeaderText = "Valor";
            this.vl_saldoInicial.Name = "vl_saldoInicial";
            this.vl_saldoInicial.ReadOnly = true;
            // 
            // dt_anoMes
            // 
            this.dt_anoMes.DataPropertyName = "dt_anoMes";
            this.dt_anoMes.HeaderText = "AnoMes";
            this.dt_anoMes.Name = "dt_anoMes";
            this.dt_anoMes.ReadOnly = true;
            this.dt_anoMes.Visible = false;
            // 
            // tp_fundeb
            // 
            this.tp_fundeb.DataPropertyName = "tp_fundeb";
            this.tp_fundeb.HeaderText = "tp_fundeb";
            this.tp_fundeb.Name = "tp_fundeb";
            this.tp_fundeb.Visible = false;
            // 
            // chkTodos
            // 
            this.chkTodos.BackColor = System.Drawing.Color.Maroon;
            this.chkTodos.Location = new System.Drawing.Point(9, 31);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(13, 13);
            this.chkTodos.TabIndex = 355;
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.lblTotalRegistrosDotacao);
            this.panelEx2.Location = new System.Drawing.Point(1, 81);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(708, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 356;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // lblTotalRegistrosDotacao
            // 
            this.lblTotalRegistrosDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosDotacao.Location = new System.Drawing.Point(470, 1);
            this.lblTotalRegistrosDotacao.Name = "lblTotalRegistrosDotacao";
            this.lblTotalRegistrosDotacao.Size = new System.Drawing.Size(235, 23);
            this.lblTotalRegistrosDotacao.TabIndex = 0;
            this.lblTotalRegistrosDotacao.Text = "Registro(s): 0";
            this.lblTotalRegistrosDotacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorDotacao
            // 
            this.mskValorDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorDotacao.CasasDecimais = 2;
            this.mskValorDotacao.Location = new System.Drawing.Point(538, 28);
            this.mskValorDotacao.MaxLength = 18;
            this.mskValorDotacao.Name = "mskValorDotacao";
            this.mskValorDotacao.PermitirNegativo = false;
            this.mskValorDotacao.Size = new System.Drawing.Size(92, 20);
            this.mskValorDotacao.TabIndex = 3;
            this.mskValorDotacao.Tag = "Valor";
            this.mskValorDotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorDotacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(631, 28);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 99;
            this.label34.Text = "(*)";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(504, 31);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(31, 13);
            this.label35.TabIndex = 97;
            this.label35.Text = "Valor";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(18, 31);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(34, 13);
            this.label38.TabIndex = 87;
            this.label38.Text = "Fonte";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(1, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 13);
            this.label39.TabIndex = 88;
            this.label39.Text = "Elemento";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(650, 1);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 6;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(683, 23);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 5;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(650, 23);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tabComplemento
            // 
            this.tabComplemento.BackColor = System.Drawing.Color.White;
            this.tabComplemento.Controls.Add(this.pnEducacaoInfantil);
            this.tabComplemento.Controls.Add(this.label14);
            this.tabComplemento.Controls.Add(this.txtObjetivo);
            this.tabComplemento.Controls.Add(this.mskFisica);
            this.tabComplemento.Controls.Add(this.label52);
            this.tabComplemento.Controls.Add(this.cbbUnidade);
            this.tabComplemento.Controls.Add(this.txtProduto);
            this.tabComplemento.Controls.Add(this.label24);
            this.tabComplemento.Controls.Add(this.label13);
            this.tabComplemento.Location = new System.Drawing.Point(4, 22);
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Size = new System.Drawing.Size(717, 162);
            this.tabComplemento.TabIndex = 3;
            this.tabComplemento.Text = "Dados Complementares";
            // 
            // pnEducacaoInfantil
            // 
            this.pnEducacaoInfantil.Controls.Add(this.label25);
            this.pnEducacaoInfantil.Controls.Add(this.cbbEducacaoInfantil);
            this.pnEducacaoInfantil.Controls.Add(this.label10);
            this.pnEducacaoInfantil.Location = new System.Drawing.Point(249, 35);
            this.pnEducacaoInfantil.Name = "pnEducacaoInfantil";
            this.pnEducacaoInfantil.Size = new System.Drawing.Size(305, 25);
            this.pnEducacaoInfantil.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(278, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 98;
            this.label25.Text = "(*)";
            // 
            // cbbEducacaoInfantil
            // 
            this.cbbEducacaoInfantil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbEducacaoInfantil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEducacaoInfantil.FormattingEnabled = true;
            this.cbbEducacaoInfantil.Items.AddRange(new object[] {
            "",
            "Creche",
            "Pré-Escola"});
            this.cbbEducacaoInfantil.Location = new System.Drawing.Point(106, 3);
            this.cbbEducacaoInfantil.Name = "cbbEducacaoInfantil";
            this.cbbEducacaoInfantil.Size = new System.Drawing.Size(171, 21);
            this.cbbEducacaoInfantil.TabIndex = 2;
            this.cbbEducacaoInfantil.Tag = "";
            this.cbbEducacaoInfantil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 95;
            this.label10.Text = "Educação Infantil";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 143;
            this.label14.Text = "Meta Física";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObjetivo
            // 
            this.txtObjetivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjetivo.Location = new System.Drawing.Point(71, 89);
            this.txtObjetivo.MaxLength = 1000;
            this.txtObjetivo.Multiline = true;
            this.txtObjetivo.Name = "txtObjetivo";
            this.txtObjetivo.Size = new System.Drawing.Size(642, 34);
            this.txtObjetivo.TabIndex = 6;
            this.txtObjetivo.Tag = "";
            this.txtObjetivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // mskFisica
            // 
            this.mskFisica.HidePromptOnLeave = true;
            this.mskFisica.Location = new System.Drawing.Point(71, 63);
            this.mskFisica.Mask = "999999999";
            this.mskFisica.Name = "mskFisica";
            this.mskFisica.PromptChar = ' ';
            this.mskFisica.Size = new System.Drawing.Size(80, 20);
            this.mskFisica.TabIndex = 5;
            this.mskFisica.Tag = "";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(21, 38);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(47, 13);
            this.label52.TabIndex = 140;
            this.label52.Text = "Unidade";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbUnidade
            // 
            this.cbbUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnidade.FormattingEnabled = true;
            this.cbbUnidade.Items.AddRange(new object[] {
            "",
            "%",
            "% AO ANO",
            "A",
            "ADOLESCENTE",
            "ALUNO",
            "CAL",
            "CRIANÇA",
            "DIA",
            "EXERCÍCIO",
            "FAMÍLIA",
            "H/d",
            "HA",
            "Ha (1000)",
            "IDOSO",
            "JOVEM",
            "K/há",
            "KG",
            "Kg/d",
            "KM",
            "KM²",
            "KV",
            "KVA",
            "KW",
            "L",
            "L/seg",
            "M",
            "M²",
            "M³",
            "M³/a",
            "M³/d",
            "MBPS",
            "MILHAR",
            "MIN",
            "MVA",
            "MW",
            "NÃO SE APLICA",
            "PESSOA",
            "POR 1.000",
            "POR 1.000.000",
            "POR 10.000",
            "POR 100.000",
            "POR ANO",
            "POR MÊS",
            "R$",
            "R$ (1 milhão)",
            "R$ (mil)",
            "S",
            "T",
            "T (milhão)",
            "T/ha",
            "UNIDADE",
            "US$ (mil)",
            "US$ (um)",
            "W",
            "W/M²"});
            this.cbbUnidade.Location = new System.Drawing.Point(71, 35);
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Size = new System.Drawing.Size(136, 21);
            this.cbbUnidade.Sorted = true;
            this.cbbUnidade.TabIndex = 3;
            this.cbbUnidade.Tag = "";
            // 
            // txtProduto
            // 
            this.txtProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProduto.Location = new System.Drawing.Point(71, 9);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(638, 20);
            this.txtProduto.TabIndex = 2;
            this.txtProduto.Tag = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(24, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 138;
            this.label24.Text = "Produto";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Objetivo";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.dlAcaoGeral);
            this.pnCadastro.Controls.Add(this.btnAlterarAcao);
            this.pnCadastro.Controls.Add(this.dlPrograma);
            this.pnCadastro.Controls.Add(this.dlSubFuncao);
            this.pnCadastro.Controls.Add(this.dlFuncao);
            this.pnCadastro.Controls.Add(this.dlUnidOrc);
            this.pnCadastro.Controls.Add(this.dlOrgao);
            this.pnCadastro.Controls.Add(this.dlAcao);
            this.pnCadastro.Controls.Add(this.gbTipo);
            this.pnCadastro.Controls.Add(this.gpResumo);
            this.pnCadastro.Controls.Add(this.label23);
            this.pnCadastro.Controls.Add(this.cbbTipoOrcamento);
            this.pnCadastro.Controls.Add(this.label12);
            this.pnCadastro.Controls.Add(this.lblObrigatorioCredito);
            this.pnCadastro.Controls.Add(this.cbbCredito);
            this.pnCadastro.Controls.Add(this.label11);
            this.pnCadastro.Controls.Add(this.label26);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.txtNome);
            this.pnCadastro.Controls.Add(this.label21);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.label18);
            this.pnCadastro.Controls.Add(this.label2);
            this.pnCadastro.Controls.Add(this.label15);
            this.pnCadastro.Controls.Add(this.label17);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(725, 195);
            this.pnCadastro.TabIndex = 0;
            // 
            // btnAlterarAcao
            // 
            this.btnAlterarAcao.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarAcao.Location = new System.Drawing.Point(159, 31);
            this.btnAlterarAcao.Name = "btnAlterarAcao";
            this.btnAlterarAcao.Size = new System.Drawing.Size(23, 22);
            this.btnAlterarAcao.TabIndex = 407;
            this.btnAlterarAcao.UseVisualStyleBackColor = true;
            this.btnAlterarAcao.Click += new System.EventHandler(this.btnAlterarAcao_Click);
            // 
            // dlPrograma
            // 
            this.dlPrograma.AutoCompleteSearch = false;
            this.dlPrograma.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlPrograma.BackColor = System.Drawing.Color.Transparent;
            this.dlPrograma.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPrograma.DataKeys")));
            this.dlPrograma.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "cd_programa";
            dataListColumn7.HeaderText = "Código";
            dataListColumn7.Name = "cd_programa";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_programa";
            dataListColumn8.HeaderText = "Descrição";
            dataListColumn8.Name = "nm_programa";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 80;
            this.dlPrograma.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8});
            this.dlPrograma.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPrograma.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPrograma.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPrograma.DataListConfig.DataListFormSettings.Title = "Listagem Programa";
            this.dlPrograma.DataListConfig.DataSourceJSON = "";
            this.dlPrograma.DataListConfig.DataSourceOffline = false;
            this.dlPrograma.DataListConfig.DisplayMember = "nm_programa";
            this.dlPrograma.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@busca";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_anomes";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_cnpj";
            storedProcedureParameter16.Value = "22222222000122";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_ano";
            storedProcedureParameter17.Value = "2017";
            storedProcedureParameter17.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@cd_programa";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            this.dlPrograma.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18});
            this.dlPrograma.DataListConfig.StoredProcedure = "pc_Programa";
            this.dlPrograma.DataListConfig.ValueMember = "cd_programa";
            this.dlPrograma.DataListConfig.Viewer = null;
            this.dlPrograma.DataSource = null;
            this.dlPrograma.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlPrograma.Location = new System.Drawing.Point(67, 170);
            this.dlPrograma.LockSize = true;
            this.dlPrograma.MaxLength = 4;
            this.dlPrograma.MinLengthSearch = 0;
            this.dlPrograma.Name = "dlPrograma";
            this.dlPrograma.Offline = false;
            this.dlPrograma.ReadOnlyAll = false;
            this.dlPrograma.ReadOnlyValue = false;
            this.dlPrograma.Required = true;
            this.dlPrograma.RequiredText = "Programa";
            this.dlPrograma.SelectedText = "";
            this.dlPrograma.SelectedValue = "";
            this.dlPrograma.Size = new System.Drawing.Size(481, 20);
            this.dlPrograma.TabIndex = 406;
            this.dlPrograma.WidthValue = 72;
            // 
            // dlSubFuncao
            // 
            this.dlSubFuncao.AutoCompleteSearch = false;
            this.dlSubFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlSubFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlSubFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSubFuncao.DataKeys")));
            this.dlSubFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_subfuncao";
            dataListColumn9.HeaderText = "Código";
            dataListColumn9.Name = "cd_subfuncao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_subfuncao";
            dataListColumn10.HeaderText = "Descrição";
            dataListColumn10.Name = "nm_subfuncao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 80;
            this.dlSubFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10});
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Title = "Listagem SubFunção";
            this.dlSubFuncao.DataListConfig.DataSourceJSON = "";
            this.dlSubFuncao.DataListConfig.DataSourceOffline = false;
            this.dlSubFuncao.DataListConfig.DisplayMember = "nm_subfuncao";
            this.dlSubFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@busca";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@cd_subfuncao";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@dt_desativacao";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter21.ValueBySourceControl = null;
            this.dlSubFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21});
            this.dlSubFuncao.DataListConfig.StoredProcedure = "pc_Subfuncao";
            this.dlSubFuncao.DataListConfig.ValueMember = "cd_subfuncao";
            this.dlSubFuncao.DataListConfig.Viewer = null;
            this.dlSubFuncao.DataSource = null;
            this.dlSubFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlSubFuncao.Location = new System.Drawing.Point(67, 147);
            this.dlSubFuncao.LockSize = true;
            this.dlSubFuncao.MaxLength = 3;
            this.dlSubFuncao.MinLengthSearch = 0;
            this.dlSubFuncao.Name = "dlSubFuncao";
            this.dlSubFuncao.Offline = false;
            this.dlSubFuncao.ReadOnlyAll = false;
            this.dlSubFuncao.ReadOnlyValue = false;
            this.dlSubFuncao.Required = true;
            this.dlSubFuncao.RequiredText = "SubFunção";
            this.dlSubFuncao.SelectedText = "";
            this.dlSubFuncao.SelectedValue = "";
            this.dlSubFuncao.Size = new System.Drawing.Size(481, 20);
            this.dlSubFuncao.TabIndex = 405;
            this.dlSubFuncao.WidthValue = 72;
            this.dlSubFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSubFuncao_AfterLoadedValueMember);
            // 
            // dlFuncao
            // 
            this.dlFuncao.AutoCompleteSearch = false;
            this.dlFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncao.DataKeys")));
            this.dlFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "cd_funcao";
            dataListColumn11.HeaderText = "Código";
            dataListColumn11.Name = "cd_funcao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_funcao";
            dataListColumn12.HeaderText = "Descrição";
            dataListColumn12.Name = "nm_funcao";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 80;
            this.dlFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn12});
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncao.DataListConfig.DataListFormSettings.Title = "Listagem Função";
            this.dlFuncao.DataListConfig.DataSourceJSON = "";
            this.dlFuncao.DataListConfig.DataSourceOffline = false;
            this.dlFuncao.DataListConfig.DisplayMember = "nm_funcao";
            this.dlFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@busca";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@cd_funcao";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_desativacao";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlFuncao.DataListConfig.StoredProcedure = "pc_Funcao";
            this.dlFuncao.DataListConfig.ValueMember = "cd_funcao";
            this.dlFuncao.DataListConfig.Viewer = null;
            this.dlFuncao.DataSource = null;
            this.dlFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFuncao.Location = new System.Drawing.Point(67, 124);
            this.dlFuncao.LockSize = true;
            this.dlFuncao.MaxLength = 2;
            this.dlFuncao.MinLengthSearch = 0;
            this.dlFuncao.Name = "dlFuncao";
            this.dlFuncao.Offline = false;
            this.dlFuncao.ReadOnlyAll = false;
            this.dlFuncao.ReadOnlyValue = false;
            this.dlFuncao.Required = true;
            this.dlFuncao.RequiredText = "Função";
            this.dlFuncao.SelectedText = "";
            this.dlFuncao.SelectedValue = "";
            this.dlFuncao.Size = new System.Drawing.Size(481, 20);
            this.dlFuncao.TabIndex = 404;
            this.dlFuncao.WidthValue = 72;
            this.dlFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncao_AfterLoadedValueMember);
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_unidorcamentaria";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn14.HeaderText = "Descrição";
            dataListColumn14.Name = "nm_unidorcamentaria";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 80;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14});
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns6")));
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@busca";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@dt_anomes";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@nu_cnpj";
            storedProcedureParameter27.Value = "22222222000122";
            storedProcedureParameter27.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@dt_ano";
            storedProcedureParameter28.Value = "2017";
            storedProcedureParameter28.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@cd_unidorcamentaria";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@unidOrcs";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30});
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.Viewer = null;
            this.dlUnidOrc.DataSource = null;
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlUnidOrc.Location = new System.Drawing.Point(67, 101);
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 6;
            this.dlUnidOrc.MinLengthSearch = 0;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Offline = false;
            this.dlUnidOrc.ReadOnlyAll = false;
            this.dlUnidOrc.ReadOnlyValue = false;
            this.dlUnidOrc.Required = true;
            this.dlUnidOrc.RequiredText = "Unid. Orç";
            this.dlUnidOrc.SelectedText = "";
            this.dlUnidOrc.SelectedValue = "";
            this.dlUnidOrc.Size = new System.Drawing.Size(481, 20);
            this.dlUnidOrc.TabIndex = 403;
            this.dlUnidOrc.WidthValue = 72;
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "cd_orgao";
            dataListColumn15.HeaderText = "Código";
            dataListColumn15.Name = "cd_orgao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nm_orgao";
            dataListColumn16.HeaderText = "Descrição";
            dataListColumn16.Name = "nm_orgao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 80;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn15,
            dataListColumn16});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns7")));
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@busca";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@dt_anomes";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@nu_cnpj";
            storedProcedureParameter33.Value = "22222222000122";
            storedProcedureParameter33.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@dt_ano";
            storedProcedureParameter34.Value = "2017";
            storedProcedureParameter34.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter55.DataType = "varchar";
            storedProcedureParameter55.Name = "@cd_orgao";
            storedProcedureParameter55.Value = null;
            storedProcedureParameter55.ValueByFrmPrincipal = null;
            storedProcedureParameter55.ValueByGlobalVariable = null;
            storedProcedureParameter55.ValueBySourceControl = null;
            storedProcedureParameter56.DataType = "varchar";
            storedProcedureParameter56.Name = "@orgaos";
            storedProcedureParameter56.Value = null;
            storedProcedureParameter56.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter56.ValueByGlobalVariable = null;
            storedProcedureParameter56.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34,
            storedProcedureParameter55,
            storedProcedureParameter56});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlOrgao.Location = new System.Drawing.Point(67, 78);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 5;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = true;
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(481, 20);
            this.dlOrgao.TabIndex = 402;
            this.dlOrgao.WidthValue = 72;
            // 
            // dlAcao
            // 
            this.dlAcao.AutoCompleteSearch = false;
            this.dlAcao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlAcao.BackColor = System.Drawing.Color.Transparent;
            this.dlAcao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAcao.DataKeys")));
            this.dlAcao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "cd_acao";
            dataListColumn17.HeaderText = "Ação";
            dataListColumn17.Name = "cd_acao";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 10;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = true;
            dataListColumn18.DataPropertyName = "cd_acaoSuperior";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "cd_acaoSuperior";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "nm_acao";
            dataListColumn19.HeaderText = "Descrição";
            dataListColumn19.Name = "nm_acao";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 30;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = true;
            dataListColumn20.DataPropertyName = "ds_objetivo";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "ds_objetivo";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn20.Visible = false;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = true;
            dataListColumn21.DataPropertyName = "cd_funcao";
            dataListColumn21.HeaderText = "Função";
            dataListColumn21.Name = "cd_funcao";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 10;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "cd_orgao";
            dataListColumn22.HeaderText = "Órgão";
            dataListColumn22.Name = "cd_orgao";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 10;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn23.HeaderText = "Unid";
            dataListColumn23.Name = "cd_unidorcamentaria";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 10;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = true;
            dataListColumn24.DataPropertyName = "cd_subfuncao";
            dataListColumn24.HeaderText = "SubFunção";
            dataListColumn24.Name = "cd_subfuncao";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 10;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = true;
            dataListColumn25.DataPropertyName = "cd_programa";
            dataListColumn25.HeaderText = "Programa";
            dataListColumn25.Name = "cd_programa";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 10;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = true;
            dataListColumn26.DataPropertyName = "nm_subFuncao";
            dataListColumn26.HeaderText = "";
            dataListColumn26.Name = "nm_subFuncao";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn26.Visible = false;
            dataListColumn26.Width = 20;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = true;
            dataListColumn27.DataPropertyName = "nm_programa";
            dataListColumn27.HeaderText = "";
            dataListColumn27.Name = "nm_programa";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn27.Visible = false;
            dataListColumn27.Width = 20;
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = true;
            dataListColumn28.DataPropertyName = "nm_funcao";
            dataListColumn28.HeaderText = "";
            dataListColumn28.Name = "nm_funcao";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = null;
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn28.Visible = false;
            dataListColumn28.Width = 20;
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = true;
            dataListColumn29.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn29.HeaderText = "";
            dataListColumn29.Name = "nm_unidOrcamentaria";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = null;
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn29.Visible = false;
            dataListColumn29.Width = 20;
            dataListColumn30.BooleanImage.FalseImage = null;
            dataListColumn30.BooleanImage.TrueImage = null;
            dataListColumn30.DataKey = true;
            dataListColumn30.DataPropertyName = "nm_orgao";
            dataListColumn30.HeaderText = "";
            dataListColumn30.Name = "nm_orgao";
            dataListColumn30.ReturnIf.CellValue = null;
            dataListColumn30.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn30.ReturnIf.ExceptionMessage = null;
            dataListColumn30.TargetControl = null;
            dataListColumn30.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn30.Visible = false;
            dataListColumn30.Width = 20;
            dataListColumn31.BooleanImage.FalseImage = null;
            dataListColumn31.BooleanImage.TrueImage = null;
            dataListColumn31.DataKey = true;
            dataListColumn31.DataPropertyName = "tp_credito";
            dataListColumn31.HeaderText = "";
            dataListColumn31.Name = "tp_credito";
            dataListColumn31.ReturnIf.CellValue = null;
            dataListColumn31.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn31.ReturnIf.ExceptionMessage = null;
            dataListColumn31.TargetControl = null;
            dataListColumn31.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn31.Visible = false;
            dataListColumn31.Width = 20;
            dataListColumn32.BooleanImage.FalseImage = null;
            dataListColumn32.BooleanImage.TrueImage = null;
            dataListColumn32.DataKey = true;
            dataListColumn32.DataPropertyName = "tp_orcamento";
            dataListColumn32.HeaderText = "";
            dataListColumn32.Name = "tp_orcamento";
            dataListColumn32.ReturnIf.CellValue = null;
            dataListColumn32.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn32.ReturnIf.ExceptionMessage = null;
            dataListColumn32.TargetControl = null;
            dataListColumn32.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn32.Visible = false;
            dataListColumn32.Width = 20;
            dataListColumn33.BooleanImage.FalseImage = null;
            dataListColumn33.BooleanImage.TrueImage = null;
            dataListColumn33.DataKey = true;
            dataListColumn33.DataPropertyName = "qt_meta";
            dataListColumn33.HeaderText = "";
            dataListColumn33.Name = "qt_meta";
            dataListColumn33.ReturnIf.CellValue = null;
            dataListColumn33.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn33.ReturnIf.ExceptionMessage = null;
            dataListColumn33.TargetControl = null;
            dataListColumn33.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn33.Visible = false;
            dataListColumn33.Width = 20;
            dataListColumn34.BooleanImage.FalseImage = null;
            dataListColumn34.BooleanImage.TrueImage = null;
            dataListColumn34.DataKey = true;
            dataListColumn34.DataPropertyName = "nm_produto";
            dataListColumn34.HeaderText = "";
            dataListColumn34.Name = "nm_produto";
            dataListColumn34.ReturnIf.CellValue = null;
            dataListColumn34.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn34.ReturnIf.ExceptionMessage = null;
            dataListColumn34.TargetControl = null;
            dataListColumn34.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn34.Visible = false;
            dataListColumn34.Width = 20;
            dataListColumn35.BooleanImage.FalseImage = null;
            dataListColumn35.BooleanImage.TrueImage = null;
            dataListColumn35.DataKey = true;
            dataListColumn35.DataPropertyName = "sg_unidade";
            dataListColumn35.HeaderText = "";
            dataListColumn35.Name = "sg_unidade";
            dataListColumn35.ReturnIf.CellValue = null;
            dataListColumn35.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn35.ReturnIf.ExceptionMessage = null;
            dataListColumn35.TargetControl = null;
            dataListColumn35.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn35.Visible = false;
            dataListColumn35.Width = 20;
            dataListColumn36.BooleanImage.FalseImage = null;
            dataListColumn36.BooleanImage.TrueImage = null;
            dataListColumn36.DataKey = false;
            dataListColumn36.DataPropertyName = "vl_PPA";
            dataListColumn36.HeaderText = "";
            dataListColumn36.Name = "vl_PPA";
            dataListColumn36.ReturnIf.CellValue = null;
            dataListColumn36.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn36.ReturnIf.ExceptionMessage = null;
            dataListColumn36.TargetControl = null;
            dataListColumn36.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn36.Visible = false;
            dataListColumn36.Width = 20;
            dataListColumn37.BooleanImage.FalseImage = null;
            dataListColumn37.BooleanImage.TrueImage = null;
            dataListColumn37.DataKey = false;
            dataListColumn37.DataPropertyName = "vl_totalAcao";
            dataListColumn37.HeaderText = "";
            dataListColumn37.Name = "vl_totalAcao";
            dataListColumn37.ReturnIf.CellValue = null;
            dataListColumn37.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn37.ReturnIf.ExceptionMessage = null;
            dataListColumn37.TargetControl = null;
            dataListColumn37.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn37.Visible = false;
            dataListColumn37.Width = 20;
            dataListColumn38.BooleanImage.FalseImage = null;
            dataListColumn38.BooleanImage.TrueImage = null;
            dataListColumn38.DataKey = false;
            dataListColumn38.DataPropertyName = "cd_acaoDsp";
            dataListColumn38.HeaderText = "";
            dataListColumn38.Name = "cd_acaoDsp";
            dataListColumn38.ReturnIf.CellValue = null;
            dataListColumn38.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn38.ReturnIf.ExceptionMessage = null;
            dataListColumn38.TargetControl = null;
            dataListColumn38.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn38.Visible = false;
            dataListColumn38.Width = 20;
            dataListColumn39.BooleanImage.FalseImage = null;
            dataListColumn39.BooleanImage.TrueImage = null;
            dataListColumn39.DataKey = false;
            dataListColumn39.DataPropertyName = "dt_anomes";
            dataListColumn39.HeaderText = "";
            dataListColumn39.Name = "dt_anomes";
            dataListColumn39.ReturnIf.CellValue = null;
            dataListColumn39.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn39.ReturnIf.ExceptionMessage = null;
            dataListColumn39.TargetControl = null;
            dataListColumn39.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn39.Visible = false;
            dataListColumn39.Width = 20;
            dataListColumn40.BooleanImage.FalseImage = null;
            dataListColumn40.BooleanImage.TrueImage = null;
            dataListColumn40.DataKey = true;
            dataListColumn40.DataPropertyName = "fl_existePadronizada";
            dataListColumn40.HeaderText = "";
            dataListColumn40.Name = "fl_existePadronizada";
            dataListColumn40.ReturnIf.CellValue = null;
            dataListColumn40.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn40.ReturnIf.ExceptionMessage = null;
            dataListColumn40.TargetControl = null;
            dataListColumn40.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn40.Visible = false;
            dataListColumn40.Width = 20;
            this.dlAcao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25,
            dataListColumn26,
            dataListColumn27,
            dataListColumn28,
            dataListColumn29,
            dataListColumn30,
            dataListColumn31,
            dataListColumn32,
            dataListColumn33,
            dataListColumn34,
            dataListColumn35,
            dataListColumn36,
            dataListColumn37,
            dataListColumn38,
            dataListColumn39,
            dataListColumn40});
            this.dlAcao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAcao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(633, 413);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Listagem de Ações";
            this.dlAcao.DataListConfig.DataSourceJSON = "";
            this.dlAcao.DataListConfig.DataSourceOffline = false;
            this.dlAcao.DataListConfig.DisplayMember = "";
            this.dlAcao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns8")));
            storedProcedureParameter35.DataType = "datetime";
            storedProcedureParameter35.Name = "@dt_movimento";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "bit";
            storedProcedureParameter36.Name = "@fl_semSuperior";
            storedProcedureParameter36.Value = "1";
            storedProcedureParameter36.ValueByFrmPrincipal = null;
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@busca";
            storedProcedureParameter37.Value = null;
            storedProcedureParameter37.ValueByFrmPrincipal = null;
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@dt_anomes";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@cd_acao";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = null;
            storedProcedureParameter39.ValueBySourceControl = null;
            storedProcedureParameter40.DataType = "varchar";
            storedProcedureParameter40.Name = "@nu_cnpj";
            storedProcedureParameter40.Value = "33333333000133";
            storedProcedureParameter40.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            storedProcedureParameter41.DataType = "varchar";
            storedProcedureParameter41.Name = "@dt_ano";
            storedProcedureParameter41.Value = "2015";
            storedProcedureParameter41.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter41.ValueByGlobalVariable = null;
            storedProcedureParameter41.ValueBySourceControl = null;
            storedProcedureParameter42.DataType = "varchar";
            storedProcedureParameter42.Name = "@orgaos";
            storedProcedureParameter42.Value = null;
            storedProcedureParameter42.ValueByFrmPrincipal = null;
            storedProcedureParameter42.ValueByGlobalVariable = null;
            storedProcedureParameter42.ValueBySourceControl = null;
            storedProcedureParameter43.DataType = "varchar";
            storedProcedureParameter43.Name = "@unidOrcs";
            storedProcedureParameter43.Value = null;
            storedProcedureParameter43.ValueByFrmPrincipal = null;
            storedProcedureParameter43.ValueByGlobalVariable = null;
            storedProcedureParameter43.ValueBySourceControl = null;
            storedProcedureParameter44.DataType = "varchar";
            storedProcedureParameter44.Name = "@cd_acaoSuperior";
            storedProcedureParameter44.Value = null;
            storedProcedureParameter44.ValueByFrmPrincipal = null;
            storedProcedureParameter44.ValueByGlobalVariable = null;
            storedProcedureParameter44.ValueBySourceControl = null;
            this.dlAcao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37,
            storedProcedureParameter38,
            storedProcedureParameter39,
            storedProcedureParameter40,
            storedProcedureParameter41,
            storedProcedureParameter42,
            storedProcedureParameter43,
            storedProcedureParameter44});
            this.dlAcao.DataListConfig.StoredProcedure = "pd_ConsAcao";
            this.dlAcao.DataListConfig.ValueMember = "cd_acao";
            this.dlAcao.DataListConfig.Viewer = null;
            this.dlAcao.DataSource = null;
            this.dlAcao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlAcao.Location = new System.Drawing.Point(67, 32);
            this.dlAcao.LockSize = true;
            this.dlAcao.MaxLength = 4;
            this.dlAcao.MinLengthSearch = 4;
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.Offline = true;
            this.dlAcao.ReadOnlyAll = false;
            this.dlAcao.ReadOnlyValue = false;
            this.dlAcao.Required = true;
            requiredControl3.ControlName = "mskDataLiq";
            requiredControl3.Text = "Emissão";
            this.dlAcao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl3});
            this.dlAcao.RequiredText = "Ação";
            this.dlAcao.SelectedText = "";
            this.dlAcao.SelectedValue = "";
            this.dlAcao.Size = new System.Drawing.Size(118, 20);
            this.dlAcao.TabIndex = 1;
            this.dlAcao.Tag = "";
            this.dlAcao.WidthValue = 92;
            this.dlAcao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAcao_AfterLoadedValueMember);
            this.dlAcao.Leave += new System.EventHandler(this.dlAcao_Leave);
            // 
            // gbTipo
            // 
            this.gbTipo.Controls.Add(this.rbPadronizada);
            this.gbTipo.Controls.Add(this.rbAutonoma);
            this.gbTipo.Location = new System.Drawing.Point(67, 1);
            this.gbTipo.Name = "gbTipo";
            this.gbTipo.Size = new System.Drawing.Size(244, 27);
            this.gbTipo.TabIndex = 0;
            this.gbTipo.TabStop = false;
            // 
            // rbPadronizada
            // 
            this.rbPadronizada.AutoSize = true;
            this.rbPadronizada.Location = new System.Drawing.Point(117, 7);
            this.rbPadronizada.Name = "rbPadronizada";
            this.rbPadronizada.Size = new System.Drawing.Size(84, 17);
            this.rbPadronizada.TabIndex = 403;
            this.rbPadronizada.Text = "Padronizada";
            this.rbPadronizada.UseVisualStyleBackColor = true;
            this.rbPadronizada.CheckedChanged += new System.EventHandler(this.rbPadronizada_CheckedChanged);
            // 
            // rbAutonoma
            // 
            this.rbAutonoma.AutoSize = true;
            this.rbAutonoma.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbAutonoma.Checked = true;
            this.rbAutonoma.Location = new System.Drawing.Point(6, 7);
            this.rbAutonoma.Name = "rbAutonoma";
            this.rbAutonoma.Size = new System.Drawing.Size(73, 17);
            this.rbAutonoma.TabIndex = 403;
            this.rbAutonoma.TabStop = true;
            this.rbAutonoma.Text = "Autônoma";
            this.rbAutonoma.UseVisualStyleBackColor = true;
            this.rbAutonoma.CheckedChanged += new System.EventHandler(this.rbAutonoma_CheckedChanged);
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.mskTotalPpa);
            this.gpResumo.Controls.Add(this.label41);
            this.gpResumo.Controls.Add(this.label5);
            this.gpResumo.Controls.Add(this.mskTotalAcao);
            this.gpResumo.Location = new System.Drawing.Point(555, 3);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(166, 89);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 401;
            this.gpResumo.Text = "Resumo";
            // 
            // mskTotalPpa
            // 
            this.mskTotalPpa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskTotalPpa.CasasDecimais = 2;
            this.mskTotalPpa.ForeColor = System.Drawing.Color.Blue;
            this.mskTotalPpa.Location = new System.Drawing.Point(63, 33);
            this.mskTotalPpa.MaxLength = 18;
            this.mskTotalPpa.Name = "mskTotalPpa";
            this.mskTotalPpa.PermitirNegativo = false;
            this.mskTotalPpa.ReadOnly = true;
            this.mskTotalPpa.Size = new System.Drawing.Size(93, 20);
            this.mskTotalPpa.TabIndex = 60;
            this.mskTotalPpa.TabStop = false;
            this.mskTotalPpa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label41.Location = new System.Drawing.Point(3, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 13);
            this.label41.TabIndex = 57;
            this.label41.Text = "Valor Ação";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(3, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Valor PPA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTotalAcao
            // 
            this.mskTotalAcao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskTotalAcao.CasasDecimais = 2;
            this.mskTotalAcao.ForeColor = System.Drawing.Color.Blue;
            this.mskTotalAcao.Location = new System.Drawing.Point(63, 6);
            this.mskTotalAcao.MaxLength = 18;
            this.mskTotalAcao.Name = "mskTotalAcao";
            this.mskTotalAcao.PermitirNegativo = false;
            this.mskTotalAcao.ReadOnly = true;
            this.mskTotalAcao.Size = new System.Drawing.Size(93, 20);
            this.mskTotalAcao.TabIndex = 58;
            this.mskTotalAcao.TabStop = false;
            this.mskTotalAcao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(531, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 101;
            this.label23.Text = "(*)";
            // 
            // cbbTipoOrcamento
            // 
            this.cbbTipoOrcamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipoOrcamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOrcamento.FormattingEnabled = true;
            this.cbbTipoOrcamento.Items.AddRange(new object[] {
            "",
            "Orçamento Fiscal",
            "Orçamento da Seguridade Social",
            "Orçamento de Investimento"});
            this.cbbTipoOrcamento.Location = new System.Drawing.Point(359, 31);
            this.cbbTipoOrcamento.Name = "cbbTipoOrcamento";
            this.cbbTipoOrcamento.Size = new System.Drawing.Size(171, 21);
            this.cbbTipoOrcamento.TabIndex = 3;
            this.cbbTipoOrcamento.Tag = "Esfera";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(319, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 99;
            this.label12.Text = "Esfera";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblObrigatorioCredito
            // 
            this.lblObrigatorioCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorioCredito.AutoSize = true;
            this.lblObrigatorioCredito.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorioCredito.Location = new System.Drawing.Point(531, 10);
            this.lblObrigatorioCredito.Name = "lblObrigatorioCredito";
            this.lblObrigatorioCredito.Size = new System.Drawing.Size(17, 13);
            this.lblObrigatorioCredito.TabIndex = 98;
            this.lblObrigatorioCredito.Text = "(*)";
            // 
            // cbbCredito
            // 
            this.cbbCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCredito.FormattingEnabled = true;
            this.cbbCredito.Items.AddRange(new object[] {
            "Suplementar",
            "Especial",
            "ExtraOrdinário"});
            this.cbbCredito.Location = new System.Drawing.Point(359, 7);
            this.cbbCredito.Name = "cbbCredito";
            this.cbbCredito.Size = new System.Drawing.Size(171, 21);
            this.cbbCredito.TabIndex = 2;
            this.cbbCredito.Tag = "Crédito";
            this.cbbCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 95;
            this.label11.Text = "Tipo";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(316, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 95;
            this.label26.Text = "Crédito";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(532, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(67, 55);
            this.txtNome.MaxLength = 160;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(463, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.Tag = "Descrição";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 174);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Programa";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Descrição";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "SubFunção";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 128);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Função";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Órgao";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unid. Orç.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(731, 389);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_orgao,
            this.TargetException,
            this.cd_unidOrcamentaria,
            this.cd_acao,
            this.nm_acao,
            this.cd_programa,
            this.cd_Funcao,
            this.cd_subFuncao,
            this.vl_totalAcao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(725, 340);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.FillWeight = 61.17967F;
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_acao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.FillWeight = 60.9137F;
            this.cd_unidOrcamentaria.HeaderText = "Unid.";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acaoDsp";
            this.cd_acao.FillWeight = 49.96074F;
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.ReadOnly = true;
            // 
            // nm_acao
            // 
            this.nm_acao.DataPropertyName = "nm_acao";
            this.nm_acao.FillWeight = 343.8488F;
            this.nm_acao.HeaderText = "Descrição";
            this.nm_acao.Name = "nm_acao";
            this.nm_acao.ReadOnly = true;
            // 
            // cd_programa
            // 
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.FillWeight = 46.01809F;
            this.cd_programa.HeaderText = "Prog.";
            this.cd_programa.Name = "cd_programa";
            this.cd_programa.ReadOnly = true;
            // 
            // cd_Funcao
            // 
            this.cd_Funcao.DataPropertyName = "cd_Funcao";
            this.cd_Funcao.FillWeight = 57.7323F;
            this.cd_Funcao.HeaderText = "Função";
            this.cd_Funcao.Name = "cd_Funcao";
            this.cd_Funcao.ReadOnly = true;
            // 
            // cd_subFuncao
            // 
            this.cd_subFuncao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncao.FillWeight = 61.73204F;
            this.cd_subFuncao.HeaderText = "SubFun.";
            this.cd_subFuncao.Name = "cd_subFuncao";
            this.cd_subFuncao.ReadOnly = true;
            // 
            // vl_totalAcao
            // 
            this.vl_totalAcao.DataPropertyName = "vl_totalAcao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_totalAcao.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_totalAcao.FillWeight = 118.6147F;
            this.vl_totalAcao.HeaderText = "Valor";
            this.vl_totalAcao.Name = "vl_totalAcao";
            this.vl_totalAcao.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(103, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(616, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(536, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(219, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(311, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // dlAcaoGeral
            // 
            this.dlAcaoGeral.AutoCompleteSearch = false;
            this.dlAcaoGeral.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlAcaoGeral.BackColor = System.Drawing.Color.Transparent;
            this.dlAcaoGeral.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAcaoGeral.DataKeys")));
            this.dlAcaoGeral.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn41.BooleanImage.FalseImage = null;
            dataListColumn41.BooleanImage.TrueImage = null;
            dataListColumn41.DataKey = false;
            dataListColumn41.DataPropertyName = "cd_acaoDsp";
            dataListColumn41.HeaderText = "Ação";
            dataListColumn41.Name = "cd_acaoDsp";
            dataListColumn41.ReturnIf.CellValue = null;
            dataListColumn41.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn41.ReturnIf.ExceptionMessage = null;
            dataListColumn41.TargetControl = null;
            dataListColumn41.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn41.Visible = true;
            dataListColumn41.Width = 20;
            dataListColumn42.BooleanImage.FalseImage = null;
            dataListColumn42.BooleanImage.TrueImage = null;
            dataListColumn42.DataKey = false;
            dataListColumn42.DataPropertyName = "cd_acao";
            dataListColumn42.HeaderText = "acao2";
            dataListColumn42.Name = "cd_acao";
            dataListColumn42.ReturnIf.CellValue = null;
            dataListColumn42.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn42.ReturnIf.ExceptionMessage = null;
            dataListColumn42.TargetControl = null;
            dataListColumn42.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn42.Visible = false;
            dataListColumn42.Width = 10;
            dataListColumn43.BooleanImage.FalseImage = null;
            dataListColumn43.BooleanImage.TrueImage = null;
            dataListColumn43.DataKey = true;
            dataListColumn43.DataPropertyName = "cd_acaoSuperior";
            dataListColumn43.HeaderText = "";
            dataListColumn43.Name = "cd_acaoSuperior";
            dataListColumn43.ReturnIf.CellValue = null;
            dataListColumn43.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn43.ReturnIf.ExceptionMessage = null;
            dataListColumn43.TargetControl = null;
            dataListColumn43.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn43.Visible = false;
            dataListColumn43.Width = 20;
            dataListColumn44.BooleanImage.FalseImage = null;
            dataListColumn44.BooleanImage.TrueImage = null;
            dataListColumn44.DataKey = true;
            dataListColumn44.DataPropertyName = "nm_acao";
            dataListColumn44.HeaderText = "Descrição";
            dataListColumn44.Name = "nm_acao";
            dataListColumn44.ReturnIf.CellValue = null;
            dataListColumn44.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn44.ReturnIf.ExceptionMessage = null;
            dataListColumn44.TargetControl = null;
            dataListColumn44.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn44.Visible = true;
            dataListColumn44.Width = 30;
            dataListColumn45.BooleanImage.FalseImage = null;
            dataListColumn45.BooleanImage.TrueImage = null;
            dataListColumn45.DataKey = true;
            dataListColumn45.DataPropertyName = "ds_objetivo";
            dataListColumn45.HeaderText = "";
            dataListColumn45.Name = "ds_objetivo";
            dataListColumn45.ReturnIf.CellValue = null;
            dataListColumn45.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn45.ReturnIf.ExceptionMessage = null;
            dataListColumn45.TargetControl = null;
            dataListColumn45.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn45.Visible = false;
            dataListColumn45.Width = 20;
            dataListColumn46.BooleanImage.FalseImage = null;
            dataListColumn46.BooleanImage.TrueImage = null;
            dataListColumn46.DataKey = true;
            dataListColumn46.DataPropertyName = "cd_funcao";
            dataListColumn46.HeaderText = "Função";
            dataListColumn46.Name = "cd_funcao";
            dataListColumn46.ReturnIf.CellValue = null;
            dataListColumn46.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn46.ReturnIf.ExceptionMessage = null;
            dataListColumn46.TargetControl = null;
            dataListColumn46.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn46.Visible = true;
            dataListColumn46.Width = 10;
            dataListColumn47.BooleanImage.FalseImage = null;
            dataListColumn47.BooleanImage.TrueImage = null;
            dataListColumn47.DataKey = true;
            dataListColumn47.DataPropertyName = "cd_orgao";
            dataListColumn47.HeaderText = "Órgão";
            dataListColumn47.Name = "cd_orgao";
            dataListColumn47.ReturnIf.CellValue = null;
            dataListColumn47.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn47.ReturnIf.ExceptionMessage = null;
            dataListColumn47.TargetControl = null;
            dataListColumn47.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn47.Visible = true;
            dataListColumn47.Width = 10;
            dataListColumn48.BooleanImage.FalseImage = null;
            dataListColumn48.BooleanImage.TrueImage = null;
            dataListColumn48.DataKey = true;
            dataListColumn48.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn48.HeaderText = "Unid";
            dataListColumn48.Name = "cd_unidorcamentaria";
            dataListColumn48.ReturnIf.CellValue = null;
            dataListColumn48.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn48.ReturnIf.ExceptionMessage = null;
            dataListColumn48.TargetControl = null;
            dataListColumn48.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn48.Visible = true;
            dataListColumn48.Width = 10;
            dataListColumn49.BooleanImage.FalseImage = null;
            dataListColumn49.BooleanImage.TrueImage = null;
            dataListColumn49.DataKey = true;
            dataListColumn49.DataPropertyName = "cd_subfuncao";
            dataListColumn49.HeaderText = "SubFunção";
            dataListColumn49.Name = "cd_subfuncao";
            dataListColumn49.ReturnIf.CellValue = null;
            dataListColumn49.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn49.ReturnIf.ExceptionMessage = null;
            dataListColumn49.TargetControl = null;
            dataListColumn49.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn49.Visible = true;
            dataListColumn49.Width = 10;
            dataListColumn50.BooleanImage.FalseImage = null;
            dataListColumn50.BooleanImage.TrueImage = null;
            dataListColumn50.DataKey = true;
            dataListColumn50.DataPropertyName = "cd_programa";
            dataListColumn50.HeaderText = "Programa";
            dataListColumn50.Name = "cd_programa";
            dataListColumn50.ReturnIf.CellValue = null;
            dataListColumn50.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn50.ReturnIf.ExceptionMessage = null;
            dataListColumn50.TargetControl = null;
            dataListColumn50.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn50.Visible = true;
            dataListColumn50.Width = 10;
            dataListColumn51.BooleanImage.FalseImage = null;
            dataListColumn51.BooleanImage.TrueImage = null;
            dataListColumn51.DataKey = true;
            dataListColumn51.DataPropertyName = "nm_subFuncao";
            dataListColumn51.HeaderText = "";
            dataListColumn51.Name = "nm_subFuncao";
            dataListColumn51.ReturnIf.CellValue = null;
            dataListColumn51.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn51.ReturnIf.ExceptionMessage = null;
            dataListColumn51.TargetControl = null;
            dataListColumn51.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn51.Visible = false;
            dataListColumn51.Width = 20;
            dataListColumn52.BooleanImage.FalseImage = null;
            dataListColumn52.BooleanImage.TrueImage = null;
            dataListColumn52.DataKey = true;
            dataListColumn52.DataPropertyName = "nm_programa";
            dataListColumn52.HeaderText = "";
            dataListColumn52.Name = "nm_programa";
            dataListColumn52.ReturnIf.CellValue = null;
            dataListColumn52.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn52.ReturnIf.ExceptionMessage = null;
            dataListColumn52.TargetControl = null;
            dataListColumn52.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn52.Visible = false;
            dataListColumn52.Width = 20;
            dataListColumn53.BooleanImage.FalseImage = null;
            dataListColumn53.BooleanImage.TrueImage = null;
            dataListColumn53.DataKey = true;
            dataListColumn53.DataPropertyName = "nm_funcao";
            dataListColumn53.HeaderText = "";
            dataListColumn53.Name = "nm_funcao";
            dataListColumn53.ReturnIf.CellValue = null;
            dataListColumn53.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn53.ReturnIf.ExceptionMessage = null;
            dataListColumn53.TargetControl = null;
            dataListColumn53.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn53.Visible = false;
            dataListColumn53.Width = 20;
            dataListColumn54.BooleanImage.FalseImage = null;
            dataListColumn54.BooleanImage.TrueImage = null;
            dataListColumn54.DataKey = true;
            dataListColumn54.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn54.HeaderText = "";
            dataListColumn54.Name = "nm_unidOrcamentaria";
            dataListColumn54.ReturnIf.CellValue = null;
            dataListColumn54.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn54.ReturnIf.ExceptionMessage = null;
            dataListColumn54.TargetControl = null;
            dataListColumn54.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn54.Visible = false;
            dataListColumn54.Width = 20;
            dataListColumn55.BooleanImage.FalseImage = null;
            dataListColumn55.BooleanImage.TrueImage = null;
            dataListColumn55.DataKey = true;
            dataListColumn55.DataPropertyName = "nm_orgao";
            dataListColumn55.HeaderText = "";
            dataListColumn55.Name = "nm_orgao";
            dataListColumn55.ReturnIf.CellValue = null;
            dataListColumn55.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn55.ReturnIf.ExceptionMessage = null;
            dataListColumn55.TargetControl = null;
            dataListColumn55.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn55.Visible = false;
            dataListColumn55.Width = 20;
            dataListColumn56.BooleanImage.FalseImage = null;
            dataListColumn56.BooleanImage.TrueImage = null;
            dataListColumn56.DataKey = true;
            dataListColumn56.DataPropertyName = "tp_credito";
            dataListColumn56.HeaderText = "";
            dataListColumn56.Name = "tp_credito";
            dataListColumn56.ReturnIf.CellValue = null;
            dataListColumn56.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn56.ReturnIf.ExceptionMessage = null;
            dataListColumn56.TargetControl = null;
            dataListColumn56.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn56.Visible = false;
            dataListColumn56.Width = 20;
            dataListColumn57.BooleanImage.FalseImage = null;
            dataListColumn57.BooleanImage.TrueImage = null;
            dataListColumn57.DataKey = true;
            dataListColumn57.DataPropertyName = "tp_orcamento";
            dataListColumn57.HeaderText = "";
            dataListColumn57.Name = "tp_orcamento";
            dataListColumn57.ReturnIf.CellValue = null;
            dataListColumn57.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn57.ReturnIf.ExceptionMessage = null;
            dataListColumn57.TargetControl = null;
            dataListColumn57.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn57.Visible = false;
            dataListColumn57.Width = 20;
            dataListColumn58.BooleanImage.FalseImage = null;
            dataListColumn58.BooleanImage.TrueImage = null;
            dataListColumn58.DataKey = true;
            dataListColumn58.DataPropertyName = "qt_meta";
            dataListColumn58.HeaderText = "";
            dataListColumn58.Name = "qt_meta";
            dataListColumn58.ReturnIf.CellValue = null;
            dataListColumn58.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn58.ReturnIf.ExceptionMessage = null;
            dataListColumn58.TargetControl = null;
            dataListColumn58.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn58.Visible = false;
            dataListColumn58.Width = 20;
            dataListColumn59.BooleanImage.FalseImage = null;
            dataListColumn59.BooleanImage.TrueImage = null;
            dataListColumn59.DataKey = true;
            dataListColumn59.DataPropertyName = "nm_produto";
            dataListColumn59.HeaderText = "";
            dataListColumn59.Name = "nm_produto";
            dataListColumn59.ReturnIf.CellValue = null;
            dataListColumn59.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn59.ReturnIf.ExceptionMessage = null;
            dataListColumn59.TargetControl = null;
            dataListColumn59.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn59.Visible = false;
            dataListColumn59.Width = 20;
            dataListColumn60.BooleanImage.FalseImage = null;
            dataListColumn60.BooleanImage.TrueImage = null;
            dataListColumn60.DataKey = true;
            dataListColumn60.DataPropertyName = "sg_unidade";
            dataListColumn60.HeaderText = "";
            dataListColumn60.Name = "sg_unidade";
            dataListColumn60.ReturnIf.CellValue = null;
            dataListColumn60.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn60.ReturnIf.ExceptionMessage = null;
            dataListColumn60.TargetControl = null;
            dataListColumn60.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn60.Visible = false;
            dataListColumn60.Width = 20;
            dataListColumn61.BooleanImage.FalseImage = null;
            dataListColumn61.BooleanImage.TrueImage = null;
            dataListColumn61.DataKey = false;
            dataListColumn61.DataPropertyName = "vl_PPA";
            dataListColumn61.HeaderText = "";
            dataListColumn61.Name = "vl_PPA";
            dataListColumn61.ReturnIf.CellValue = null;
            dataListColumn61.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn61.ReturnIf.ExceptionMessage = null;
            dataListColumn61.TargetControl = null;
            dataListColumn61.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn61.Visible = false;
            dataListColumn61.Width = 20;
            dataListColumn62.BooleanImage.FalseImage = null;
            dataListColumn62.BooleanImage.TrueImage = null;
            dataListColumn62.DataKey = false;
            dataListColumn62.DataPropertyName = "vl_totalAcao";
            dataListColumn62.HeaderText = "";
            dataListColumn62.Name = "vl_totalAcao";
            dataListColumn62.ReturnIf.CellValue = null;
            dataListColumn62.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn62.ReturnIf.ExceptionMessage = null;
            dataListColumn62.TargetControl = null;
            dataListColumn62.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn62.Visible = false;
            dataListColumn62.Width = 20;
            dataListColumn63.BooleanImage.FalseImage = null;
            dataListColumn63.BooleanImage.TrueImage = null;
            dataListColumn63.DataKey = false;
            dataListColumn63.DataPropertyName = "dt_anomes";
            dataListColumn63.HeaderText = "";
            dataListColumn63.Name = "dt_anomes";
            dataListColumn63.ReturnIf.CellValue = null;
            dataListColumn63.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn63.ReturnIf.ExceptionMessage = null;
            dataListColumn63.TargetControl = null;
            dataListColumn63.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn63.Visible = false;
            dataListColumn63.Width = 20;
            dataListColumn64.BooleanImage.FalseImage = null;
            dataListColumn64.BooleanImage.TrueImage = null;
            dataListColumn64.DataKey = true;
            dataListColumn64.DataPropertyName = "fl_existePadronizada";
            dataListColumn64.HeaderText = "";
            dataListColumn64.Name = "fl_existePadronizada";
            dataListColumn64.ReturnIf.CellValue = null;
            dataListColumn64.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn64.ReturnIf.ExceptionMessage = null;
            dataListColumn64.TargetControl = null;
            dataListColumn64.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataSource2Control;
            dataListColumn64.Visible = false;
            dataListColumn64.Width = 20;
            this.dlAcaoGeral.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn41,
            dataListColumn42,
            dataListColumn43,
            dataListColumn44,
            dataListColumn45,
            dataListColumn46,
            dataListColumn47,
            dataListColumn48,
            dataListColumn49,
            dataListColumn50,
            dataListColumn51,
            dataListColumn52,
            dataListColumn53,
            dataListColumn54,
            dataListColumn55,
            dataListColumn56,
            dataListColumn57,
            dataListColumn58,
            dataListColumn59,
            dataListColumn60,
            dataListColumn61,
            dataListColumn62,
            dataListColumn63,
            dataListColumn64});
            this.dlAcaoGeral.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAcaoGeral.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAcaoGeral.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(633, 413);
            this.dlAcaoGeral.DataListConfig.DataListFormSettings.Title = "Listagem de Ações";
            this.dlAcaoGeral.DataListConfig.DataSourceJSON = "";
            this.dlAcaoGeral.DataListConfig.DataSourceOffline = false;
            this.dlAcaoGeral.DataListConfig.DisplayMember = "";
            this.dlAcaoGeral.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter45.DataType = "datetime";
            storedProcedureParameter45.Name = "@dt_movimento";
            storedProcedureParameter45.Value = null;
            storedProcedureParameter45.ValueByFrmPrincipal = null;
            storedProcedureParameter45.ValueByGlobalVariable = null;
            storedProcedureParameter45.ValueBySourceControl = null;
            storedProcedureParameter46.DataType = "bit";
            storedProcedureParameter46.Name = "@fl_semSuperior";
            storedProcedureParameter46.Value = "0";
            storedProcedureParameter46.ValueByFrmPrincipal = null;
            storedProcedureParameter46.ValueByGlobalVariable = null;
            storedProcedureParameter46.ValueBySourceControl = null;
            storedProcedureParameter47.DataType = "varchar";
            storedProcedureParameter47.Name = "@busca";
            storedProcedureParameter47.Value = null;
            storedProcedureParameter47.ValueByFrmPrincipal = null;
            storedProcedureParameter47.ValueByGlobalVariable = null;
            storedProcedureParameter47.ValueBySourceControl = null;
            storedProcedureParameter48.DataType = "varchar";
            storedProcedureParameter48.Name = "@dt_anomes";
            storedProcedureParameter48.Value = null;
            storedProcedureParameter48.ValueByFrmPrincipal = null;
            storedProcedureParameter48.ValueByGlobalVariable = null;
            storedProcedureParameter48.ValueBySourceControl = null;
            storedProcedureParameter49.DataType = "varchar";
            storedProcedureParameter49.Name = "@cd_acao";
            storedProcedureParameter49.Value = null;
            storedProcedureParameter49.ValueByFrmPrincipal = null;
            storedProcedureParameter49.ValueByGlobalVariable = null;
            storedProcedureParameter49.ValueBySourceControl = null;
            storedProcedureParameter50.DataType = "varchar";
            storedProcedureParameter50.Name = "@nu_cnpj";
            storedProcedureParameter50.Value = "33333333000133";
            storedProcedureParameter50.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter50.ValueByGlobalVariable = null;
            storedProcedureParameter50.ValueBySourceControl = null;
            storedProcedureParameter51.DataType = "varchar";
            storedProcedureParameter51.Name = "@dt_ano";
            storedProcedureParameter51.Value = "2015";
            storedProcedureParameter51.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter51.ValueByGlobalVariable = null;
            storedProcedureParameter51.ValueBySourceControl = null;
            storedProcedureParameter52.DataType = "varchar";
            storedProcedureParameter52.Name = "@orgaos";
            storedProcedureParameter52.Value = null;
            storedProcedureParameter52.ValueByFrmPrincipal = null;
            storedProcedureParameter52.ValueByGlobalVariable = null;
            storedProcedureParameter52.ValueBySourceControl = null;
            storedProcedureParameter53.DataType = "varchar";
            storedProcedureParameter53.Name = "@unidOrcs";
            storedProcedureParameter53.Value = null;
            storedProcedureParameter53.ValueByFrmPrincipal = null;
            storedProcedureParameter53.ValueByGlobalVariable = null;
            storedProcedureParameter53.ValueBySourceControl = null;
            storedProcedureParameter54.DataType = "varchar";
            storedProcedureParameter54.Name = "@cd_acaoSuperior";
            storedProcedureParameter54.Value = null;
            storedProcedureParameter54.ValueByFrmPrincipal = null;
            storedProcedureParameter54.ValueByGlobalVariable = null;
            storedProcedureParameter54.ValueBySourceControl = null;
            this.dlAcaoGeral.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter45,
            storedProcedureParameter46,
            storedProcedureParameter47,
            storedProcedureParameter48,
            storedProcedureParameter49,
            storedProcedureParameter50,
            storedProcedureParameter51,
            storedProcedureParameter52,
            storedProcedureParameter53,
            storedProcedureParameter54});
            this.dlAcaoGeral.DataListConfig.StoredProcedure = "pd_ConsAcao";
            this.dlAcaoGeral.DataListConfig.ValueMember = "cd_acaoDsp";
            this.dlAcaoGeral.DataListConfig.Viewer = null;
            this.dlAcaoGeral.DataSource = null;
            this.dlAcaoGeral.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlAcaoGeral.Location = new System.Drawing.Point(583, 128);
            this.dlAcaoGeral.LockSize = true;
            this.dlAcaoGeral.MaxLength = 4;
            this.dlAcaoGeral.MinLengthSearch = 4;
            this.dlAcaoGeral.Name = "dlAcaoGeral";
            this.dlAcaoGeral.Offline = true;
            this.dlAcaoGeral.ReadOnlyAll = false;
            this.dlAcaoGeral.ReadOnlyValue = false;
            this.dlAcaoGeral.Required = false;
            requiredControl4.ControlName = "mskDataLiq";
            requiredControl4.Text = "Emissão";
            this.dlAcaoGeral.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl4});
            this.dlAcaoGeral.RequiredText = "";
            this.dlAcaoGeral.SelectedText = "";
            this.dlAcaoGeral.SelectedValue = "";
            this.dlAcaoGeral.Size = new System.Drawing.Size(118, 20);
            this.dlAcaoGeral.TabIndex = 408;
            this.dlAcaoGeral.Tag = "";
            this.dlAcaoGeral.Visible = false;
            this.dlAcaoGeral.WidthValue = 92;
            // 
            // frmCadAcaoDotacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(739, 497);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAcaoDotacao";
            this.ShowInTaskbar = false;
            this.Text = "Ação/Dotação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.paginasItem.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.pnlFundeb.ResumeLayout(false);
            this.pnlFundeb.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tabComplemento.ResumeLayout(false);
            this.tabComplemento.PerformLayout();
            this.pnEducacaoInfantil.ResumeLayout(false);
            this.pnEducacaoInfantil.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.gbTipo.ResumeLayout(false);
            this.gbTipo.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
