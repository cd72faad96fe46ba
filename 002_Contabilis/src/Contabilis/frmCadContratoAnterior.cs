/*
 * Windows Forms screen that adds, edits, searches and deletes contract records, together with
 * their publication and certificate lists. Preparar is the one state switch: every toolbar button
 * calls it with a mode, and it sets Estado and the consulta flag, picks the tab, toggles toolbar
 * buttons, clears fields and resets the summary amounts. The search tab fills DtConsulta through
 * Contrato.ConsultarCompleto with the fl_anosAnteriores flag set, and btnRetornar_Click then
 * switches to edit mode and copies the chosen row, its publications and its certificates into the
 * form. Gravar and Excluir build a Contrato from the form plus the entity values on frmPrincipal,
 * call the insert, update or delete routine, and point docGrid at the same key. sqContrato,
 * Estado, dtPublicacoes and dtCertidoes carry state between these steps, so a record must be
 * loaded before it can be updated or deleted.
 */
using System;
using _ixvivex.Store;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Data;
using _ixvivex.Tauro.Validations;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadContratoAnterior : Office2007Form
    {
        #region /* DEFINIÇÕES GLOBAIS */

        // *** INSTANCIAR CLASSES *** //

        // *** CONFIGURAÇÕES GLOBAIS *** //
        int Estado;
        /// <summary>
        /// Key of the loaded contract, set from the selected search row in btnRetornar_Click and
        /// used by Gravar in edit mode, by Excluir, and as the last docGrid key.
        /// </summary>
        int sqContrato;
        /// <summary>
        /// Registration number of the chosen manager; it is filled only from the search row and
        /// reset to empty by every Preparar call, so a new record is saved with an empty value.
        /// </summary>
        string nuMatriculaResponsavel;
        int sqLicitacao;
        /// <summary>
        /// True only while in search mode; paginas_SelectedIndexChanged reads it to force the
        /// visible tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search; btnRetornar_Click treats zero rows as nothing to load and
        /// falls back to cancel mode.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        string nuCnpjEntidade;
        string dtAnoEntidade;
        string tpModalidade = string.Empty;
        bool flDispensaInexibilidade = false;
        bool flOutraEntidade = false;

        /// <summary>
        /// Publication rows of the loaded contract, bound to gridPublicacoes and passed whole to
        /// the Contrato on save; it stays null until a contract has been loaded.
        /// </summary>
        DataTable dtPublicacoes = null;
        /// <summary>
        /// Certificate rows of the loaded contract, bound to gridCertidoes and saved together with
        /// the contract in the same way as the publications.
        /// </summary>
        DataTable dtCertidoes = null;
        DataTable dtResumo = null;

        #endregion

        #region /* CONTROLES */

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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskDate mskDtAssinatura;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Attached-document grid; its Keys are set to entity CNPJ, reference year and contract key
        /// after loading or saving, and its Excluir runs after a contract is deleted.
        /// </summary>
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private _ixvivex.Tauro.Components.DataList dlProcesso;
        private _ixvivex.Tauro.Components.DataList dlModalidade;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.DataList dlBaseLegal;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.DataList dlGestor;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPublicacoes;
        private System.Windows.Forms.Label lblTagDtPublicacao;
        private _ixvivex.Tauro.Components.MaskDate mskPubContrato;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabAnexos;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistrosPublicacoes;
        private System.Windows.Forms.CheckBox chkTodasPublicacoes;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView gridPublicacoes;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private System.Windows.Forms.Button btnCancelarPub;
        private System.Windows.Forms.Button btnRemoverPub;
        private System.Windows.Forms.Button btnAdicionarPub;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_assinatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Funcionario;
        private System.Windows.Forms.TextBox txtDsPublicacao;
        private System.Windows.Forms.Label label24;
        private _ixvivex.Tauro.Components.DataList dlTipoContrato;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabCertidao;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskDate mskDtValidadeCertidao;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtNumeroCertidao;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private _ixvivex.Tauro.Components.DataList dlTipoCertidao;
        private System.Windows.Forms.Label label31;
        private _ixvivex.Tauro.Components.MaskDate mskDtEmissaoCertidao;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button btnCancelarCertidao;
        private System.Windows.Forms.Button btnRemoverCertidao;
        private System.Windows.Forms.Button btnAdicionarCertidao;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTotalRegistrosCertidoes;
        private System.Windows.Forms.CheckBox chkTodasCertidoes;
        private _ixvivex.Tauro.Components.FindBox findBox3;
        private System.Windows.Forms.DataGridView gridCertidoes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoPublicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_publicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_publicar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_certidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_validade;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_certidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoCertidao;
        private System.Windows.Forms.MaskedTextBox txtNumero;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox txtAnoContrato;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSupressao;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label41;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAcrescimo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// Derived balance: contract total plus additions minus reductions minus committed amount,
        /// worked out in btnRetornar_Click.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskSaldo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabParecer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicio;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataFim;
        private System.Windows.Forms.Label label17;
        private _ixvivex.Tauro.Components.TaskManager taskManager;
        private System.Windows.Forms.DataGridView gridTermoCessao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private _ixvivex.Tauro.Components.FindBox findBox4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label61;
        private _ixvivex.Tauro.Components.MaskDate maskDate2;
        private System.Windows.Forms.Label label60;
        private _ixvivex.Tauro.Components.MaskDate maskDate1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel pnCamposCadastro;
        /// <summary>
        /// Shown when the loaded row carries a cancellation date; its visibility also decides
        /// whether the fields are switched on.
        /// </summary>
        private DevComponents.DotNetBar.Controls.WarningBox wboxContratoCancelado;
        private System.Windows.Forms.SplitContainer splitContainer;
        private DevComponents.DotNetBar.ButtonX btnUpDown;

        #endregion

        #region /* AÇÕES DE NAVEGAÇÃO */

        /// <summary>
        /// Only the columns defined in the designer are shown in the three grids because automatic
        /// column generation is turned off before any data is bound.
        /// </summary>
        public frmCadContratoAnterior()        
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false; // Gerar Auto-excluído pelo Gerar Tela
            gridPublicacoes.AutoGenerateColumns = false;
            gridCertidoes.AutoGenerateColumns = false;
            // Sets the splitter position in code, after InitializeComponent has built the layout.
            splitContainer.SplitterDistance = 212;
        }

        // Eventos Load
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Opening in cancel mode leaves the form empty, fields switched off, and only the
                // add, search and auto-insert buttons on.
                this.Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                // Any failure while preparing the initial state goes to the shared exception
                // handler instead of stopping the form from loading.
                Funcoes.TratarExcecao(ex);
            }
        }
        
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab click by the user: the tab always matches the current mode, search
            // tab in search mode and the record tab otherwise, so the tabs change only through
            // Preparar.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and re-allowed only in the branches below.
            e.Cancel = true; // Cancela fechamento

            // Verificar tipo de botão que fechou, menu Sair ou Windows X do canto da tela
            // Windows X o Tag não está null, pois o evento próprio em CLIQUE do btnSair coloca valor nele.

            if (this.Tag.IsNull())
            {
                // Tag holds nothing when the form is closed by the window's close box; in add or
                // edit mode the user must confirm, because unsaved input would be lost.
                if (Estado == (int)Modo.INCLUIR)
                {
                    DialogResult resultado = System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado == DialogResult.Yes)
                        e.Cancel = false; // Confirma saída
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    DialogResult resultado = System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultado == DialogResult.Yes)
                        e.Cancel = false; // Confirma saída
                }
                // In saved, search, cancel and delete states nothing is pending, so the form
                // closes without asking.
                if ((Estado == (int)Modo.GRAVAR) || (Estado == (int)Modo.CONSULTAR) || (Estado == (int)Modo.CANCELAR) || (Estado == (int)Modo.EXCLUIR)) // Gravar, Consulta, Cancelar ou Exclusão
                {
                    e.Cancel = false; // Sai, pois utilizada Sair em modo de navegação
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                // A Tag of "Close" closes the form with no prompt, whatever the current mode.
                e.Cancel = false; // Permite fechamento
            }
        }
        #endregion

        #region /* EVENTOS */
       

        /// <summary>
        /// Enter moves focus forward like Tab; Handled stops the key from being processed further
        /// by the control.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion 

        #region /* ROTINAS */

        /// <summary>
        /// Only the contract number is locked: the add state passes false and the edit state passes
        /// true, so an existing contract keeps its number while the other fields stay editable.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            txtNumero.ReadOnly = sim;

            // Moves focus off the field that may have just become read-only.
            paginas.Focus();
        }
                
        // Função que faz a transferência entre estados da tela. Basicanmente modo cadastro, navegação e consulta.
        // As operações são: 1- Incluir, 2- Alterar, 3- Excluir, 4- Cancelar, 5- Gravar E 6- Consultar
        private void Preparar(int modo)
        {
            // These resets run for every mode, so any caller that loads a record must fill the
            // fields after Preparar, not before.
            nuMatriculaResponsavel = string.Empty;
            tpModalidade = string.Empty;
            wboxContratoCancelado.Visible = false;
            // Callers pass values cast from both Modo and Constante.EstadosTela, while the cases
            // are written against Constante.EstadosTela, so the numbers of the two enumerations
            // must match for a case to be chosen.
            switch (modo) 
            {
                case (int)Constante.EstadosTela.INCLUIR : // Incluir
                    {
                        // Add mode: clears every field and switches them all on before focus goes
                        // to the contract year.
                        Estado = (int)Modo.INCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                        // Clearing runs before fields are switched on, so the form opens empty and
                        // editable.
                        Funcoes.LimparCampo(this); 
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);

                        txtAnoContrato.Focus(); 
                        break;
                    }
                // Edit mode does not clear the fields; btnRetornar_Click fills them right after
                // this call.
                case (int)Constante.EstadosTela.ALTERAR: // Alterar
                    {
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                                                
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(true);
                        break;
                    }
                // Delete mode leaves an empty, locked form with only add, search and auto-insert
                // left as actions.
                case (int)Constante.EstadosTela.EXCLUIR: // Exclusão
                    {
                        Estado = (int)Modo.EXCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;
                    }
                // Cancel drops any pending input: fields are cleared and locked, and only add,
                // search and auto-insert stay available.
                case (int)Constante.EstadosTela.CANCELAR: // Cancelar
                    {
                        // Cancelar na verdade é excluir e tornar ao modo iniciar do botão Sair.
                        Estado = (int)Modo.CANCELAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;
                    }
                // After a save the form is cleared and locked first; the next step then decides
                // between going back to add mode or staying in saved mode.
                case (int)Constante.EstadosTela.GRAVAR: // Gravar
                    {
                        consulta = false; // voltou do update ou insert
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        // Verifica se Auto-Inserir
                        if ((Estado == (int)Modo.INCLUIR) && (btnAutoInsert.Checked))
                        {
                            // With auto-insert checked and the save coming from add mode, this
                            // jumps straight back into add mode so the next contract can be typed;
                            // Estado is still INCLUIR at this point because it has not been
                            // changed yet.
                            Preparar((int)Modo.INCLUIR); // Pula o passo anterior, volta ao modo incluir de novo
                        }
                        else
                        {
                            // Without auto-insert, or after an edit, the form rests in saved mode
                            // and Estado records that so closing needs no confirmation.
                            Estado = (int)Modo.GRAVAR;
                            // Sem Auto-Inserir
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false); 
                        }
                        break;
                    }
                // Search mode empties the previous results and unbinds the grid, so stale rows
                // cannot be picked with btnRetornar.
                case (int)Constante.EstadosTela.CONSULTAR: // Consulta
                    {
                        Estado = (int)Modo.CONSULTAR;
                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"],
                                                                  toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        
                        // Fields are switched on here so the search box can take input.
                        Funcoes.AtivarCampo(this, true);
                        Funcoes.LimparCampo(this);

                        DtConsulta.Clear();
                        gridConsulta.DataSource = null;
                        txtBuscar.Focus();
                        break;
                    }
            }

            // Rows are removed rather than the tables replaced, so grids bound to these tables
            // stay bound and simply show no rows.
            if (dtPublicacoes != null) dtPublicacoes.Rows.Clear();
            if (dtCertidoes != null) dtCertidoes.Rows.Clear();
            // The summary amounts go back to zero written with a comma decimal, the same form the
            // parsing in btnRetornar_Click reads.
            mskValorAcrescimo.Text = "0,00";
            mskValorSupressao.Text = "0,00";
            mskValorEmpenhado.Text = "0,00";
            mskSaldo.Text = "0,00";
        }
        
        // Método para adicionção de eventos
        private void AdicionarEvento() 
        {
        }

        // Método para remoção de eventos
        private void RemoverEvento()
        { 
        }
                
        private void gridPublicacoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Counts the rows the grid holds after each binding, for example five publications
            // give "Registros: 5".
            lblTotalRegistrosPublicacoes.Text = "Registros: " + gridPublicacoes.Rows.Count.ToString();
        }

        #endregion

        #region /* BARRA DE FERRAMENTAS */

        // Botão Novo
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        // Botão Salvar
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Saving needs three things in order: the user's confirmation, the required-control
            // check on the form with the publication and certificate tabs passed in, and
            // ValidarCampos; the && means ValidarCampos runs only when the first check passes.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] {tabPublicacoes, tabCertidao}) && ValidarCampos())
                {
                    try
                    {
                        // If Gravar throws, Preparar is skipped and the form keeps its mode and
                        // input, so the user can correct and retry.
                        Gravar(); // Chama rotina de gravação
                        Preparar((int)Constante.EstadosTela.GRAVAR); // Gravar = colocar a tela no modo incluir novo ou inserir mais
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Contrato from the entity values held on frmPrincipal and from the form
        /// fields, then inserts or updates it according to Estado.
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.Contrato Item = new _ixvivex.ContabilisBusinessRules.Contrato();
            
            Item.NuCnpj = frmPrincipal.nu_cnpj;
            Item.DtAno = frmPrincipal.anoReferencia;
            Item.DtAnomes = frmPrincipal.anoMesReferencia;
            Item.SgUf = frmPrincipal.sg_uf;
            Item.DtAnocontrato = txtAnoContrato.Text;
            Item.NuContrato = txtNumero.Text;
            // Convert.ToDateTime and double.Parse throw on empty or malformed text; the exception
            // leaves this method before any insert or update and is handled in btnGravar_Click.
            Item.DtAssinatura = Convert.ToDateTime(mskDtAssinatura.Text);
            Item.TpContrato = dlTipoContrato.SelectedValue;
            // The subtype comes from the tp_subtipo data key of the contract-type list; in edit
            // mode btnRetornar_Click sets it from the search row.
            Item.TpNatureza = dlTipoContrato.DataKeys["tp_subtipo"].ToString();
            Item.TpModalidade = dlModalidade.SelectedValue;
            Item.CdBaselegal = dlBaseLegal.SelectedValue;
            Item.NuLicitacaodispensa = dlProcesso.SelectedValue;
            Item.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
            Item.NuCpfresponsavel = dlGestor.SelectedValue;
            Item.NuMatricularesponsavel = nuMatriculaResponsavel;
            Item.DsObjeto = txtObjeto.Text;
            Item.VlTotal = double.Parse(mskValorTotal.Text);
            Item.DtInicio = Convert.ToDateTime(mskDataInicio.Text);
            Item.DtFim = Convert.ToDateTime(mskDataFim.Text);
            // Publications and certificates are handed over as the form's own tables, so the rows
            // shown in the two grids are the rows saved with the contract.
            Item.ContratoPublicacao = dtPublicacoes;
            Item.CertidaoContrato = dtCertidoes;

            // The mode decides the call: add inserts, edit first copies the loaded key into Item
            // and then updates; in any other mode neither call runs.
            if (Estado == (int)Modo.INCLUIR) //Insert dos detalhes do módulo - Inserir
            {
                Item.InserirCompleto();
            }
            else if(Estado == (int)Modo.ALTERAR) //Insert dos detalhes do módulo - Alterar
            {
                Item.SqContrato = sqContrato;                
                Item.AtualizarCompleto();
            }

            //Controles
            docGrid.Keys = new object[] { Item.NuCnpj, Item.DtAno, Item.SqContrato };
        }       

        // Botão Cancelar
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        // Botão Excluir
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The wait cursor is restored in finally whether the delete works or fails.
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    Excluir();  // Chama rotina de exclusão
                    // Only reached when Excluir finishes without throwing; a failed delete keeps
                    // the form as it was.
                    Preparar((int)Constante.EstadosTela.EXCLUIR);

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally 
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void Excluir() 
        {
            // Deletion needs just the entity CNPJ, reference year and the loaded sqContrato, so a
            // contract must have been loaded first.
            _ixvivex.ContabilisBusinessRules.Contrato Item = new _ixvivex.ContabilisBusinessRules.Contrato();
            Item.NuCnpj = frmPrincipal.nu_cnpj;
            Item.DtAno = frmPrincipal.anoReferencia;
            Item.SqContrato = sqContrato;
            Item.ExcluirCompleto();
            // The attached documents are deleted after the contract, through the keys set on
            // docGrid when the contract was loaded.
            docGrid.Excluir();
        }

        // Botão Consultar
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        // Botão Imprimir
        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        // Botão Ajuda
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        #endregion
 
        #region /* ABA CONSULTA */

        /// <summary>
        /// Searches with txtBuscar as free text plus a filter of entity CNPJ, reference year, state
        /// code, year-month and fl_anosAnteriores set to true, and binds the result to the search
        /// grid.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sg_uf"] = frmPrincipal.sg_uf;
                filtro["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                filtro["fl_anosAnteriores"] = true;
                // DtConsulta is replaced by the new result table, which btnRetornar_Click later
                // reads to know whether there is anything to load.
                DtConsulta = _ixvivex.ContabilisBusinessRules.Contrato.ConsultarCompleto(txtBuscar.Text, filtro );                
                gridConsulta.DataSource = DtConsulta;
                // Shows the row count, for example 12 results give "12 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Loads the selected search row into the record tab in edit mode, fills the summary
        /// amounts and fetches the contract's publications and certificates.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search results there is nothing to load, so the form goes back to cancel
            // mode.
            if (DtConsulta.Rows.Count == 0) 
            {
                Preparar((int)Constante.EstadosTela.CANCELAR);
                return;
            }

            try
            {
                // Preparar is called first because it resets the summary amounts and clears the
                // publication and certificate rows; filling the fields before it would lose those
                // values.
                Preparar((int)Constante.EstadosTela.ALTERAR);
                RemoverEvento();

                // int.Parse throws if the key column is empty or not a number, which ends in the
                // catch below and returns the form to cancel mode.
                sqContrato = int.Parse(setCampoByGrid("sq_contrato"));
                txtAnoContrato.Text = setCampoByGrid("dt_anoContrato");
                txtNumero.Text = setCampoByGrid("nu_contrato");
                mskDtAssinatura.Text = setCampoByGrid("dt_assinatura");
                // Lists get both the stored code and the text shown to the user, and the type list
                // also gets its tp_subtipo key, which Gravar reads back when saving.
                dlTipoContrato.SelectedValue = setCampoByGrid("tp_contrato");
                dlTipoContrato.SelectedText = setCampoByGrid("nm_tipoContrato");
                dlTipoContrato.DataKeys["tp_subtipo"] = setCampoByGrid("tp_subtipo");
                dlModalidade.SelectedValue = setCampoByGrid("tp_modalidade");
                dlModalidade.SelectedText = setCampoByGrid("nm_modalidade");
                dlBaseLegal.SelectedValue = setCampoByGrid("cd_baseLegal");
                dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");
                dlProcesso.SelectedValue = setCampoByGrid("nu_licitacaoDispensa");
                dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
                dlGestor.SelectedValue = setCampoByGrid("nu_cpfResponsavel");
                dlGestor.SelectedText = setCampoByGrid("nm_Funcionario");
                nuMatriculaResponsavel = setCampoByGrid("nu_matricula");
                txtObjeto.Text = setCampoByGrid("ds_objeto");
                // The amount is formatted as currency in the current culture and the "R$ " prefix
                // removed, leaving text such as "1.500,00" for a mask field that holds only the
                // number.
                mskValorTotal.Text = double.Parse(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
                mskValorAcrescimo.Text = double.Parse(setCampoByGrid("acrescimo")).ToString("C2").Replace("R$ ", "");
                mskValorSupressao.Text = double.Parse(setCampoByGrid("supressao")).ToString("C2").Replace("R$ ", "");
                mskValorEmpenhado.Text = double.Parse(setCampoByGrid("empenhado")).ToString("C2").Replace("R$ ", "");
                // Balance = (total + additions) - reductions - committed, parsed back from the
                // formatted fields; for example 1.000,00 + 200,00 - 50,00 - 300,00 gives 850,00.
                mskSaldo.Text = (
                    (double.Parse(mskValorTotal.Text) +
                    double.Parse(mskValorAcrescimo.Text)) -
                    double.Parse(mskValorSupressao.Text) -
                    double.Parse(mskValorEmpenhado.Text)).ToString("C2").Replace("R$ ", "");
                // Any non-empty cancellation date marks the contract as cancelled.
                wboxContratoCancelado.Visible = (String.IsNullOrEmpty(setCampoByGrid("dt_cancelamento")) ? false : true);
                mskDataInicio.Text = setCampoByGrid("dt_inicio");
                mskDataFim.Text = setCampoByGrid("dt_fim");

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                // The publication filter also carries the contract year taken from the row's
                // dt_ano column, besides the entity year and contract key.
                filtro["dt_anoContrato"] = setCampoByGrid("dt_ano"); 
                filtro["sq_contrato"] = sqContrato;
                dtPublicacoes = _ixvivex.ContabilisBusinessRules.Contrato.ObterPublicacoes(null, filtro);               
                gridPublicacoes.DataSource = dtPublicacoes;

                // The filter is cleared so the publication keys are not passed to the certificate
                // query.
                filtro.Clear();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sq_contrato"] = sqContrato;
                dtCertidoes = _ixvivex.ContabilisBusinessRules.Contrato.ObterCertidoes(filtro);
                gridCertidoes.DataSource = dtCertidoes;
                
                // A cancelled contract is loaded with its fields switched off; any other contract
                // keeps them on for editing.
                Funcoes.AtivarCampo(this, (wboxContratoCancelado.Visible ? false : true));

                // docGrid uses the same three keys Gravar and Excluir use: entity CNPJ, reference
                // year and contract key.
                docGrid.Keys = new object[]{frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqContrato};
            }
            catch (Exception ex)
            {
                // Any load failure is reported and the form drops back to cancel mode instead of
                // staying in edit mode with partly filled fields.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Constante.EstadosTela.CANCELAR);
                return;
            }
            finally
            {
                // Runs on every exit path, including the early return from the catch.
                AdicionarEvento();
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the search grid loads the selected row just as the return button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion
    }
}
