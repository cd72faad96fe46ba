/*
 * Maintains accounting movements, which are double entries of a debit account, a credit account, a
 * value and a date. The user can insert, edit, delete, search and print them. Preparar is the
 * single state switch: every toolbar button, the form load and the save path go through it. It
 * sets Estado and consulta. Gravar then reads Estado to choose between an insert and an update.
 * The two lookup tables loaded in the constructor, together with the first digit of the chosen
 * account codes, decide whether the fonte and receita panels are shown, and Gravar only sends
 * values from the panels that are visible. Search results live in DtConsulta, which feeds the
 * grid, the report and btnRetornar, which copies the selected row back into the entry fields.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;

using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;

using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadMovContabil : Office2007Form
    {

        #region Enumeradores
        /// <summary>
        /// Starts at 1, so the default of 0 in Estado matches no mode until Preparar runs for the
        /// first time in Load.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        #endregion

        #region Variáveis Globais
        /// <summary>
        /// Holds the current Modo as an int. Gravar uses it to choose between insert and update,
        /// FormClosing uses it to decide whether to prompt, and btnCentroCusto_Click uses it to
        /// allow the lookup only while editing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Set to true only by the CONSULTAR case. paginas_SelectedIndexChanged uses it to pin the
        /// visible tab.
        /// </summary>
        private Boolean consulta = false;

        /// <summary>
        /// Holds the result of the last search. It is the grid's data source, the report's data and
        /// the row source for setCampoByGrid.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Loaded once at construction and filtered by sg_uf. Looked up by nu_sequencialTc to
        /// decide when a fonte panel must be shown.
        /// </summary>
        private DataTable DtContasRetencao;
        /// <summary>
        /// Loaded once at construction. An account found here shows both the receita panel and the
        /// fonte panel for its side.
        /// </summary>
        private DataTable DtContasDividaAtiva;

        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        #endregion

        #region Construtores

        public frmCadMovContabil()
        {
            // The designer must run before IniciarDataTables and the length overrides, because
            // both touch controls it creates.
            InitializeComponent();
            IniciarDataTables();
            // The designer sets the fonte lists to 7 characters. For AL they are widened to 9
            // here.
            if (frmPrincipal.sg_uf == "AL")
            {
                // The chained assignment makes MaxLength equal MinLengthSearch, so a search fires
                // only once a full-length code is typed.
                dlFonteDebito.MaxLength = dlFonteDebito.MinLengthSearch = 9;
                dlFonteCredito.MaxLength = dlFonteCredito.MinLengthSearch = 9;
            }
            else
            {
                dlFonteDebito.MaxLength = dlFonteDebito.MinLengthSearch = 7;
                dlFonteCredito.MaxLength = dlFonteCredito.MinLengthSearch = 7;
            }
        }

        /// <summary>
        /// Runs two queries during construction, so a database error here propagates to whoever
        /// creates the form.
        /// </summary>
        private void IniciarDataTables()
        {
            Hashtable ht = new Hashtable();
            ht["sg_uf"] = frmPrincipal.sg_uf;

            DtContasRetencao = ConfigRetencaoTc.Consultar(null, ht);
            DtContasDividaAtiva = ElencoContaTc.ConsultarConfigDividaAtiva(ht);
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Focuses paginas and allows the encerramento checkbox only when anoCompetencia is 2017 or
        /// later (int.Parse throws on a non-numeric year). It then reopens the description and date
        /// fields.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
            if (int.Parse(frmPrincipal.anoCompetencia) >= 2017)
                chkEncerramento.Enabled = true;
            else
                chkEncerramento.Enabled = false;

            // Undoes the read-only state that btnRetornar_Click (description) or
            // chkEncerramento_CheckedChanged (date) may have left from an earlier record.
            txtDescricao.ReadOnly = false;
            mskData.ReadOnly = false;
        }

        /// <summary>
        /// Each case sets Estado, consulta, the active tab, the status text and which toolbar
        /// buttons are enabled, then clears and enables or disables the entry fields.
        /// </summary>
        private void Preparar(int modo)
        {
            // Runs before the switch, so the date and competência controls match the checkbox
            // state that is current when the mode changes.
            chkEncerramento_CheckedChanged(null, null);
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // consulta is cleared before the tab is selected, so
                    // paginas_SelectedIndexChanged keeps tabCadastro rather than snapping back to
                    // the search tab.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Order matters: fields are cleared, then enabled, then AtivaSomenteLeitura
                    // reopens the description and date and gates the checkbox by year.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    chkEncerramento.Checked = false;
                    mskDocumento.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Fields are not cleared here, because btnRetornar_Click fills them right
                    // after calling this case.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskDocumento.Focus();
                    break;
                case (int)Modo.EXCLUIR:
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
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    chkEncerramento.Checked = false;
                    break;
                // Estado still holds the mode being saved when this case runs. With auto-insert
                // toggled on after an insert, the form goes straight into a fresh INCLUIR;
                // otherwise it rests in GRAVAR.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    // consulta is set before the tab switch so the search tab sticks.
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clearing the old rows makes a later Retornar with no new search take its
                    // CANCELAR path.
                    if (DtConsulta != null)
                        DtConsulta.Rows.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Reattaches the lookup handler after btnCentroCusto_Click has written the dialog result.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
        }
        /// <summary>
        /// Detaching stops mskCentroCusto_TextChanged from querying the database again when the
        /// list dialog writes the code, since the dialog already supplies the name.
        /// </summary>
        private void RemoverEvento()
        {
            mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
        }
        #endregion

        #region Paginação
        /// <summary>
        /// The user cannot switch tabs by hand; any change snaps back to the tab chosen by
        /// consulta. The reassignment only re-raises the event when the index actually differs, so
        /// it settles after one step.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        #endregion

        #region Eventos de Controle do Form
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // CANCELAR leaves fields disabled and only Incluir, Consultar and auto-insert enabled.
            Preparar((int)Modo.CANCELAR);
            // Turned off so the grid shows only the columns defined in the designer, even though
            // DtConsulta carries more fields for btnRetornar_Click.
            gridConsulta.AutoGenerateColumns = false;
            // The encerramento checkbox appears only when mesReferencia is 12 or more.
            chkEncerramento.Visible = int.Parse(frmPrincipal.mesReferencia) >= 12 ? true : false;
            PrepararFonteReceita();
        }

        /// <summary>
        /// All three conditional panels start hidden. They are shown again only by the account
        /// AfterLoadedValueMember handlers or by btnRetornar_Click.
        /// </summary>
        private void PrepararFonteReceita()
        {
            pnReceita.Visible = false;
            pnFonteDebito.Visible = false;
            pnFonteCredito.Visible = false;

        }

        #endregion

        #region Eventos Toolstrip

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// After the user confirms, the record keyed by mskSequencial is deleted, then EXCLUIR
        /// clears and disables the form. On an exception the form keeps its current mode and
        /// fields.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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
        /// Prints whatever DtConsulta currently holds, so the listing matches the last search and
        /// is empty after CONSULTAR clears it. Only the "Root" profile may edit the report in the
        /// viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio oRel = new Relatorio("relCadMovContabil.frx");

            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);

                Hashtable param = new Hashtable();
                param["@Titulo"] = "Listagem Movimentação Contábil";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label is the month name followed by "/" and the reference year.
                param["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                oRel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                oRel.RegistrarDados(DtConsulta);
                oRel.AddParametro(param);

                // The wait indicator is closed before the viewer opens, and again in finally so it
                // also closes on an error.
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(oRel);
                Viewer.Instance.Show();
            }
            catch (Exception ex) { Funcoes.TratarExcecao(ex); }
            finally { espera.Executar(false); }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after RequiredControls.IsValid. A competência is demanded only for an SE
        /// encerramento entry. The value must be non-empty and non-zero; negative values pass,
        /// since mskValor permits them.
        /// </summary>
        private bool ValidaCampos()
        {
            if (chkEncerramento.Checked && frmPrincipal.sg_uf == "SE" && cbbCompetencia.SelectedIndex == -1)
            {
                MessageBox.Show("Selecione uma competência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbCompetencia.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(mskValor.Text) || double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("Valor inválido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Confirm, check required controls, validate, save, then reset. If Gravar throws, Preparar
        /// is skipped, so the user's input stays on screen for another try.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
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

        /// <summary>
        /// Closing starts cancelled and each branch decides whether to allow it. The designer sets
        /// Tag to "Close", and with that value the last branch lets the form close without any
        /// prompt. The mode-based prompts for INCLUIR and ALTERAR apply only when Tag is null.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            {
                if (this.Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == (int)Modo.GRAVAR ||
                    this.Estado == (int)Modo.CONSULTAR ||
                    this.Estado == (int)Modo.CANCELAR ||
                    this.Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
                e.Cancel = false;
        }

        #endregion

        #region Operações

        /// <summary>
        /// Builds a MovimentacaoContabil from the fields. Fonte and receita codes are sent only
        /// when their panels are visible, so selections left in hidden lists are ignored.
        /// </summary>
        private void Gravar()
        {
            MovimentacaoContabil movimentacao = new MovimentacaoContabil();
            movimentacao.NuCnpj = frmPrincipal.nu_cnpj;
            movimentacao.DtAno = frmPrincipal.anoReferencia;
            // DateTime.Parse uses the current culture to read the masked date text.
            movimentacao.DtMovimentacao = DateTime.Parse(mskData.Text);
            
            movimentacao.SgUf = frmPrincipal.sg_uf;
            movimentacao.CdContacontabildebitada = dlContaDebito.SelectedValue;
            if (pnFonteDebito.Visible)
                movimentacao.CdFonterecursodebito = dlFonteDebito.SelectedValue;
            movimentacao.CdContacontabilcreditada = dlContaCredito.SelectedValue;
            if (pnFonteCredito.Visible)
                movimentacao.CdFonterecursocredito = dlFonteCredito.SelectedValue;
            if (pnReceita.Visible)
                movimentacao.CdItemreceita = dlElemento.SelectedValue;
            movimentacao.NuDocumento = mskDocumento.Text;
            movimentacao.VlMovimentacao = double.Parse(mskValor.Text);
            movimentacao.DsMovimentacao = txtDescricao.Text.Trim();
            // "4" marks an encerramento entry and "2" a regular one. btnRetornar_Click reads the
            // same "4" back to re-check the box.
            movimentacao.TpLancamento = chkEncerramento.Checked ? "4" : "2";

            // For an SE encerramento, the year-month becomes anoCompetencia plus "13" for combo
            // index 0 or "14" otherwise, matching the items "MOV. 13" and "MOV. 14". For a year Y
            // and index 0 it is Y13. In every other case it comes from the date field.
            if (chkEncerramento.Checked && frmPrincipal.sg_uf == "SE")
                movimentacao.DtAnomes = frmPrincipal.anoCompetencia + (cbbCompetencia.SelectedIndex == 0 ? "13" : "14");
            else
                movimentacao.DtAnomes = mskData.AnoMes;

            // The cost center is optional. The mask 999999 admits only digits, so int.Parse reads
            // any non-empty text.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                movimentacao.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }

            // Only INCLUIR and ALTERAR persist; any other Estado builds the object and discards
            // it.
            if (Estado == (int)Modo.INCLUIR)
            {
                movimentacao.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The update key comes from the read-only sequence field that btnRetornar_Click
                // filled.
                movimentacao.SqMovimentacao = int.Parse(mskSequencial.Text);
                movimentacao.Atualizar();
            }
        }

        /// <summary>
        /// A record is identified by CNPJ, reference year and sequence; int.Parse throws if the
        /// sequence field is empty.
        /// </summary>
        private void Excluir()
        {
            MovimentacaoContabil movimentacao = new MovimentacaoContabil();
            movimentacao.NuCnpj = frmPrincipal.nu_cnpj;
            movimentacao.DtAno = frmPrincipal.anoReferencia;
            movimentacao.SqMovimentacao = int.Parse(mskSequencial.Text);
            movimentacao.Excluir();
        }
        #endregion

        /// <summary>
        /// Searches by free text, scoped to the current CNPJ and reference year. It replaces
        /// DtConsulta, rebinds the grid and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = MovimentacaoContabil.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        /// <summary>
        /// Also wired to the grid's double-click and Enter key. With no rows it falls back to
        /// CANCELAR; otherwise it loads the current grid row into the form in ALTERAR mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Must run first: ALTERAR does not clear fields, so the values written below
                    // survive it.
                    Preparar((int)Modo.ALTERAR);
                    mskSequencial.Text = setCampoByGrid("sq_movimentacao");
                    mskDocumento.Text = setCampoByGrid("nu_documento");
                    chkEncerramento.Checked = setCampoByGrid("tp_lancamento") == "4";
                    // The handler is called explicitly so it runs even when Checked did not
                    // change. It precedes the date line, so the row's date overwrites the 31/12
                    // date the handler writes for SE.
                    chkEncerramento_CheckedChanged(null, null);
                    mskData.Text = setCampoByGrid("dt_movimentacao");
                    dlContaDebito.SelectedValue = setCampoByGrid("cd_contaContabilDebitada");
                    dlContaDebito.SelectedText = setCampoByGrid("nm_contaContabilDebitada");
                    dlContaCredito.SelectedValue = setCampoByGrid("cd_contaContabilCreditada");
                    dlContaCredito.SelectedText = setCampoByGrid("nm_contaContabilCreditada");
                    dlFonteDebito.SelectedValue = setCampoByGrid("cd_fonteRecursoDebito");
                    dlFonteDebito.SelectedText = setCampoByGrid("nm_fonteRecursoDebito");
                    dlFonteCredito.SelectedValue = setCampoByGrid("cd_fonteRecursoCredito");
                    dlFonteCredito.SelectedText = setCampoByGrid("nm_fonteRecursoCredito");

                    dlElemento.SelectedValue = setCampoByGrid("cd_itemReceita");
                    dlElemento.SelectedText = setCampoByGrid("nm_itemReceita");
                    mskCentroCusto.Text = setCampoByGrid("cd_centroCusto");
                    lblCentroCusto.Text = setCampoByGrid("nm_centroCusto");

                    // The value is formatted with C2 and the "R$ " prefix removed, leaving grouped
                    // digits for MaskMoney. Under a culture whose pattern is "R$ n", 1234.5
                    // becomes "R$ 1.234,50" and then "1.234,50".
                    mskValor.Text = double.Parse(setCampoByGrid("vl_movimentacao")).ToString("C2").Replace("R$ ", "");
                    txtDescricao.Text = setCampoByGrid("ds_movimentacao");

                    // Visibility is reset and then rebuilt from the row's nu_sequencialTc values.
                    // A debit or credit account found in DtContasRetencao, or whose code starts
                    // with 7 or 8, shows its fonte panel. For example, a debit code starting with
                    // "8" shows pnFonteDebito.
                    pnReceita.Visible = false;
                    pnFonteDebito.Visible = false;
                    pnFonteCredito.Visible = false;
                    if (DtContasRetencao.Select("nu_sequencialTc = '" + setCampoByGrid("nu_sequencialTcDebitada") + "'").Length != 0 ||
                            (!String.IsNullOrEmpty(dlContaDebito.SelectedValue) &&
                            (dlContaDebito.SelectedValue.Substring(0, 1) == "8" || dlContaDebito.SelectedValue.Substring(0, 1) == "7")))
                        pnFonteDebito.Visible = true;

                    if (DtContasRetencao.Select("nu_sequencialTc = '" + setCampoByGrid("nu_sequencialTcCreditada") + "'").Length != 0 ||
                            (!String.IsNullOrEmpty(dlContaCredito.SelectedValue) &&
                            (dlContaCredito.SelectedValue.Substring(0, 1) == "8" || dlContaCredito.SelectedValue.Substring(0, 1) == "7")))
                        pnFonteCredito.Visible = true;

                    // A dívida ativa account on either side shows that side's fonte panel plus the
                    // receita panel.
                    if (DtContasDividaAtiva.Select("nu_sequencialTc = '" + setCampoByGrid("nu_sequencialTcCreditada") + "'").Length != 0)
                    {
                        pnFonteCredito.Visible = true;
                        pnReceita.Visible = true;

                    }

                    if (DtContasDividaAtiva.Select("nu_sequencialTc = '" + setCampoByGrid("nu_sequencialTcDebitada") + "'").Length != 0)
                    {
                        pnFonteDebito.Visible = true;
                        pnReceita.Visible = true;
                    }

                    // An encerramento entry locks the description only outside SE.
                    txtDescricao.ReadOnly = chkEncerramento.Checked && frmPrincipal.sg_uf != "SE";
                    if (chkEncerramento.Checked && frmPrincipal.sg_uf == "SE")
                    {
                        // dt_anoMes is read as four year digits followed by the month, so "…13" at
                        // offset 4 selects index 0 and anything else selects index 1.
                        cbbCompetencia.SelectedIndex = setCampoByGrid("dt_anoMes").Substring(4, 2) == "13" ? 0 : 1;
                    }
                    else
                    {
                        cbbCompetencia.SelectedIndex = -1;
                        cbbCompetencia.SelectedText = "";
                    }
                }
                catch (Exception ex)
                {
                    // A failure while loading resets to CANCELAR, so a half-filled record is never
                    // left in edit mode.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Reads a column from the DefaultView row at the grid's current row index, so the row
        /// follows the grid's sort order. Throws if the grid has no current cell. A DBNull value
        /// becomes "" through ToString.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid loads the selected row, like a double-click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Shared by several entry fields: Enter is marked handled and focus moves to the next
        /// control in tab order, wrapping around and skipping non-tab-stop controls.
        /// </summary>
        private void mskSequencial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Works only in INCLUIR or ALTERAR. The TextChanged lookup is detached while the
        /// single-select list dialog writes the chosen code and name, then reattached.
        /// </summary>
        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListCentroCusto frm = new frmListCentroCusto();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frm.SqItem.ToString();
                        lblCentroCusto.Text = frm.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.inexistente);
                    }
                    frm.Dispose();
                    txtDescricao.Focus();

                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Looks up the typed code for the current CNPJ on every text change. A match fills the
        /// label, no match marks it as nonexistent, and empty text clears it.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable dt = CentroCusto.Consultar(null, ht);
                    if (dt.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.inexistente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.inexistente_cancel);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        /// <summary>
        /// Recomputes the debit-side panels once the debit account finishes loading. The first
        /// condition reduces to: the account's nu_sequencialtc is in DtContasRetencao, or its code
        /// starts with 8, or it starts with 7. For example, an account starting with "7" always
        /// shows pnFonteDebito.
        /// </summary>
        private void dlContaDebito_AfterLoadedValueMember(object sender, System.EventArgs e)
        {
            Boolean ContaRetencao = false;
            Boolean DividaAtiva = false;

            if (!((dlContaDebito.DataKeys["nu_sequencialtc"] == null ||
                DtContasRetencao.Select("nu_sequencialTc = '" + dlContaDebito.DataKeys["nu_sequencialtc"].ToString() + "'").Length == 0) &&
                dlContaDebito.SelectedValue.Substring(0, 1) != "8") ||
                (dlContaDebito.SelectedValue.Substring(0, 1) == "7"))
            {
                ContaRetencao = true;
            }

            // A dívida ativa debit account forces both its fonte panel and the receita panel.
            if (dlContaDebito.DataKeys["nu_sequencialtc"] != null &&
                DtContasDividaAtiva.Select("nu_sequencialTc = '" + dlContaDebito.DataKeys["nu_sequencialtc"].ToString() + "'").Length != 0)
            {
                ContaRetencao = true;
                DividaAtiva = true;
            }

            // The credit account is checked too, so the receita panel stays visible when only the
            // credit side is dívida ativa.
            if (dlContaCredito.ValueIsNotNull && dlContaCredito.DataKeys["nu_sequencialtc"] != null &&
                DtContasDividaAtiva.Select("nu_sequencialTc = '" + dlContaCredito.DataKeys["nu_sequencialtc"].ToString() + "'").Length != 0)
                DividaAtiva = true;

            // Only the debit fonte panel is set here; pnFonteCredito is left as the credit handler
            // set it.
            pnReceita.Visible = DividaAtiva;
            pnFonteDebito.Visible = ContaRetencao;
        }
        /// <summary>
        /// Mirror of the debit handler for the credit side: it sets pnFonteCredito and recomputes
        /// the receita panel from both accounts.
        /// </summary>
        private void dlContaCredito_AfterLoadedValueMember(object sender, System.EventArgs e)
        {
            bool ContaRetencao = false;
            bool DividaAtiva = false;

            if (!((dlContaCredito.DataKeys["nu_sequencialtc"] == null ||
                DtContasRetencao.Select("nu_sequencialTc = '" + dlContaCredito.DataKeys["nu_sequencialtc"].ToString() + "'").Length == 0) &&
                dlContaCredito.SelectedValue.Substring(0, 1) != "8") ||
                (dlContaCredito.SelectedValue.Substring(0, 1) == "7"))
            {
                ContaRetencao = true;
            }

            if (dlContaCredito.DataKeys["nu_sequencialtc"] != null &&
                DtContasDividaAtiva.Select("nu_sequencialTc = '" + dlContaCredito.DataKeys["nu_sequencialtc"].ToString() + "'").Length != 0)
            {
                ContaRetencao = true;
                DividaAtiva = true;
            }
            if (dlContaDebito.ValueIsNotNull && dlContaDebito.DataKeys["nu_sequencialtc"] != null &&
                DtContasDividaAtiva.Select("nu_sequencialTc = '" + dlContaDebito.DataKeys["nu_sequencialtc"].ToString() + "'").Length != 0)
                DividaAtiva = true;

            pnReceita.Visible = DividaAtiva;
            pnFonteCredito.Visible = ContaRetencao;
        }
        /// <summary>
        /// For an SE encerramento entry, the date is locked to 31/12 of anoCompetencia, holiday
        /// validation is turned off and the competência selector appears. In every other case the
        /// date is editable again with holiday validation, but the previous date text is not
        /// restored.
        /// </summary>
        private void chkEncerramento_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEncerramento.Checked && frmPrincipal.sg_uf == "SE")
            {
                mskData.ReadOnly = true;
                mskData.ValidaFeriado = false;
                mskData.Text = "31/12/" + frmPrincipal.anoCompetencia;
                lblCompetencia.Visible = true;
                cbbCompetencia.Visible = true;
            }
            else
            {
                mskData.ReadOnly = false;
                mskData.ValidaFeriado = true;
                lblCompetencia.Visible = false;
                cbbCompetencia.Visible = false;
            }
        }
    }
}
