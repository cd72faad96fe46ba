/*
 * Holds the state and controls of the restos a pagar liquidation form and switches it between
 * modes. Preparar is the single switch for the mode stored in Estado: 1 include, 2 edit, 3 after
 * delete, 4 cancel, 5 after save and 6 consult. Each mode sets the toolbar buttons, the visible
 * tab and whether fields are enabled, then resets the item tables and per-record values. The
 * toolbar handlers enter a mode directly, or after Excluir or Gravar succeeds. The consulta flag
 * pins the tab control to the tab Preparar picked. The mskEmpenho TextChanged handler is detached
 * and reattached around programmatic changes by RemoverEvento and AdicionarEvento. Printing builds
 * the liquidation note report from the loaded record's key fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar : Office2007Form
    {        
        /// <summary>
        /// Current mode code set by Preparar: 1 include, 2 edit, 3 after delete, 4 cancel, 5 after
        /// save, 6 consult. Handlers read it to decide whether saving, item edits and closing are
        /// allowed.
        /// </summary>
        private int Estado;                               
        /// <summary>
        /// True only in consult mode. paginas_SelectedIndexChanged reads it to keep the tab control
        /// on the consult tab, and otherwise on the cadastro tab.
        /// </summary>
        private bool consulta = false;                    
        private double vlDocAnterior;
        private string nuLiqAnterior;
        private string nuMatriculaFunc;

        /// <summary>
        /// Consult search results. The grid displays its DefaultView and setCampoByGrid reads the
        /// selected row from it. Preparar empties it on entering consult mode.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Detail of the opened record. Only its first row is read to fill the header fields.
        /// </summary>
        private DataTable DtLiqRestosApagar = new DataTable();

        /// <summary>
        /// Item tables stay null until btnRetornar_Click loads them or AdicionarItens creates them.
        /// Preparar empties their rows but keeps each table and its columns. Gravar passes all
        /// three to the business object.
        /// </summary>
        DataTable DtItensRet = null;                        
        DataTable DtItensDoc = null;
        DataTable DtItensSubEventoLiq = null;

        string listSubEventos = "";
        /// <summary>
        /// cnpjCpfCredor is set when a record is opened and cleared by Preparar.
        /// </summary>
        string cnpjCpfCredor = null, codCategoria = "0";
        /// <summary>
        /// Amount already written off for the opened liquidation. Excluir refuses to delete while
        /// it is not zero, and Preparar resets it.
        /// </summary>
        double vlBaixado = 0.0;
        
        /// <summary>
        /// codNatureza holds the opened record's cd_itemdespesa. Preparar clears it together with
        /// cnpjCpfCredor.
        /// </summary>
        string tipoNota = "", codNatureza = "";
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
        private MaskMoney mskValorRP;
        private Label label28;
        private MaskMoney mskValorBaixado;
        private Label label22;
        private System.Windows.Forms.TabControl paginasItem;
        private TabPage tabRetencao;
        private Label label44;
        private MaskMoney mskValorRetido;
        private MaskDate mskDataLiq;
        private Label label19;
        private Label label25;
        private MaskedTextBox mskLiq;
        private Label label35;
        private Button btnCancelarRetencao;
        private Button btnContaRetencao;
        private Label label85;
        private Label label86;
        private MaskedTextBox mskContaRetencao;
        private Button btnRemRet;
        private Button btnAddRet;
        private MaskMoney mskValorRetencao;
        private Label label97;
        private Label label98;
        private Label lblContaRetencao;
        private DataGridView gridViewRetencao;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuEditar;
        private GroupBox grbEmpenho;
        private MaskDate mskDataEmp;
        private Button btnRP;
        private TextBox txtTipoEmp;
        private TextBox txtDotacao;
        private TextBox txtFornecedor;
        private Label label2;
        private MaskedTextBox mskEmpenho;
        private Label label10;
        private Label label17;
        private Label label79;
        private Label label1;
        private Label label4;
        private TextBox txtAnoEmpenho;
        private Label label5;
        private TabPage tabEventoLiquidacao;
        private DataGridView gridViewEventoLiq;
        private Panel panel3;
        private Button btnCancelarEventoLiq;
        private Button btnRemEventoLiq;
        private Button btnAddEventoLiq;
        private Label lblItemSubEvento;
        private Label label77;
        private MaskedTextBox mskItemSubEventoLiq;
        private Button btnItemSubEventoLiq;
        private Label label45;
        private MaskMoney mskValorEvento;
        private Label label66;
        private Label label76;
        private Label lblTitSubEvento;
        private MaskMoney mskValorLiquidado;
        private Label label12;
        private MaskMoney mskValorALiquidar;
        private Label label13;
        private Label lblEvento;
        private MaskMoney mskValorTotalEvento;
        private GroupBox groupBox1;
        private TextBox txtObservacaoLiq;
        private Label label100;
        private Label label101;
        private TabPage tabDocumento;
        private DataGridView gridViewDocumento;
        private Panel pnDocumento;
        private Label label40;
        private MaskMoney mskValorDocumento;
        private Label label49;
        private Label label15;
        private MaskDate mskDataDoc;
        private Label label46;
        private Label label16;
        private MaskedTextBox mskNuDocumento;
        private Label label43;
        private Button btnAddDoc;
        private ComboBox cbbTipoDoc;
        private Label label20;
        private Label label21;
        private Button btnCancelarDoc;
        private Button btnRemoverDoc;
        private MaskMoney mskValorLiq;
        private Label label29;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private DataGridViewTextBoxColumn cd_contaContabil;
        private DataGridViewTextBoxColumn nm_contaContabil;
        private DataGridViewTextBoxColumn vl_retencao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private DataGridViewTextBoxColumn cd_contaDebitada;
        private DataGridViewTextBoxColumn nm_contaDebitada;
        private DataGridViewTextBoxColumn cd_contaCreditada;
        private DataGridViewTextBoxColumn nm_ContaCreditada;
        private DataGridViewTextBoxColumn vl_evento;
        private System.Windows.Forms.TabControl paginasTiposDocs;
        private TabPage tabDocDiverso;
        private TabPage tabNota;
        private TabPage tabFolha;
        private TabPage tabRepasse;
        private TabPage tabBilhete;
        private TabPage tabDiaria;
        private TabPage tabRecibo;
        private MaskDate mskValidade;
        private Label label11;
        private MaskDate mskDataNota;
        private ComboBox cbbUf;
        private Label label3;
        private TextBox mskSerie;
        private MaskMoney mskValorNota;
        private Label label8;
        private Label label9;
        private Label label14;
        private Label label18;
        private Label label26;
        private Label label23;
        private Label label24;
        private Label label27;
        private MaskDate mskDataSaida;
        private MaskedTextBox mskFuncionario;
        private Label lblFuncionario;
        private Button btnFuncionario;
        private Label label42;
        private Label label54;
        private Label label56;
        private Label label53;
        private MaskDate mskDataRetorno;
        private Label label60;
        private Label label57;
        private NumericUpDown nudQtd;
        private Label label48;
        private Label label55;
        private Label label58;
        private Label label31;
        private Label label33;
        private TextBox txtDestino;
        private Label label59;
        private MaskMoney txmValorDiaria;
        private Label label32;
        private TextBox txtNomeBeneficiario;
        private MaskedTextBox mskBeneficiario;
        private Label label93;
        private Label label91;
        private MaskDate mskChegadaBilhete;
        private MaskDate mskSaidaBilhete;
        private Label label81;
        private TextBox txtDestinoBilhete;
        private MaskDate mskEmissaoBilhete;
        private MaskMoney mskValorBilhete;
        private Label label34;
        private Label label92;
        private MaskedTextBox mskBilhete;
        private Label label90;
        private Label label83;
        private Label label84;
        private Label label36;
        private Label label94;
        private Label label96;
        private Label label87;
        private Label label95;
        private Label label88;
        private Label label89;
        private GroupBox groupBox8;
        private MaskedTextBox mskConta;
        private MaskedTextBox mskAgencia;
        private Label label73;
        private Label label74;
        private MaskedTextBox mskBanco;
        private Label lblBanco;
        private Button btnBanco;
        private Label label61;
        private Label label72;
        private MaskMoney txmValorRepasse;
        private Label label75;
        private Label label78;
        private MaskDate mskDataDocDiv;
        private TextBox txtNomeDoc;
        private Label label70;
        private Label label71;
        private MaskMoney txmValorDoc;
        private Label label39;
        private MaskedTextBox mskDoc;
        private Label label63;
        private Label label64;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label37;
        private MaskMoney mskValorFolha;
        private Label label47;
        private Label label50;
        private Label label51;
        private MaskDate mskDataFolha;
        private DataGridViewTextBoxColumn dt_anoEmpenho;
        private DataGridViewTextBoxColumn nu_empenho;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn dotacao;
        private DataGridViewTextBoxColumn nu_liquidacao;
        private DataGridViewTextBoxColumn dt_liquidacao;
        private DataGridViewTextBoxColumn vl_liquidacao;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private Panel pnBotoes;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn tp_documento;
        private DataGridViewTextBoxColumn nu_documento;
        private DataGridViewTextBoxColumn nm_DocumentoDsp;
        private DataGridViewTextBoxColumn dt_documento;
        private DataGridViewTextBoxColumn nm_documento;
        private DataGridViewTextBoxColumn nu_serie;
        private DataGridViewTextBoxColumn sg_uf;
        private DataGridViewTextBoxColumn dt_validade;
        private DataGridViewTextBoxColumn cd_banco;
        private DataGridViewTextBoxColumn cd_agencia;
        private DataGridViewTextBoxColumn nu_contaCorrente;
        private DataGridViewTextBoxColumn nu_cpfBeneficiario;
        private DataGridViewTextBoxColumn nm_beneficiario;
        private DataGridViewTextBoxColumn nm_destinoViagem;
        private DataGridViewTextBoxColumn nu_cpfFunc;
        private DataGridViewTextBoxColumn nu_matricula;
        private DataGridViewTextBoxColumn dt_saida;
        private DataGridViewTextBoxColumn dt_chegada;
        private DataGridViewTextBoxColumn qt_diaria;
        private DataGridViewTextBoxColumn vl_diaria;
        private DataGridViewTextBoxColumn nm_funcionario;
        private DataGridViewTextBoxColumn nm_banco;
        private DataGridViewTextBoxColumn vl_documento;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TaskManager taskManagerLiqRestosAPagar;
        private DataList dlSubEvento;
        private DataList dlNota;

        /// <summary>
        /// Automatic column generation is turned off so the grids show only their designer columns,
        /// even when a loaded table has more. frmCadastro_Load sets the same for the document grid.
        /// </summary>
        public frmCadLiqRestosAPagar()
        {
            InitializeComponent();
            
            gridConsulta.AutoGenerateColumns = false;
            gridViewRetencao.AutoGenerateColumns = false;
            gridViewEventoLiq.AutoGenerateColumns = false;
        }      

        /// <summary>
        /// Only moves focus to the page tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
  
        /// <summary>
        /// Switches the form into the given mode. Each path starts with RemoverEvento, so clearing
        /// and enabling fields does not fire the mskEmpenho handler. Each path ends with the shared
        /// reset and AdicionarEvento, except the auto-insert path of mode 5, which returns after
        /// its nested Preparar(1) has done both. An unknown mode code skips the switch but still
        /// runs the reset.
        /// </summary>
        private void Preparar(int modo)
        {
            //evento do componente é removido
            RemoverEvento();

            switch (modo)
            {
                // Include clears and enables every field, turns on Gravar and Cancelar, and
                // focuses the empenho number. setMaskAgencia then builds the agency mask from the
                // now empty text.
                case 1: //INCLUIR                 
                    Estado = 1;
                    this.consulta = false;

                    paginas.SelectedTab = tabCadastro;

                     tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                     tsContador.Text = "";

                    //Ativar Botões Grava e Cancela
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Botões 
                   Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);

                    mskEmpenho.Focus();
                    setMaskAgencia();
                    break;

                // Edit enables the fields but does not clear them, so btnRetornar_Click fills them
                // right after this call. Excluir and Imprimir become available. The agency mask is
                // set to seven alphanumeric positions instead of the computed mask.
                case 2: //ALTERAR                                  
                    Estado = 2;
                    this.consulta = false;
                    
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    //Ativar Botões Grava e Cancela
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Botões 
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);

                    mskAgencia.Mask = "AAAAAAA";
                    break;

                // After a delete the fields are cleared and disabled, leaving Incluir and
                // Consultar as the next actions.
                case 3: //EXCLUIR                                    
                    Estado = 3;
                    this.consulta = false;
                    
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    //Ativar Botões Inclui e Consulta
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Botões 
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    //Limpar Todos os Campos
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    
                    break;

                // Cancel clears and disables every field. It is also the start mode from
                // frmCadastro_Load and the fallback when opening a record fails.
                case 4: //CANCELAR                                   
                    Estado = 4; 
                    this.consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    //Ativar Botões Inclui e Consulta
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Botões 
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    
                    break;

                // After a save the fields are cleared and disabled. Estado still holds the mode
                // that was saved at this point, so it can tell whether the save came from include
                // mode.
                case 5:  // GRAVAR
                    this.consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With Auto Insert checked, a saved inclusion leads straight into a new
                    // inclusion. An edited record, or an inclusion without Auto Insert, ends in
                    // mode 5 instead.
                    if (this.Estado == 1 && btnAutoInsert.Checked == true)
                    {
                        // The return skips the shared reset below, because the nested call already
                        // ran it and reattached the handler. Falling through would run
                        // AdicionarEvento a second time and attach the handler twice.
                        Preparar(1); // incluir
                        return;
                    }
                    else
                    {
                        Estado = 5;
                        //Ativar Botões Inclui e Consulta
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        //Desativar Botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // Consult shows the search tab, clears the fields and the previous results, and
                // leaves fields enabled so the search box accepts input. consulta is set first so
                // paginas_SelectedIndexChanged keeps this tab.
                case 6: //CONSULTAR                                           
                    Estado = 6;
                    this.consulta = true;

                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    //Ativar Botões Inclui
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    
                    Funcoes.AtivarCampo(this, true);                                       
                    
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();

                    txtBuscar.Focus();
                    break;
            }

            // Values of the previous record are reset here, so none of them carries into the next
            // save or delete.
            cnpjCpfCredor = codNatureza = "";
            vlBaixado = 0.0;
            nuMatriculaFunc = null;

            //Limpar todos os itens dos dataTables
            if (DtItensRet != null) DtItensRet.Rows.Clear();
            // Only the rows are cleared, not the tables, so the grids bound to them keep their
            // columns.
            if (DtItensDoc != null) DtItensDoc.Rows.Clear();
            if (DtItensSubEventoLiq != null) DtItensSubEventoLiq.Rows.Clear();

            AdicionarEvento();  //evento do componente é ativado
        }

        //Ativar control.
        private void AdicionarEvento()
        {
            // Each call adds one more subscription. RemoverEvento removes only one, so calls must
            // stay paired or the handler runs once per extra subscription.
            this.mskEmpenho.TextChanged += new EventHandler(this.mskEmpenho_TextChanged);
        }
        
        //Desativar control.
        private void RemoverEvento()
        {
            // Removing a handler that is not subscribed does nothing, so an extra call here is
            // harmless.
            this.mskEmpenho.TextChanged -= new EventHandler(this.mskEmpenho_TextChanged);
        }
       
        /// <summary>
        /// Sends any tab change straight back to the tab that matches consulta, so the user cannot
        /// switch tabs by clicking. Preparar sets consulta before SelectedTab, otherwise this
        /// handler would undo its change.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Selects the fifth document type as the default, then starts in cancel mode with the
        /// fields disabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            cbbTipoDoc.SelectedIndex = 4;

            Preparar(4);
            gridViewDocumento.AutoGenerateColumns = false;
        }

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
        /// Asks for confirmation, deletes through Excluir, and only on success moves to mode 3. On
        /// failure the error is shown and the record stays open in edit mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(3);
                }
                catch (Exception Ex)
                {
                    Funcoes.TratarExcecao(Ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds and shows the liquidation note report for the opened record. The wait display is
        /// turned off before the viewer opens, and again in finally for the error path. The record
        /// key is read from the header fields, so this must run before Preparar clears them.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera show = new MostraEspera();
            Relatorio report = new Relatorio("relNotaLiquidacaoRestosAPagar.frx");
            Viewer view = new Viewer();
            // Only the "Root" profile may edit the report in the viewer.
            view.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                show.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period shows the month name of the liquidation date followed by the
                // reference year.
                parametros["@Exercicio"] = Funcoes.MesExtenso(mskDataLiq.Mes) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                //Tratamento para inserir a imagem de assinatura
                if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    // The mayor's signature image is added only when a signature is stored and
                    // either the reference month comes before mesReferenciaAnt or the year is
                    // closed.
                    report.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable codigos = new Hashtable();
                codigos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                codigos["dt_ano"] = frmPrincipal.anoReferencia;
                //OBS: o cd_tipoNota não foi passado propositalmente para evitar problemas com move, etc.
                codigos["dt_anoMes"] = mskDataLiq.AnoMes;            
                codigos["nu_empenho"] = this.mskEmpenho.Text;
                // mskLiq must hold a number, or int.Parse throws and the catch shows the error.
                codigos["nu_liquidacao"] = int.Parse(this.mskLiq.Text);

                parametros["@Titulo"] = "Nota de Liquidação de Restos a Pagar e Autorização de Pagamento";

                // The data is fetched by report file name and codigos. AssinaturaRelatorio then
                // receives the source by ref and may replace it, so RegistrarDados must run after
                // that call.
                DataSet source = _ixvivex.Report.Relatorio.getSource(codigos, "relNotaLiquidacaoRestosAPagar.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                //Assinatura do Relatório
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref source,
                    codigos, frmPrincipal.flExibirAssinaturaDigitalizada);                

                report.RegistrarDados(source);
                report.AddParametro(parametros);

                show.Executar(false);
                view.AddRelatorio(report);
                view.Show();
            }
            catch (Exception Ex)
            {
                Funcoes.TratarExcecao(Ex);
            }
            finally
            {
                show.Executar(false);
            }
        }

        /// <summary>
        /// Sets the agency mask to the current text length. The last position becomes a letter slot
        /// when the text ends in x or y (either case), and a digit otherwise. Examples: "1234X"
        /// gives "9999A", "12345" gives "99999", and empty text gives "99". Text longer than six
        /// characters keeps its mask. The text is saved and restored because changing the mask can
        /// change it, then the caret goes to the end.
        /// </summary>
        private void setMaskAgencia()
        {
            string variavelBanco = "";

            if (!String.IsNullOrEmpty(mskAgencia.Text))
            {
                variavelBanco = mskAgencia.Text.Substring(mskAgencia.Text.Length - 1, 1);
            }

            bool mascaraComDV = ((variavelBanco == "x" || variavelBanco == "X") || (variavelBanco == "y" || variavelBanco == "Y"));
            if (mskAgencia.Text.Length <= 6)
            {
                string agencia = mskAgencia.Text;

                mskAgencia.Mask = new string('9', mskAgencia.Text.Length == 0 ? 1 : mskAgencia.Text.Length - 1) + (mascaraComDV ? "A" : "9");
                mskAgencia.Text = agencia;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the save flow: confirm, check required controls with the three item tabs passed as
        /// the second argument, run ValidaCampos, then Gravar. The print prompt comes before
        /// Preparar(5) because the report reads mskDataLiq, mskEmpenho and mskLiq, which Preparar
        /// clears. If Gravar throws, the error is shown and the form keeps its mode and entries so
        /// the user can try again.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabRetencao, tabEventoLiquidacao, tabDocumento }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();

                            //mostrar a mensagem de impressão no final do grava
                            if (MessageBox.Show("Deseja imprimir a Liquidação Nº " + this.mskLiq.Text + " do RP nº " + this.mskEmpenho.Text + "?",
                                    "Impressão de Liquidação de RP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //chamada do click do método imprimir
                                btnImprimir_Click(btnImprimir, e);
                            }
                            Preparar(5);
                        }
                        catch (Exception Ex)
                        {
                            Funcoes.TratarExcecao(Ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
    }
}
