/*
 * Runs a Windows Forms screen that inserts, edits, deletes, searches and prints PpaAcao records,
 * identified by the company CNPJ, the PPA year and the action code. Every toolbar button calls
 * Preparar with a mode number. Preparar stores the mode in the shared Estado field, picks the
 * visible tab, enables or disables buttons and fields, and detaches and then reattaches the
 * financial and percentage change handlers. Gravar, Excluir and the closing handler all decide
 * their behaviour from Estado. btnRetornar copies the selected search row into the fields with the
 * handlers detached, then runs the calculations explicitly.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dominus;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadPPAAcao : Office2007Form
    {
        /// <summary>
        /// Estado holds the last mode passed to Preparar: 1 insert, 2 edit, 3 after delete, 4
        /// cancelled or idle, 5 after save, 6 search. It starts at 0 until the Load handler sets 4.
        /// </summary>
        private int Estado = 0; private decimal nuPercAno1 = 0, nuPercAno2 = 0, nuPercAno3 = 0;


        public frmCadPPAAcao()
        {
            InitializeComponent();
            
            // With generation off, the grid shows only the designer-defined columns, not every
            // column that PpaAcao.ConsultarCompleto returns.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// In edit mode the PPA and code fields are locked because Gravar and Excluir find the
        /// record by PPA year plus action code, and changing them would point at another record.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlPPA.ReadOnlyValue = sim;
            mskCodigo.ReadOnly = sim;

            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            // Handlers are detached first so that clearing or preloading fields does not fire the
            // financial and percentage handlers. Removing a handler that is not attached does
            // nothing, so the first call is harmless.
            RemoverEvento();
            switch (modo)
            {
                #region INCLUSAO
                // Insert: clears and unlocks every field, including the key fields.
                case 1:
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
                    ValoresIniciais();
                    dlPPA.Focus();
                    break;
                #endregion

                #region EDICAO
                // Edit: fields stay enabled and keep their values (no LimparCampo), but the key
                // fields become read-only.
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    ValoresIniciais();
                    txtNome.Focus();
                    break;
                #endregion

                #region EXCLUSAO
                case 3:
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    // btnExcluir is in both lists, and the disabling call runs second, so the
                    // button ends up disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                #endregion

                #region CANCELAR
                case 4:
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

                #endregion

                #region GRAVAR
                // Estado is not changed until the branch below, so the test can still see whether
                // the save came from an insert.
                case 5:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked, a successful insert goes straight into a fresh
                    // insert. The return matters: the nested Preparar(1) has already reattached
                    // the handlers, and falling through to AdicionarEvento would subscribe them a
                    // second time.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                        return;
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                #endregion

                #region CONSULTAR
                case 6:
                    Estado = 6;
                    // consulta = true is what lets paginas_SelectedIndexChanged keep the search
                    // tab selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // Clearing the previous results makes btnRetornar fall back to cancel mode if
                    // no new search is run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
                #endregion

                default:
                    break;
            }

            AdicionarEvento();

            // Runs after every mode, so the checkbox state, not ValoresIniciais, decides the final
            // enabled state of the percentage fields.
            HabilitarPercentual(ckUtilizarPercentual.Checked);
            AtualizaAno();
        }

        /// <summary>
        /// All three financial fields share one TextChanged handler. Calling this twice without
        /// RemoverEvento in between would make each edit run the handler twice, so always pair the
        /// two calls.
        /// </summary>
        private void AdicionarEvento()
        {

            mskFinanceira1.TextChanged += new EventHandler(mskFinanceira1_TextChanged);
            mskFinanceira2.TextChanged += new EventHandler(mskFinanceira1_TextChanged);
            mskFinanceira3.TextChanged += new EventHandler(mskFinanceira1_TextChanged);
            ckUtilizarPercentual.CheckedChanged += ckUtilizarPercentual_CheckedChanged;
        }

        private void RemoverEvento()
        {
            mskFinanceira1.TextChanged -= new EventHandler(mskFinanceira1_TextChanged);
            mskFinanceira2.TextChanged -= new EventHandler(mskFinanceira1_TextChanged);
            mskFinanceira3.TextChanged -= new EventHandler(mskFinanceira1_TextChanged);
            ckUtilizarPercentual.CheckedChanged -= ckUtilizarPercentual_CheckedChanged;

        }

        private void ValoresIniciais()
        {
            HabilitarPercentual(true);
        }

        bool consulta = false;
        /// <summary>
        /// Built once when the form is constructed, as the first of January of
        /// frmPrincipal.anoReferencia. Later changes to that value do not update it.
        /// </summary>
        String dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        /// <summary>
        /// Manual tab switching is blocked: any selection change is forced back to the tab that
        /// matches consulta, so only Preparar can change the page.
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
            // The form opens in cancel mode: fields are cleared and disabled, and only Incluir,
            // Consultar and auto-insert are available.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // If Excluir throws, Preparar(3) is skipped, so the form stays in edit mode with the
            // loaded data still shown.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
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
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Holds the latest search result. btnBuscar replaces it, mode 6 clears it, and btnRetornar
        /// uses its row count to decide whether there is anything to load.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio Rel = new Relatorio("relQDDPpa.frx");
            // Only the "Root" profile may edit the report layout in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {

                mostraEspera.Executar(true);

                #region Parametros do Relatorio
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Detalhamento da Despesa - QDD (PPA)";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                #endregion

                #region Dados do SELECT
                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The report is filtered by the values currently in the code and PPA fields, so it
                // shows the record being edited.
                hash["cd_acao"] = mskCodigo.Text;
                hash["dt_anoPpa"] = dlPPA.SelectedValue;

                DataSet Ds = Relatorio.getSource(hash, "relQDDPpa.frx");
                #endregion

                Rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Ds is passed by ref, so this call may replace the dataset. It must run before
                // RegistrarDados so the registered data includes any signature data.
                AssinaturaRelatorio.setAssinaturaRelatorio(Rel, ref Ds, hash, frmPrincipal.flExibirAssinaturaDigitalizada);

                Rel.RegistrarDados(Ds);
                Rel.AddParametro(parametros);
                mostraEspera.Executar(false);

                Viewer.Instance.AddRelatorio(Rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The wait indicator is hidden again here so it does not stay visible when report
                // building throws. On success it is simply hidden a second time.
                mostraEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
         }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Saving requires confirmation, RequiredControls.IsValid and ValidaCampos, in that
            // order. If any of them fails, nothing is written and the mode stays the same.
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
                            // Runs only if Gravar did not throw. On an error the form keeps the
                            // typed values so the user can correct them.
                            Preparar(5);
                        }
                        catch (Exception exc)
                        {
                            Funcoes.TratarExcecao(exc);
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
            // Closing is refused by default and allowed only by the cases below.
            e.Cancel = true;

            // With no Tag, insert and edit modes ask for confirmation, and modes 3 to 6 close
            // freely. In state 0, or with a Tag other than "Close", the close stays cancelled.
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

                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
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
        /// Builds a PpaAcao from the fields plus the session CNPJ. Whether it is inserted or
        /// updated depends on Estado.
        /// </summary>
        private void Gravar()
        {
            PpaAcao Acao = new PpaAcao();
            Acao.NuCnpj = frmPrincipal.nu_cnpj;

            Acao.DtAnoppa = dlPPA.SelectedValue;
            Acao.CdAcao = mskCodigo.Text;
            Acao.CdOrgao = dlOrgao.SelectedValue;
            Acao.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
            Acao.NmAcao = txtNome.Text;
            Acao.CdSubfuncao = dlSubFuncao.SelectedValue;
            Acao.CdPrograma = Funcoes.preencherZerosAEsquerda(dlPrograma.SelectedValue, dlPrograma.MaxLength);
            Acao.CdFuncao = dlFuncao.SelectedValue;
            Acao.NmProduto = txtProduto.Text;
            Acao.SgUnidade = cbbUnidade.Text;
            // An empty physical target is stored as 0. Any other text goes through int.Parse, and
            // a non-numeric value throws; btnGravar catches it, so nothing is saved.
            Acao.QtMeta1 = (mskFisica1.Text != "") ? (int?)int.Parse(mskFisica1.Text) : 0;
            Acao.QtMeta2 = (mskFisica2.Text != "") ? (int?)int.Parse(mskFisica2.Text) : 0;
            Acao.QtMeta3 = (mskFisica3.Text != "") ? (int?)int.Parse(mskFisica3.Text) : 0;
            Acao.QtMeta4 = (mskFisica4.Text != "") ? (int?)int.Parse(mskFisica4.Text) : 0;

            // double.Parse uses the current culture and accepts group separators, so text
            // formatted by btnRetornar, such as "1.234,50" under a comma-decimal culture, parses
            // back to 1234.5.
            Acao.VlMeta1 = (mskFinanceira1.Text != "") ? (double?)double.Parse(mskFinanceira1.Text) : (double?)0;
            Acao.VlMeta2 = (mskFinanceira2.Text != "") ? (double?)double.Parse(mskFinanceira2.Text) : (double?)0;
            Acao.VlMeta3 = (mskFinanceira3.Text != "") ? (double?)double.Parse(mskFinanceira3.Text) : (double?)0;
            Acao.VlMeta4 = (mskFinanceira4.Text != "") ? (double?)double.Parse(mskFinanceira4.Text) : (double?)0;

            // Each percentage is converted decimal to string to double in the same culture, so the
            // decimal separator round-trips.
            Acao.NuPercano1 = (double?)double.Parse(nudPercAno1.Value.ToString());
            Acao.NuPercano2 = (double?)double.Parse(nudPercAno2.Value.ToString());
            Acao.NuPercano3 = (double?)double.Parse(nudPercAno3.Value.ToString());

            Acao.FlPercentual = ckUtilizarPercentual.Checked;

            // For any Estado other than 1 or 2, the object is built but neither Inserir nor
            // Atualizar is called.
            if (Estado == 1)//Inserir
            {
                Acao.Inserir();
            }
            else if (Estado == 2)//Alterar
            {
                Acao.Atualizar();
            }
        }

        /// <summary>
        /// The delete is identified only by CNPJ, PPA year and action code, the same key the edit
        /// mode locks.
        /// </summary>
        private void Excluir()
        {
            PpaAcao Acao = new PpaAcao();
            Acao.NuCnpj = frmPrincipal.nu_cnpj;
            Acao.DtAnoppa = dlPPA.SelectedValue;
            Acao.CdAcao = mskCodigo.Text;
            Acao.Excluir();
        }

        /// <summary>
        /// Returns true in every case, so in btnGravar only the confirmation and
        /// RequiredControls.IsValid can stop a save.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Every search is limited to the current session CNPJ, plus the typed text.
                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = PpaAcao.ConsultarCompleto(txtBuscar.Text, hash);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With no results it returns to cancel mode. Otherwise it loads the selected row in edit
        /// mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    // Preparar(2) reattaches the handlers when it ends, so they are detached again
                    // at once. This keeps the field assignments below from firing them, and the
                    // finally block reattaches them.
                    Preparar(2);
                    RemoverEvento();

                    dlPPA.SelectedValue = setCampoByGrid("dt_anoPpa");
                    dlPPA.SelectedText = setCampoByGrid("nm_Ppa");

                    mskCodigo.Text = setCampoByGrid("cd_acao");

                    txtNome.Text = setCampoByGrid("nm_acao");

                    dlOrgao.SelectedValue = setCampoByGrid("cd_Orgao");
                    dlOrgao.SelectedText = setCampoByGrid("nm_Orgao");

                    dlUnidOrc.SelectedValue = setCampoByGrid("cd_UnidOrcamentaria");
                    dlUnidOrc.SelectedText = setCampoByGrid("nm_UnidOrcamentaria");

                    dlFuncao.SelectedValue = setCampoByGrid("cd_funcao");
                    dlFuncao.SelectedText = setCampoByGrid("nm_funcao");

                    dlSubFuncao.SelectedValue = setCampoByGrid("cd_Subfuncao");
                    dlSubFuncao.SelectedText = setCampoByGrid("nm_Subfuncao");

                    dlPrograma.SelectedValue = setCampoByGrid("cd_programa");
                    dlPrograma.SelectedText = setCampoByGrid("nm_programa");

                    txtProduto.Text = setCampoByGrid("nm_produto");
                    cbbUnidade.Text = setCampoByGrid("sg_unidade");

                    mskFisica1.Text = setCampoByGrid("qt_meta1");
                    mskFisica2.Text = setCampoByGrid("qt_meta2");
                    mskFisica3.Text = setCampoByGrid("qt_meta3");
                    mskFisica4.Text = setCampoByGrid("qt_meta4");

                    // bool.Parse accepts only "true" or "false", in any case and with surrounding
                    // spaces. Any other value in fl_percentual throws, the catch shows the error,
                    // and the form returns to cancel mode.
                    ckUtilizarPercentual.Checked = bool.Parse(setCampoByGrid("fl_percentual"));

                    // When the flag is set, each year uses the action's own percentage and falls
                    // back to the PPA column only when that is empty. For example, nu_percAno1
                    // empty and nu_percAnoPpa1 "5" gives 5. When the flag is clear, only the PPA
                    // percentages are loaded, and the fields are disabled.
                    if (bool.Parse(setCampoByGrid("fl_percentual")))
                    {
                        nudPercAno1.Value = decimal.Parse(!string.IsNullOrEmpty(setCampoByGrid("nu_percAno1")) ? setCampoByGrid("nu_percAno1").Trim() : setCampoByGrid("nu_percAnoPpa1").Trim());
                        nudPercAno2.Value = decimal.Parse(!string.IsNullOrEmpty(setCampoByGrid("nu_percAno2")) ? setCampoByGrid("nu_percAno2").Trim() : setCampoByGrid("nu_percAnoPpa2").Trim());
                        nudPercAno3.Value = decimal.Parse(!string.IsNullOrEmpty(setCampoByGrid("nu_percAno3")) ? setCampoByGrid("nu_percAno3").Trim() : setCampoByGrid("nu_percAnoPpa3").Trim());
                        HabilitarPercentual(true);
                    }
                    else
                    {
                        nudPercAno1.Value = decimal.Parse(setCampoByGrid("nu_percAnoPpa1").Trim());
                        nudPercAno2.Value = decimal.Parse(setCampoByGrid("nu_percAnoPpa2").Trim());
                        nudPercAno3.Value = decimal.Parse(setCampoByGrid("nu_percAnoPpa3").Trim());
                        HabilitarPercentual(false);
                    }

                    // Values are shown as two-decimal currency with the "R$ " prefix removed. For
                    // example, 1234.5 formatted as "R$ 1.234,50" becomes "1.234,50". The prefix is
                    // removed only when the formatted text contains exactly "R$ ". Empty columns
                    // stay empty.
                    mskFinanceira1.Text = (setCampoByGrid("vl_meta1") != "" ? double.Parse(setCampoByGrid("vl_meta1")).ToString("C2").Replace("R$ ", "") : "");
                    mskFinanceira2.Text = (setCampoByGrid("vl_meta2") != "" ? double.Parse(setCampoByGrid("vl_meta2")).ToString("C2").Replace("R$ ", "") : "");
                    mskFinanceira3.Text = (setCampoByGrid("vl_meta3") != "" ? double.Parse(setCampoByGrid("vl_meta3")).ToString("C2").Replace("R$ ", "") : "");
                    mskFinanceira4.Text = (setCampoByGrid("vl_meta4") != "" ? double.Parse(setCampoByGrid("vl_meta4")).ToString("C2").Replace("R$ ", "") : "");

                    // The TextChanged handler is detached at this point, so the annual values are
                    // calculated explicitly once the financial fields are filled.
                    CalcularValoresAnuais(1);

                    AtualizaAno();
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                    // After an error the screen is cleared back to cancel mode instead of being
                    // left half-loaded in edit mode.
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Leaving the subfunction and program fields does nothing, because both Leave handlers are
        /// empty.
        /// </summary>
        private void mskSubFuncao_Leave(object sender, EventArgs e)
        {
        }

        private void mskPrograma_Leave(object sender, EventArgs e)
        {
        }
    }
}
