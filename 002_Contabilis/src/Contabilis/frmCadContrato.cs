/*
 * Runs the contract registration screen through six modes. Preparar(int) sets the Estado field,
 * picks the visible page, turns toolbar buttons and fields on or off, and empties the in-memory
 * publication and certificate tables. The toolbar handlers only call Preparar, except save. Save
 * asks for confirmation, validates, calls Gravar and then Preparar(5). Gravar copies the controls
 * and both detail DataTables into a Contrato object, then inserts or updates it according to
 * Estado. The consulta flag pins the page control to either the query page or the registration
 * page, so pages change only through Preparar.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Resources;
using System.Drawing;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;


namespace Contabilis
{
    public partial class frmCadContrato : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the current mode, numbered like the cases of Preparar: 1 include, 2 alter, 3
        /// delete, 4 cancel, 5 saved, 6 query. Gravar inserts only on 1 and updates only on 2. The
        /// closing handler asks for confirmation only on 1 and 2.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the contract on screen. Gravar copies it into the Contrato only when updating,
        /// and the summary report filters by it.
        /// </summary>
        private int sqContrato;
        /// <summary>
        /// Registration number of the chosen manager. It is emptied at the start of every Preparar
        /// call and sent by Gravar as the responsible person's number.
        /// </summary>
        private string nuMatriculaResponsavel;
        private string nuCnpjEntidade;
        private string dtAnoEntidade;
        /// <summary>
        /// True only in query mode; paginas_SelectedIndexChanged reads it to decide which page to
        /// force.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Query results; Preparar(6) clears its rows and unbinds the query grid.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Modality code kept between lookups so a change can be detected; Preparar resets it to
        /// empty.
        /// </summary>
        private string tpModalidade = string.Empty;
        private bool flDispensaInexibilidade = false;
        private bool flOutraEntidade = false;
        /// <summary>
        /// Sequence of the linked bidding process. -1 means none, and Gravar copies it only when it
        /// is greater than zero.
        /// </summary>
        private int sqLicitacao = -1;
        /// <summary>
        /// Publications and certificates are kept in memory until saving. They stay null until the
        /// first item is added. Preparar empties their rows but keeps the tables, and Gravar passes
        /// the table objects to the Contrato as they are.
        /// </summary>
        private DataTable dtPublicacoes = null;
        private DataTable dtCertidoes = null;
        private DataTable dtResumo = null;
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
        private TabControl paginas;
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
        private Label label2;
        private Label label26;
        private Label label27;
        private ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskDate mskDtAssinatura;
        private Label label5;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private Label label33;
        private Label label39;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private Label label9;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private _ixvivex.Tauro.Components.DataList dlProcesso;
        private _ixvivex.Tauro.Components.DataList dlModalidade;
        private Label label10;
        private GroupBox groupBox5;
        private CheckBox chkFederal;
        private CheckBox chkEstadual;
        private CheckBox chkMunicipal;
        private CheckBox chkChamadaPublica;
        private _ixvivex.Tauro.Components.DataList dlRegimeExecucao;
        private Label label1;
        private _ixvivex.Tauro.Components.DataList dlGarantia;
        private Label lblTipoObra;
        private _ixvivex.Tauro.Components.DataList dlTipoObra;
        private Label label4;
        private CheckBox chkAtaRegistroPreco;
        private CheckBox chkPrevisaoSubContratacao;
        private GroupBox groupBox3;
        private Label label23;
        private TextBox txtMotivoMulta;
        private _ixvivex.Tauro.Components.DataList dlTipoMulta;
        private Label label21;
        private _ixvivex.Tauro.Components.DataList dlBaseLegal;
        private Label label38;
        private Label label25;
        private _ixvivex.Tauro.Components.DataList dlGestor;
        private TabControl tabControl;
        private TabPage tabComplemento;
        private TabPage tabPublicacoes;
        private Label lblTagDtPublicacao;
        private _ixvivex.Tauro.Components.MaskDate mskPubContrato;
        private Label label19;
        private Label label22;
        private TabPage tabResumo;
        private TabPage tabReceitas;
        private TabPage tabAnexos;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Panel panel5;
        private Label lblTotalRegistrosPublicacoes;
        private CheckBox chkTodasPublicacoes;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private DataGridView gridPublicacoes;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private Button btnCancelarPub;
        private Button btnRemoverPub;
        private Button btnAdicionarPub;
        private Label label14;
        private Label label18;
        private DataGridViewTextBoxColumn nu_contrato;
        private DataGridViewTextBoxColumn dt_anoContrato;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nm_tipoContrato;
        private DataGridViewTextBoxColumn ds_objeto;
        private DataGridViewTextBoxColumn dt_assinatura;
        private DataGridViewTextBoxColumn nm_Funcionario;
        private TextBox txtDsPublicacao;
        private Label label24;
        private _ixvivex.Tauro.Components.DataList dlTipoContrato;
        private Label label15;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Panel panel3;
        private Label label29;
        private _ixvivex.Tauro.Components.FindBox findBox2;
        private DataGridView gridReceitas;
        private TabPage tabCertidao;
        private Label label37;
        private _ixvivex.Tauro.Components.MaskDate mskDtValidadeCertidao;
        private Label label40;
        private TextBox txtNumeroCertidao;
        private Label label35;
        private Label label36;
        private _ixvivex.Tauro.Components.DataList dlTipoCertidao;
        private Label label31;
        private _ixvivex.Tauro.Components.MaskDate mskDtEmissaoCertidao;
        private Label label32;
        private Label label34;
        private Button btnCancelarCertidao;
        private Button btnRemoverCertidao;
        private Button btnAdicionarCertidao;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Panel panel4;
        private Label lblTotalRegistrosCertidoes;
        private CheckBox chkTodasCertidoes;
        private _ixvivex.Tauro.Components.FindBox findBox3;
        private DataGridView gridCertidoes;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem editarToolStripMenuItem;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn nu_certidao;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn dt_validade;
        private DataGridViewTextBoxColumn tp_certidao;
        private DataGridViewTextBoxColumn nm_tipoCertidao;
        private MaskedTextBox txtNumero;
        private Label label30;
        private MaskedTextBox txtAnoContrato;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSupressao;
        private Label label44;
        private Label label41;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAcrescimo;
        private Label label42;
        private Label label43;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldo;
        private Label label45;
        private Label label11;
        private TextBox txtObjeto;
        private Label label13;
        private TabPage tabOrigemProcesso;
        private _ixvivex.Tauro.Components.DataList dlOrigemLicitacao;
        private _ixvivex.Tauro.Components.DataList dlUnidadeResponsavel;
        private _ixvivex.Tauro.Components.MaskMoney mskValorOrigem;
        private MaskedTextBox mskDtAnoOrigem;
        private Label label46;
        private Label label20;
        private Label lblOrigemFornecedor;
        private TextBox txtObjetoOrigem;
        private Label lblOrigemObjeto;
        private TabPage tabParecer;
        private GroupBox groupBox4;
        private TextBox txtResponsavel;
        private Label label28;
        private _ixvivex.Tauro.Components.MaskDate mskDataParecer;
        private Label label49;
        private MaskedTextBox mskNumParecer;
        private Label label50;
        private GroupBox groupBox1;
        private Label label12;
        private Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicio;
        private Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataFim;
        private Label label17;
        private Label label51;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPagar;
        private Label label52;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalaLiquidar;
        private Label label53;
        private Label label54;
        private Label label55;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalLiquidado;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalPago;
        private _ixvivex.Tauro.Components.DataList dlUnidTCDispensa;
        private _ixvivex.Tauro.Components.TaskManager taskManager;
        private DataGridView gridTermoCessao;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private _ixvivex.Tauro.Components.FindBox findBox4;
        private CheckBox checkBox2;
        private Panel panel6;
        private Label label59;
        private Label label61;
        private _ixvivex.Tauro.Components.MaskDate maskDate2;
        private Label label60;
        private _ixvivex.Tauro.Components.MaskDate maskDate1;
        private Label label58;
        private Label label56;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Panel panel2;
        private Label lblTotalGridResumo;
        private _ixvivex.Tauro.Components.FindBox findBox1;
        private DataGridView gridResumo;
        private DataGridViewTextBoxColumn tipoEmpenho;
        private DataGridViewTextBoxColumn nrEmpenho;
        private DataGridViewTextBoxColumn dtEmpenho;
        private DataGridViewTextBoxColumn vlEmpenho;
        private DataGridViewTextBoxColumn obsEmpenho;
        private Panel pnCamposCadastro;
        private DevComponents.DotNetBar.Controls.WarningBox wboxContrato;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn dt_publicacao;
        private DataGridViewTextBoxColumn tp_publicacao;
        private DataGridViewTextBoxColumn nm_tipoPublicacao;
        private DataGridViewTextBoxColumn ds_publicacao;
        private DataGridViewTextBoxColumn fl_publicar;
        private SplitContainer splitContainer;
        private DevComponents.DotNetBar.ButtonX btnUpDown;
        private PictureBox icoProcessoIdentificado;

        public frmCadContrato()
        {
            InitializeComponent();
            // Turning off column generation keeps each grid to the columns set up in the designer,
            // so binding a DataTable with extra columns adds nothing to the display.
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridPublicacoes.AutoGenerateColumns = false;
            this.gridCertidoes.AutoGenerateColumns = false;
            this.gridResumo.AutoGenerateColumns = false;
            this.gridReceitas.AutoGenerateColumns = false;

            // The size and position are set in code after InitializeComponent, so these values
            // override the designer's.
            this.dlUnidTCDispensa.Size = new Size(643, 20);
            this.dlUnidTCDispensa.Location = new Point(113, 10);

            this.splitContainer.SplitterDistance = 234;

            // The process lookup's mode follows the global integration flag. When integrated, it
            // searches online with a 50-wide value part; otherwise it works offline with a 73-wide
            // value part. Gravar later reads Offline to decide which contract fields receive the
            // process number.
            if (frmPrincipal.fl_licitacaoIntegrado)
            {
                dlProcesso.Offline = false;
                dlProcesso.WidthValue = 50;
            }
            else
            {
                dlProcesso.Offline = true;
                dlProcesso.WidthValue = 73;
            }
        }

        /// <summary>
        /// The screen opens in cancel mode: fields cleared and disabled, with only include, query
        /// and auto insert available. A failure is shown through TratarExcecao and the form still
        /// opens.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(4);
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }
        
        
        /// <summary>
        /// The user cannot move between pages by clicking tabs. Whatever page is picked, the
        /// handler puts back the page that consulta names. Only Preparar, which sets consulta
        /// before choosing the page, really changes it.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta) paginas.SelectedTab = tabConsulta; else paginas.SelectedTab = tabCadastro;
        }

        /// <summary>
        /// Closing is refused by default and then allowed case by case. With no Tag, include and
        /// alter modes ask first, and answering No keeps the form open. Modes 3 to 6 close at once.
        /// A Tag of "Close" closes without asking, and any other Tag value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (this.Tag == null)
            {
                if (Estado == 1)
                {
                    if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_INCLUSAO, _ixvivex.Tauro.Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == 2)
                {
                    if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_ALTERACAO, _ixvivex.Tauro.Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado ==3 )
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab. It moves forward among tab stops, enters nested controls and
            // wraps after the last one; Handled keeps the key from being processed further.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Only the contract number is locked or freed here. Alter mode passes true so an existing
        /// contract's number cannot be edited, and include mode passes false. Focus then moves to
        /// the page control.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            txtNumero.ReadOnly = sim;
            paginas.Focus();
        }

        #region Configuração dos campos no início da tela
        /// <summary>
        /// Puts the screen in the given mode using the Modo numbers. Every call first resets the
        /// manager number and the modality, hides the contract warning and runs
        /// desabilitandoCamposTabOrigem. After the switch, whatever the mode, it empties the detail
        /// tables, zeroes the summary amounts and removes the summary and revenue pages from the
        /// inner tab control.
        /// </summary>
        private void Preparar(int modo)
        {
            nuMatriculaResponsavel = string.Empty;
            tpModalidade = string.Empty;

            (wboxContrato as Control).Visible = false;
            desabilitandoCamposTabOrigem();

            switch (modo)
                {
                    case 1:
                                // Include: fields are cleared and enabled, the number is editable,
                                // and the cursor starts at the contract year.
                                Estado = 1;
                                consulta = false;
                                paginas.SelectedTab = tabCadastro;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_INCLUIR;
                                tsContador.Text = "";

                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                                _ixvivex.Tauro.Funcoes.LimparCampo(this);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                                AtivaSomenteLeitura(false);

                                txtAnoContrato.Focus();
                                break;
                    case 2:
                                // Alter: fields are not cleared, so the loaded contract stays on
                                // screen. Print and delete become available, and the number is
                                // locked.
                                Estado = 2;
                                consulta = false;
                                paginas.SelectedTab = tabCadastro;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_ALTERAR;
                                tsContador.Text = "";

                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                                AtivaSomenteLeitura(true);
                                break;
                    case 3:
                                // Delete mode clears and disables the fields, leaving include and
                                // query available.
                                Estado = 3;
                                consulta = false;
                                paginas.SelectedTab = tabCadastro;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_EXCLUIR;
                                tsContador.Text = "";

                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                                _ixvivex.Tauro.Funcoes.LimparCampo(this);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                                break;
                    case 4:
                                // Cancel shows the same toolbar as after a save, with fields
                                // cleared and disabled; it is also the opening state.
                                Estado = 4;
                                consulta = false;
                                paginas.SelectedTab = tabCadastro;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CANCELAR;
                                tsContador.Text = "";

                               _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                               _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                               _ixvivex.Tauro.Funcoes.LimparCampo(this);
                               _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                                break;
                    case 5:
                                // Estado is not changed before the test below, so at that test it
                                // still holds the mode that was just saved.
                                consulta = false;
                                paginas.SelectedTab = tabCadastro;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_GRAVAR;
                                _ixvivex.Tauro.Funcoes.LimparCampo(this);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);

                                // After an inclusion with auto insert checked, the screen goes
                                // straight back to include mode for the next contract. On that
                                // path the common tail runs twice, once in the inner call and once
                                // here, with the same result. For example, Estado 1 with auto
                                // insert on ends as Estado 1 again, while Estado 2 ends as Estado
                                // 5.
                                if (Estado == 1 && btnAutoInsert.Checked)
                                {
                                    Preparar(1);
                                }
                                else
                                {
                                    Estado = 5;
                                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                                }
                                break;
                    case 6:
                                // Query: consulta is set before SelectedTab so the page handler
                                // keeps the query page. Previous results are dropped before the
                                // search box takes focus.
                                Estado = 6;
                                consulta = true;
                                paginas.SelectedTab = tabConsulta;
                                tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CONSULTAR;

                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                                _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                                _ixvivex.Tauro.Funcoes.LimparCampo(this);
                                DtConsulta.Clear();
                                gridConsulta.DataSource = null;

                                txtBuscar.Focus();

                                break;
                }

            // Rows are removed but the table objects and their columns stay, so the bound grids
            // empty and later additions reuse the same tables.
            if(dtPublicacoes != null)
                dtPublicacoes.Rows.Clear();

            if (dtCertidoes != null)
                dtCertidoes.Rows.Clear();


            // The amounts are written with a comma as decimal separator, the way the money fields
            // display them.
            mskValorAcrescimo.Text = "0,00";
            mskValorSupressao.Text = "0,00";
            mskValorEmpenhado.Text = "0,00";
            mskSaldo.Text = "0,00";

            // The summary and revenue pages are removed on every mode change, not only on some
            // modes.
            Funcoes.RemoverTab(tabControl, new System.Windows.Forms.Control[] { tabResumo, tabReceitas });
        }
        #endregion

        #region Publicações - eventos, validações e regras

        private void gridPublicacoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The counter reflects the grid's rows after each rebinding of the publications grid.
            lblTotalRegistrosPublicacoes.Text = "Registros: " + gridPublicacoes.Rows.Count.ToString();
        }

        #endregion


       #region Botões

       private void btnIncluir_Click(object sender, EventArgs e)
        {
           Preparar(1);
        }

       private void btnGravar_Click(object sender, EventArgs e)
       {
           // Nothing is checked before the user confirms. The required-field check also receives
           // the publication and certificate pages, and ValidarCampos runs only when that check
           // passes. If Gravar throws, the error is shown and Preparar(5) is skipped. The screen
           // then stays in its mode with the typed data kept for another try.
           if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
           {
               if (RequiredControls.IsValid(this, new Control[] { tabPublicacoes, tabCertidao }) && ValidarCampos())
               {
                   try
                   {
                       this.Gravar();
                       Preparar(5);
                   }
                   catch (Exception ex)
                   {
                       Funcoes.TratarExcecao(ex);
                   }
               }
           }
       }


       /// <summary>
       /// Builds a Contrato from the screen and saves it: insert in include mode, update in alter
       /// mode. The date and number conversions here throw on empty or invalid text.
       /// btnGravar_Click catches them, so nothing is saved when any conversion fails.
       /// </summary>
       private void Gravar(){

           Contrato contrato = new Contrato();

           // Informações da tabela TBCONTRATO

           contrato.NuCnpj = frmPrincipal.nu_cnpj;
           // The exercise year comes from the main form, while the year-month comes from the
           // signing date field.
           contrato.DtAno = frmPrincipal.anoReferencia;
           contrato.DtAnomes = mskDtAssinatura.AnoMes;
           contrato.SgUf = frmPrincipal.sg_uf;
           contrato.DtAnocontrato = txtAnoContrato.Text;
           contrato.NuContrato = txtNumero.Text;
           contrato.DtAssinatura = Convert.ToDateTime(mskDtAssinatura.Text);
           contrato.TpContrato = dlTipoContrato.SelectedValue;
           // The nature is not a field of its own; it is the tp_subtipo key of the chosen contract
           // type.
           contrato.TpNatureza = dlTipoContrato.DataKeys["tp_subtipo"].ToString();
           contrato.TpModalidade = dlModalidade.SelectedValue;
           contrato.CdBaselegal = dlBaseLegal.SelectedValue;



           // The base legal splits the save into two paths. When the process is required, only the
           // process number or bidding sequence is stored. Otherwise the origin details are stored
           // as well, or blanked when the origin does not use them.
           if (this.processoObrigatorioPorBaseLegal())
           {

               // Origins "2" and "3", or a lookup running offline, keep the process number as
               // chosen in the lookup. The bidding sequence is added only when one was set
               // (greater than zero).
               if (dlOrigemLicitacao.SelectedValue == "2" || dlOrigemLicitacao.SelectedValue == "3" || dlProcesso.Offline)
               {
                   contrato.NuLicitacaodispensa = dlProcesso.SelectedValue;

                   if (this.sqLicitacao > 0)
                   {
                       contrato.SqLicitacao = this.sqLicitacao;
                   }

               }
               else if (dlOrigemLicitacao.SelectedValue == "1")
               {
                   contrato.SqLicitacao = Convert.ToInt32(dlProcesso.DataKeys["sq_licitacao"].ToString());
               }
           }
           else
           {
               
               // Same origin test as the other path, but here the origin year, value, object and
               // responsible entity are sent as well.
               if (dlOrigemLicitacao.SelectedValue == "2" || dlOrigemLicitacao.SelectedValue == "3" || dlProcesso.Offline)
               {
                   contrato.DtAnoorigem = mskDtAnoOrigem.Text;
                   // The currency sign is removed and the value is parsed with the current
                   // culture. Under pt-BR, "R$ 1.234,56" becomes " 1.234,56" and parses to
                   // 1234.56. An empty field gives 0.
                   contrato.VlTotalorigem = string.IsNullOrEmpty(mskValorOrigem.Text)? 0 : double.Parse(mskValorOrigem.Text.Replace("R$", ""));
                   contrato.DsObjetoorigem = txtObjetoOrigem.Text;
                   // The responsible entity comes from the dispensation unit lookup for origin
                   // "2", and from the responsible unit lookup for any other origin in this
                   // branch.
                   contrato.NuCnpjentidaderesp = (dlOrigemLicitacao.SelectedValue == "2" ?  dlUnidTCDispensa.SelectedValue : dlUnidadeResponsavel.SelectedValue);
                   contrato.NuLicitacaodispensa = dlProcesso.SelectedValue;

                   if (this.sqLicitacao > 0)
                   {
                       contrato.SqLicitacao = this.sqLicitacao;
                   }

               }
               else
               {
                   // Any other origin sends empty origin fields and a zero value, rather than
                   // leaving them unset on the Contrato.
                   contrato.DtAnoorigem = String.Empty;
                   contrato.VlTotalorigem = 0;
                   contrato.DsObjetoorigem = String.Empty;
                   contrato.NuCnpjentidaderesp = String.Empty;
                   contrato.NuLicitacaodispensa = String.Empty;
               }            
           }



           contrato.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
           contrato.NuCpfresponsavel = dlGestor.SelectedValue;
           contrato.NuMatricularesponsavel = nuMatriculaResponsavel;
           contrato.DsObjeto = txtObjeto.Text;
           contrato.FlChamadapublica = chkChamadaPublica.Checked;
           contrato.FlPrevisaosubcontratacao = chkPrevisaoSubContratacao.Checked;
           contrato.FlAtaregistropreco = chkAtaRegistroPreco.Checked;
           contrato.VlTotal = Convert.ToDouble(mskValorTotal.Text);
           contrato.TpObra = dlTipoObra.SelectedValue;
           contrato.TpRegimeexecucao = dlRegimeExecucao.SelectedValue;
           contrato.TpGarantia = dlGarantia.SelectedValue; 
           contrato.TpMulta = dlTipoMulta.SelectedValue;
           contrato.DsMotivomulta = txtMotivoMulta.Text; 
           string converter = string.Empty;
           // Resource sources become three characters in the order municipal, state, federal, with
           // 1 for checked and 0 otherwise. Municipal and federal checked gives "101".
           converter = chkMunicipal.Checked ? "1" : "0";
           converter += chkEstadual.Checked ? "1" : "0";
           converter += chkFederal.Checked ? "1" : "0";
           contrato.TpFonterecurso = converter;
           contrato.DtInicio = Convert.ToDateTime(mskDataInicio.Text);
           contrato.DtFim = Convert.ToDateTime(mskDataFim.Text);
           contrato.NuParecer = mskNumParecer.Text;

           if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()))//verifica se o campo data do parecer está vazio e caso esteja cadastra "NULL" na base
               contrato.DtParecer = Convert.ToDateTime(mskDataParecer.Text);

           contrato.NmRespparecer = txtResponsavel.Text; 
           contrato.TpOrigem = dlOrigemLicitacao.SelectedValue;
           // The DataTable objects themselves are passed, and each is null when no item of that
           // kind was ever added.
           contrato.ContratoPublicacao = this.dtPublicacoes;
           contrato.CertidaoContrato = this.dtCertidoes;


           // Estado decides the operation; in any other mode neither save method is called.
           if (Estado == 1)
           {
               contrato.InserirCompleto();
           }
           else if (Estado == 2)
           {
               // Updating needs the contract key kept from loading; insertion leaves the key to
               // the Contrato.
               contrato.SqContrato = this.sqContrato;
               contrato.AtualizarCompleto();
           }

           // The document grid is keyed by CNPJ, year and contract sequence as the Contrato holds
           // them after the save call.
           docGrid.Keys = new Object[] { contrato.NuCnpj, contrato.DtAno, contrato.SqContrato };

       }


       private void btnCancelar_Click(object sender, EventArgs e)
       {
           // Cancel discards the edits at once without asking and returns to the opening state.
           Preparar(4);
       }



        #endregion


    }
}
