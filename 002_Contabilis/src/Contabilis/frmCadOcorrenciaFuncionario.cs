/*
 * Runs a Windows Forms screen for recording an employee's work-accident occurrence. Toolbar
 * handlers call Preparar, which moves the form between include, cancel, save and query modes by
 * setting Estado and consulta, choosing the tab, and enabling or clearing the fields. Saving goes
 * through btnGravar_Click, which asks for confirmation, checks required controls, and calls
 * Gravar. Gravar copies the fields into an OcorrenciaFuncionario and inserts or updates it
 * according to Estado. After an insert, the record's key is kept in form fields so
 * btnImprimir_Click can load the accident report for that record, either right after saving or
 * later from the toolbar. The visible tab is locked to the page that the consulta flag selects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Collections;

using DevComponents.DotNetBar;

using _ixvivex.Tauro;
using _ixvivex.Store;
using _ixvivex.Funcoes;
using _ixvivex.Report;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadOcorrenciaFuncionario : DevComponents.DotNetBar.Office2007Form
    {
        #region declaração de objeto

        /// <summary>
        /// Current mode code, using the same numbers as the Modo enum (1 include, 2 alter, 3
        /// delete, 4 cancel, 5 save, 6 query); Gravar reads it to choose between insert and update,
        /// and Preparar(5) reads it before overwriting it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in query mode (6); paginas_SelectedIndexChanged uses it to decide which tab
        /// may be shown.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Table for query results; Preparar(6) empties it and unbinds the grid before a new
        /// search.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Key of the record inserted in this form: CPF, matrícula and sequence are captured after
        /// Inserir and reused by the update path, by Excluir and by the report filter.
        /// </summary>
        private string nuCpfFunc;
        private string nuMatricula;
        /// <summary>
        /// Sequence number returned by the business object on insert; it keeps the int default 0
        /// until an insert has happened in this form instance.
        /// </summary>
        private int sqOcorrenciaFuncionario;

        #endregion

        #region componentes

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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbOcorrenciaFuncionario;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskDtUltimoDiaTrabalho;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TabControl tabOcorrencia;
        private System.Windows.Forms.TabPage tabAcidente;
        private System.Windows.Forms.TabPage tabAtendimento;
        private System.Windows.Forms.TabPage tabTestemunha;
        private System.Windows.Forms.TabPage tabDiagnostico;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbbAfastamentoTratamento;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskDate mskDtAtendimento;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtUnidadeAtendimento;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox txtDiasTratamento;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ToolStripButton btnStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClonar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemImprimirDAM;
        private System.Windows.Forms.TextBox txtNumOcorrenciaFuncionario;
        private System.Windows.Forms.Label lblNumOcorrenciaFuncionario;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEnderecoTestemunha1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbUfTestemunha1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBairroTestemunha1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mskCepTestemunha1;
        private System.Windows.Forms.TextBox txtNomeTestemunha1;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.DataList dlMunicipioTestemunha1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskTelefoneTestemunha2;
        private _ixvivex.Tauro.Components.DataList dlMunicipioTestemunha2;
        private System.Windows.Forms.TextBox txtNomeTestemunha2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtEnderecoTestemunha2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cbbUfTestemunha2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtBairroTestemunha2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.MaskedTextBox mskCepTestemunha2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskTelefoneTestemunha1;
        private System.Windows.Forms.ComboBox cbbHouveInternacao;
        private System.Windows.Forms.ComboBox cbbLocalAcidente;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cbbHouveAfastamento;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbbTipoOcorrencia;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.DataList dlMunicipioAcidente;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.TextBox txtParteCorpo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAgenteCausador;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtDescAcidente;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbHouveMorte;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskDate mskDtAcidente;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDescLocalAcidente;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbRegPolicial;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDiagnostico;
        private System.Windows.Forms.TextBox txtLesao;
        private System.Windows.Forms.MaskedTextBox txtCid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox txtNumCat;
        private System.Windows.Forms.TextBox txtQtHoras;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cat;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ultimoDiaTrabalhado;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_horas;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_afastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_local;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_local;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_partesAtingidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_agenteCausador;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacaoGeradora;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPolicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_morte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_testemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_testemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_enderecoTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_enderecoTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_bairroTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_bairroTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipioTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipioTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cepTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cepTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefoneTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefoneTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidadeAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_atendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_internacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_duracaoTratamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_lesao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_diagnostico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        /// <summary>
        /// Employee selector; Gravar takes its SelectedValue as the CPF and strips the mask from it
        /// with RemoveMask.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region --Inicialização e Desenvolvimento de Componentes
        /// <summary>
        /// Builds the designer controls first, so every control referenced afterwards already
        /// exists.
        /// </summary>
        public frmCadOcorrenciaFuncionario()
        {
            InitializeComponent();
            // Without this, binding a DataTable would add a grid column for each data field in
            // addition to the columns declared above.
            gridConsulta.AutoGenerateColumns = false;

            CarregarComboUF();
        }
        /// <summary>
        /// Ignores its argument and only moves focus to the tab control, so passing true or false
        /// has the same effect.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Central mode switch: each code sets Estado and consulta, selects a tab, shows a status
        /// message, and enables one group of toolbar buttons while disabling another. Modes 1, 3,
        /// 4, 5 and 6 also clear the fields. Codes outside 1 to 6 change nothing.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Include: the fields are cleared and enabled, and only save, cancel and
                // auto-insert stay active on the toolbar.
                case 1: //novo
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                // Alter: the fields are enabled but not cleared, so the loaded record stays on
                // screen for editing, and delete and print remain available.
                case 2: //alterar
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],toolStrip.Items["btnIncluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                // Delete mode: the fields are cleared and disabled, and include and query are
                // offered again.
                case 3: //excluindo
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Cancel: the resting mode used at load, with the fields cleared and disabled and
                // only include, query and auto-insert active.
                case 4: //cancelar
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Save does not set Estado first, because the check below needs the mode that was
                // active when the record was saved.
                case 5: //gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Example: after an insert (Estado 1) with auto-insert checked, Preparar(1)
                    // re-enables the freshly cleared fields for the next record; after an update
                    // (Estado 2) the form moves to Estado 5 with the fields locked.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    }
                    break;
                // Query: switches to the results page with its table emptied and the grid unbound,
                // so no rows from an earlier search are shown.
                case 6: //consultar
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Empty; no handlers are attached here.
        /// </summary>
        private void AdicionarEvento()
        {

        }

        /// <summary>
        /// Empty; no handlers are detached here.
        /// </summary>
        private void RemoverEvento()
        {

        }

        #endregion

        #region --Controle das Ações

        /// <summary>
        /// Reverts any tab change the user makes: the page always follows consulta, so only
        /// Preparar, which sets that flag, decides which page is visible.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Opens in cancel mode (4), with all fields cleared and disabled until the user chooses
        /// include or query; any error goes to the shared exception handler.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(4);

            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }

        /// <summary>
        /// Besides entering include mode, hides the occurrence number box, its label and the status
        /// button while a new record is being typed.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
            btnStatus.Visible = false;
            txtNumOcorrenciaFuncionario.Visible = false;
            lblNumOcorrenciaFuncionario.Visible = false;

        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);

        }

        /// <summary>
        /// Cancel also hides the status button, as include and a successful save do.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
            btnStatus.Visible = false;
        }

        /// <summary>
        /// Nothing is deleted here: the button only tells the user to cancel, and Excluir is not
        /// called.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Não é possível realizar a exclusão, por favor cancele.", "INFORMAÇÃO", MessageBoxButtons.OK);

        }

        /// <summary>
        /// Builds the CAT report for the record held in nuCpfFunc, nuMatricula and
        /// sqOcorrenciaFuncionario, limited to the company CNPJ and the competence year from
        /// frmPrincipal, and shows it in the shared viewer. If nothing has been inserted in this
        /// form, the sequence is 0 and CPF and matrícula are null.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {

            // Filter keys passed to Relatorio.getSource and AssinaturaRelatorio to select the
            // report data.
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["nu_cpfFunc"] = nuCpfFunc;
            ht["nu_matricula"] = nuMatricula;
            ht["sq_ocorrencia"] = sqOcorrenciaFuncionario;
            ht["dt_ano"] = frmPrincipal.anoCompetencia;

            MostraEspera espera = new MostraEspera();
            Relatorio rel = new Relatorio("relComunicadoAcidente.frx");
            // Report editing in the viewer is allowed only for the profile named Root.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // The wait indicator is hidden once before the viewer opens and again in finally,
                // so an exception never leaves it on screen.
                espera.Executar(true);

                // Report parameters, kept apart from the data filter; title and informative text
                // are sent empty.
                Hashtable param = new Hashtable();
                param["@Titulo"] = "";
                param["@Informativo"] = "";
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                // The mayor's signature image is attached only when one exists and either the
                // numeric current reference month is below mesReferenciaAnt or AnoEncerrado is
                // set. Example: if MesNumerico yields "3" and mesReferenciaAnt is "4", then 3 < 4
                // and the image is added. A non-numeric value makes Int32.Parse throw, and the
                // catch handles it.
                if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                    && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }
                // The data is loaded before the signature step because setAssinaturaRelatorio
                // takes the DataSet by ref; whatever it leaves in Source is what RegistrarDados
                // binds.
                DataSet Source = Relatorio.getSource(ht, "relComunicadoAcidente.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref Source, ht, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(Source);

                rel.AddParametro(param);
                espera.Executar(false);
                // The viewer is reached through its single Instance; the report is added to it
                // before it is shown.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                espera.Executar(false);
            }

        }

        /// <summary>
        /// No action is wired to the help button.
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Always returns true, so RequiredControls.IsValid is the only check that can stop a save.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Save flow: confirmation, required-control check, ValidaCampos, then Gravar, then an
        /// offer to print the CAT. Preparar(5) runs last, so if Gravar throws, the error is
        /// reported and the form stays in its current mode with the typed data still on screen.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult dialog;
                // If the user declines or a required control is invalid, the method returns
                // without saving.
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            // The wait cursor is restored in finally, whether or not the save
                            // succeeds.
                            Cursor = Cursors.WaitCursor;
                            Gravar(sender);
                            btnStatus.Visible = false;

                            dialog = MessageBox.Show("Deseja imprimir o Comunicado de Acidente de Trabalho?", "Impressão CAT",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialog == DialogResult.Yes)
                            {
                                // Printing runs before Preparar(5) clears the fields; the report
                                // reads its key from the stored fields, not from the controls.
                                btnImprimir_Click(sender, e);
                            }
                            Preparar(5);
                        }
                        catch (Exception exc)
                        {
                            Funcoes.TratarExcecao(exc);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies every field into a new OcorrenciaFuncionario, then inserts or updates it
        /// according to Estado. In any other mode the object is built but nothing is persisted.
        /// Text values are trimmed, and the employee CPF from dlFuncionario also has its mask
        /// removed.
        /// </summary>
        private void Gravar(object sender)
        {
            OcorrenciaFuncionario ocorrenciaFuncionario = new OcorrenciaFuncionario();
            ocorrenciaFuncionario.NuCnpj = frmPrincipal.nu_cnpj;
            ocorrenciaFuncionario.NuMatricula = mskMatricula.Text.Trim();
            ocorrenciaFuncionario.NuCpffunc = dlFuncionario.SelectedValue.Trim().RemoveMask();
            ocorrenciaFuncionario.DsObservacao = txtObservacao.Text;
            // Convert.ToInt32 throws on an empty or non-numeric CAT number, which stops Gravar
            // before anything is persisted; btnGravar_Click reports the error.
            ocorrenciaFuncionario.NuCat = Convert.ToInt32(txtNumCat.Text.Trim());
            ocorrenciaFuncionario.QtHoras = txtQtHoras.Text.Trim();
            ocorrenciaFuncionario.DsLocal = txtDescLocalAcidente.Text.Trim();
            ocorrenciaFuncionario.DsPartesatingidas = txtParteCorpo.Text.Trim();
            ocorrenciaFuncionario.DsSituacaogeradora = txtDescAcidente.Text.Trim();
            ocorrenciaFuncionario.DsLesao = txtLesao.Text.Trim();
            ocorrenciaFuncionario.DsEnderecotestemunha2 = txtEnderecoTestemunha2.Text.Trim();
            ocorrenciaFuncionario.DsEnderecotestemunha1 = txtEnderecoTestemunha1.Text.Trim();
            ocorrenciaFuncionario.DsDuracaotratamento = txtDiasTratamento.Text.Trim();
            ocorrenciaFuncionario.DsDiagnostico = txtDiagnostico.Text.Trim();
            ocorrenciaFuncionario.DsBairrotestemunha1 = txtBairroTestemunha1.Text.Trim();
            ocorrenciaFuncionario.DsAgentecausador = txtAgenteCausador.Text.Trim();
            ocorrenciaFuncionario.DsBairrotestemunha2 = txtBairroTestemunha2.Text.Trim();
            ocorrenciaFuncionario.NmTestemunha1 = txtNomeTestemunha1.Text.Trim();
            ocorrenciaFuncionario.NmTestemunha2 = txtNomeTestemunha2.Text.Trim();
            ocorrenciaFuncionario.NuCeptestemunha1 = mskCepTestemunha1.Text.Trim();
            ocorrenciaFuncionario.NuCeptestemunha2 = mskCepTestemunha2.Text.Trim();
            ocorrenciaFuncionario.NuTelefonetestemunha1 = mskTelefoneTestemunha1.Text.Trim();
            ocorrenciaFuncionario.NuTelefonetestemunha2 = mskTelefoneTestemunha2.Text.Trim();
            ocorrenciaFuncionario.NmUnidadeatendimento = txtUnidadeAtendimento.Text.Trim();
            ocorrenciaFuncionario.NuCid = txtCid.Text.Trim();

            // The combo index itself is stored as the code, and index 0 counts as no choice.
            // Example: SelectedIndex 2 saves "2", while 0 or -1 leaves TpOcorrencia unset.
            if (cbbTipoOcorrencia.SelectedItem != null && cbbTipoOcorrencia.SelectedIndex > 0)
            {
                ocorrenciaFuncionario.TpOcorrencia = cbbTipoOcorrencia.SelectedIndex.ToString();
            }
            if (cbbLocalAcidente.SelectedItem != null && cbbLocalAcidente.SelectedIndex > 0)
            {
                ocorrenciaFuncionario.TpLocal = cbbLocalAcidente.SelectedIndex.ToString();
            }
            // Yes/no combos map index 1 to true and every other case, including no selection, to
            // false.
            if (cbbAfastamentoTratamento.SelectedItem != null && cbbAfastamentoTratamento.SelectedIndex == 1)
            {
                ocorrenciaFuncionario.FlAfastamento = true;
            }
            else
            {
                ocorrenciaFuncionario.FlAfastamento = false;
            }
            if (cbbHouveAfastamento.SelectedItem != null && cbbHouveAfastamento.SelectedIndex == 1)
            {
                ocorrenciaFuncionario.FlAfastado = true;
            }
            else
            {
                ocorrenciaFuncionario.FlAfastado = false;
            }
            if (cbbHouveInternacao.SelectedItem != null && cbbHouveInternacao.SelectedIndex == 1)
            {
                ocorrenciaFuncionario.FlInternacao = true;
            }
            else
            {
                ocorrenciaFuncionario.FlInternacao = false;
            }
            if (cbbHouveMorte.SelectedItem != null && cbbHouveMorte.SelectedIndex == 1)
            {
                ocorrenciaFuncionario.FlMorte = true;
            }
            else
            {
                ocorrenciaFuncionario.FlMorte = false;
            }
            if (cbbRegPolicial.SelectedItem != null && cbbRegPolicial.SelectedIndex == 1)
            {
                ocorrenciaFuncionario.FlRegistropolicial = true;
            }
            else
            {
                ocorrenciaFuncionario.FlRegistropolicial = false;
            }
            // An empty UF or municipality selection leaves the matching property unset instead of
            // storing an empty string.
            if (!string.IsNullOrEmpty(cbbUf.Text.Trim()))
            {
                ocorrenciaFuncionario.SgUf = cbbUf.Text;
            }

            if (!string.IsNullOrEmpty(dlMunicipioAcidente.SelectedValue.Trim()))
            {
                ocorrenciaFuncionario.CdMunicipio = dlMunicipioAcidente.SelectedValue.Trim();

            }

            if (!string.IsNullOrEmpty(dlMunicipioTestemunha1.SelectedValue.Trim()))
            {
                ocorrenciaFuncionario.CdMunicipiotestemunha1 = dlMunicipioTestemunha1.SelectedValue.Trim();
            }
            if (!string.IsNullOrEmpty(dlMunicipioTestemunha2.SelectedValue.Trim()))
            {
                ocorrenciaFuncionario.CdMunicipiotestemunha2 = dlMunicipioTestemunha2.SelectedValue.Trim();
            }
            // Dates are set only when the text without its mask is non-empty. DateTime.Parse reads
            // the masked text with the current culture, and any parse error stops the save.
            if (!String.IsNullOrEmpty(mskDtAcidente.Text.RemoveMask()))
            {
                ocorrenciaFuncionario.DtOcorrencia = DateTime.Parse(mskDtAcidente.Text);
            }
            if (!String.IsNullOrEmpty(mskDtUltimoDiaTrabalho.Text.RemoveMask()))
            {
                ocorrenciaFuncionario.DtUltimodiatrabalhado = DateTime.Parse(mskDtUltimoDiaTrabalho.Text);
            }
            if (!String.IsNullOrEmpty(mskDtAtendimento.Text.RemoveMask()))
            {
                ocorrenciaFuncionario.DtAtendimento = DateTime.Parse(mskDtAtendimento.Text);
            }

            // Insert path: after Inserir, the object's key values, including the SqOcorrencia it
            // reports, are copied into the form so printing, update and delete target this record.
            if (Estado == 1)
            {
                ocorrenciaFuncionario.Inserir();
                nuCpfFunc = ocorrenciaFuncionario.NuCpffunc;
                nuMatricula = ocorrenciaFuncionario.NuMatricula;
                sqOcorrenciaFuncionario = ocorrenciaFuncionario.SqOcorrencia;
            }
            else if (Estado == 2)
            {
                // Update path: the key comes from the stored fields, not from the screen, so edits
                // to the matrícula box or the employee selector do not change which record is
                // updated.
                ocorrenciaFuncionario.NuCpffunc = nuCpfFunc;
                ocorrenciaFuncionario.NuMatricula = nuMatricula;
                ocorrenciaFuncionario.SqOcorrencia = sqOcorrenciaFuncionario;
                ocorrenciaFuncionario.Atualizar();
            }         

        }

        /// <summary>
        /// Deletes by the same stored key (CNPJ, sequence, CPF, matrícula) that the insert
        /// captured; only these key properties are set before Excluir.
        /// </summary>
        private void Excluir()
        {
            OcorrenciaFuncionario ocorrenciaFuncionario = new OcorrenciaFuncionario();
            ocorrenciaFuncionario.NuCnpj = frmPrincipal.nu_cnpj;

            ocorrenciaFuncionario.SqOcorrencia = sqOcorrenciaFuncionario;
            ocorrenciaFuncionario.NuCpffunc = nuCpfFunc;
            ocorrenciaFuncionario.NuMatricula = nuMatricula;
            ocorrenciaFuncionario.Excluir();
        }

        #endregion

    }
}
