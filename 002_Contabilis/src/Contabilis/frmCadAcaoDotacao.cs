/*
 * Windows form that keeps budget actions and their dotação lines: it inserts, updates, deletes and
 * queries an action through an Acao object, and prints its report. Every toolbar handler goes
 * through Preparar, which sets the Estado mode, the visible tab, the enabled buttons and the field
 * state. Gravar and Excluir build an Acao from the controls and from state kept across calls:
 * DtItens for the dotação rows, DtAnoMes for the record's year-month and cdAcao for the stored
 * action code. Much of the behaviour depends on whether frmPrincipal.mesReferencia is "14" and on
 * the user profile held in frmPrincipal.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Validations;
using System.Linq;
namespace Contabilis
{
    public partial class frmCadAcaoDotacao : DevComponents.DotNetBar.Office2007Form
    {   
        /// <summary>
        /// Current mode, set by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5 save, 6 query.
        /// It is 0 until the form loads. ValoresIniciais, Gravar, ValidaCampos and FormClosing
        /// branch on it.
        /// </summary>
        private int Estado;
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
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtObjetivo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbCredito;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDotacao;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ToolStripButton btnComparativo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalAcao;
        private System.Windows.Forms.Label label41;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPpa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabComplemento;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbbUnidade;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskFisica;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbTipoOrcamento;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblObrigatorioCredito;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private System.Windows.Forms.CheckBox chkTodos;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTotalRegistrosDotacao;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gbTipo;
        private System.Windows.Forms.RadioButton rbPadronizada;
        private System.Windows.Forms.RadioButton rbAutonoma;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_programa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_Funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalAcao;
        private System.Windows.Forms.Panel pnEducacaoInfantil;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbbEducacaoInfantil;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlFuncao;
        private _ixvivex.Tauro.Components.DataList dlSubFuncao;
        private _ixvivex.Tauro.Components.DataList dlPrograma;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private System.Windows.Forms.Button btnAlterarAcao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbFundeb;
        private System.Windows.Forms.Panel pnlFundeb;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_saldoInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_fundeb;
        private _ixvivex.Tauro.Components.DataList dlAcaoGeral;
        /// <summary>
        /// Read by paginas_SelectedIndexChanged to decide which tab stays selected. Only Preparar
        /// changes it, and only mode 6 sets it to true.
        /// </summary>
        private bool consulta = false;        
        /// <summary>
        /// Query result table. Preparar(6) clears it, and ValoresIniciais only reads the grid's
        /// dt_anoMes when this table has rows.
        /// </summary>
        DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Dotação rows handed to the Acao object as Dotacao on save. It stays null until filled,
        /// and Preparar empties its rows on every mode change.
        /// </summary>
        DataTable DtItens = null;
        /// <summary>
        /// Year-month of the record being altered. ValoresIniciais and btnExcluir compare
        /// characters 4–5 with "14"; for a value such as "202314", Substring(4,2) gives "14". The
        /// string needs at least six characters.
        /// </summary>
        string DtAnoMes = null;
        string DtAnoMesDot = null;
        /// <summary>
        /// Stored action code. Excluir deletes by it, and Gravar uses it as CdAcao when updating a
        /// standardized action, instead of the code shown in dlAcao.
        /// </summary>
        string cdAcao = null;
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        /// <summary>
        /// Starting values only. ValoresIniciais overwrites both and copies them into the data
        /// lists' MinLengthSearch.
        /// </summary>
        int minLengthSearchElemento = 12;
        int minLengthSearchFonte = 7;        
        private System.ComponentModel.IContainer components = null;
        public frmCadAcaoDotacao()
        {
            // Turning off AutoGenerateColumns keeps both grids to the columns declared on the
            // form, whatever extra columns the bound tables carry.
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false; 
            // This has to run before ValoresIniciais. For "AL", ValoresIniciais reads
            // dlFonte.MaxLength as the minimum search length, so fonte searches then start at 9
            // characters instead of 7.
            if (frmPrincipal.sg_uf == "AL"){
                   dlFonte.MaxLength = 9;
            }            
            ValoresIniciais();            
        }
        /// <summary>
        /// Locks or unlocks the action code list and the type group together. Preparar(2) passes
        /// true so an existing action keeps its code and its autonomous/standardized choice, and
        /// Preparar(1) passes false.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {           
            dlAcao.ReadOnlyAll = sim;
            gbTipo.Enabled = !sim;
            paginas.Focus();
        }
        private void Preparar(int modo)
        {
            // The Fundeb panel and the alter-action button are hidden first in every mode. Only
            // mode 2 can show the button again.
            pnlFundeb.Visible = btnAlterarAcao.Visible = false;
            switch (modo)
            {
                // Clears the form, enables it, then reapplies ValoresIniciais so the credit and
                // value rules come back after clearing. The unit combo is set to index 0. The
                // dotação value starts empty when mesReferencia is "14" and "0,00" otherwise.
                case 1: // Incluir                    
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"],toolStrip.Items["btnImprimir"] }, false); // Desativar Botões
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    ValoresIniciais();                    
                    cbbUnidade.SelectedIndex = 0;
                    mskValorDotacao.Text = frmPrincipal.mesReferencia == "14" ? "" : "0,00";                    
                    dlAcao.Focus();
                    break;

                // Unlike include, this mode does not clear the fields, so the loaded record stays
                // on screen. AtivarCampo(this, true) runs before ValoresIniciais, so the field
                // lock that ValoresIniciais applies to a record with month "14" is not undone by
                // the general enable.
                case 2: // Alterar                    
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false); // Desativar Botões
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    ValoresIniciais(); 
                    mskValorDotacao.Text = frmPrincipal.mesReferencia == "14" ? "" : "0,00";
                    txtNome.Focus();
                    // The alter-action button needs a Root or Administrador profile and
                    // mesCompetencia equal to "14". This uses mesCompetencia, a different field
                    // from the mesReferencia tested elsewhere in this file.
                    btnAlterarAcao.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") 
                                           && frmPrincipal.mesCompetencia == "14";
                    break;

                case 3: // Excluir
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false); // Desativar Botões
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4: // Cancelar
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"] }, false); // Desativar Botões
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is left unchanged until the branch below, so the test still sees the mode
                // the user saved from.
                case 5: // Gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // When auto-insert is checked after an include, the call to Preparar(1) leaves
                    // Estado at 1 and opens a new blank record straight away. Otherwise the form
                    // goes to mode 5 with only include, query and auto-insert enabled.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"] }, false); // Desativar Botões
                    }
                    break;

                // consulta is set before SelectedTab so that the SelectedIndexChanged handler
                // keeps the query tab instead of switching back to the cadastro tab.
                case 6: // Consultar
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true); // Ativar Botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false); // Desativar Botões
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            
            
            // Runs after every mode, including the nested Preparar(1). The dotação rows never
            // carry over to the next record, and the type goes back to autonomous.
            if (DtItens != null) DtItens.Rows.Clear();
            rbAutonoma.Checked = true;
        }

        private void AdicionarEvento()
        {
             
        }

        private void RemoverEvento()
        {
              
        }

        /// <summary>
        /// Applies the rules that depend on frmPrincipal, and is called from the constructor and
        /// from modes 1 and 2. Credit type is locked only when the managing unit type is not in
        /// listUnidGeraOrcamento and mesReferencia is "14". The dotação value is editable only when
        /// mesReferencia is "14".
        /// </summary>
        private void ValoresIniciais()
        {
            if (!frmPrincipal.listUnidGeraOrcamento.Contains(frmPrincipal.tp_UnidGestora) && frmPrincipal.mesReferencia == "14") 
            {                
                cbbCredito.Enabled = false;
            }
            else
            {
                cbbCredito.Enabled = true;               
            }
            mskValorDotacao.ReadOnly = frmPrincipal.mesReferencia == "14" ? false : true;

            // Loads DtAnoMes from the grid's dt_anoMes column only in mode 2, only while DtAnoMes
            // is still null and only when DtConsulta has rows. In every other case the value it
            // already held is kept.
            DtAnoMes =((DtAnoMes == null && Estado == 2) && DtConsulta.Rows.Count > 0) ? setCampoByGrid("dt_anoMes") : DtAnoMes;
            // An altered record whose month part is "14" gets its name and classification lists
            // disabled, unless the current mesReferencia is also "14" or the profile is Root.
            // Example: record "202314", mesReferencia "03", profile Administrador gives locked
            // fields.
            if ((Estado == 2) && DtAnoMes !=  null && DtAnoMes.Substring(4,2) == "14"
                && (frmPrincipal.mesReferencia != "14" && frmPrincipal.nm_Perfil != "Root"))
            {
                 Funcoes.AtivarCampo(new Control[] {txtNome,dlOrgao,dlUnidOrc,dlFuncao,dlSubFuncao,dlPrograma }, false);
            }
            // For "AL" the minimum search length equals each list's MaxLength, so a search starts
            // only once the full code is typed. Other states use 8 for elemento and 7 for fonte.
            minLengthSearchElemento = frmPrincipal.sg_uf == "AL" ? dlElemento.MaxLength : 8;
            dlElemento.MinLengthSearch = minLengthSearchElemento;
            minLengthSearchFonte = frmPrincipal.sg_uf == "AL" ? dlFonte.MaxLength : 7;
            dlFonte.MinLengthSearch = minLengthSearchFonte;
        }        
        
        /// <summary>
        /// Forces the selected tab back to the one that matches consulta, so clicking a tab does
        /// nothing. The nested change event sets the same tab again, so it does not loop.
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
            // Starts the form in cancel mode: fields cleared and disabled, Estado 4, so closing at
            // once needs no confirmation.
            Preparar(4); 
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
        /// After the user confirms, an action whose DtAnoMes month is "14" can only be deleted
        /// while mesReferencia is also "14". If DtAnoMes is null, Substring throws inside the try,
        /// and the exception goes to TratarExcecao like any failure from Excluir.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try { 
                    if (DtAnoMes.Substring(4,2) == "14" && frmPrincipal.mesReferencia != "14")
                    {
                        MessageBox.Show("Ação Fixada no Orçamento. Não pode ser excluída durante a execução.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        // Preparar(3) runs only after Excluir returns normally, so a failed
                        // deletion leaves the form in its current mode.
                        Preparar(3);
                    }                    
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
        
        /// <summary>
        /// Builds the report named by "relQDD.frx" for the action selected in dlAcao. ht holds the
        /// header parameters and htParametros the filter for the data source, with fl_orcamento
        /// fixed at "1". Editing in the viewer is allowed only for the Root profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera esp = new MostraEspera();
            Relatorio report = new Relatorio("relQDD.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                esp.Executar(true);
                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "Detalhamento da Despesa - QDD";
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht["@Exercicio"] = frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametros["dt_ano"] = frmPrincipal.anoReferencia;
                htParametros["cd_acao"] = dlAcao.SelectedValue;
                htParametros["fl_orcamento"] = "1";
                DataSet dtSource = Relatorio.getSource(htParametros, "relQDD.frx");
                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Runs after the source is loaded and before RegistrarDados, because it takes
                // dtSource by ref and may replace or extend the data that gets registered.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref dtSource, htParametros, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(dtSource);
                report.AddParametro(ht);
                // The wait indicator is closed before the viewer opens. The finally block calls
                // Executar(false) again, so it is also closed when any step throws.
                esp.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                esp.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            
        }
       
        /// <summary>
        /// Maps a budget type label to its code: "Orçamento Fiscal" to "10", "Seguridade Social" to
        /// "20", "Investimento" to "30". Any other text, including null, returns the empty string.
        /// </summary>
        private string ObterTipoOrcamento(string tipo)
        {
            string cdTipoOrcamento = "";

            switch (tipo) { 
                case "Orçamento Fiscal":
                    cdTipoOrcamento = "10";
                    break;
                case "Seguridade Social":
                    cdTipoOrcamento = "20";
                    break;
                case "Investimento":
                    cdTipoOrcamento = "30";
                    break;
            }
            return cdTipoOrcamento;
        }

        /// <summary>
        /// The save goes ahead only after confirmation, then RequiredControls.IsValid (with
        /// tabItens as its second argument) and then ValidaCampos. Both checks run outside the try,
        /// and only Gravar and Preparar(5) are inside it. A failed save leaves the mode unchanged.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {   
                if(RequiredControls.IsValid(this, new Control[] {tabItens}))
                if (ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Gravar();
                        Preparar(5);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the close by default and allows it only in the cases below. With no Tag, modes 1
        /// and 2 ask for confirmation and modes 3 to 6 close straight away. A Tag of "Close" closes
        /// without asking, and any other non-null Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {                
                if (Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)  // Grava, Consulta, Cancela, Exclui
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        
        /// <summary>
        /// Copies the controls into an Acao and sends it to InserirCompleto in mode 1 or
        /// AtualizarDotacao in mode 2. In any other mode the object is built but not sent.
        /// </summary>
        private void Gravar()
        {
            Acao objeto = new Acao();
            objeto.NuCnpj = frmPrincipal.nu_cnpj;
            objeto.DtAno = frmPrincipal.anoReferencia;
            objeto.CdAcao = dlAcao.SelectedValue;
            objeto.CdOrgao = dlOrgao.SelectedValue;
            objeto.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
            objeto.NmAcao = txtNome.Text;
            objeto.DsObjetivo = txtObjetivo.Text;
            objeto.CdSubfuncao = dlSubFuncao.SelectedValue;
            // The program code is trimmed and then passed to preencherZerosAEsquerda with
            // dlPrograma.MaxLength as the length.
            objeto.CdPrograma = Funcoes.preencherZerosAEsquerda(dlPrograma.SelectedValue.Trim(), dlPrograma.MaxLength );                        
            objeto.CdFuncao = dlFuncao.SelectedValue;
            // Credit type is the combo index plus one, so index 0 becomes "1" and index 2 becomes
            // "3".
            objeto.TpCredito = Convert.ToString(cbbCredito.SelectedIndex + 1);
            // Budget type is the combo index followed by "0", so index 1 gives "10", index 2 gives
            // "20" and index 3 gives "30". This is the same set of codes that ObterTipoOrcamento
            // returns for its labels.
            objeto.TpOrcamento = Convert.ToString(cbbTipoOrcamento.SelectedIndex) + "0" ;
            // The parses run only on non-empty text. Text that does not parse throws, and
            // btnGravar's catch sends it to TratarExcecao.
            if (!string.IsNullOrEmpty(mskFisica.Text))
            {
                objeto.QtMeta = int.Parse(mskFisica.Text);
            }
            if (!string.IsNullOrEmpty(mskTotalPpa.Text)) {
                objeto.VlPpa = double.Parse(mskTotalPpa.Text);
            }
            objeto.SgUnidade = cbbUnidade.Text;
            objeto.NmProduto = txtProduto.Text;

            // Index 0 of the education combo is not stored. TpEducacaoinfantil is set only when
            // the panel is enabled and a later entry is chosen, and the index itself becomes the
            // code, for example "2".
            if (pnEducacaoInfantil.Enabled && cbbEducacaoInfantil.SelectedIndex > 0)
            {
                objeto.TpEducacaoinfantil = cbbEducacaoInfantil.SelectedIndex.ToString();
            }
             
            objeto.Dotacao = DtItens;
            // A new action is stamped with the current anoMesReferencia. For a standardized
            // action, the chosen code moves to CdAcaosuperior and CdAcao is sent as null.
            if (Estado == 1)
            {
                objeto.DtAnomes = frmPrincipal.anoMesReferencia;
                if (rbPadronizada.Checked)
                {
                    objeto.CdAcaosuperior = objeto.CdAcao;
                    objeto.CdAcao = null;
                }
                objeto.InserirCompleto(); // Envia para classe Negocio do Sistema.
            }
            else if (Estado == 2)
            {
                objeto.DtAnomes = DtAnoMes;
                if (rbPadronizada.Checked){
                    objeto.CdAcaosuperior = objeto.CdAcao;
                    objeto.CdAcao = cdAcao;
                }
                objeto.AtualizarDotacao(); // Envia pra classe Negocio do Sistema.
            }            
        }

        /// <summary>
        /// Deletes by the stored cdAcao, not by the code in dlAcao, together with the company CNPJ
        /// and the reference year.
        /// </summary>
        private void Excluir()
        {
            Acao objeto = new Acao();
            objeto.NuCnpj = frmPrincipal.nu_cnpj;
            objeto.DtAno = frmPrincipal.anoReferencia;
            objeto.CdAcao = cdAcao;
            objeto.ExcluirCompleto(); // Envia pra classe Negocio do Sistema.
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, returning false. Warnings are
        /// shown and focus moves to the field at fault. An empty or null dotação table is only a
        /// question the user can accept, and every other failure blocks the save.
        /// </summary>
        private bool ValidaCampos()
        {
            if ( DtItens == null || DtItens.Rows.Count == 0 )
            {
                if (MessageBox.Show("Não há dotação cadastrada. Deseja prosseguir?", Constante.TITULO_INFORMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;    
            }
                
            // Valida Produto            
            if ((!String.IsNullOrEmpty(txtProduto.Text) || !String.IsNullOrEmpty (mskFisica.Text) 
               || !String.IsNullOrEmpty(cbbUnidade.Text)) && Int32.Parse(frmPrincipal.anoCompetencia) >= 2014 )
            {
                if (String.IsNullOrEmpty(txtProduto.Text))
                {
                    MessageBox.Show("Cadastre o produto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Funcoes.FocarCampo(txtProduto);
                    return false;
                }
                if (String.IsNullOrEmpty(cbbUnidade.Text))
                {
                    MessageBox.Show("Selecione a unidade", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Funcoes.FocarCampo(cbbUnidade);
                    return false;
                }
                if (string.IsNullOrEmpty(mskFisica.Text))
                {
                    MessageBox.Show("Preencha a meta física.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Funcoes.FocarCampo(mskFisica);
                    return false;
                }
            }
            // Valida Cod. da Acao Superior
            if (Estado == 1 && AcaoCadastradaSuperior())
            {
                return false;
            }

            // The action code must have at least four characters, so "123" is rejected and "1234"
            // passes.
            if (dlAcao.SelectedValue.Length < 4){
                MessageBox.Show("Código da Ação Inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Funcoes.FocarCampo(dlAcao);
                return false;
            }
            return true;
        }
    }
}
