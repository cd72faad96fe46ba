/*
 * Maintains budget-unit records for the current CNPJ and year through a two-tab form.
 * Preparar(Modo) is the single switch for the screen state: it sets Estado and consulta, selects
 * the tab, and enables or disables the toolbar buttons and fields. The user reaches a record in
 * one of two ways: search on the query tab (btnBuscar_Click fills DtConsulta and then
 * btnRetornar_Click copies the chosen row), or type an existing code while including
 * (mskCodigo_Leave). Either path sets DtAnoMes and then switches to ALTERAR. btnGravar_Click
 * validates the input, and Gravar calls Inserir or Atualizar according to Estado. The
 * reference-month combo is rebuilt from frmPrincipal.mesCompetencia and holds the special value
 * "14" only when a record or the competence needs it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Formulário que mantém os dados da Unidade Orçamentária
    /// </summary>
    public partial class frmCadUnidOrcamentaria : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos
        
        /// <summary>
        /// Estado do formulário (Incluir, Alterar, Excluir, Cancelar, Gravar, Consultar)
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Estado atual do formulário
        /// </summary>
        private Modo Estado;

        /// <summary>
        /// control de tela se é modo de consulta
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Tabela que guarda o resultado da consuta.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Year-plus-month key of the record being edited, e.g. "201703". Characters from index 4
        /// on are the month. It is set before Preparar(Modo.ALTERAR), read by ValoresIniciais and
        /// ValidaCampos, and kept by Gravar when the month combo is disabled.
        /// </summary>
        private string DtAnoMes;

        /// <summary>
        /// Field initializers run before the constructor body, so this is computed once per form
        /// instance: "2017" gives "2016". Convert.ToInt32 throws if frmPrincipal.anoReferencia is
        /// not numeric.
        /// </summary>
        string anoReferenciaAnt = (Convert.ToInt32(frmPrincipal.anoReferencia) - 1).ToString();

        #endregion

        #region Construtor

        public frmCadUnidOrcamentaria()
        {
            // Must run first, because CarregarComboMes and the grid setting below use controls
            // created here.
            InitializeComponent();

            // Only the designer columns are shown; each one is bound to DtConsulta by its
            // DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;

            // Fills the month combo once at construction; Preparar later reloads it or trims it as
            // needed.
            CarregarComboMes();   
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Adiciona os eventos aos campos do formulário
        /// </summary>
        private void AdicionarEvento()
        {
            
        }

        /// <summary>
        /// Remove os eventos dos campos do formulário
        /// </summary>
        private void RemoverEvento()
        {
            

        }

        /// <summary>
        /// Locks only the code box, so the key cannot be edited in ALTERAR. Focus then moves to the
        /// tab control, away from the box.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Prepara o formulário para execução dos comandos executados na tool strip
        /// Inlcuir, Gravar, Concelar, Excluir e Consultar
        /// </summary>
        /// <param name="modo">Estado do formulário</param>
        private void Preparar(Modo modo)
        {
            // Hidden on every mode change; only the ALTERAR branch can make it visible again.
            btnAlterarUnidOrcamentaria.Visible = false;
            
            switch (modo)
            {
                case Modo.INCLUIR:
                    this.Estado = Modo.INCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    // The trailing bool sets the enabled state of all items listed before it; each
                    // mode enables one set of buttons and disables the other.
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                        this.toolStrip.Items["btnCancelar"],
                                        this.toolStrip.Items["btnAutoInsert"]
                                        ,true);
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnIncluir"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnConsultar"],
                                        this.toolStrip.Items["btnImprimir"]
                                        , false);
                    // Clearing comes before enabling, and the code box is unlocked, so a new code
                    // can be typed into an empty form.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);

                    this.mskCodigo.Focus();

                    // CANCELAR or an earlier edit may have removed or replaced entries, so the
                    // combo is reloaded when the current reference month's name is missing, and
                    // then that name is selected.
                    if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(frmPrincipal.mesReferencia)))
                        CarregarComboMes();

                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia); 
                    break;

                case Modo.ALTERAR:
                    this.Estado = Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                        this.toolStrip.Items["btnCancelar"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnImprimir"],
                                        this.toolStrip.Items["btnAutoInsert"]
                                        , true);
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnConsultar"],
                                        this.toolStrip.Items["btnIncluir"]
                                        , false);

                    // Fields are enabled first, then the code box is locked and ValoresIniciais
                    // may disable the name box again; this order lets the later steps override the
                    // blanket enable.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    this.txtNome.Focus();
                    // Must run after Estado is set to ALTERAR, because ValoresIniciais tests
                    // Estado.
                    ValoresIniciais();
                    // Visible only for the "Root" or "Administrador" profile, and only while
                    // frmPrincipal.mesCompetencia is "14".
                    btnAlterarUnidOrcamentaria.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") && frmPrincipal.mesCompetencia == "14";
                    break;

                case Modo.EXCLUIR:
                    this.Estado = Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(this.toolStrip.Items["btnIncluir"],
                                        this.toolStrip.Items["btnConsultar"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnAutoInsert"]
                                        , true);
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                        this.toolStrip.Items["btnCancelar"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnImprimir"]
                                        , false);

                    // Deletion leaves the form empty and read-only, since the deleted record can
                    // no longer be edited.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case Modo.CANCELAR:
                    this.Estado = Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(this.toolStrip.Items["btnIncluir"],
                                        this.toolStrip.Items["btnConsultar"],
                                        this.toolStrip.Items["btnAutoInsert"]
                                        , true);
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                        this.toolStrip.Items["btnCancelar"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnImprimir"]
                                        , false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // -1 clears the selection without removing any items.
                    cbbMesReferencia.SelectedIndex = -1;

                    // Removes the "14" entry that btnRetornar_Click or mskCodigo_Leave may have
                    // added, unless the competence itself is "14".
                    if (frmPrincipal.mesCompetencia != "14")
                    {
                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }
                    break;

                case Modo.GRAVAR:
                    // Estado is not assigned here yet, so the test below still sees the mode that
                    // was active before saving.
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
 
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // After an insert with the auto-insert toggle checked, the form goes straight
                    // into a new INCLUIR instead of the idle GRAVAR state.
                    if (this.Estado == Modo.INCLUIR && this.btnAutoInsert.Checked)
                    {
                        this.Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        this.Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(this.toolStrip.Items["btnIncluir"],
                                            this.toolStrip.Items["btnConsultar"],
                                            this.toolStrip.Items["btnAutoInsert"]
                                            , true);
                        Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                            this.toolStrip.Items["btnCancelar"],
                                            this.toolStrip.Items["btnExcluir"],
                                            this.toolStrip.Items["btnImprimir"]
                                            , false);
                    }
                    break;

                case Modo.CONSULTAR:
                    this.Estado = Modo.CONSULTAR;
                    // consulta=true makes paginas_SelectedIndexChanged keep the query tab
                    // selected.
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnIncluir"],
                                        this.toolStrip.Items["btnAutoInsert"]
                                        , true);
                    Funcoes.AtivarCampo(this.toolStrip.Items["btnGravar"],
                                        this.toolStrip.Items["btnCancelar"],
                                        this.toolStrip.Items["btnConsultar"],
                                        this.toolStrip.Items["btnExcluir"],
                                        this.toolStrip.Items["btnImprimir"]
                                        , false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);

                    
                    // Empties the table bound to the grid, so btnRetornar_Click falls back to
                    // CANCELAR until a new search is run.
                    DtConsulta.Clear();

                    
                    this.txtBuscar.Focus();
                    break;
            }
        }

        private void ValoresIniciais()
        {
            // Fills DtAnoMes from the grid's current row only when it is still null, the mode is
            // ALTERAR and search results exist. Otherwise the value set by the caller is kept.
            DtAnoMes = DtAnoMes == null && Estado == Modo.ALTERAR && DtConsulta.Rows.Count > 0 ? setCampoByGrid("dt_anoMes") : DtAnoMes;

            // Substring(4, 2) needs at least 6 characters, e.g. "201714" gives "14". For such a
            // record, when frmPrincipal.mesReferencia is not "14" and the profile is not Root, the
            // name box is disabled and focus goes to the telephone box.
            if (Estado == Modo.ALTERAR && !string.IsNullOrEmpty(DtAnoMes) && DtAnoMes.Substring(4, 2) == "14" && frmPrincipal.mesReferencia != "14" && frmPrincipal.nm_Perfil != "Root")
            {
                Funcoes.AtivarCampo(new Control[] { this.txtNome }, false);
                this.mskTelefone.Focus();
            }
        }

        #endregion

        #region Eventos

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab change the user makes: the selected tab always follows consulta, so
            // only Preparar decides which page is shown.
            if (!this.consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR: fields are cleared and disabled, and only Incluir, Consultar and
            // auto-insert are enabled.
            this.Preparar(Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar(Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Excluir reads the code from mskCodigo, so it must run before Preparar clears
                    // the fields. If it throws, the form stays in its current mode.
                    this.Excluir();
                    this.Preparar(Modo.EXCLUIR);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Executar(false) runs after the data is registered and again in finally, so the wait
            // dialog is also closed when an exception occurs.
            MostraEspera frmEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadUnidOrcamentaria.frx");

            // The report viewer allows editing only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ;
            try
            {
                frmEspera.Executar(true);

                Hashtable Parametro = new Hashtable();
                Parametro["@Titulo"] = "Listagem Unidade Orçamentária";
                Parametro["@Informativo"] = "";
                Parametro["@Contador"] = frmPrincipal.nm_contador;
                Parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                Parametro["@Federacao"] = frmPrincipal.federacao;
                Parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                Parametro["@Exercicio"] = frmPrincipal.anoReferencia;
                Parametro["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The report is built from DtConsulta, i.e. whatever the last search returned, not
                // only the record on screen.
                relatorio.RegistrarDados(this.DtConsulta);
                relatorio.AddParametro(Parametro);
                
                frmEspera.Executar(false);

                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                frmEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            Hashtable parametros = new Hashtable();

            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoCompetencia;
            
            DataTable dt = Parametros.Consultar(null, parametros);

            // Uses the closing month from the first row of the parameters query; Rows[0] assumes
            // the query returned at least one row.
            short mesEncerramento = Convert.ToInt16(dt.Rows[0]["dt_mesReferencia"]);

            // Converts the selected month name back to its number. SelectedItem must not be null,
            // or ToString throws.
            string numMesReferencia = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());
            
            // Checked on every insert, or on an edit when the combo is enabled and the month
            // changed. Example: anoReferencia "2017", March selected gives "03"; DtAnoMes "201702"
            // differs from "201703", so the check runs, and with a closing month of 5, 3 < 5
            // rejects the save.
            if (Estado == Modo.INCLUIR ||
               (Estado == Modo.ALTERAR && cbbMesReferencia.Enabled && DtAnoMes != frmPrincipal.anoReferencia + numMesReferencia))
            {
                if (Convert.ToInt16(numMesReferencia) < mesEncerramento)
                {
                    MessageBox.Show("Mês de Referência selecionado encontra-se encerrado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbMesReferencia.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Order is confirmation, required-field check, month check, then Gravar.
            // Preparar(Modo.GRAVAR) is reached only if Gravar does not throw.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Validations.RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            this.Gravar();
                            this.Preparar(Modo.GRAVAR);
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancela o fechamento do formulário para prosseguir somente se foi autorizado
            e.Cancel = true;
            // Prosseguir se estiver com a propriedade tag vazia

            if (this.Tag == null)
            {
                // With Tag null, closing asks for confirmation in INCLUIR or ALTERAR and is
                // allowed directly in the other four modes. The designer sets Tag to "Close",
                // which takes the else branch and always allows closing.
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Modo.GRAVAR ||
                    Estado == Modo.CONSULTAR ||
                    Estado == Modo.CANCELAR ||
                    Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            // Prosseguir se estiver com a propriedade tag preenchida com a palavra Close
            else
                if (this.Tag != null && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
        }

        /// <summary>
        /// Persiste os dados do formulário a serem gravados na base de dados.
        /// </summary>
        private void Gravar()
        {
            // Builds the entity from the screen fields; the previous unit code comes from the data
            // list's SelectedValue, not from its text.
            UnidOrcamentaria Item = new UnidOrcamentaria();
            
            Item.NuCnpj = frmPrincipal.nu_cnpj;
            Item.DtAno = frmPrincipal.anoReferencia;
            Item.CdUnidorcamentaria = this.mskCodigo.Text;
            Item.NmUnidorcamentaria = this.txtNome.Text;
            Item.NuTelefone = this.mskTelefone.Text;
            Item.NuFax = this.mskFax.Text;
            Item.DsEmail = this.txtEmail.Text;
            Item.CdUnidorcamentariaanterior = this.dlUnidOrcAnt.SelectedValue;
            Item.FlPrevidencia = this.chkUnidPrevidencia.Checked;
            Item.CdUnidorcamentariatc = this.mskUnidOrcTC.Text;

            // The month name goes back to its number, e.g. "03" with year "2017" gives "201703". A
            // result of "0" is stored as year + "14".
            string numMesReferencia = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());

            if(numMesReferencia != "0")
                Item.DtAnomes = Item.DtAno + numMesReferencia;            
            else
                Item.DtAnomes = Item.DtAno + "14";
            
            

            if (Estado == Modo.INCLUIR)
            {
                Item.Inserir();
            }
            else if (Estado == Modo.ALTERAR)
            {
                // A disabled combo means the record belongs to month "14", so the loaded DtAnoMes
                // is kept instead of the value built above.
                if (!cbbMesReferencia.Enabled)
                    Item.DtAnomes = DtAnoMes;
                Item.Atualizar();
            }
        }

        /// <summary>
        /// Exclui o item da base de dados
        /// </summary>
        private void Excluir()
        {
            // Deletion is keyed by CNPJ, year and code only.
            UnidOrcamentaria Item = new UnidOrcamentaria();
            Item.NuCnpj = frmPrincipal.nu_cnpj;
            Item.DtAno = frmPrincipal.anoReferencia;
            Item.CdUnidorcamentaria = this.mskCodigo.Text;
            Item.Excluir();
        }
        #endregion

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;


                // Replaces DtConsulta with a new table and rebinds the grid, so setCampoByGrid and
                // the report then read these results.
                DtConsulta = UnidOrcamentaria.ConsultarCompleto(this.txtBuscar.Text, parametros);

                this.gridConsulta.DataSource = DtConsulta;

                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        // trata o Enter nos campos como o "TAB"
        private void mskCodUnidOrc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops Enter from being processed further; focus moves
                // forward over tab stops, into nested controls, and wraps at the end.
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search results there is nothing to load, so the form just returns to
            // CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                this.Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    //Preparar para alterar
                    DtAnoMes = setCampoByGrid("dt_AnoMes");
                    // DtAnoMes is set before Preparar because ValoresIniciais, called inside
                    // ALTERAR, reads it. The fields are filled after it, since the ALTERAR branch
                    // does not clear them.
                    this.Preparar(Modo.ALTERAR);
                    
                    this.mskCodigo.Text = setCampoByGrid("cd_unidOrcamentaria");
                    this.txtNome.Text = setCampoByGrid("nm_UnidOrcamentaria");
                    this.mskTelefone.Text = setCampoByGrid("nu_telefone");
                    this.mskFax.Text = setCampoByGrid("nu_Fax"); ;
                    this.txtEmail.Text = setCampoByGrid("ds_Email");
                    DtAnoMes = setCampoByGrid("dt_AnoMes");
                    dlUnidOrcAnt.SelectedValue = setCampoByGrid("cd_unidOrcamentariaAnterior");
                    dlUnidOrcAnt.SelectedText = setCampoByGrid("nm_UnidOrcamentariaAnterior");                    
                    // bool.Parse throws on empty or non-boolean text; the catch below then resets
                    // the form to CANCELAR.
                    this.chkUnidPrevidencia.Checked = bool.Parse(setCampoByGrid("fl_previdencia"));
                    this.mskUnidOrcTC.Text = setCampoByGrid("cd_unidOrcamentariaTC");


                    // A "14" record adds that entry if missing and locks the combo. Any other
                    // month unlocks the combo and drops the "14" entry, so SelectedItem at the end
                    // always finds its name.
                    if (DtAnoMes.Substring(4) == "14")
                    {
                        if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                            cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));

                        cbbMesReferencia.Enabled = false;
                    }
                    else
                    {
                        cbbMesReferencia.Enabled = true;

                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }

                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4)); 
                }
                catch (Exception ex)
                {
                    // Any failure while loading the row leaves the form in a consistent idle state
                    // instead of a half-filled ALTERAR.
                    Funcoes.TratarExcecao(ex);
                    this.Preparar(Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // Only while including: typing a code that already exists for this CNPJ and year
            // switches the form to editing that record.
            if (Estado == Modo.INCLUIR)
            {
                if (!string.IsNullOrEmpty(mskCodigo.Text.Trim()))
                {
                    try
                    {
                        Hashtable parametros = new Hashtable();
                        parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parametros["dt_ano"] = frmPrincipal.anoReferencia;
                        parametros["cd_UnidOrcamentaria"] = this.mskCodigo.Text.Trim();

                        // The search text is null; the code filter travels in the parameters
                        // table, so at most the matching unit is expected back.
                        DataTable dt = UnidOrcamentaria.ConsultarCompleto(null, parametros);
                        if (dt.Rows.Count != 0)
                        {
                            // Set before Preparar(Modo.ALTERAR) so that ValoresIniciais sees this
                            // record's month, not a stale one.
                            DtAnoMes = dt.Rows[0]["dt_AnoMes"].ToString();
                            Preparar(Modo.ALTERAR);
                            
                            this.txtNome.Text = dt.Rows[0]["nm_UnidOrcamentaria"].ToString().Trim();
                            this.mskTelefone.Text = dt.Rows[0]["nu_Telefone"].ToString().Trim();
                            this.mskFax.Text = dt.Rows[0]["nu_Fax"].ToString().Trim();
                            this.txtEmail.Text = dt.Rows[0]["ds_Email"].ToString().Trim();
                            DtAnoMes = dt.Rows[0]["dt_AnoMes"].ToString();

                            dlUnidOrcAnt.SelectedValue = dt.Rows[0]["cd_unidOrcamentariaAnterior"].ToString();
                            // A DBNull flag becomes false here instead of throwing.
                            this.chkUnidPrevidencia.Checked = dt.Rows[0]["fl_previdencia"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["fl_previdencia"]);
                            dlUnidOrcAnt.SelectedText = dt.Rows[0]["nm_UnidOrcamentariaAnterior"].ToString();
                            
                            this.mskUnidOrcTC.Text = dt.Rows[0]["cd_unidOrcamentariaTC"].ToString();


                            if (DtAnoMes.Substring(4) == "14")
                            {
                                if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                                    cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));

                                cbbMesReferencia.Enabled = false;
                            }
                            else
                            {
                                cbbMesReferencia.Enabled = true;

                                if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                                    cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                            }

                            cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4)); 
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                    }
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView by the grid's current row, relying on the grid being bound to
            // DtConsulta so both share the same order. With no current cell, CurrentCell is null
            // and this throws.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid loads the selected row, just like a double click.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void btnAlterarUnidOrcamentaria_Click(object sender, EventArgs e)
        {
            MostraEspera frmEspera = new MostraEspera();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                frmMsgAlterarNuProcesso frm = new frmMsgAlterarNuProcesso();

                frm.mensagem = "Deseja alterar o Código da Unidade Orçamentária " + mskCodigo.Text + " - " + txtNome.Text + "?";
                frm.Text = "Alterar Código da Unidade Orçamentária";

                // The dialog only accepts numeric codes of 1 to 6 digits, matching the 6-digit
                // mask of mskCodigo.
                frm.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                frm.TamanhoMinimo = 1;
                frm.TamanhoMaximo = 6;

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    frmEspera.Executar(true);

                    Hashtable parametros = new Hashtable();

                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoCompetencia;
                    parametros["cd_unidOrcamentaria"] = frm.NovoNumero;

                    // The new code is refused if it already exists. The early return still passes
                    // through finally, which restores the cursor and closes the wait dialog.
                    if (_ixvivex.ContabilisBusinessRules.UnidOrcamentaria.Existe(parametros))
                    {
                        MessageBox.Show("Unidade Orçamentária já cadastrada.\nNão é possível alterar.",
                                        Constante.TITULO_CONFIRMACAO,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }

                    UnidOrcamentaria UnidOrcamentaria = new UnidOrcamentaria();

                    UnidOrcamentaria.NuCnpj = frmPrincipal.nu_cnpj;
                    UnidOrcamentaria.DtAno = frmPrincipal.anoCompetencia;
                    UnidOrcamentaria.CdUnidorcamentaria = this.mskCodigo.Text;

                    // On success only the screen code is updated; the other fields already belong
                    // to the same record.
                    if (UnidOrcamentaria.AlterarCodigoUnidOrcamentaria(frm.NovoNumero))
                    {
                        this.mskCodigo.Text = frm.NovoNumero;

                        MessageBox.Show("Código da Unidade Orçamentária alterada com sucesso.", 
                                        Constante.TITULO_INFORMACAO, 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                frmEspera.Executar(false);
            }
        }

        private void CarregarComboMes()
        {
            cbbMesReferencia.Items.Clear();

            // int.Parse throws if mesCompetencia is not numeric. For "14" the combo gets only that
            // entry and is disabled.
            if(!(int.Parse(frmPrincipal.mesCompetencia) == 14))
            { 
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13) //O Mês 13 não será exibido no cbbMesReferencia pois indica que ele faz parte do último mês (dezembro). Não é encerramento contábil
                    {
                        // Pads to two digits before converting to a name: i=3 gives "0"+"3"="03",
                        // i=11 gives ""+"11". With mesCompetencia "12" the list runs from "01" to
                        // "12".
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMesReferencia.Items.Add(mes);
                    }
                }
                cbbMesReferencia.Enabled = true;
            }
            else
            {
                cbbMesReferencia.Items.Add(Funcoes.MesExtenso("14"));
                cbbMesReferencia.Enabled = false;
            }
        }
    }
}
