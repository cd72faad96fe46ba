/*
 * Runs the patrimony registration form. The constructor turns off grid column generation. Preparar
 * moves the form between insert, alter, delete, cancel, save and query modes. Helpers decide which
 * invoice and commitment fields are mandatory. Preparar records the mode in Estado and sets the
 * consulta flag, which paginas_SelectedIndexChanged reads to pin the tab control to the query page
 * or the registration page. Whether commitment and invoice fields are required depends on
 * IntegracaoPatrimonioContabilidadeEstaHabilitada, which reads three settings on frmPrincipal.
 * Once they exist, the tables for components, reevaluations and transfers are emptied on every
 * mode change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ContabilisBusinessRules;

using _ixvivex;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Web;
using _ixvivex.Store;

namespace Contabilis
{
    public partial class frmCadPatrimonio : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set only by Preparar: true in query mode (6) and false in every other mode.
        /// paginas_SelectedIndexChanged reads it to decide which tab the user may stay on.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Created empty with the form, so Preparar(6) can call Clear on it without a null check.
        /// Several per-item tables below start null and are checked before their rows are cleared.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        DataTable DtConsultaCompleto = null;
        DataTable DtPatrimonio = new DataTable();
        DataTable DtComponente = null;
        DataTable DtLotacaoPatrimonio = null;
        DataTable DtTransferencia = null;
        DataTable DtReavaliacao = null;
        bool flEmpenhoAntigo = false;
        /// <summary>
        /// Holds the last mode number given to Preparar (1 to 6, matching Modo). Case 5 does not
        /// always store 5: after an insert with auto-insert on, the nested Preparar(1) leaves it at
        /// 1.
        /// </summary>
        private int Estado;
        bool flUltimoPatrimonio = false;
        AttachFile attachFile = null;
        string gdFoto = null;
        private string cnpjSeguradora;
        decimal nuPercVlResidual = 0;
        decimal nuPercDepreciacao = 0;
        private string dtAno;
        private string nuCnpjForneCredor;
        public string tpSituacao;
        private string dtAnoEmpenho;
        private string dtAnoRestos;
        private string tpRestosApagar;
        /// <summary>
        /// Reset to 0 by Preparar(1) when a new entry starts.
        /// </summary>
        private int sqPatrimonio;
        private int sqApolice, sqSetor;
        private int? sqEmpenho;
        private int? nuEmpenho;

        private bool flEdicaoItemReavaliacao = false;
        private string menorAnoParametros = null;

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
        private System.Windows.Forms.Label lblTituloPatrimonio;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.OpenFileDialog openFileDialogFoto;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cbbTipoBem;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtDsMarca;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.NumericUpDown nudQtClonar;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.CheckBox chkClonar;
        private System.Windows.Forms.TextBox txtDsModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.TextBox txtDsComplemento;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.CheckBox chkDoacao;
        private System.Windows.Forms.Label lblNrTomboObrigatorio;
        private System.Windows.Forms.Label lblTombo;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tbLotacao;
        private System.Windows.Forms.TabPage tbNotaFiscal;
        private System.Windows.Forms.TabPage tbComponentes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label lblApolice;
        private System.Windows.Forms.TabPage tbTransferencias;
        private System.Windows.Forms.Button btnAlterarNrTombo;
        private System.Windows.Forms.MaskedTextBox mskGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.TabPage tbAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDepreciavel;
        private System.Windows.Forms.Label lblValorDepreciavel;
        private _ixvivex.Tauro.Components.MaskMoney mskValorResidual;
        private System.Windows.Forms.Label lblValorResidual;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDepreciacao;
        private _ixvivex.Tauro.Components.MaskDate mskDataSituacao;
        private System.Windows.Forms.Label lblValorAtual;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAtual;
        private System.Windows.Forms.Label lblDepreciacao;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPatrimonio;
        private System.Windows.Forms.Label lblValorBruto;
        private System.Windows.Forms.DataGridView gridTransferencias;
        private System.Windows.Forms.Panel pnlNotaFiscal;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private System.Windows.Forms.Label lblUFNotaFiscalObrigatorio;
        private System.Windows.Forms.Label lblUF;
        private System.Windows.Forms.ComboBox cbbUfNotaFiscal;
        private System.Windows.Forms.Label lblValorBemObrigatorio;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAquisicao;
        private System.Windows.Forms.Label lblValorBem;
        private _ixvivex.Tauro.Components.MaskDate mskDtEmissaoNF;
        private System.Windows.Forms.Label lblNrSerie;
        private System.Windows.Forms.Label lblNrNotaFiscal;
        private System.Windows.Forms.Label lblNrSerieObrigatorio;
        private System.Windows.Forms.Label lblNrNotaFiscalObrigatorio;
        private System.Windows.Forms.MaskedTextBox mskNuNota;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.MaskedTextBox mskSerieNF;
        private System.Windows.Forms.Panel pnlEmpenho;
        private System.Windows.Forms.Label lblUnidadeGestora;
        private System.Windows.Forms.Label lblAnoEmpenhoObrigatorio;
        private System.Windows.Forms.MaskedTextBox mskAnoEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskMoney mskVlEmpenho;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label lblDotacao;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblNrEmpenho;
        private System.Windows.Forms.Label lblAnoEmpenho;
        private DevComponents.DotNetBar.PanelEx panelExTituloEmpenho;
        private System.Windows.Forms.Label lblEmpenho;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblNotaFiscal;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblSumarioComponentes;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarComponente;
        private System.Windows.Forms.DataGridView gridComponentes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_componente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_componente;
        private _ixvivex.Tauro.Components.MaskMoney mskVlComponente;
        private System.Windows.Forms.Label lblValorComponente;
        private System.Windows.Forms.TextBox txtNmComponente;
        private System.Windows.Forms.Label lblNomeComponente;
        private System.Windows.Forms.Button btnCancelarComponentes;
        private System.Windows.Forms.Button btnRemoverComponente;
        private System.Windows.Forms.MaskedTextBox mskNuSerieComp;
        private System.Windows.Forms.Label lblNrSerieComponente;
        private System.Windows.Forms.Button btnAdicionarComponente;
        private DevComponents.DotNetBar.PanelEx panelExEmpenho;
        private DevComponents.DotNetBar.PanelEx panelExNotaFiscal;
        private _ixvivex.Tauro.Components.MaskDate mskDtTombo;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate maskDate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDsSerie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDtEmissaoObrigatorio;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.ComboBox cbbEstado;
        private System.Windows.Forms.Label lblObrigatorio4;
        private System.Windows.Forms.Label lblTipoEntrada;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnIncluirFoto;
        private System.Windows.Forms.ToolStripButton btnExcluirFoto;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.PictureBox pbPatrimonio;
        private System.Windows.Forms.MaskedTextBox mskNuPatrimonio;
        private System.Windows.Forms.MaskedTextBox mskComissao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnListComissao;
        private System.Windows.Forms.TabPage tbComissao;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblSumarioComissao;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarComissao;
        private System.Windows.Forms.DataGridView gvMembrosComissao;
        private System.Windows.Forms.Label lblComissao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlApolice;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label lblNmCentroCusto;
        private System.Windows.Forms.Button btnListCentroCusto;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.Label lblNmGrupo;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDtEntrega;
        private System.Windows.Forms.Label lblDataEntrada;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private _ixvivex.Tauro.Components.TaskManager taskManagerPatrimonio;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgaoOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentariaOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setorOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgaoDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentariaDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setorDestino;
        private System.Windows.Forms.TabPage tbReavaliacao;
        private System.Windows.Forms.Label lblDataReavaliacao;
        private System.Windows.Forms.Button btnCancelarReavaliacao;
        private System.Windows.Forms.Button btnRemoverReavaliacao;
        private System.Windows.Forms.Button btnAdicionarReavaliacao;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSumarioReavaliacao;
        private System.Windows.Forms.CheckBox chkAllReavaliacao;
        private _ixvivex.Tauro.Components.FindBox fbReavaliacao;
        private System.Windows.Forms.DataGridView gridReavaliacao;
        private _ixvivex.Tauro.Components.MaskDate mskDtReavaliacao;
        private System.Windows.Forms.NumericUpDown nudValorMercado;
        private System.Windows.Forms.Label lblValorMercadoObrigatorio;
        private _ixvivex.Tauro.Components.MaskMoney mskValorMercado;
        private System.Windows.Forms.Label lblValorMercado;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_comissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tpQualificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpj;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_qualificacao;
        private System.Windows.Forms.TextBox txtSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.MaskedTextBox mskComissaoReavaliacao;
        private System.Windows.Forms.Label lblComissaoReavaliacao;
        private System.Windows.Forms.Button btnListComissaoReavaliacao;
        private System.Windows.Forms.Label lblNmPresidenteComissao;
        private System.Windows.Forms.MaskedTextBox mskNuEmpenhoExterior;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_reavaliacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_mercado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reavaliacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reducaorecuperavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comissao;
        private System.Windows.Forms.CheckBox chkRestos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.TextBox txtLocalFisico;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblDataEntregaObrigatoria;
        private System.Windows.Forms.Label lblDataTombo;
        private _ixvivex.Tauro.Components.DataList dlTipoEntrada;
        private _ixvivex.Tauro.Components.DataList dlUnidadeEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_notaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_patrimonio;

        /// <summary>
        /// With AutoGenerateColumns off, binding a DataTable to these four grids shows only the
        /// columns declared in the designer, not one column per table field.
        /// </summary>
        public frmCadPatrimonio()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridComponentes.AutoGenerateColumns = false;
            gridReavaliacao.AutoGenerateColumns = false;
            gridTransferencias.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Puts the CNPJ into a Hashtable under the key nu_cnpj, passes it to the business-rules
        /// query and returns the dt_ano of the first returned row as text.
        /// </summary>
        private string ObterMenorAnoParametros(string nuCnpj)
        {
            Hashtable identifications = new Hashtable();
            identifications["nu_cnpj"] = nuCnpj;
            DataTable tableParametro = _ixvivex.ContabilisBusinessRules.Parametros.ObterMenorAnoParametros(identifications);
            // Only row 0 is read. If the query returns no rows, Rows[0] throws, and a DBNull
            // dt_ano yields an empty string.
            return tableParametro.Rows[0]["dt_ano"].ToString();
        }

        /// <summary>
        /// Insert and alter modes call this with true. Its body gives keyboard focus to the tab
        /// control paginas.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Sets which invoice and commitment fields are flagged as mandatory. Each invoice
        /// control's Tag is either a caption ('Nr Nota', 'Nr Série', 'UF', 'Data Emissão') or
        /// empty, and its asterisk label is shown or hidden to match. The invoice fields become
        /// mandatory only when habilitar is true and integration is on. dlEmpenho.Required follows
        /// the integration flag in both branches, so habilitar never changes it.
        /// </summary>
        private void HabilitarCamposObrigatorios(bool habilitar)
        {
            // With habilitar false, the invoice captions and asterisks are cleared whatever the
            // integration state.
            if (!habilitar)
            {
                mskNuNota.Tag = "";
                mskSerieNF.Tag = "";
                cbbUfNotaFiscal.Tag = "";
                mskDtEmissaoNF.Tag = "";
                lblNrNotaFiscalObrigatorio.Visible = false;
                lblNrSerieObrigatorio.Visible = false;
                lblUFNotaFiscalObrigatorio.Visible = false;
                lblDtEmissaoObrigatorio.Visible = false;
                // Here integration affects only dlEmpenho: required when integration is on,
                // optional when it is off.
                if (!IntegracaoPatrimonioContabilidadeEstaHabilitada())
                {
                    dlEmpenho.Required = false;
                }
                else
                {
                    dlEmpenho.Required = true;
                }
                    
            }
            else
            {
                // habilitar true with integration off gives the same invoice result as habilitar
                // false: nothing in the invoice group is mandatory, and the commitment list is
                // optional too.
                if (!IntegracaoPatrimonioContabilidadeEstaHabilitada())
                {
                    dlEmpenho.Required = false;
                    mskNuNota.Tag = "";
                    mskSerieNF.Tag = "";
                    cbbUfNotaFiscal.Tag = "";
                    mskDtEmissaoNF.Tag = "";
                    lblNrNotaFiscalObrigatorio.Visible = false;
                    lblNrSerieObrigatorio.Visible = false;
                    lblUFNotaFiscalObrigatorio.Visible = false;
                    lblDtEmissaoObrigatorio.Visible = false;
                }
                else
                {
                    // This is the only path where all four invoice fields and the commitment list
                    // are required together.
                    dlEmpenho.Required = true;
                    mskNuNota.Tag = "Nr Nota";
                    mskSerieNF.Tag = "Nr Série";
                    cbbUfNotaFiscal.Tag = "UF";
                    mskDtEmissaoNF.Tag = "Data Emissão";
                    lblNrNotaFiscalObrigatorio.Visible = true;
                    lblNrSerieObrigatorio.Visible = true;
                    lblUFNotaFiscalObrigatorio.Visible = true;
                    lblDtEmissaoObrigatorio.Visible = true;
                }
              
            }
        }
        
        /// <summary>
        /// Puts the form into one of six modes. modo uses the same numbers as Modo: 1 insert, 2
        /// alter, 3 delete, 4 cancel, 5 save, 6 query. Each case sets Estado, the consulta flag,
        /// the selected tab, the status text and which toolbar buttons are enabled. The shared tail
        /// then resets the commitment unit to the logged-in unit and empties the component,
        /// reevaluation and transfer tables. Any other number skips the switch but still runs
        /// HabilitarCamposObrigatorios(true) and the tail.
        /// </summary>
        void Preparar(int modo)
        {
            // Runs before the switch, so every mode starts from the requirement state that matches
            // the current integration settings.
            HabilitarCamposObrigatorios(true);

            switch (modo)
            {
                case 1:
                    Estado = 1;
                        btnAlterarNrTombo.Visible = false;
                        // In insert mode btnAlterarNrTombo is hidden. The asterisk, clone checkbox
                        // and clone counter therefore sit about 20 pixels further left than in
                        // alter mode (149/170/227 versus 170/190/247).
                        lblNrTomboObrigatorio.Location = new Point(149, 13);
                        chkClonar.Location = new Point(170, 12);
                        nudQtClonar.Location = new Point(227, 9);
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        // In insert mode only save, cancel and auto-insert are usable. Insert,
                        // delete, query and print are disabled.
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                        // Fields are cleared before they are enabled, so a new entry starts blank.
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        // The commitment requirement follows the same integration check that
                        // HabilitarCamposObrigatorios uses.
                        if (IntegracaoPatrimonioContabilidadeEstaHabilitada())
                        {
                            HabilitarObrigatoriedadeEmpenho(true);
                        }
                        else
                        {
                            HabilitarObrigatoriedadeEmpenho(false);
                        }
                        AtivaSomenteLeitura(true);
                        pbPatrimonio.Image = null;
                        // With automatic numbering (frmPrincipal.fl_tomboAutomatico), the number
                        // field is read-only, its asterisk is hidden and focus starts on the
                        // product list. Otherwise the number is marked mandatory and the user
                        // types it first.
                        if (frmPrincipal.fl_tomboAutomatico)
                        {
                            mskNuPatrimonio.ReadOnly = true;
                            lblNrTomboObrigatorio.Visible = false;
                            dlProduto.Focus();
                        }
                        else
                        {
                            mskNuPatrimonio.ReadOnly = false;
                            lblNrTomboObrigatorio.Visible = true;
                            mskNuPatrimonio.Focus();
                        }
                        if (DtComponente != null)
                            DtComponente.Rows.Clear();
                        // DtLotacaoPatrimonio is emptied only here. The tail after the switch
                        // leaves it untouched in every other mode.
                        if (DtLotacaoPatrimonio != null)
                            DtLotacaoPatrimonio.Rows.Clear();
                        sqPatrimonio = 0;
                        PermitirAlteracaoLotacaoAtual(true);
                    break;

                case 2:
                    Estado = 2;
                        // The renumbering button appears only for the profiles named exactly
                        // "Root" or "Administrador". The string comparison is case-sensitive.
                        btnAlterarNrTombo.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                        lblNrTomboObrigatorio.Location = new Point(170, 13);
                        chkClonar.Location = new Point(190, 12);
                        nudQtClonar.Location = new Point(247, 9);
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        // Alter also enables delete and print, which insert keeps disabled.
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                        // Unlike insert, alter does not call LimparCampo, so values already loaded
                        // into the controls stay available for editing.
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(true);
                        pbPatrimonio.Image = null;
                    break;

                case 3:
                        // Delete clears and disables every field and resets the picture.
                        Estado = 3;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        pbPatrimonio.Image = null;
                    break;

                case 4:
                    // Cancel discards what was typed: fields are cleared and disabled, the clone
                    // checkbox is unticked, and the toolbar is limited to insert, query and
                    // auto-insert.
                    Estado = 4;
                    btnAlterarNrTombo.Visible = false;
                    lblNrTomboObrigatorio.Location = new Point(149, 13);
                        chkClonar.Location = new Point(170, 12);
                        nudQtClonar.Location = new Point(236, 9);
                    consulta = false;
                    pbPatrimonio.Image = null;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        chkClonar.Checked = false;
                    break;

                case 5:
                    // Save clears and disables the fields before choosing the next mode, so an
                    // auto-insert cycle starts from empty controls.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        // Saving a new entry (Estado 1) with btnAutoInsert checked calls
                        // Preparar(1) again, so Estado stays 1 and a blank insert form opens.
                        // Saving from alter mode (Estado 2) takes the else branch and sets Estado
                        // to 5. The nested call also runs the shared tail, which then runs a
                        // second time here.
                        if (Estado == 1 && btnAutoInsert.Checked)
                        {
                            Preparar(1);
                        }
                        else
                        { Estado = 5;
                          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        }
                        pbPatrimonio.Image = null;
                    break;

                case 6:
                    Estado = 6;
                    // Query is the only mode that sets consulta to true, which lets the query tab
                    // stay selected.
                    consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                        // Query enables and then clears the form's fields, and the search box
                        // takes focus.
                        Funcoes.AtivarCampo(this, true);
                        Funcoes.LimparCampo(this);
                        // Empties the previous results. DtConsulta is never null because the form
                        // creates it.
                        DtConsulta.Clear();
                        txtBuscar.Focus();
                    break;
            }
            
            // Every mode, including query, resets the commitment unit list to the unit gestora
            // held on frmPrincipal.
            dlUnidadeEmpenho.SelectedValue = frmPrincipal.nu_cnpj;
            dlUnidadeEmpenho.SelectedText = frmPrincipal.nm_unidGestora;

            // The per-item tables are null until first loaded, so each one is checked before its
            // rows are cleared.
            if (DtComponente != null)
                DtComponente.Rows.Clear();
            if (DtReavaliacao != null)
                DtReavaliacao.Rows.Clear();
            if (DtTransferencia != null)
                DtTransferencia.Rows.Clear();
        }

        /// <summary>
        /// Attaches the four change handlers and pairs with RemoverEvento. Calling it twice without
        /// a removal in between attaches each handler twice, so one change would run it twice.
        /// </summary>
        private void AdicionarEvento()
        {
            this.mskGrupo.TextChanged += new EventHandler(mskGrupo_TextChanged);
            this.mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
            this.mskAnoEmpenho.TextChanged += new EventHandler(mskAnoEmpenho_TextChanged);
            this.chkRestos.CheckedChanged += new EventHandler(chkRestos_CheckedChanged);
        }

        private void RemoverEvento()
        {
            // A new EventHandler wrapping the same method on the same form compares equal to the
            // attached one, so -= detaches it. Removing a handler that is not attached does
            // nothing.
            this.mskGrupo.TextChanged -= new EventHandler(mskGrupo_TextChanged);
            this.mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
            this.mskAnoEmpenho.TextChanged -= new EventHandler(mskAnoEmpenho_TextChanged);
            this.chkRestos.CheckedChanged -= new EventHandler(chkRestos_CheckedChanged);
        }

        #region Paginas
        /// <summary>
        /// Keeps the user on the tab that matches the mode by undoing any switch: back to
        /// tabCadastro unless consulta is set. Reassigning SelectedTab raises this event once more.
        /// The second time the selection already matches, so the index does not change and the
        /// cycle stops.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }
        #endregion

        /// <summary>
        /// True only when all three hold: the company has accounting
        /// (fl_empresaPossuiContabilidade), patrimony is integrated (fl_patrimonioIntegrado), and
        /// tp_UnidGestora is not "005". Both flags true with "001" gives true. The same flags with
        /// "005" give false, which makes the invoice fields and the commitment list optional.
        /// </summary>
        private bool IntegracaoPatrimonioContabilidadeEstaHabilitada()
        {
            return frmPrincipal.fl_empresaPossuiContabilidade && frmPrincipal.fl_patrimonioIntegrado && frmPrincipal.tp_UnidGestora != "005";
        }
    }
}
