/*
 * A Windows Forms screen for registering payroll events (eventos). It moves between modes: 1
 * include, 2 alter, 3 after delete, 4 cancelled or idle, 5 after save and 6 query. Preparar is the
 * single place that sets each mode. It chooses which toolbar buttons are active, which fields can
 * be edited and which tab is shown, and it then resets the shared tables, lists and radio buttons.
 * Estado holds the current mode and consulta holds which page is shown. The paginas tab handler
 * uses consulta to keep the user on that page. TemProtecao and btnExcluir_Click read the protected
 * checkbox and the snapshot strings to decide whether a change or a delete is refused.
 * AtivarModoRoot shows or removes administrator-only controls based on exclusive root access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro.Components;
using System.Media;


/// <summary>
/// CAMPOS TIPO EVENTO =>   REP = REMUNERAÇÃO DE EVENTOS PERMANENTES; 
///                         REV = REMUNERAÇÃO DE EVENTOS VARIÁVEIS;
///                         RE = REMUNERAÇÃO EVENTUAL;
///                         ADP = ADIANTAMENTO DE PAGAMENTO;               
/// INCIDÊNCIAS EM 13° SALÁRIO => CH13 = CALCULA E HOMOLOGA NORMALMENTE; 
///                               HA = HOMOLOGA E AMORTIZA;
/// </summary>
namespace Contabilis
{
    public partial class frmCadEvento : DevComponents.DotNetBar.Office2007Form
    {
        #region Componentes

        /// <summary>
        /// The controls in this region are the designer's fields and are created by
        /// InitializeComponent. Code in this file may only touch them after the constructor has
        /// called it.
        /// </summary>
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
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.GroupBox gbxNatureza;
        private System.Windows.Forms.RadioButton rbtNatHora;
        private System.Windows.Forms.RadioButton rbtNatDia;
        private System.Windows.Forms.RadioButton rbtNatQuantidade;
        private System.Windows.Forms.RadioButton rbtNatPorcentagem;
        private System.Windows.Forms.RadioButton rbtNatValor;
        private System.Windows.Forms.GroupBox gbxCalculo;
        private System.Windows.Forms.GroupBox gbxFormula;
        /// <summary>
        /// This is the only public field in the region, so code outside the form can reach this
        /// grid directly. Its AutoGenerateColumns is turned off in the Load handler rather than in
        /// the constructor.
        /// </summary>
        public System.Windows.Forms.DataGridView gridEventosIncidentes;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoIncidente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnOpPorcentagem;
        private System.Windows.Forms.Button btnOpFechaParenteses;
        private System.Windows.Forms.Button btnOpAbreParenteses;
        private System.Windows.Forms.Button btnOpDivisao;
        private System.Windows.Forms.Button btnOpMultiplicacao;
        private System.Windows.Forms.Button btnOpMenos;
        private System.Windows.Forms.Button btnOpMais;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox rtxtFormula;
        private System.Windows.Forms.RadioButton rbtSemCalculo;
        private System.Windows.Forms.NumericUpDown nudPorcentagemREM;
        private System.Windows.Forms.RadioButton rbtPorcentagemREM;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.NumericUpDown nudPorcentagemSB;
        private System.Windows.Forms.Panel pnlBarra;
        private System.Windows.Forms.RadioButton rbtFormula;
        private System.Windows.Forms.RadioButton rbtValor;
        private System.Windows.Forms.RadioButton rbtPorcentagemSB;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblPorcentagemREM;
        private System.Windows.Forms.Label lblPorcentagemSB;
        private System.Windows.Forms.GroupBox gbxIncidencia;
        private System.Windows.Forms.Button btnPis;
        private System.Windows.Forms.Button btnSalFamilia;
        private System.Windows.Forms.Button btnCaged;
        private System.Windows.Forms.Button btnRais;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnFgts;
        private System.Windows.Forms.Button btnIrrf;
        private System.Windows.Forms.Button btnInss;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkFixo;
        private System.Windows.Forms.ComboBox cbbTipoEvento;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkEConsignacao;
        private System.Windows.Forms.Label lblBB;
        private System.Windows.Forms.Button btn13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkProtegido;
        private System.Windows.Forms.RadioButton rbtPorcentagemLIQUIDO;
        private System.Windows.Forms.Label lblPorcentagemLIQUIDO;
        private System.Windows.Forms.NumericUpDown nudPorcentagemLIQUIDO;
        private System.Windows.Forms.Button btnValorHora;
        private System.Windows.Forms.Label lblRPPS;
        private System.Windows.Forms.Button btnRpps;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnFerias;
        private System.Windows.Forms.CheckBox chkRendimento;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label92;
        private _ixvivex.Tauro.Components.MaskDate txtDataDesativacao;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabCalculo;
        private System.Windows.Forms.TabPage tabExcecao;
        private System.Windows.Forms.TabPage tabContasContabeis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.ContextMenuStrip contextMenuEvento;
        private System.Windows.Forms.ToolStripMenuItem mitEditarEvento;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnFalta;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnMedia13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnMediaFerias;
        private System.Windows.Forms.RadioButton rbtNatReferencia;
        private System.Windows.Forms.Button btnReferencia;
        private System.Windows.Forms.Button btnDiaTrab;
        private System.Windows.Forms.Button btnSalarioMinimo;
        private System.Windows.Forms.TabPage tabOrdem;
        private System.Windows.Forms.Button btnOrdemDown;
        private System.Windows.Forms.DataGridView gridOrdem;
        private System.Windows.Forms.CheckBox chkSalario;
        private System.Windows.Forms.Button btnLiquido;
        private System.Windows.Forms.TabPage tabMedia;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.ToolStripButton btnClonar;
        private System.Windows.Forms.DataGridView gridContaRetencao;
        private System.Windows.Forms.Button btnCancelarEdicaoRetencao;
        private System.Windows.Forms.Button btnRemoveRetencao;
        private System.Windows.Forms.Button btnAddRetencao;
        private System.Windows.Forms.ContextMenuStrip contextMenuRetencao;
        private System.Windows.Forms.ToolStripMenuItem mitEditarRetencao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOrdemUp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnMargemConsig;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.CheckBox chkGeraDSR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoExcecao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoExcecao;
        private System.Windows.Forms.CheckBox chkTodos;
        private _ixvivex.Tauro.Components.DataList dlBanco;
        private System.Windows.Forms.Label lblBanco;
        private _ixvivex.Tauro.Components.DataList dlVinculoTC;
        private _ixvivex.Tauro.Components.DataList dlGrupoEvento;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private _ixvivex.Tauro.Components.DataList dlContaRetencao;
        private _ixvivex.Tauro.Components.DataList dlEventoMediaFerias;
        private _ixvivex.Tauro.Components.DataList dlEventoMedia13;
        private System.Windows.Forms.Label lblGrupoEvento;
        private System.Windows.Forms.Label lblVinculoTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_protegido;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incInss;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incIrrf;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incFgts;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incRais;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_inc13;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incSalarioFamilia;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incRpps;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incFalta;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incMediaFerias;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incMedia13;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_incMargemConsignavel;
        private System.Windows.Forms.DataGridViewImageColumn imgINSS;
        private System.Windows.Forms.DataGridViewImageColumn imgIRRF;
        private System.Windows.Forms.DataGridViewImageColumn imgFGTS;
        private System.Windows.Forms.DataGridViewImageColumn imgRais;
        private System.Windows.Forms.DataGridViewImageColumn img13Salario;
        private System.Windows.Forms.DataGridViewImageColumn imgSalarioFamilia;
        private System.Windows.Forms.DataGridViewImageColumn imgFerias;
        private System.Windows.Forms.DataGridViewImageColumn imgRPPS;
        private System.Windows.Forms.DataGridViewImageColumn imgFalta;
        private System.Windows.Forms.DataGridViewImageColumn imgMediaFerias;
        private System.Windows.Forms.DataGridViewImageColumn imgMedia13;
        private System.Windows.Forms.DataGridViewImageColumn imgMargem;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private _ixvivex.Tauro.Components.DataList dlEventoFeriasVinculado;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkBase;
        private System.Windows.Forms.Label lblPis;
        private System.Windows.Forms.Label lblCaged;
        private System.Windows.Forms.TabPage tabAdministrador;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.DataList dlEventoInterno;
        private System.Windows.Forms.Button btnCargaHoraria;
        /// <summary>
        /// The designer's component container. It stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Atributos

        /// <summary>
        /// The current mode number set by Preparar: 1 include, 2 alter, 3 after delete, 4 cancel, 5
        /// after save, 6 query. Case 5 reads this value before changing it, so it must still hold
        /// the previous mode when a save finishes.
        /// </summary>
        int Estado;
        /// <summary>
        /// This is true only in query mode (6). paginas_SelectedIndexChanged uses it to force the
        /// tab: true keeps tabConsulta selected and false keeps tabCadastro selected.
        /// </summary>
        bool consulta = false;
        int sqOrdem = 0;
        /// <summary>
        /// Created empty at construction, so Preparar(6) can call Clear on it without a null check.
        /// It then detaches gridConsulta from its data.
        /// </summary>
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// This table and the other tables left null here are only created by assignment elsewhere.
        /// That is why the reset after the switch in Preparar checks each one for null before
        /// clearing its rows.
        /// </summary>
        private System.Data.DataTable DtEventosIncidentes = null;
        /// <summary>
        /// Unlike the null tables next to it, this one exists from the start, but Preparar still
        /// checks it for null before clearing its rows.
        /// </summary>
        private System.Data.DataTable DtContaRetencao = new System.Data.DataTable();
        private System.Data.DataTable DtContaRetencaoEvento = null;
        private System.Data.DataTable DtEventos = null;
        private System.Data.DataTable DtEventosEmOrdem = null;

        /// <summary>
        /// Preparar empties these list strings after every mode change, so no list carries over
        /// from one event to the next.
        /// </summary>
        string listaExcecoes = "";
        /// <summary>
        /// TemProtecao compares this string with listaAtualContaRetencao. If the two differ, the
        /// retention accounts count as changed and a protected event may be saved.
        /// </summary>
        string listaContaRetencao = "";
        string listaAtualContaRetencao = "";

        Bitmap emptyImage = new Bitmap(16, 16);
        /// <summary>
        /// TemProtecao compares this value with dlGrupoEvento.SelectedValue. Preparar resets it to
        /// "" on every mode change.
        /// </summary>
        string grupoEventoAnt = "";
        /// <summary>
        /// TemProtecao compares this value with the current btnMargemConsig.Tag text. Preparar
        /// resets it to "" on every mode change.
        /// </summary>
        string tpIncMargemAnt = "";

        int posicaoCursor = 0;
        bool statusFormula = false;

        //Utilizado na formatação da fórmula do aba de cálculo
        private string sq_eventoExcecaoEditando = "";
        private string cd_contaContabilEditando = "";

        #endregion

        #region Métodos

        /// <summary>
        /// Builds the designer controls and then stops three grids from generating columns from
        /// their data sources. Only the columns declared in the designer will appear when a table
        /// is bound. These lines must follow InitializeComponent, because the grids do not exist
        /// before that call.
        /// </summary>
        public frmCadEvento()
        {
            InitializeComponent();
            gridEventos.AutoGenerateColumns = false;
            gridOrdem.AutoGenerateColumns = false;
            gridContaRetencao.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Makes the event's calculation settings read-only when sim is true and editable when it
        /// is false, by setting each control's Enabled to the opposite of sim. It covers twelve
        /// incidence buttons, the formula, nature and calculation group boxes, the event type combo
        /// and the deactivation date. btnCaged, btnPis, btnValorHora and the other formula buttons
        /// are not in the list.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            // Moves focus to the tab control before the controls below may be disabled.
            paginas.Focus();
            btnInss.Enabled = !sim;
            btnIrrf.Enabled = !sim;
            btnFgts.Enabled = !sim;
            btnRais.Enabled = !sim;
            btn13.Enabled = !sim;
            btnRpps.Enabled = !sim;
            btnFalta.Enabled = !sim;
            btnFerias.Enabled = !sim;
            btnMedia13.Enabled = !sim;
            btnMediaFerias.Enabled = !sim;
            btnMargemConsig.Enabled = !sim;
            btnSalFamilia.Enabled = !sim;
            gbxFormula.Enabled = !sim;
            gbxNatureza.Enabled = !sim;
            gbxCalculo.Enabled = !sim;
            cbbTipoEvento.Enabled = !sim;
            txtDataDesativacao.Enabled = !sim;
             
        }

        /// <summary>
        /// Puts the form into one mode. The switch sets Estado, consulta, the status text, the
        /// toolbar buttons and the field state for that mode. After the switch, every call,
        /// including an unknown mode that only hits default, clears the shared tables, the list and
        /// snapshot strings, the type combo, the accounts tab and the calculation radios.
        /// </summary>
        void Preparar(int modo)
        {
            switch (modo)
            {
                // Include mode. The toolbar offers only Gravar, Cancelar and AutoInsert. The form
                // is cleared and made editable, and dlEventoInterno is emptied so no value is left
                // over from a previous event.
                case 1: //Prepara para incluir  
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // The buttons are looked up by name in toolStrip.Items, so these strings must
                    // match the designer's item names.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnClonar"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    ResetBackgroundImage(gbxIncidencia);
                    rtxtFormula.Text = "";
                    chkProtegido.Checked = false;
                    chkRendimento.Checked = false;
                    chkFixo.Checked = false;
                    chkSalario.Checked = false;
                    chkGeraDSR.Checked = false;
                    txtNome.Focus();
                    dlEventoInterno.Clear();

                    break;
                // Alter mode. Unlike include mode, it does not call LimparCampo here. It enables
                // Excluir, Imprimir and Clonar and resets only the checkboxes and the formula.
                case 2: //Prepara para alterar  
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnClonar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    chkProtegido.Checked = false;
                    chkRendimento.Checked = false;
                    chkFixo.Checked = false;
                    chkSalario.Checked = false;
                    chkGeraDSR.Checked = false;
                    rtxtFormula.Text = "";
                    txtNome.Focus();
                    break;
                // Delete mode. This is the mode entered after a successful Excluir. The form is
                // cleared and locked, and AtivaSomenteLeitura(true) disables the incidence and
                // calculation controls.
                case 3: //Prepara para excluir
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnClonar"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    ResetBackgroundImage(gbxIncidencia);
                    rtxtFormula.Text = "";
                    // This check does not last, because the reset after the switch sets
                    // rbtSemCalculo.Checked back to false in the same call.
                    rbtSemCalculo.Checked = true;
                    chkProtegido.Checked = false;
                    chkRendimento.Checked = false;
                    chkFixo.Checked = false;
                    chkSalario.Checked = false;
                    chkGeraDSR.Checked = false;
                    txtNome.Focus();
                    break;
                // Cancel mode. This is also the starting mode, because the Load handler calls
                // Preparar(4). The form is cleared and locked, the bank selection is emptied and
                // the retention edit-cancel button is hidden.
                case 4: //Prepara para cancelar 
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnClonar"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    ResetBackgroundImage(gbxIncidencia);
                    rtxtFormula.Text = "";
                    dlBanco.SelectedValue = "";
                    LimparBancoConsignacao(true);
                    chkProtegido.Checked = false;
                    chkFixo.Checked = false;
                    chkSalario.Checked = false;
                    chkGeraDSR.Checked = false;
                    chkEConsignacao.Checked = false;
                    btnCancelarEdicaoRetencao.Visible = false;
                    break;
                // After-save mode. It checks Estado before overwriting it, so it can tell whether
                // the record just saved was a new one.
                case 5: //Prepara após o gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Example: a new event is saved with AutoInsert checked. Estado is still 1, so
                    // Preparar(1) runs and sets Estado to 1 again. The next AtivaSomenteLeitura
                    // then receives false and the fields stay editable for the next record. In
                    // every other case Estado becomes 5 and the fields are locked.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        // This nested call runs the whole reset after its own switch. That reset
                        // then runs a second time when this outer call continues, which only
                        // clears the same state again.
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnClonar"] }, false);
                    }

                    // This is evaluated after the branch above, so it sees Estado as either 1 or
                    // 5.
                    AtivaSomenteLeitura(Estado != 1);
                    ResetBackgroundImage(gbxIncidencia);
                    rtxtFormula.Text = "";

                    break;
                // Query mode. It is the only mode that sets consulta to true, which is what lets
                // tabConsulta stay selected. Focus goes to the search box.
                case 6: //Prepara para consultar
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnClonar"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    rtxtFormula.Text = "";
                    dlEventoInterno.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    break;
            }

            // The reset from here to the end runs for every mode. Rows.Clear removes the data but
            // keeps each table's columns.
            if (DtContaRetencao != null) DtContaRetencao.Rows.Clear();
            if (DtContaRetencaoEvento != null) DtContaRetencaoEvento.Rows.Clear();
            if (DtEventos != null) DtEventos.Rows.Clear();
            if (DtEventosEmOrdem != null) DtEventosEmOrdem.Rows.Clear(); 

            // Emptying the snapshots means TemProtecao compares against "" until they are filled
            // again for a loaded event.
            listaContaRetencao = "";
            listaAtualContaRetencao = "";
            listaExcecoes = "";
            grupoEventoAnt = "";
            tpIncMargemAnt = "";
            // An index of -1 leaves the event type combo with no selection.
            cbbTipoEvento.SelectedIndex = -1;
            // The accounts tab is removed on every mode change, so it is absent after any Preparar
            // call until it is added back.
            Funcoes.RemoverTab(tabControl, new Control[] { tabContasContabeis });
            // All six calculation radios end up unchecked for every mode, including delete mode,
            // which checks rbtSemCalculo earlier in the same call.
            rbtSemCalculo.Checked = false;
            rbtFormula.Checked = false;
            rbtPorcentagemSB.Checked = false;
            rbtPorcentagemREM.Checked = false;
            rbtPorcentagemLIQUIDO.Checked = false;
            rbtValor.Checked = false;
        }

        /// <summary>
        /// Exclusive root access shows the CAGED and PIS buttons, their labels and chkBase. Without
        /// that access the administrator tab is removed from tabControl instead.
        /// </summary>
        public void AtivarModoRoot()
        {
            //Verifica direitos de usuais
            if (Shared.RH.AllowRootAccess(Shared.RH.ACESS_TYPE.EXCLUSIVO))
            {//Acesso exclusivo do ROOT, apenas desenvolvimento pode visualizar. Pois pode inserir caminhos invalidos e excusivos para ROOT
                btnCaged.Visible = true;
                lblCaged.Visible = true;
                btnPis.Visible = true;
                lblPis.Visible = true;
                chkBase.Visible = true;
            }
            else
            {
                tabControl.TabPages.Remove(tabAdministrador);                
            }           
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Evento chamado quando o tab é alterado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change the user makes is immediately overridden, so the visible page follows
            // consulta and not the click. Query mode keeps tabConsulta and every other mode keeps
            // tabCadastro.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in cancel mode, so it starts cleared and locked with only Incluir,
            // Consultar and AutoInsert enabled.
            Preparar(4);

            // These two grids get the same setting the constructor applies to three others, so
            // they also show only the designer's columns.
            gridConsulta.AutoGenerateColumns = false;
            gridEventosIncidentes.AutoGenerateColumns = false;
            // The RPPS label keeps its designer text when frmPrincipal.dsRegimeProprio is an empty
            // string. Otherwise the label takes that value.
            lblRPPS.Text = frmPrincipal.dsRegimeProprio.Equals("") ? lblRPPS.Text : frmPrincipal.dsRegimeProprio;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Each toolbar button only switches the mode. All field and button state comes from
            // Preparar.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {            
            // Nothing happens unless the user answers Yes to the confirmation.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletion is blocked by reading the protected checkbox directly, not by calling
                // TemProtecao. This means a user with exclusive root access is still refused here.
                if (!chkProtegido.Checked)
                {
                    // Preparar(3) runs only if Excluir returns normally. If Excluir throws, the
                    // exception goes to Funcoes.TratarExcecao and the form stays in its current
                    // mode.
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        
                        Excluir();
                        Preparar(3);
                    }
                    catch (Exception exc)
                    {
                        Funcoes.TratarExcecao(exc);
                    }
                    finally
                    {
                        // Running in finally, the cursor returns to the default whether the delete
                        // succeeds or fails.
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Este evento não pode ser excluído, pois está protegido!", "Evento Protegido!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Verifica as permissões e alterações feitas no evento para saber se pode ser alterado, excluído ou protegido
        /// </summary>
        private bool TemProtecao()
        {
            // Se adm
            if (Shared.RH.AllowRootAccess(Shared.RH.ACESS_TYPE.EXCLUSIVO))
            {
                // A user with exclusive root access is never blocked and sees no message.
                return false;
            }
            // Se protegido
            else if (chkProtegido.Checked && listaContaRetencao.Equals(listaAtualContaRetencao) && grupoEventoAnt.Equals(dlGrupoEvento.SelectedValue) && tpIncMargemAnt.Equals(btnMargemConsig.Tag.ToString()))
            {
                // The event is blocked only when all four checks hold: it is marked protected, the
                // retention account list is unchanged, the event group matches grupoEventoAnt, and
                // the consignable-margin tag text matches tpIncMargemAnt. Example: a protected
                // event loaded with group "3" and changed to "5" makes the third check false, so
                // the method returns false and allows the change. Because string.Equals(object)
                // only matches another string, a SelectedValue that is not a string also counts as
                // changed.
                MessageBox.Show("Este evento não pode ser alterado ou excluído, pois está protegido!", "Evento Protegido!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else
                return false;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
