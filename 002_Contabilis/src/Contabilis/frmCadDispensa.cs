/*
 * Drives a Windows Forms screen for registering procurement records of the dispensa and
 * inexigibilidade modalities, with a search tab and a registration tab. Preparar is the single
 * mode switch: toolbar clicks and form load call it with a mode number, and it sets Estado,
 * toggles toolbar buttons, clears or locks fields, and then empties the in-memory grid tables and
 * cached SD values. The DataTables declared at the top get their column schemas in the constructor
 * and hold grid rows on the form until a save. On load, the form enters the cancel mode first and
 * then binds the modality, criterion and publication-vehicle combo boxes. Because Preparar clears
 * the grid tables every time it runs, any code that loads a record into the form has to fill them
 * after the mode change, not before.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadDispensa : Office2007Form
    {
        #region frmCadDispensa()
        /// <summary>
        /// Current mode set by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5 saved, 6 search.
        /// When saving with auto-insert on, it stays 1 because Preparar(5) re-enters Preparar(1).
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in search mode; paginas_SelectedIndexChanged reads it to pin the visible tab.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Result rows of the search tab; Preparar(6) empties it and unbinds gridConsulta.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        DataTable DtParticipante = new DataTable();
        /// <summary>
        /// Local row stores behind the item, participant, document, quote, agreement, SD and
        /// publication grids; their columns are defined in the constructor and must match the
        /// DataPropertyName of the grid columns, since AutoGenerateColumns is off.
        /// </summary>
        DataTable DtDocumento = new DataTable();
        DataTable DtItens = new DataTable();
        DataTable DtCotacao = new DataTable();
        DataTable DtCotacaoLocal = new DataTable();
        DataTable DtConvenio = new DataTable();
        DataTable DtSD = new DataTable();
        DataTable DtVeiculoPub = new DataTable();

        /// <summary>
        /// Set to -1 by every Preparar call, which marks "no commission selected"; sqItem below
        /// gets the same reset.
        /// </summary>
        int sqComissao;
        int sqLicitacao;
        int sqItem;
        /// <summary>
        /// Built as "01/01/" followed by the reference year from frmPrincipal, so it is the first
        /// day of the working year in day/month/year text form.
        /// </summary>
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        /// <summary>
        /// Uses the superior entity's CNPJ when one is set and falls back to the form's own CNPJ
        /// when nu_cnpjSuperior is null or empty.
        /// </summary>
        string nuCnpjSuperior = (String.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) ? frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpjSuperior);
        // Ultima SD selecionada, usado para recalcular o total do itens da grid
        string cdSdAnterior;
        // Estrutura programatica da SD anterior, usado para pero disponibilidade orcamentaria
        string cd_acaoAnt;
        /// <summary>
        /// Item-of-expense and funding-source codes of the previous SD, cleared to empty by
        /// Preparar together with cd_acaoAnt.
        /// </summary>
        string cd_itemDespesaAnt;
        string cd_fonteRecursoAnt;
        /// <summary>
        /// Available amount tied to the previous SD's budget structure; Preparar resets it to 0.
        /// </summary>
        double vl_disponivelAnt;

        /// <summary>
        /// Shared ProgressBox obtained through its static Instance property rather than a new
        /// object.
        /// </summary>
        ProgressBox progresso = ProgressBox.Instance;

        public frmCadDispensa()
        {
            InitializeComponent();

            // With automatic columns off, each grid shows only the columns built in the designer,
            // bound by property name to the DataTable columns added below.
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
            gvParticipante.AutoGenerateColumns = false;
            gvDocumento.AutoGenerateColumns = false;
            gvConvenio.AutoGenerateColumns = false;
            gvSD.AutoGenerateColumns = false;
            gvVeiculoPub.AutoGenerateColumns = false;

            // Participant columns get no type argument and so are string columns.
            DtParticipante.Columns.Add("nu_cnpjcpfforneCredor");
            DtParticipante.Columns.Add("nm_forneCredor");
            DtParticipante.Columns.Add("tp_certidao");
            DtParticipante.Columns.Add("nu_cpfresponsavel");
            DtParticipante.Columns.Add("nu_rgresponsavel");
            DtParticipante.Columns.Add("nm_responsavel");
            DtParticipante.Columns.Add("sg_orgexped");
            DtParticipante.Columns.Add("fl_aptoPregao");

            DtDocumento.Columns.Add("nu_cnpj");
            DtDocumento.Columns.Add("sq_documento");
            DtDocumento.Columns.Add("ds_documento");
            DtDocumento.Columns.Add("dt_desativacao");

            DtItens.Columns.Add("sq_produto");
            DtItens.Columns.Add("sq_itemlicitacao");
            DtItens.Columns.Add("nm_produto");
            DtItens.Columns.Add("sg_unidade");
            // Quantity, estimated value and total are typed Double so that the grid sorts them and
            // sums over them as numbers; all other item columns hold text.
            DtItens.Columns.Add("qt_itemLicitacao", System.Type.GetType("System.Double"));
            DtItens.Columns.Add("nu_lote");
            DtItens.Columns.Add("fl_suspenso");
            DtItens.Columns.Add("cd_grupo");
            DtItens.Columns.Add("nm_grupo");
            DtItens.Columns.Add("nu_ordem");
            DtItens.Columns.Add("qt_reservada");
            DtItens.Columns.Add("nu_referencia");
            DtItens.Columns.Add("fl_reservasuspensa");
            DtItens.Columns.Add("vl_estimado", System.Type.GetType("System.Double"));
            DtItens.Columns.Add("vl_total", System.Type.GetType("System.Double"));

            DtCotacao.Columns.Add("nu_cnpjcpfforneCredor");
            DtCotacao.Columns.Add("nm_itemLicitacao");
            DtCotacao.Columns.Add("qt_cotacao");
            DtCotacao.Columns.Add("vl_unitario", System.Type.GetType("System.Double"));
            DtCotacao.Columns.Add("vl_total", System.Type.GetType("System.Double"));
            // Typed Boolean so that the winner flag can back a check box column.
            DtCotacao.Columns.Add("fl_vencedor", System.Type.GetType("System.Boolean"));

            DtCotacaoLocal.Columns.Add("nm_itemLicitacao");
            DtCotacaoLocal.Columns.Add("qt_cotacao");
            DtCotacaoLocal.Columns.Add("vl_unitario", System.Type.GetType("System.Double"));
            DtCotacaoLocal.Columns.Add("vl_total", System.Type.GetType("System.Double"));
            DtCotacaoLocal.Columns.Add("fl_vencedor", System.Type.GetType("System.Boolean"));
            // Holds a Bitmap per row, so the local quote grid can show an image next to the
            // winning quote alongside the Boolean flag.
            DtCotacaoLocal.Columns.Add("im_vencedor", typeof(System.Drawing.Bitmap));

            DtConvenio.Columns.Add("dt_ano");
            DtConvenio.Columns.Add("tp_convenio");
            DtConvenio.Columns.Add("sg_uf");
            DtConvenio.Columns.Add("sq_convenio");
            DtConvenio.Columns.Add("nu_convenio");
            DtConvenio.Columns.Add("nm_tipoConvenio");
            DtConvenio.Columns.Add("ds_objeto");
            DtConvenio.Columns.Add("vl_total");
            DtConvenio.Columns.Add("dt_desativacao");

            DtSD.Columns.Add("nu_cnpjSd");
            DtSD.Columns.Add("nm_unidGestora");
            DtSD.Columns.Add("cd_solicitacao");
            DtSD.Columns.Add("cd_acao");
            DtSD.Columns.Add("cd_orgao");
            DtSD.Columns.Add("cd_unidOrcamentaria");
            DtSD.Columns.Add("cd_funcao");
            DtSD.Columns.Add("cd_subfuncao");
            DtSD.Columns.Add("cd_programa");
            DtSD.Columns.Add("cd_itemDespesa");
            DtSD.Columns.Add("cd_fonterecurso");
            DtSD.Columns.Add("dt_desativacao");

            DtVeiculoPub.Columns.Add("tp_publicacao");
            DtVeiculoPub.Columns.Add("nm_tipoPublicacao");
            DtVeiculoPub.Columns.Add("dt_publicacao");
        }

        /// <summary>
        /// Ativa somente leitura ou não
        /// </summary>
        /// <param name="sim"></param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // Locks the record number and modality, which identify the record; alter mode passes
            // true so that these keys stay as loaded while the other fields remain editable.
            txtNumero.ReadOnly = sim;
            cbbModalidade.Enabled = !sim;

            // Moves focus to the tab control so that the caret does not stay inside a field that
            // was just made read-only or disabled.
            paginas.Focus();
        }

        /// <summary>
        /// Prepara o formulário conforme estado
        /// </summary>
        /// <param name="modo"></param>
        private void Preparar(int modo)
        {
            // Each case sets the status text and two button lists: the first call enables buttons,
            // the second disables them. Where a button sits in both lists, the disabling call runs
            // last and wins.
            switch (modo)
            {
                // Incluir
                case 1: Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    showHideEntidade(true);
                    AtivaSomenteLeitura(false);
                    // mskAno and mskVlComplementar are filled after LimparCampo so that their
                    // defaults, the reference year and a zero amount with decimal comma, survive
                    // the clearing.
                    txtNumero.Focus();
                    mskAno.Text = frmPrincipal.anoReferencia;
                    mskVlComplementar.Text = "0,00";
                    break;

                // Alterar
                case 2: Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Alter mode does not call LimparCampo, so the loaded record stays on screen,
                    // but the grid tables are still emptied at the end of this method.
                    Funcoes.AtivarCampo(this, true);
                    showHideEntidade(true);
                    AtivaSomenteLeitura(true);
                    break;

                // Excluir
                case 3: Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Cancelar
                case 4: Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Gravar
                case 5:
                    // Fields are cleared and locked first; only then does auto-insert choose
                    // between starting a fresh include or settling in the saved state.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Auto-insert chains straight into a new include only when the save came from
                    // include mode; after a save in alter mode the form always ends in state 5.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        // The nested call runs the whole include setup, including the table resets
                        // at the end; on return, those resets run a second time for this call.
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // Modo de Consulta
                case 6: Estado = 6;
                    // Setting consulta before switching tabs matters: paginas_SelectedIndexChanged
                    // fires on the switch and would force the tab back to tabCadastro if the flag
                    // were still false.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // Controls are enabled before being cleared here, unlike the include path, so
                    // the search box is usable straight away.
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }

            // Runs for every mode, so each mode change leaves the item, participant, document, SD
            // and publication grids empty, with no selected commission or item and no cached SD
            // budget data.
            if (DtItens != null) DtItens.Rows.Clear();
            if (DtParticipante != null) DtParticipante.Rows.Clear();
            if (DtDocumento != null) DtDocumento.Rows.Clear();
            if (DtSD != null) DtSD.Rows.Clear();
            if (DtVeiculoPub != null) DtVeiculoPub.Rows.Clear();
            sqComissao = -1;
            sqItem = -1;
            cdSdAnterior = "";
            cd_acaoAnt = "";
            cd_itemDespesaAnt = "";
            cd_fonteRecursoAnt = "";
            vl_disponivelAnt = 0;
            // Setting Checked to false raises no CheckedChanged when the box is already unchecked,
            // so the handler is then called directly to bring the dependent controls in line with
            // the unchecked state.
            chkRecursoConvenio.Checked = false;
            chkRecursoConvenio_CheckedChanged(null, null);
        }

        /// <summary>
        /// Adiciona o evento TextChanged dos campos de comissão e SD
        /// </summary>
        private void AdicionarEvento() {
            // Each call adds one more subscription, so calling this twice without RemoverEvento in
            // between makes each handler run twice per text change.
            mskComissao.TextChanged += new System.EventHandler(mskComissao_TextChanged);
            mskSD.TextChanged += new System.EventHandler(mskSD_TextChanged);
        }

        /// <summary>
        /// Remove o evento TextChanged dos campos de comissão e SD
        /// </summary>
        private void RemoverEvento() {
            // Unsubscribing with a newly created delegate still removes the earlier subscription,
            // because delegates compare equal by target and method. Code that sets these fields
            // through code can call this first so that the handlers do not fire, and then call
            // AdicionarEvento again.
            mskComissao.TextChanged -= new System.EventHandler(mskComissao_TextChanged);
            mskSD.TextChanged -= new System.EventHandler(mskSD_TextChanged);
        }
        #endregion

        #region frmCadDispensa_Load()

        /// <summary>
        /// Altera página selecionada conforme consulta ou cadastro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change by the user is undone: the tab is forced back to the one the current
            // mode allows. Setting SelectedTab here raises this event once more, but that second
            // pass selects the same tab, so nothing changes and the recursion stops.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Preenche combo box Tipo de veiculo
        /// </summary>
        private void getVeiculo()
        {
            // An empty Hashtable is passed as the filter set, so the query is not narrowed by any
            // field value.
            Hashtable campos = new Hashtable();
            DataTable dtVeiculo = TipoPublicacao.Consultar(null, campos);
            DataRow dr = dtVeiculo.NewRow();
            dr["tp_publicacao"] = "";
            dr["nm_tipoPublicacao"] = "";
            // A blank row at index 0 lets the combo show no vehicle chosen; its value is the empty
            // string.
            dtVeiculo.Rows.InsertAt(dr, 0);

            cbbVeiculo.DataSource = dtVeiculo;
            cbbVeiculo.DisplayMember = "nm_tipoPublicacao";
            cbbVeiculo.ValueMember = "tp_publicacao";
        }

        /// <summary>
        /// Preenche combo box Critério de Julgamento
        /// </summary>
        private void getCriterio()
        {
            DataTable dtCriterio = TipoJulgamento.Consultar(null);
            // Combo binding to a DataTable goes through its DefaultView, so this filter hides
            // deactivated criteria in the list. The blank row added next has a null dt_desativacao
            // and so passes the filter.
            dtCriterio.DefaultView.RowFilter = "dt_desativacao is null ";

            DataRow dr = dtCriterio.NewRow();
            dr["tp_julgamento"] = "";
            dr["nm_tipoJulgamento"] = "";
            // With no sort on the view, rows keep table order, so the blank entry inserted at
            // position 0 appears first in the combo.
            dtCriterio.Rows.InsertAt(dr, 0);

            cbbCriterio.DataSource = dtCriterio;
            cbbCriterio.ValueMember = "tp_julgamento";
            cbbCriterio.DisplayMember = "nm_tipoJulgamento";
        }

        /// <summary>
        /// Preenche o formulário no load e seta o modo de cancelamento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Cancel mode runs before the combos are filled, so the form opens with fields
                // cleared and locked, and only Incluir, Consultar and auto-insert enabled.
                Preparar(4);
                getTipo();
                getModalidade();
                getCriterio();
                getVeiculo();
                // Set again after Preparar(4), whose LimparCampo would have wiped it.
                mskAno.Text = frmPrincipal.anoReferencia;
            }
            catch (Exception f)
            {
                Funcoes.TratarExcecao(f);
            }
        }

        /// <summary>
        /// Controle do datalist de entidade
        /// </summary>
        /// <param name="opcao">true se ativado e false se desativado</param>
        private void showHideEntidade(bool opcao)
        {
            // Passing true only shows the entity list and its label. Passing false hides them and
            // also unlocks the SD field and its list button.
            if (opcao)
            {
                dlEntidade.Visible = true;
                lblLabelEntidade.Visible = true;
            }
            else
            {
                dlEntidade.Visible = false;
                lblLabelEntidade.Visible = false;
                mskSD.ReadOnly = false;
                mskSD.Enabled = true;
                btnListSD.Enabled = true;
            }
        }

        /// <summary>
        /// Preenche combo box modalidade
        /// </summary>
        private void getModalidade()
        {
            // Offers only a blank entry plus codes "2" and "3", so this form cannot pick any other
            // modality.
            DataTable dtModalidade = new DataTable();
            dtModalidade.Columns.Add("tp_modalidade");
            dtModalidade.Columns.Add("nm_modalidade");

            DataRow dr = dtModalidade.NewRow();
            dr["tp_modalidade"] = "";
            dr["nm_modalidade"] = "";
            dtModalidade.Rows.Add(dr);
            
            dr = dtModalidade.NewRow();
            dr["tp_modalidade"] = "2";
            dr["nm_modalidade"] = "Dispensa";
            dtModalidade.Rows.Add(dr);

            dr = dtModalidade.NewRow();
            dr["tp_modalidade"] = "3";
            dr["nm_modalidade"] = "Inexigibilidade";
            dtModalidade.Rows.Add(dr);

            cbbModalidade.DataSource = dtModalidade;
            cbbModalidade.DisplayMember = "nm_modalidade";
            cbbModalidade.ValueMember = "tp_modalidade";
        }

        /// <summary>
        /// Monta a tabela de tipo de Bem ou Serviço
        /// </summary>
        private void getTipo()
        {
            // Builds three rows, a blank one first, then code "1" and code "2"; the table exists
            // only inside this method.
            DataTable dtModalidade = new DataTable();
            dtModalidade.Columns.Add("tp_licitacao");
            dtModalidade.Columns.Add("ds_tipoLicitacao");
            dtModalidade.Rows.Add(new Object[] { "", "" });
            dtModalidade.Rows.Add(new Object[] { "1", "Compras e Serviços" });
            dtModalidade.Rows.Add(new Object[] { "2", "Obras e Serviços de Engenharia" });
        }

        #endregion

        #region Toolstrip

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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion runs only after a Yes answer to the confirmation prompt; No leaves the form
            // unchanged.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Preparar(3) runs only if Excluir returns normally; if it throws, the form
                    // keeps its current mode and data and the exception goes to
                    // Funcoes.TratarExcecao.
                    Excluir();
                    Preparar(3);
                }
                catch (Exception f)
                {
                    Funcoes.TratarExcecao(f);
                }
                finally
                {
                    // Restoring the cursor in finally means that a failed deletion does not leave
                    // the wait cursor showing.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private Panel pnTopo;
        private ToolStrip toolStrip;
        /// <summary>
        /// Preparar looks these toolbar buttons up by string key in toolStrip.Items, so renaming
        /// one requires changing those strings as well; a key that matches nothing gives null.
        /// </summary>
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
        private Label label2;
        private TextBox txtObjeto;
        private Label label13;
        private ComboBox cbbModalidade;
        private Label label8;
        private Label label27;
        private ToolStripStatusLabel tsContador;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private MaskedTextBox mskAno;
        private Label label9;
        private System.Windows.Forms.TabControl TabControlItens;
        private TabPage tabItens;
        private Label label10;
        private Label label5;
        private Label label3;
        private Label label11;
        private MaskedTextBox mskComissao;
        private Label label12;
        private Button btnComissao;
        private TabPage tabComplemento;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private TextBox txtResponsavel;
        private Label label25;
        /// <summary>
        /// MaskDate and MaskMoney are input controls from the Tauro components library, used here
        /// for date and amount fields.
        /// </summary>
        private MaskDate mskDataParecer;
        private Label label24;
        private MaskedTextBox mskNumParecer;
        private Label label23;
        private TabPage tabParticipante;
        private Label label30;
        private Label lblComissao;
        private MaskMoney mskValorTotal;
        private Label label28;
        private GroupBox groupBox4;
        private ImageList imageList;
        private DataGridView gvParticipante;
        private TextBox txtNumero;
        private TabPage tabDotacao;
        private PictureBox pictureBox3;
        private Label label48;
        private PictureBox pictureBox4;
        private Label label49;
        private PictureBox pictureBox5;
        private Label label50;
        private MaskDate mskDataAutorizacao;
        private CheckBox chkEntregaParcelada;
        private CheckBox chkObra;
        private TabPage tabDocumento;
        private Button btnAddDocumento;
        private Button btnRemDocumento;
        private Button btnCancelarDocumento;
        private Label label29;
        private DataGridView gvDocumento;
        private Label label21;
        private PictureBox pictureBox1;
        private Label label33;
        private CheckBox chkRecursoConvenio;
        private TabPage tabConvenio;
        private DataGridView gvConvenio;
        private Label label36;
        private Button btnAddConvenio;
        private Button btnRemConvenio;
        private Button btnCancelarConvenio;
        private DataGridView gvSD;
        private MaskedTextBox mskSD;
        private Label label52;
        private Button btnListSD;
        private Button btnAddSD;
        private Button btnRemSD;
        private Button btnCancelarSD;
        private DataGridView gvItem;
        /// <summary>
        /// Grid columns of gvItem; with automatic generation off, these are the only columns the
        /// item grid shows.
        /// </summary>
        private DataGridViewTextBoxColumn nm_grupo;
        private DataGridViewTextBoxColumn nm_produto;
        private DataGridViewTextBoxColumn nu_lote;
        private DataGridViewTextBoxColumn sg_Unidade;
        private DataGridViewTextBoxColumn qt_ItemLicitacao;
        private DataGridViewTextBoxColumn vl_estimado;
        private DataGridViewTextBoxColumn vl_total;
        private DataGridViewTextBoxColumn sq_produto;
        private DataGridViewTextBoxColumn cd_item;
        private TabPage tabVeiculoPublicacao;
        private DataGridView gvVeiculoPub;
        private Label label35;
        private Button btnAddVeiculoPub;
        private Button btnRemVeiculoPub;
        private Button btnCancelarVeiculoPub;
        private Label label37;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn tp_publicacao;
        private DataGridViewTextBoxColumn nm_tipoPublicacao;
        private DataGridViewTextBoxColumn dt_publicacao;
        private MaskDate mskDataPublicacao;
        private Label label38;
        private Label label39;
        private Label label40;
        private Button btnAddParticipante;
        private Button btnRemParticipante;
        private Button btnCancelarParticipante;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private DataGridViewCheckBoxColumn chkConvenio;
        private DataGridViewTextBoxColumn nu_convenio;
        private DataGridViewTextBoxColumn dt_ano;
        private DataGridViewTextBoxColumn nm_tipoConvenio;
        private DataGridViewTextBoxColumn ds_objetoConvenio;
        private DataGridViewTextBoxColumn vl_totalConvenio;
        private Panel panel7;
        private CheckBox chkRegistroPreco;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn sq_documento;
        private DataGridViewTextBoxColumn nm_documentoExigido;
        private DataGridViewCheckBoxColumn chkParticipante;
        private DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn tp_certidao;
        private DataGridViewImageColumn imgCertidao;
        private Label lblSD;
        private DataGridViewTextBoxColumn nu_licitacao;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn ds_tipoLicitacao;
        private DataGridViewTextBoxColumn ds_objeto;
        private DataGridViewTextBoxColumn dt_autorizacao;
        private DataGridViewTextBoxColumn nu_parecer;
        private DataGridViewTextBoxColumn dt_parecer;
        private DataGridViewTextBoxColumn nm_respParecer;
        private Label lblLabelEntidade;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn cd_solicitacao;
        private DataGridViewTextBoxColumn nm_unidGestora;
        private DataGridViewTextBoxColumn cd_acao;
        private DataGridViewTextBoxColumn cd_orgao;
        private DataGridViewTextBoxColumn cd_unidOrcamentaria;
        private DataGridViewTextBoxColumn cd_funcao;
        private DataGridViewTextBoxColumn cd_subfuncao;
        private DataGridViewTextBoxColumn cd_programa;
        private DataGridViewTextBoxColumn nm_itemDespesa;
        private DataGridViewTextBoxColumn nm_fonterecurso;
        private GroupBox groupBox2;
        private ComboBox cbbVeiculo;
        private Label label22;
        private ComboBox cbbCriterio;
        private Label label18;
        private ComboBox cbbPublicidade;
        private Label label20;
        private MaskDate mskDataPubJulgamento;
        private Label label19;
        private MaskDate mskDataHomologacao;
        private Label label17;
        private MaskDate mskDataJulgamento;
        private Label label16;
        private MaskDate mskDataAbertura;
        private Label label14;
        /// <summary>
        /// DataList controls from the Tauro components namespace; dlEntidade is the list that
        /// showHideEntidade shows and hides.
        /// </summary>
        private DataList dlBaseLegal;
        private DataList dlVeiculoPub;
        private DataList dlDocumento;
        private DataList dlConvenio;
        private DataList dlEntidade;
        private DataList dlFornecedor;
        private Label lblCredor;
        private MaskMoney mskVlComplementar;
        private Label label1;
        #endregion
    }
}
