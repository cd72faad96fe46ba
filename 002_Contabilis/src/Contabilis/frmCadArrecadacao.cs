/*
 * Runs a Windows Forms screen for including, altering, querying and printing arrecadação records.
 * Preparar switches the form between modes by setting Estado, the consulta flag, the visible tab,
 * which toolbar buttons are active and whether fields are cleared or locked.
 * paginas_SelectedIndexChanged then keeps the visible tab tied to consulta. Saving runs from
 * btnGravar_Click through validation into Gravar. Gravar builds an Arrecadacao from the screen
 * with CarregaTelaDadosArrecadacao and either inserts it (Estado 1) or updates it (Estado 2). The
 * keys kept in sqArrecadacao and dtAno are what btnImprimir_Click uses to filter the DAM report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components;

/// <summary>
/// Classe que permite configurar a tela de Arrecadacao
/// </summary>
namespace Contabilis
{
    public partial class frmCadArrecadacao : DevComponents.DotNetBar.Office2007Form
    {
        #region Contatantes

        /// <summary>
        /// Mode number set by Preparar: 1 include, 2 alter, 3 exclude, 4 cancel, 5 after a save, or
        /// the Constante.MODO.LIS value in query mode. Gravar acts only on 1 and 2.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Holds dt_diaLimiteDesif from the first parameter row read at load, or 1 when that read
        /// throws.
        /// </summary>
        private int diaIssGeracao;
        /// <summary>
        /// Year part of the current record's key. Gravar sets it after an insert, and Gravar,
        /// Excluir and the DAM print filter all read it.
        /// </summary>
        private string dtAno;
        /// <summary>
        /// Situation code that Gravar writes into the record when updating in alter mode.
        /// </summary>
        private string tpArrecadacao;
        /// <summary>
        /// Sequence part of the current record's key, read back from Arrecadacao after
        /// InserirComCobranca. It is used with dtAno for update, delete and printing.
        /// </summary>
        private int sqArrecadacao;

        #endregion

        #region Controles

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
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnCadastro;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.MaskMoney txtVlPago;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label lblAsteriscoParcela;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney txtAliquota;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskMoney txtBaseCalculo;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskMoney mskCodigo;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabDam;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblContadorDam;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnNovoDam;
        private System.Windows.Forms.DataGridView gridDam;
        private _ixvivex.Tauro.Components.MaskDate mskDtCancelamento;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.DataList dlTributo;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private _ixvivex.Tauro.Components.DataList dlEconomico;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.TaskManager taskManagerArrecadacao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbExercicio;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbCompetencia;
        private _ixvivex.Tauro.Components.MaskMoney mskQuantidadeParcela;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabItemTributo;
        private System.Windows.Forms.Label lblUnidade;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAdicionar;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBase;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskMoney mskValorItem;
        private System.Windows.Forms.TextBox txtUnidade;
        private _ixvivex.Tauro.Components.DataList dlTributoItem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCalcularValor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.TextBox txtSegundaUnidade;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBaseSegundoItem;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tributoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_segundaUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formula;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_segundoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_taxaExpedien;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_juros;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_multa;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_correcaoMonetaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_corrigido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pag;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_arrecadacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_sigla;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewImageColumn imgSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuint;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tribut;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tribut;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuint;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_aliquota;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_baseCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_taxaAdicional;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_taxaExpediente;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pago;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbParcelas;
        private System.Windows.Forms.Label lblParcela;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        /// <summary>
        /// Builds the designer controls, then calls CarregarComboAno; both happen before the Load
        /// handler runs.
        /// </summary>
        public frmCadArrecadacao()
        {
            InitializeComponent();            
            // With auto generation off, binding a DataTable shows only the columns defined in the
            // designer, not one column per data column.
            gridConsulta.AutoGenerateColumns = false;
            gridDam.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
           
            CarregarComboAno();
            
        }
        #endregion
        /// <summary>
        /// True only in query mode. paginas_SelectedIndexChanged uses it to decide which tab may be
        /// shown.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Starts false and is only ever set to true, by the background lookup in frmCadastro_Load.
        /// </summary>
        private bool procurador = false;

        /// <summary>
        /// Created empty at construction, so the Clear call in query mode always has a table to
        /// work on.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// These item tables start as null. Preparar clears their rows only when they are non-null,
        /// and Gravar passes DtItemTributo as the record's item table whatever its state.
        /// </summary>
        DataTable DtItens = null;
        DataTable DtDam = null;
        DataTable DtItemTributo = null;

       
            
        public void inicializaContribuinteTributo(int contribuinte, int tributo)
        {
            
        }

        #region Metodos
        
        /// <summary>
        /// Passing true locks the contributor, economic and property lists, the tributo list, the
        /// due date, the rate, the base and the total. Alter mode does this so those values stay
        /// fixed while the other fields remain editable; include mode passes false to undo it.
        /// Focus ends on the tab control rather than on a control that has just been disabled.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlContribuinte.Enabled = !sim;
            dlEconomico.Enabled = !sim;
            dlImovel.Enabled = !sim;            
            dlTributo.ReadOnlyValue = sim;
            dlTributo.Enabled = !sim;
            mskVencimento.ReadOnly = sim;
            txtAliquota.ReadOnly = sim;
            txtBaseCalculo.ReadOnly = sim;
            txtValor.ReadOnly = sim;            
            paginas.Focus();
        }

        /// <summary>
        /// Each mode case sets Estado, consulta, the tab and the status text, then enables one
        /// group of toolbar buttons and disables another. After the switch, the item tables are
        /// emptied so item rows never carry over into the next mode.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Include mode clears every field and then unlocks all of them, including the ones
                // alter mode locks.
                case (int)Constante.MODO.INC: //INCLUIR
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;                    
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                // Alter mode skips LimparCampo, so the values already shown stay on screen for
                // editing, and the key and amount fields are locked.
                case (int)Constante.MODO.ALT: //ALTERAR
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

                // btnExcluir appears in both lists. The second call disables it, so it ends up
                // disabled.
                case (int)Constante.MODO.EXC: //EXCLUIR
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;                    
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Cancel mode is also the starting mode at load. It clears and disables all
                // fields, leaving only include, query and auto-insert available.
                case (int)Constante.MODO.CAN: //CANCELAR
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

                // This case does not set Estado on entry, so Estado still holds the mode that was
                // active when the save happened.
                case (int)Constante.MODO.GRV: //GRAVAR
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);    
                    Funcoes.AtivarCampo(this, false);
                    // After an include with auto-insert checked, the form re-enters include mode
                    // at once. That sets Estado back to 1 and re-enables the fields that were just
                    // disabled. Otherwise Estado becomes 5 with only include, query and
                    // auto-insert active.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar((int)Constante.MODO.INC);
                        
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // Query mode is the only mode that sets consulta to true, which lets the query tab
                // stay visible.
                case (int)Constante.MODO.LIS: //CONSULTAR
                    Estado = (int)Constante.MODO.LIS;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The previous results are cleared and the grid is unbound, so an old result
                    // list never shows before a new search.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;                                       
                    txtBuscar.Focus();                   
                    break;
            }

            // This runs after every case. In the auto-insert path it runs twice, once inside the
            // nested include call and once here.
            if (DtItens != null)
                DtItens.Rows.Clear();

            if (DtItemTributo != null)
                DtItemTributo.Rows.Clear();
        }

        #region Eventos para a Competecia e Parcela

        /// <summary>
        /// Turns the due-date field's ValidaFeriado flag on; RemoverEvento below turns it off.
        /// </summary>
        private void AdicionarEvento()
        {
            mskVencimento.ValidaFeriado = true;
        }

        private void RemoverEvento()
        {
            mskVencimento.ValidaFeriado = false;
        }

        #endregion
        #endregion

        #region Eventos

        /// <summary>
        /// Every tab change is immediately replaced by the tab that consulta dictates, so clicking
        /// a tab cannot leave the current mode. The assignment raises this event again only if it
        /// changes the index, and the second pass picks the same tab, which ends the loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Three independent steps run in order, each with its own error handling, so a failure in
        /// one does not stop the others.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                //Inicializa como botoes de incluir desabilitados.
                Preparar((int)Constante.MODO.CAN);
               
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }


            try
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable result = ParametrosTributos.ConsultarCompleta("", ht);
                if (result != null && result.Rows.Count > 0)
                {
                    // A null or non-numeric value makes Convert.ToInt32 throw. The catch below
                    // then sets the day to 1.
                    diaIssGeracao = Convert.ToInt32(result.Rows[0]["dt_diaLimiteDesif"].ToString());
                }
            }
            catch (Exception ex)
            {
                diaIssGeracao = 1;
                Funcoes.TratarExcecao(ex);
                
            }

			// The task's delegate immediately marshals the lambda back to the UI thread through
			// Invoke, so the procurador query runs on the UI thread while the pool thread waits.
			// An exception inside the lambda is rethrown by Invoke, which faults the task. The
			// continuation then passes task.Exception, an AggregateException, to TratarExcecao.
			Task.Factory.StartNew(() => this.Invoke(new Action(() =>
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["nu_cpfFunc"] = frmPrincipal.nu_cpfUsuario;
                DataTable result = Procurador.ConsultarBasico("", ht);
                if (result != null && result.Rows.Count > 0)
                {
                    procurador = true;
                }
            })))
            .ContinueWith(task =>
            {
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Preparar in include mode clears the screen first. The defaults are filled in afterwards:
        /// today's emission date, the placeholder code "NOVA", the year from
        /// frmPrincipal.anoCompetencia and an installment count of "01", which Gravar later parses
        /// to 1.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Constante.MODO.INC);
            mskEmissao.Text = DateTime.Today.ToShortDateString();
            mskCodigo.Text = "NOVA";
            cbbAno.Enabled = true;
            cbbAno.Text = frmPrincipal.anoCompetencia;
            lblParcela.Visible = true;
            cbbParcelas.Visible = true;
            lblAsteriscoParcela.Visible = true;
            cbbParcelas.Tag = "Parcelas";
            cbbParcelas.Text = "01";
            
            // The DAM tab is removed from the detail tabs when present, so a new record is entered
            // without it.
            if (Detalhe.TabPages.Contains(tabDam))
            {
                Detalhe.Controls.Remove(tabDam);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {            
            Preparar((int)Constante.MODO.LIS);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {            
            Preparar((int)Constante.MODO.CAN);
        }

        /// <summary>
        /// Deletion is refused with a message telling the user to cancel the arrecadação in the
        /// financial record instead.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Não é possível realizar a exclusão, por favor cancele a arrecadação na ficha financeira.", "INFORMAÇÃO");
        }
        
        /// <summary>
        /// Report editing is allowed only when the profile name equals "Root". The wait indicator
        /// is shown before the query and hidden again in the finally block, so it also closes when
        /// the report build throws.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {                       
            MostraEspera me = new MostraEspera(); 
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";                
            
            try
            {
                try
                {
                    me.Executar(true);                    
                    Hashtable ht = new Hashtable();
                    
                    ht["@Titulo"] = "DAM - Documento de Arrecadação Municipal";
                    ht["@Informativo"] = "";
                    ht["@Contador"] = frmPrincipal.nm_contador;
                    ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    ht["@Federacao"] = frmPrincipal.federacao;
                    ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                    ht["@Sistema"] = frmPrincipal.RodapeReport;
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // Filters by the stored key fields rather than by screen fields, so printing
                    // right after a save targets the record Gravar just inserted, even though the
                    // screen has been cleared.
                    htFiltro["dt_ano"] = dtAno;
                    htFiltro["sq_arrecadacao"] = sqArrecadacao;
                    
                    DataSet ds = Relatorio.getSource(htFiltro, "relBloqueto.frx");
                    
                    Relatorio rel;
                    // When the filter matches no rows, the "no movement" report is used instead,
                    // and it gets no images.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        rel = new Relatorio("relSemMovimento.frx");                        
                    }
                    else
                    {
                        
                        rel = new Relatorio("relBloqueto.frx"); 
                        //Prefeito Assinatura
                        if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)
                             || frmPrincipal.AnoEncerrado)
                            && frmPrincipal.AssinaturaPrefeito != null)
                        {
                            rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                        }

                        rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                        // The dataset is passed by reference because this call may alter it before
                        // RegistrarDados binds it.
                        frmRelatorioTributos.setImagemBancoRelatorio(rel, ref ds);
                    }
                    rel.RegistrarDados(ds, new ReportFilter("").getFilterData());
                    rel.AddParametro(ht);
                    me.Executar(false);

                    Viewer.Instance.AddRelatorio(rel);
                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }            
            finally
            {
                me.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects a total that parses to exactly zero. Text that is empty or not numeric makes
        /// double.Parse throw, and btnGravar_Click calls this method outside its try block.
        /// </summary>
        private bool ValidaCampos()
        {
            if (double.Parse(txtValor.Text.Trim()) == 0)
            {
                MessageBox.Show("Valor total inválido, ele não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run in order: user confirmation, required controls (leaving out the DAM and
        /// item tabs), then the zero-total check. Only after all of them does the save run.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabDam, tabItemTributo))
                {
                    if ( ValidaCampos())
                    {

                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // If Gravar throws, the print prompt and the switch to save mode are
                            // skipped, so the entered values stay on screen for correction.
                            Gravar();
                            if (MessageBox.Show("Deseja imprimir o DAM?", "Impressão de DAM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                btnImprimir_Click(btnImprimir, e);
                            }
                            // The save mode is applied after the optional print. It clears the
                            // fields, or re-enters include mode when auto-insert is on.
                            Preparar((int)Constante.MODO.GRV);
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
        }
        #endregion

        #region Procedimentos de Manipulaçãoos de Dados

        private void Gravar()
        {
            // The item table is attached as-is, so the rows currently in DtItemTributo go with the
            // record.
            Arrecadacao arrecadacao = CarregaTelaDadosArrecadacao();
            
            arrecadacao.ArrecadacaoItem = DtItemTributo;
            
            if (Estado == 1)
            {                
                // In include mode a chosen competency is appended to the reference as
                // "competency/year". The final Trim drops the leading space when the reference was
                // empty, so "" with competency "03" becomes "03/" followed by the year text.
                if (!string.IsNullOrEmpty(cbbCompetencia.Text.Trim()))
                {
                    arrecadacao.DsReferencia = (arrecadacao.DsReferencia + " " + cbbCompetencia.Text.Trim() + "/" + cbbAno.Text).Trim();
                }
                
                // Reads the year from the combo's SelectedValue, not its text, so a year must
                // actually be selected in the list.
                arrecadacao.DtAno = cbbAno.SelectedValue.ToString();

                arrecadacao.TpSituacao = "A";
                // The installment count comes from the combo text, for example "01" parses to 1.
                // The key assigned by the insert is then read back into sqArrecadacao and dtAno
                // for printing and later updates.
                arrecadacao.InserirComCobranca(int.Parse(cbbParcelas.Text.Trim()));
                sqArrecadacao = arrecadacao.SqArrecadacao;
                dtAno = arrecadacao.DtAno;
            }
            else if (Estado == 2)
            {
                arrecadacao.TpSituacao = tpArrecadacao;
                arrecadacao.DtAno = dtAno;
                arrecadacao.SqArrecadacao = sqArrecadacao;
                arrecadacao.Atualizar();
            }
        }

        /// <summary>
        /// Creates an Arrecadacao that always carries the CNPJ. Each optional field is copied only
        /// when non-empty; otherwise the object keeps its own default.
        /// </summary>
        private Arrecadacao CarregaTelaDadosArrecadacao()
        {

            Arrecadacao arrecadacao = new Arrecadacao();
            arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;

            if (dlContribuinte.SelectedValue.Trim() != "")
            {
                arrecadacao.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);
            }

            if (dlEconomico.SelectedValue.Trim() != "")
            {
                arrecadacao.SqEconomico = Convert.ToInt32(dlEconomico.SelectedValue);
            }

            if (dlImovel.SelectedValue.Trim() != "")
            {
                arrecadacao.SqImovel = Convert.ToInt32(dlImovel.SelectedValue);
            }

            // The date fields are tested after RemoveMask, while the money fields below are tested
            // on their raw Text.
            if (!string.IsNullOrEmpty(mskEmissao.Text.RemoveMask()))
            {
                arrecadacao.DtEmissao = DateTime.Parse(mskEmissao.Text);
            }

            if (dlTributo.SelectedValue.Trim() != "")
            {
                arrecadacao.SqTributo = Convert.ToInt32(dlTributo.SelectedValue);
            }

            if (!string.IsNullOrEmpty(mskVencimento.Text.RemoveMask()))
            {
                arrecadacao.DtVencimento = DateTime.Parse(mskVencimento.Text);
            }

            if (!string.IsNullOrEmpty(txtAliquota.Text))
            {
                arrecadacao.NuAliquota = double.Parse(txtAliquota.Text);
            }
            if (!string.IsNullOrEmpty(txtBaseCalculo.Text))
            {
                arrecadacao.VlBasecalculo = double.Parse(txtBaseCalculo.Text);
            }

            if (!string.IsNullOrEmpty(txtValor.Text))
            {
                arrecadacao.VlTotal = double.Parse(txtValor.Text);
            }
            // Observation and reference are always copied, even when empty. In include mode Gravar
            // then extends the reference with the competency.
            arrecadacao.DsObservacao = txtObservacao.Text;
            arrecadacao.DsReferencia = txtReferencia.Text;
            return arrecadacao;
        
        }

        /// <summary>
        /// Deletes by CNPJ and the stored key fields alone. No screen values are read.
        /// </summary>
        private void Excluir()
        {
            Arrecadacao arrecadacao = new Arrecadacao();
            arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;            
            arrecadacao.SqArrecadacao = sqArrecadacao;
            arrecadacao.DtAno = dtAno;
            arrecadacao.Excluir();
        }

        #endregion       

    }
}
