/*
 * Drives a two-tab Windows Forms record screen for requests that carry budget classification,
 * items and committed amounts. Preparar acts as the mode switch: for each Modo it sets Estado and
 * the consulta flag, chooses the tab, enables or disables toolbar buttons and clears fields, and
 * then every mode runs the same trailing resets. The form starts in CANCELAR on load, and
 * paginas_SelectedIndexChanged pins the visible tab to the mode. While in ALTERAR, activating the
 * window starts a background reload of the used amount, and a positive result sets isEmpenhado and
 * locks the fields through DesabilitarSDEmpenhada. AdicionarEvento and RemoverEvento detach and
 * reattach a fixed set of change handlers, guarded by eventosAtivos.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System.ComponentModel;

namespace Contabilis
{
    public partial class frmCadSolicitacaoDespesaPed : Office2007Form
    {
        /// <summary>
        /// Chooses the tab that paginas_SelectedIndexChanged forces. It is true only in CONSULTAR,
        /// which shows the search tab; every other mode shows the record tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Current screen mode as set by Preparar. GRAVAR reads it before overwriting it, and the
        /// Activated handler starts the reload only in ALTERAR.
        /// </summary>
        Modo Estado;
        DataTable DtConsulta = new DataTable(); //atributo carregado no momento da consulta;
        /// <summary>
        /// Summary table whose rows Preparar clears at the end of every mode change when it exists.
        /// </summary>
        DataTable DtResumo = null;
        /// <summary>
        /// Request code. Each Preparar call leaves it untouched.
        /// </summary>
        int cdSolicitacao;
        /// <summary>
        /// Previously selected action, element and funding source codes. INCLUIR and CANCELAR reset
        /// all three to empty.
        /// </summary>
        string cd_acaoAnt;
        string nu_CpfInclusao;
        string cd_itemDespesaAnt;
        string cd_fonteRecursoAnt;
        /// <summary>
        /// Previous daily and current balances. INCLUIR resets both to 0.
        /// </summary>
        double vl_SaldoDiaAnt;
        double vl_SaldoAtualAnt;
        /// <summary>
        /// True when the reloaded used amount is above zero, which makes DesabilitarSDEmpenhada
        /// lock the classification pickers, the item tab, the date and the responsible picker.
        /// Preparar resets it to false on every mode change.
        /// </summary>
        bool isEmpenhado = false;
        /// <summary>
        /// Item table built with the schema from AddColunas_DtItens, replaced when a purchase
        /// order's items load, and emptied on each Preparar call.
        /// </summary>
        DataTable DtItens = new DataTable();
        DataTable DtItensPedido = new DataTable();
        /// <summary>
        /// Earlier date value. Preparar resets it to empty in every mode.
        /// </summary>
        string dataAnterior = "";
        /// <summary>
        /// Request value kept for comparison. Preparar resets it to 0 at the start of each mode
        /// change.
        /// </summary>
        double vl_SolicitacaoAnterior;
        string tpSituacao = string.Empty;
        string nuCpfAprovacao = string.Empty;
        /// <summary>
        /// Approval date. Preparar sets it back to null after every mode change.
        /// </summary>
        DateTime? dtAprovacao = null;
        /// <summary>
        /// Responsible-person table. CANCELAR clears its rows when it exists.
        /// </summary>
        DataTable dtResponsavel = null;
        bool flRegistroPrecoAnt = false;
        string orgao;
        string unidOrcamentaria;
        /// <summary>
        /// Id of the purchase order whose items are loaded. It is 0 when none is attached, and
        /// INCLUIR, ALTERAR, CANCELAR and clearing the order picker all set it back to 0.
        /// </summary>
        int sqPedidoCompra;
        /// <summary>
        /// Action code taken from the action picker. An empty value clears the budget
        /// classification fields.
        /// </summary>
        string cdAcao = null;
        decimal vl_SaldoCronogramaAnt;
        List<string> controlesHabilitados;
        string chaveResponsavel = string.Empty;
        int sqLotacao;
        /// <summary>
        /// Marks the loaded record as outdated. Preparar resets it to false on every mode change.
        /// </summary>
        bool desatualizada = false;
        /// <summary>
        /// Occurrence attached to the record. Preparar drops it and turns off occurrence mode at
        /// the start of every mode change.
        /// </summary>
        private OcorrenciaSolicitacaoDespesa ocorrenciaSD;
        /// <summary>
        /// Starts true, so AdicionarEvento does nothing until RemoverEvento has run once. The flag
        /// keeps each handler from being attached twice or detached twice.
        /// </summary>
        bool eventosAtivos = true;

        /// <summary>
        /// Container of designer components, released by the Dispose override together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabDotacao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSubFuncao;
        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.MaskedTextBox mskSubFuncao;
        private System.Windows.Forms.MaskedTextBox mskFuncao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskPrograma;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPrograma;
        private System.Windows.Forms.Label lblOrgao;
        private System.Windows.Forms.MaskedTextBox mskOrgao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblUnidOrc;
        private System.Windows.Forms.MaskedTextBox mskUnidOrc;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblFonteObrigatorio;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.TabPage tabItensSolicitacao;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.TabPage tabResumeEmp;
        private System.Windows.Forms.DataGridView gridViewResumo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn obsEmpenho;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnAddPedido;
        private System.Windows.Forms.Button btnRemPedido;
        private System.Windows.Forms.Button btnCancelarItens;
        private _ixvivex.Tauro.Components.MaskMoney mskValorItemEstimado;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.MaskedTextBox txtUnidade;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdItem;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisQtd;
        private System.Windows.Forms.Label lblElementoExecucao;
        private System.Windows.Forms.ToolStripButton btnModoRascunho;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPagar;
        private System.Windows.Forms.Label label42;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalaLiquidar;
        private System.Windows.Forms.Label label41;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalLiquidado;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPago;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private System.Windows.Forms.Label label16;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarProdutos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip tsSolicitacaoDispesa;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.ToolStripButton btnAnosAnteriores;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid dgAnexos;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        private _ixvivex.Tauro.Components.DataList dlSubElemento;
        private _ixvivex.Tauro.Components.DataList dlFonteRecurso;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemsolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itemsolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_estimado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private DevComponents.DotNetBar.Controls.WarningBox wbEmOcorrencia;
        private _ixvivex.Tauro.Components.TaskManager taskManagerSolicitacaoDespesa;
        private System.Windows.Forms.Panel pnCadastro;
        private _ixvivex.Tauro.Components.DataList dlResponsavel;
        private System.Windows.Forms.Label lbCredor;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private System.Windows.Forms.CheckBox chkRegistroPreco;
        private System.Windows.Forms.Panel pnSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbProcessoAdministrativo;
        private System.Windows.Forms.MaskedTextBox mskAnoProcAdmin;
        private System.Windows.Forms.MaskedTextBox mskProcAdmin;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtJustificativa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label label36;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox mskSolicitacao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splContainer;
        private System.Windows.Forms.Button btnUpDown;
        private _ixvivex.Tauro.Components.DataList dlPedidoCompra;
        private _ixvivex.Tauro.Components.TaskManager taskManagerItensPedido;
        private System.Windows.Forms.ToolStripButton btnCopiarSD;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.InputDialog inputDialog;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskMoney mskValorResumoEmpenhado;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforcado;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSaldo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEstimado;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoDia;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoAtual;
        private System.Windows.Forms.Panel panel4;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoCronograma;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlSaldoCronograma;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_ComRegistroPreco;
        private _ixvivex.Tauro.Components.DataList dlBaseLegal;
        private System.Windows.Forms.Label label38;

        /// <summary>
        /// Builds the controls, adjusts field lengths and panels to global settings, and prepares
        /// the item table's schema before any data arrives.
        /// </summary>
        public frmCadSolicitacaoDespesaPed()
        {
            InitializeComponent();
            // With AutoGenerateColumns off, the three grids show only their designer-declared
            // columns, even when bound tables carry extra fields.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
            gridViewResumo.AutoGenerateColumns = false;
            // For the AL state setting, element and subelement accept 12 characters and the
            // funding source accepts 9, the lengths of the digit literals.
            if (frmPrincipal.sg_uf == "AL")
            {
                dlSubElemento.MaxLength = dlElemento.MaxLength = "999999999999".Length;
                dlFonteRecurso.MaxLength = "999999999".Length;
            }
            AddColunas_DtItens();

            // Hooks the date change handler at construction, which is consistent with
            // eventosAtivos starting as true.
            mskData.TextChanged += mskData_TextChanged;

            // The schedule-balance panel stays visible only when both validation flags are on.
            // Otherwise the group panel shrinks by exactly the hidden panel's height, so no empty
            // gap remains.
            if (!frmPrincipal.fl_validaSaldoCronograma || !frmPrincipal.fl_validaSaldoCronogramaSD)
            {
                pnlSaldoCronograma.Visible = false;
                groupPanel1.Height -= pnlSaldoCronograma.Height;
            }
        }

        /// <summary>
        /// Defines the item table's columns. Quantity, estimated value and total are typed Double,
        /// so that SUM(vl_total) and the "vl_total &gt; 0" filter compare numbers; the remaining
        /// columns hold strings.
        /// </summary>
        private void AddColunas_DtItens()
        {
            DtItens.Columns.Add("sq_produto");
            DtItens.Columns.Add("nm_itemsolicitacao");
            DtItens.Columns.Add("ds_produto");
            DtItens.Columns.Add("sg_unidade");
            DtItens.Columns.Add("qt_itemsolicitacao", Type.GetType("System.Double"));
            DtItens.Columns.Add("sq_pedidoCompra");
            DtItens.Columns.Add("vl_estimado", Type.GetType("System.Double"));
            DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
        }

        /// <summary>
        /// The creditor label and picker appear only when the global flag for requests with a
        /// supplier is on.
        /// </summary>
        private void ValoresIniciais()
        {
            lbCredor.Visible = frmPrincipal.fl_fornecedorSD;
            dlCredor.Visible = frmPrincipal.fl_fornecedorSD;
        }

        /// <summary>
        /// Only moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Switches the screen to the given mode. It first clears occurrence, draft and commitment
        /// state, then applies the mode-specific layout, and finally runs resets shared by all
        /// modes.
        /// </summary>
        private void Preparar(Modo modo)
        {
            wbEmOcorrencia.Visible = false;
            ocorrenciaSD = null;
            desatualizada = false;
            vl_SolicitacaoAnterior = 0.0;
            flRegistroPrecoAnt = false;
            btnModoRascunho.Checked = false;
            isEmpenhado = false;
            // Turns occurrence mode off before any branch runs, so no mode inherits it from the
            // previous record.
            AtivarManualModoOcorrencia(null);

            switch (modo)
            {
                // New record: the record tab opens empty and editable, with saving, cancelling and
                // auto-insert available. All "previous" codes and balances return to blank or
                // zero, and no order is attached.
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                                    toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    Detalhe.SelectedTab = tabDotacao;
                    cd_acaoAnt = "";
                    cd_itemDespesaAnt = "";
                    cd_fonteRecursoAnt = "";
                    dataAnterior = "";
                    vl_SaldoDiaAnt = 0.0;
                    vl_SaldoAtualAnt = 0.0;
                    sqPedidoCompra = 0;
                    isEmpenhado = false;
                    mskData.Focus();
                    pnSituacao.Visible = false;
                    chkRegistroPreco.Checked = false;
                    // With isEmpenhado just set to false, this unlocks the classification and item
                    // controls. The product picker stays locked if a purchase order is still
                    // selected.
                    DesabilitarSDEmpenhada();
                    pnSituacao.Visible = false;
                    btnModoRascunho.Enabled = true;
                    break;


                // Edit mode keeps the loaded field values, because it does not call LimparCampo.
                // It enables delete and print along with save, detaches any order id and empties
                // the item table.
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    sqPedidoCompra = 0;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"],
                                    toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskData.Focus();
                    dataAnterior = "";
                    if (DtItens != null)
                    {
                        DtItens.Clear();
                    }
                    break;

                // Delete mode clears and disables every field and leaves incluir, consultar and
                // auto-insert as the routes forward.
                case Modo.EXCLUIR:
                    Estado = Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    pnSituacao.Visible = false;
                    btnModoRascunho.Enabled = false;
                    break;

                // Idle state, used on load, on cancel and when loading order items fails. Fields
                // are cleared and disabled, the item grid is unbound, the responsible rows are
                // emptied and the previous codes are blanked.
                case Modo.CANCELAR:
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (gridViewItem != null)
                    {
                        gridViewItem.DataSource = null;
                    }
                    sqPedidoCompra = 0;
                    pnSituacao.Visible = false;
                    btnModoRascunho.Enabled = false;
                    if (dtResponsavel != null) dtResponsavel.Rows.Clear();
                    cd_fonteRecursoAnt = cd_itemDespesaAnt = cd_acaoAnt = "";
                    break;

                // After saving, fields are cleared and disabled. Estado is checked before it is
                // overwritten, so only a save made from INCLUIR with auto-insert checked goes
                // straight into a fresh inclusion.
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // The recursive call sets Estado to INCLUIR and runs its own trailing
                        // resets. This call then continues with the lines below and with its own
                        // trailing resets.
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"] }, false);
                    }
                    // Whichever branch ran, these lines then hide the situation panel, disable the
                    // draft button and unbind the item grid.
                    pnSituacao.Visible = false;
                    btnModoRascunho.Enabled = false;
                    if (gridViewItem != null)
                    {
                        gridViewItem.DataSource = null;
                    }
                    break;

                // Search mode is the only one that sets consulta, so the tab-pinning handler keeps
                // the search tab visible. The previous search results and their grid binding are
                // dropped.
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;

                    txtBuscar.Focus();
                    btnModoRascunho.Enabled = false;

                    break;
            }
            // Resets shared by every mode: summary and item rows are emptied, value precision
            // returns to 2 places, and the situation, date, approval, organ and budget unit values
            // are blanked. The totals label shows zero.
            if (DtResumo != null) DtResumo.Rows.Clear();
            if (DtItens != null) DtItens.Rows.Clear();
            nudCasasDecimais.Value = 2;

            tpSituacao = string.Empty;
            dataAnterior = string.Empty;
            dtAprovacao = null;
            orgao = string.Empty;
            unidOrcamentaria = string.Empty;
            lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) + "Total: R$ 0,000";
        }

        /// <summary>
        /// Each time the window regains focus while editing, the used amount is reloaded. The
        /// IsBusy check skips the call while a reload is still running, because BackgroundWorker
        /// throws if RunWorkerAsync is called while it is busy.
        /// </summary>
        private void frmCadSolicitacaoDespesa_Activated(object sender, EventArgs e)
        {
            if (Estado == Modo.ALTERAR && !bgwActivate.IsBusy)
            {
                // The request number is passed as the argument because DoWork runs off the UI
                // thread and cannot read the control itself.
                bgwActivate.RunWorkerAsync(mskSolicitacao.Text);
            }
        }

        /// <summary>
        /// Queries the full request on a worker thread, using the CNPJ, the year, the year-month
        /// and the request code. It returns vl_utilizado from the first row, or "0" when nothing
        /// matches.
        /// </summary>
        private void bgwActivate_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            param["cd_solicitacao"] = (string)e.Argument;
            
            DataTable tabela = _ixvivex.ContabilisBusinessRules.SolicitacaoDespesa.ConsultarCompleto(null, param);

            if(tabela.Rows.Count > 0)
                e.Result = tabela.Rows[0]["vl_utilizado"];
            else
                e.Result = "0";
        }

        /// <summary>
        /// Back on the UI thread, the used amount decides isEmpenhado and is shown in the
        /// committed-value field. For example, 150,5 sets isEmpenhado to true and displays "150,50"
        /// under a culture whose currency prefix is "R$ ". Worker errors go to TratarExcecao and
        /// leave the current state unchanged.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                isEmpenhado = (double.Parse(e.Result.ToString()) > 0);
                mskValorEmpenhado.Text = double.Parse(e.Result.ToString()).ToString("C2").Replace("R$ ", "");
                DesabilitarSDEmpenhada();
            }
            else
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
            }

        }

        /// <summary>
        /// Locks or unlocks the budget pickers, the item tab, the date, price registration and the
        /// responsible picker according to isEmpenhado.
        /// </summary>
        private void DesabilitarSDEmpenhada()
        {
            dlAcao.ReadOnlyValue = isEmpenhado;
            dlElemento.ReadOnlyValue = isEmpenhado;
            dlSubElemento.ReadOnlyValue = isEmpenhado;
            dlFonteRecurso.ReadOnlyValue = isEmpenhado;
            Funcoes.AtivarCampo(tabItensSolicitacao, !isEmpenhado);
            mskData.ReadOnly = isEmpenhado;

            // The product picker follows a separate rule: it stays locked whenever a purchase
            // order is selected, and otherwise follows isEmpenhado like the other pickers.
            if (!String.IsNullOrEmpty(dlPedidoCompra.SelectedValue))
            {
                dlProduto.ReadOnlyValue = true;
                dlProduto.ReadOnlyAll = true;
            }
            else
            {
                dlProduto.ReadOnlyValue = isEmpenhado;
                dlProduto.ReadOnlyAll = isEmpenhado;
            }

            chkRegistroPreco.Enabled = !isEmpenhado;
            dlResponsavel.ReadOnlyValue = isEmpenhado;

            dlAcao.ReadOnlyAll = isEmpenhado;
            dlElemento.ReadOnlyAll = isEmpenhado;
            dlSubElemento.ReadOnlyAll = isEmpenhado;
            dlFonteRecurso.ReadOnlyAll = isEmpenhado;
        }

        /// <summary>
        /// Reattaches the change handlers only if they were detached. Paired with RemoverEvento,
        /// this lets code change field values without triggering those handlers.
        /// </summary>
        private void AdicionarEvento()
        {
            if (!eventosAtivos)
            {
                mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
                mskData.TextChanged += new _ixvivex.Tauro.Components.MaskDate.TextEventHandler(mskData_TextChanged);
                nudCasasDecimais.ValueChanged += new EventHandler(nudCasasDecimais_ValueChanged);
                nudCasasDecimaisQtd.ValueChanged += new EventHandler(nudCasasDecimaisQtd_ValueChanged);
                chkRegistroPreco.CheckedChanged += new EventHandler(chkRegistroPreco_CheckedChanged);
                eventosAtivos = true;
            }
        }

        /// <summary>
        /// Detaching works with newly built delegates because delegate equality compares the target
        /// and the method, so each line removes the instance attached earlier.
        /// </summary>
        private void RemoverEvento()
        {
            if (eventosAtivos)
            {
                mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
                mskData.TextChanged -= new _ixvivex.Tauro.Components.MaskDate.TextEventHandler(mskData_TextChanged);
                nudCasasDecimais.ValueChanged -= new EventHandler(nudCasasDecimais_ValueChanged);
                nudCasasDecimaisQtd.ValueChanged -= new EventHandler(nudCasasDecimaisQtd_ValueChanged);
                chkRegistroPreco.CheckedChanged -= new EventHandler(chkRegistroPreco_CheckedChanged);
                eventosAtivos = false;
            }
        }

        /// <summary>
        /// Any tab change made by the user is undone. The tab always matches consulta, so tabs
        /// change only through Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in the idle CANCELAR state, and creditor visibility is then applied. A
        /// failure in either step is passed to TratarExcecao instead of stopping the load.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(Modo.CANCELAR);
                ValoresIniciais();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        /// <summary>
        /// Cancelling discards the current edit by moving to CANCELAR, which clears and disables
        /// every field.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }
    }
}
