/*
 * Runs a WinForms screen for LDO actions, with a Cadastro tab for editing one record and a
 * Consulta tab for searching. Every toolbar handler goes through Preparar, which sets Estado, the
 * consulta flag, the visible tab, which toolbar buttons are enabled and whether the fields are
 * cleared. Searches fill DtConsulta through LdoAcao.ConsultarCompleto. Picking a grid row copies
 * its columns into the fields and enters ALTERAR, and leaving the code field during an insert does
 * the same when the code already exists. Gravar and Excluir build an LdoAcao from the fields, and
 * Gravar picks insert or update from Estado.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadLDOAcao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modes passed to Preparar as ints; the same ints are kept in Estado.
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
        /// Current Modo as an int. It is zero until frmCadastro_Load calls Preparar with CANCELAR.
        /// Gravar and frmCadastro_FormClosing branch on it, and the GRAVAR case of Preparar reads
        /// it before overwriting it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// paginas_SelectedIndexChanged reads this flag. True pins the Consulta tab and false pins
        /// the Cadastro tab, so clicking a tab header never changes the page.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Holds the last search result, which the grid, the report and setCampoByGrid all read.
        /// CONSULTAR clears its rows and btnBuscar replaces it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        public frmCadLDOAcao()
        {
            InitializeComponent();
            // Only the designer columns are shown. The table's other columns, such as nm_Orgao,
            // can still be read through DtConsulta.DefaultView by setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Metodos Privado

        /// <summary>
        /// Locks or unlocks the action code field, then moves focus to the tab control. ALTERAR
        /// locks it because Excluir identifies a record by CNPJ, LDO year and this code.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        private void ValoresIniciais()
        {
            // Default LDO year for a new record. mskLdo is read-only, so the user cannot change
            // it; assigning it raises mskLdo_TextChanged, which fills lblLdo.
            mskLdo.Text = frmPrincipal.anoCompetencia;
        }

        /// <summary>
        /// Each case sets consulta before paginas.SelectedTab. paginas_SelectedIndexChanged forces
        /// the tab from that flag, so setting them in the other order would snap the tab back.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Items are looked up by their Name strings, which must stay equal to the
                    // designer names.
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // The order is clear, enable, unlock the code, then refill the LDO year, so
                    // the year survives the clearing.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    ValoresIniciais();
                    mskCodigo.Focus();
                    break;

                // There is no LimparCampo call here; callers fill the fields right after this
                // call.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;

                // Reached after a successful delete; it clears and disables the fields.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Also the starting state, set by frmCadastro_Load.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is not assigned before the test, so it still holds the mode that was just
                // saved. After an insert with btnAutoInsert checked, the form goes straight into a
                // new INCLUIR. After an update, or an insert without auto-insert, it settles in
                // GRAVAR with Incluir, Consultar and auto-insert enabled.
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
                        Funcoes.AtivarCampo(new[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;

                    paginas.SelectedTab = tabConsulta; 

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the rows of the table the grid is bound to. btnRetornar then falls
                    // back to CANCELAR until a new search returns rows.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Pairs with RemoverEvento around bulk loads. While the handler is detached, writing
        /// mskLdo does not query Ldo again and overwrite the lblLdo text taken from the loaded row.
        /// </summary>
        private void AdicionarEvento()
        {
            mskLdo.TextChanged += new EventHandler(mskLdo_TextChanged);
        }

        /// <summary>
        /// Each call must be followed by AdicionarEvento, or lblLdo stops following mskLdo.
        /// </summary>
        private void RemoverEvento()
        {
            mskLdo.TextChanged -= new EventHandler(mskLdo_TextChanged);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Returns the selection to the tab that matches consulta. Setting the tab that is already
        /// selected raises no further change, so this does not loop.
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
            Preparar((int)Modo.CANCELAR);  
        }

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
        /// Deletes only after the user confirms. If Excluir throws, Preparar is skipped and the
        /// record stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Prints whatever DtConsulta holds from the last search, not only the record on screen.
        /// The header values come from frmPrincipal.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera frmEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadLDOAcao.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root"; //somente a root pode editar o layout do relatório

            try
            {
                frmEspera.Executar(true);

                var parametros = new System.Collections.Hashtable();
                parametros["@Titulo"] = "Listagem Ação";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(DtConsulta);
                relatorio.AddParametro(parametros);

                // Hides the wait indicator before the viewer opens; the finally block hides it
                // again if any step above threw.
                frmEspera.Executar(false);

                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception err)
            {
                Funcoes.TratarExcecao(err);
            }
            finally
            {
                frmEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves only after confirmation and after RequiredControls.IsValid and ValidaCampos both
        /// pass. A parse failure in Gravar goes to the catch, so Preparar is not called and the
        /// entered values stay in place.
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
                            Cursor = Cursors.WaitCursor;

                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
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
        /// Starts with the close cancelled and allows it case by case. The designer sets Tag to
        /// "Close", so closing goes straight through unless Tag is set to null. With a null Tag,
        /// INCLUIR and ALTERAR ask for confirmation and EXCLUIR, GRAVAR, CANCELAR and CONSULTAR
        /// close at once.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.EXCLUIR || Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.CONSULTAR)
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
        /// Copies the fields into an LdoAcao. The program code goes to preencherZerosAEsquerda with
        /// MaxLength 4. int.Parse throws FormatException on a blank physical goal, and double.Parse
        /// reads the amount using the current culture.
        /// </summary>
        private void Gravar()
        {
            LdoAcao ldoAcao = new LdoAcao();
            ldoAcao.NuCnpj = frmPrincipal.nu_cnpj;
            ldoAcao.DtAnoldo = mskLdo.Text;
            ldoAcao.CdAcao = mskCodigo.Text;
            ldoAcao.CdOrgao = dlOrgao.SelectedValue;
            ldoAcao.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
            ldoAcao.NmAcao = txtNome.Text;
            ldoAcao.CdSubfuncao = dlSubFuncao.SelectedValue;
            ldoAcao.CdPrograma = Funcoes.preencherZerosAEsquerda(dlPrograma.SelectedValue, dlPrograma.MaxLength);
            ldoAcao.CdFuncao = dlFuncao.SelectedValue;
            ldoAcao.NmProduto = txtProduto.Text;
            ldoAcao.SgUnidade = cbbUnidade.Text;
            ldoAcao.QtPrevisto2 = int.Parse(mskFisica1.Text);
            ldoAcao.VlPrevisto2 = double.Parse(txtMetaFinanceira.Text);
            ldoAcao.DsObjetivo = txtObjetivo.Text.Trim();

            // Any other Estado writes nothing. btnGravar is enabled only by the INCLUIR and
            // ALTERAR branches of Preparar.
            if (Estado == (int)Modo.INCLUIR)
            {
                ldoAcao.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                ldoAcao.Atualizar();
            }
        }

        /// <summary>
        /// Only CNPJ, LDO year and action code are sent; the other fields are not read.
        /// </summary>
        private void Excluir()
        {
            LdoAcao ldoAcao = new LdoAcao();
            ldoAcao.NuCnpj = frmPrincipal.nu_cnpj;
            ldoAcao.DtAnoldo = mskLdo.Text;
            ldoAcao.CdAcao = mskCodigo.Text;
            ldoAcao.Excluir();
        }

        /// <summary>
        /// Always returns true, so the save path rests on RequiredControls.IsValid.
        /// </summary>
        private Boolean ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// The year comes from frmPrincipal.anoCompetencia, not from mskLdo, and txtBuscar supplies
        /// the search term. For example, 12 rows show "12 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                var parametros = new System.Collections.Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj; 
                parametros["dt_anoLdo"] = frmPrincipal.anoCompetencia;
                DtConsulta = LdoAcao.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs from the button, from a grid double-click and from Enter on the grid. With no rows
        /// it resets the form to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // ALTERAR comes first so the tab, buttons and code lock switch over. Detaching the
                // handler keeps lblLdo at the nm_Ldo value set below.
                Preparar((int)Modo.ALTERAR);
                RemoverEvento();

                mskLdo.Text = setCampoByGrid("dt_anoLdo");
                lblLdo.Text = setCampoByGrid("nm_Ldo");
                mskCodigo.Text = setCampoByGrid("cd_acao");
                txtNome.Text = setCampoByGrid("nm_acao");
                dlOrgao.SelectedValue = setCampoByGrid("cd_Orgao");
                dlOrgao.SelectedText = setCampoByGrid("nm_Orgao");
                dlUnidOrc.SelectedValue = setCampoByGrid("cd_UnidOrcamentaria");
                dlUnidOrc.SelectedText = setCampoByGrid("nm_UnidOrcamentaria");
                dlSubFuncao.SelectedValue = setCampoByGrid("cd_Subfuncao");
                dlSubFuncao.SelectedText = setCampoByGrid("nm_Subfuncao");
                dlPrograma.SelectedValue = setCampoByGrid("cd_programa");
                dlPrograma.SelectedText = setCampoByGrid("nm_programa");
                dlFuncao.SelectedValue = setCampoByGrid("cd_funcao");
                dlFuncao.SelectedText = setCampoByGrid("nm_funcao"); 
                txtProduto.Text = setCampoByGrid("nm_produto");
                txtObjetivo.Text = setCampoByGrid("ds_objetivo");
                cbbUnidade.Text = setCampoByGrid("sg_unidade");
                mskFisica1.Text = setCampoByGrid("qt_previsto2");
                // setCampoByGrid returns "" for DBNull, so a null amount leaves txtMetaFinanceira
                // unchanged.
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_previsto2"))) {
                    // Parses, formats as C2 and strips "R$ ". Under pt-BR, 1234.5 becomes "R$
                    // 1.234,50" and then "1.234,50". The replace only removes text exactly equal
                    // to "R$ ".
                    txtMetaFinanceira.Text = double.Parse(setCampoByGrid("vl_previsto2")).ToString("C2").Replace("R$ ", "");
                }
            }
            catch (Exception err)
            {
                // Any load error, such as a missing column or no current cell, returns the form to
                // CANCELAR. The finally block reattaches the handler in both cases.
                Funcoes.TratarExcecao(err);
                Preparar((int)Modo.CANCELAR);
            }
            finally {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Acts only during INCLUIR with a non-blank code. Typing a code that already exists turns
        /// the insert into an edit of that record.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR && mskCodigo.Text.Trim().Length != 0)
            {
                if (string.IsNullOrEmpty(mskLdo.Text))
                {
                    MessageBox.Show("Preencha o LDO.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskCodigo.Text = "";
                    mskLdo.Focus();
                }
                else { 
                    try
                    {
                        // The mask is "9999", so the length passed is 4.
                        mskCodigo.Text = Funcoes.preencherZerosAEsquerda(mskCodigo.Text.Trim(), mskCodigo.Mask.Length);

                        var parametros = new System.Collections.Hashtable();
                        parametros["nu_cnpj"] = frmPrincipal.nu_cnpj; 
                        parametros["dt_anoLdo"] = mskLdo.Text.Trim();
                        parametros["cd_acao"] = mskCodigo.Text.Trim();
                        // A null search term, filtered by CNPJ, year and code.
                        DataTable dtBuscar = LdoAcao.ConsultarCompleto(null, parametros);

                        if (dtBuscar.Rows.Count != 0)
                        {
                            Preparar((int)Modo.ALTERAR);
                            RemoverEvento();

                            // Only row 0 is used. mskCodigo is not reassigned, so it keeps the
                            // code set above.
                            mskLdo.Text = dtBuscar.Rows[0]["dt_anoLdo"].ToString().Trim();
                            lblLdo.Text = dtBuscar.Rows[0]["nm_ldo"].ToString().Trim();
                            txtNome.Text = dtBuscar.Rows[0]["nm_acao"].ToString().Trim(); 
                            dlOrgao.SelectedValue = dtBuscar.Rows[0]["cd_Orgao"].ToString().Trim();
                            dlOrgao.SelectedText = dtBuscar.Rows[0]["nm_Orgao"].ToString().Trim();
                            dlUnidOrc.SelectedValue = dtBuscar.Rows[0]["cd_UnidOrcamentaria"].ToString().Trim();
                            dlUnidOrc.SelectedText = dtBuscar.Rows[0]["nm_UnidOrcamentaria"].ToString().Trim();
                            dlFuncao.SelectedValue = dtBuscar.Rows[0]["cd_Funcao"].ToString().Trim();
                            dlFuncao.SelectedText = dtBuscar.Rows[0]["nm_Funcao"].ToString().Trim();
                            dlSubFuncao.SelectedValue = dtBuscar.Rows[0]["cd_SubFuncao"].ToString().Trim();
                            dlSubFuncao.SelectedText = dtBuscar.Rows[0]["nm_SubFuncao"].ToString().Trim();
                            dlPrograma.SelectedValue = dtBuscar.Rows[0]["cd_Programa"].ToString().Trim();
                            dlPrograma.SelectedText = dtBuscar.Rows[0]["nm_Programa"].ToString().Trim();
                            mskFisica1.Text = dtBuscar.Rows[0]["qt_previsto2"].ToString();
                            // Checks both DBNull and empty text before parsing, then formats the
                            // amount the same way as btnRetornar_Click.
                            if (dtBuscar.Rows[0]["vl_previsto2"] != DBNull.Value && !string.IsNullOrEmpty(dtBuscar.Rows[0]["vl_previsto2"].ToString()))
                            {
                                txtMetaFinanceira.Text = double.Parse(dtBuscar.Rows[0]["vl_previsto2"].ToString()).ToString("C2").Replace("R$ ", "");
                            }
                            txtProduto.Text = dtBuscar.Rows[0]["nm_produto"].ToString();
                            txtObjetivo.Text = dtBuscar.Rows[0]["ds_objetivo"].ToString();
                            cbbUnidade.Text = dtBuscar.Rows[0]["sg_unidade"].ToString();

                            AdicionarEvento();
                        }
                    }
                    catch (Exception err)
                    {
                        Funcoes.TratarExcecao(err);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one column from the DefaultView row at the grid's current row index. Because the
        /// grid is bound to this table, its row order follows the view. Convert.ToString turns
        /// DBNull into "" before Trim. It throws when there is no current cell or the column name
        /// is missing.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return Convert.ToString(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo]).Trim();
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
                // Enter on the grid loads the selected row, like the Retornar button.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Shared by mskLdo, mskCodigo, txtNome and mskFisica1. Enter moves focus to the next tab
        /// stop, wrapping at the end, and Handled stops the key's default handling.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion

        /// <summary>
        /// Looks up the LDO only when the trimmed text is as long as the mask, four digits. Partial
        /// or empty input clears lblLdo.
        /// </summary>
        private void mskLdo_TextChanged(object sender, EventArgs e)
        {
            if (mskLdo.Text != "" && mskLdo.Text.Trim().Length == mskLdo.Mask.Length)
            {
                try
                {
                    var parametros = new System.Collections.Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_anoLDO"] = mskLdo.Text;
                    DataTable dtLdo = Ldo.Consultar(null, parametros);

                    if (dtLdo.Rows.Count != 0)
                    {
                        // Shows the name from the first returned row, then marks the label as
                        // found; no rows marks it as not found.
                        lblLdo.Text = dtLdo.Rows[0]["nm_LDO"].ToString();
                        Funcoes.MensagemInexistente(lblLdo, Funcoes.tipoExistente.existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblLdo, Funcoes.tipoExistente.inexistente);
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                lblLdo.Text = "";
            }
        }

        /// <summary>
        /// Runs after the DataList loads its value and passes it to preencherZerosAEsquerda with
        /// MaxLength 2.
        /// </summary>
        private void dlFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlFuncao.SelectedValue, dlFuncao.MaxLength);
        }

        /// <summary>
        /// Same step for the subfunction, with MaxLength 3.
        /// </summary>
        private void dlSubFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlSubFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlSubFuncao.SelectedValue, dlSubFuncao.MaxLength);
        }
    }
}
