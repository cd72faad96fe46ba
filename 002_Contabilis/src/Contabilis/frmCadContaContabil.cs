/*
 * Edits one entry of the chart of accounts for the company (nu_cnpj) and year held in
 * frmPrincipal. Every button goes through Preparar, which sets Estado, the active tab and which
 * toolbar buttons and fields are enabled. Estado then decides whether Gravar inserts or updates,
 * and whether closing the form asks first. To edit, btnBuscar fills DtConsulta, then btnRetornar
 * switches to ALTERAR and copies the current row into the property object through Carregar. To
 * save, btnGravar checks the entry, then Gravar turns the grid's "Sim"/"Não" and word values into
 * ContaContabil flags and letter codes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela do plano de contas: a conta contábil editada na grade de propriedades (ContaContabilProperty), gravada com
    /// as contas superiores que ainda não existem no plano do exercício.
    /// </summary>
    public partial class frmCadContaContabil : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Holds a Modo value as an int. The GRAVAR branch of Preparar reads it before overwriting
        /// it, so it can tell whether the save was an insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to force the tab back, so
        /// the user cannot change tabs by clicking them.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Replaced by each search and bound to the grid. btnRetornar reads its rows through
        /// DefaultView, so the grid's row index still points at the right row after sorting.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Rebuilt by every NovaConta call. Carregar writes into it, and Gravar, Excluir and the
        /// save checks read from it.
        /// </summary>
        private ContaContabilProperty conta;
        #endregion

        #region Construtor
        public frmCadContaContabil()
        {
            InitializeComponent();
            // The grid's columns are defined in the designer. Without this line, binding a
            // DataTable would add one column for every field of the query.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// A conta mostrada na grade: as contas TC, RFB e bancária começam vazias e a descrição de cada uma é buscada
        /// quando o seu sequencial muda.
        /// </summary>
        private void NovaConta()
        {
            conta = new ContaContabilProperty();
            // Defaults for a new entry: it receives postings, has a debit nature and is neither
            // incorporated nor founded debt.
            conta.RecebeLanc = "Sim";
            conta.Natureza = "Devedora";
            conta.Incorporar = "Não";
            conta.Divida.DividaFundadaInterna = "Não";
            conta.Divida.DividaFundadaExterna = "Não";
            conta.ContaTC = new ContaTC();
            conta.ContaTC.SequencialChanged += ContaTC_SequencialChanged;
            conta.ContaTC2 = new ContaTC2();
            conta.ContaTC2.SequencialChanged += ContaTC2_SequencialChanged;
            conta.ContaRFB = new ContaRFB();
            // The RFB account gets an empty handler, unlike the two TC accounts, so no description
            // lookup runs for it.
            conta.ContaRFB.SequencialChanged += delegate { };
            pgConta.SelectedObject = new PropriedadeSelecionada(conta);
            // Clears the superior-account text that Carregar may have set for the last record
            // shown.
            lblContaSuperior.Text = "Conta superior:";
        }

        /// <summary>
        /// Gets the TC account name for the current state (sg_uf) and the given sequential. An
        /// empty sequential returns "" without a query, a query with no rows also returns "", and
        /// only the first row is used. ContaTC and ContaTC2 both use this lookup.
        /// </summary>
        private string NomeContaTC(string sequencial)
        {
            if (string.IsNullOrEmpty(sequencial))
                return "";
            Hashtable H = new Hashtable();
            H["sg_uf"] = frmPrincipal.sg_uf;
            H["nu_sequencialtc"] = sequencial;
            DataTable dt = ElencoContaTc.ConsultarCompleto(null, H);
            return dt.Rows.Count > 0 ? dt.Rows[0]["nm_contaTC"].ToString().Trim() : "";
        }

        private void ContaTC_SequencialChanged(object sender, EventArgs e)
        {
            conta.ContaTC.Descrição = NomeContaTC(conta.ContaTC.Sequencial);
        }

        private void ContaTC2_SequencialChanged(object sender, EventArgs e)
        {
            conta.ContaTC2.Descrição = NomeContaTC(conta.ContaTC2.Sequencial);
        }

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Starts a new entry: fields and Gravar/Cancelar are enabled, and a fresh account
                // is built for the grid.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    NovaConta();
                    pgConta.Focus();
                    break;
                // Unlike the other modes, ALTERAR does not call NovaConta. The values Carregar
                // writes right after this call (in btnRetornar) stay in the object the last
                // NovaConta built.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    break;
                // EXCLUIR and CANCELAR differ only in their status message. Both store the given
                // modo in Estado, show an empty account and disable the fields until Incluir or
                // Consultar.
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    NovaConta();
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not changed at the start of this branch, so the check below still sees
                // the mode used for the save. For example, an insert with btnAutoInsert checked
                // calls Preparar(INCLUIR) again, which re-enables the fields and builds another
                // empty account, and Estado stays INCLUIR. A save from ALTERAR always takes the
                // else branch.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    NovaConta();
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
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
                // Clears the rows of the table the grid is bound to, so results from an earlier
                // search are not shown. The search text is reset as well.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    txtBuscar.Text = "";
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Turns a database bool into the "Sim"/"Não" text the property grid uses.
        /// </summary>
        private static string Sim(bool valor)
        {
            return valor ? "Sim" : "Não";
        }

        /// <summary>
        /// Salva a conta contábil; na inclusão as contas superiores que faltam no plano são criadas antes.
        /// </summary>
        private void Gravar()
        {
            ContaContabil c = new ContaContabil();
            c.NuCnpj = frmPrincipal.nu_cnpj;
            c.DtAno = frmPrincipal.anoReferencia;
            // The code is stored without its mask. The same unmasked form is used by the duplicate
            // check and by Excluir.
            c.CdContacontabil = conta.Conta.RemoveMask();
            c.NmContacontabil = conta.Nome;
            // Any value other than "Não", including null, is stored as "S".
            c.FlRecebelanc = conta.RecebeLanc == "Não" ? "N" : "S";
            // Keeps only the first letter, so "Devedora" becomes "D", "Credora" becomes "C" and
            // "Mista" becomes "M". Carregar maps these letters back. An empty value is stored as
            // null.
            c.FlNatureza = string.IsNullOrEmpty(conta.Natureza) ? null : conta.Natureza.Substring(0, 1);
            // "Financeiro" becomes "F" and "Permanente" becomes "P". These are the two letters
            // Carregar decodes.
            c.TpSuperavit = string.IsNullOrEmpty(conta.Superávit) ? null : conta.Superávit.Substring(0, 1);
            // Only the exact text "Sim" gives true. Any other value, null included, gives false.
            c.FlIncorporar = conta.Incorporar == "Sim";
            c.NuSequencialtc = conta.ContaTC.Sequencial;
            c.NuSequencialtc2 = conta.ContaTC2.Sequencial;
            int rfb;
            // A numeric text such as "12" becomes 12. An empty or non-numeric sequential is stored
            // as null rather than 0.
            c.NuSequencialrfb = int.TryParse(conta.ContaRFB.Sequencial, out rfb) ? (int?)rfb : null;
            c.NuContacorrente = conta.ContaBancaria.Conta;
            c.CdBanco = conta.ContaBancaria.Banco;
            c.CdAgencia = conta.ContaBancaria.Agência;
            c.FlDividafundadainterna = conta.Divida.DividaFundadaInterna == "Sim";
            c.FlDividafundadaexterna = conta.Divida.DividaFundadaExterna == "Sim";
            c.SgUf = frmPrincipal.sg_uf;
            c.DtAnomes = frmPrincipal.anoMesReferencia;

            // In INCLUIR, InserirContaSuperior runs before Inserir. In any mode other than INCLUIR
            // or ALTERAR nothing is written, and btnGravar is enabled only in those two.
            if (Estado == (int)Modo.INCLUIR)
            {
                c.InserirContaSuperior();
                c.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Before the update, CdContasuperior is taken from CdContaContabilSuperior of the
                // same object.
                c.CdContasuperior = c.CdContaContabilSuperior;
                c.Atualizar();
            }
        }

        /// <summary>
        /// Exclui a conta, se não tem movimento no exercício.
        /// </summary>
        private bool Excluir()
        {
            // Excluir runs only when btnExcluir is enabled, which happens in ALTERAR, after a
            // record has been loaded.
            string cd = conta.Conta.RemoveMask();
            if (ContaContabil.ContaContabilEmUso(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, cd))
            {
                MessageBox.Show("A conta contábil possui movimentação no exercício e não pode ser excluída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning false tells btnExcluir_Click not to change the mode, so the loaded
                // record stays on screen.
                return false;
            }
            // Only the key fields (company, year and code) are set for the delete.
            ContaContabil c = new ContaContabil();
            c.NuCnpj = frmPrincipal.nu_cnpj;
            c.DtAno = frmPrincipal.anoReferencia;
            c.CdContacontabil = cd;
            c.Excluir();
            return true;
        }

        /// <summary>
        /// Copies a row returned by ContaContabil.ConsultarCompleto into the property object,
        /// reversing the encodings of Gravar. It expects the object built by the last NovaConta
        /// call.
        /// </summary>
        private void Carregar(DataRow linha)
        {
            conta.Conta = linha["cd_contaContabil"].ToString().Trim();
            conta.Nome = linha["nm_contaContabil"].ToString().Trim();
            // Any value other than "N" is shown as "Sim", which matches how Gravar stores "S".
            conta.RecebeLanc = linha["fl_recebeLanc"].ToString() == "N" ? "Não" : "Sim";
            string natureza = linha["fl_natureza"].ToString();
            // A letter other than C, M or D leaves the nature empty instead of falling back to a
            // default.
            conta.Natureza = natureza == "C" ? "Credora" : natureza == "M" ? "Mista" : natureza == "D" ? "Devedora" : null;
            string superavit = linha["tp_superavit"].ToString();
            conta.Superávit = superavit == "F" ? "Financeiro" : superavit == "P" ? "Permanente" : null;
            // A DBNull flag is shown as "Não". Without the DBNull check, Convert.ToBoolean would
            // be called on a database null.
            conta.Incorporar = Sim(linha["fl_incorporar"] != DBNull.Value && Convert.ToBoolean(linha["fl_incorporar"]));
            conta.ContaTC.Sequencial = linha["nu_sequencialTC"].ToString().Trim();
            conta.ContaTC2.Sequencial = linha["nu_sequencialTC2"].ToString().Trim();
            conta.ContaRFB.Sequencial = linha["nu_sequencialRFB"].ToString().Trim();
            conta.ContaBancaria.Conta = linha["nu_contaCorrente"].ToString().Trim();
            conta.ContaBancaria.Banco = linha["cd_banco"].ToString().Trim();
            conta.ContaBancaria.Agência = linha["cd_agencia"].ToString().Trim();
            conta.Divida.DividaFundadaInterna = Sim(linha["fl_dividaFundadaInterna"] != DBNull.Value && Convert.ToBoolean(linha["fl_dividaFundadaInterna"]));
            conta.Divida.DividaFundadaExterna = Sim(linha["fl_dividaFundadaExterna"] != DBNull.Value && Convert.ToBoolean(linha["fl_dividaFundadaExterna"]));
            // The superior account's code and name come from the query row itself, not from a
            // separate lookup.
            lblContaSuperior.Text = "Conta superior: " + linha["cd_contaSuperior"].ToString().Trim() + " " + linha["nm_contaSuperior"].ToString().Trim();
            // The properties were set in code rather than through the grid, so the grid is redrawn
            // to show them.
            pgConta.Refresh();
        }

        /// <summary>
        /// Searches the accounts of the current company and year. The busca text is passed through
        /// to ContaContabil.ConsultarCompleto as given.
        /// </summary>
        private DataTable ConsultarConta(string busca)
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            return ContaContabil.ConsultarCompleto(busca, H);
        }
        #endregion

        #region Eventos dos Componentes
        /// <summary>
        /// Reverts any tab change made by clicking. Only Preparar decides which tab is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR: an empty account with its fields disabled and only
            // Incluir, Consultar and auto-insert enabled.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The user confirms first. The required-field and duplicate checks run only after a
            // Yes.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(conta.Conta.RemoveMask()) || string.IsNullOrEmpty(conta.Nome))
                {
                    MessageBox.Show("Preencha a conta e o nome da conta contábil.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The duplicate check runs only for inserts. It uses the same unmasked code and
                // the same company/year key as Gravar.
                if (Estado == (int)Modo.INCLUIR)
                {
                    Hashtable H = new Hashtable();
                    H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    H["dt_ano"] = frmPrincipal.anoReferencia;
                    H["cd_contaContabil"] = conta.Conta.RemoveMask();
                    if (ContaContabil.Existe(H))
                    {
                        MessageBox.Show("A conta contábil já existe no plano de contas do exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                try
                {
                    // Preparar(GRAVAR) runs only if Gravar returned without an exception. On
                    // failure, the mode and the entered values stay as they were, so the save can
                    // be tried again.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // If Excluir returned false, it has already shown its message, and the form
                    // stays as it is.
                    if (Excluir())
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints the whole chart of accounts for the company and year, not only the account on
            // screen.
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relPlanoContas.frx");
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Plano de Contas";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(Relatorio.getSource(keys, "relPlanoContas.frx"));
                relatorio.AddParametro(parametros);
                // The wait display is turned off before the viewer is shown. The finally block
                // turns it off again, which also covers the case where building the report throws.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Search text with a dot whose unmasked form is not empty, such as a masked code
                // like "1.1.2", is searched in its unmasked form. Text without a dot, such as part
                // of a name, is passed as typed.
                DtConsulta = ConsultarConta(txtBuscar.Text.RemoveMask() != "" && txtBuscar.Text.Contains(".") ? txtBuscar.Text.RemoveMask() : txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, there is nothing to load, so the form goes back
            // to its idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is read through DefaultView because the grid shows the view's order. The
                // raw Rows index would pick the wrong row once the grid is sorted.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // Preparar(ALTERAR) must run before Carregar, because Carregar writes into the
                // existing account object and Preparar(ALTERAR) keeps it.
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                // If loading fails partway, CANCELAR replaces the half-filled account with an
                // empty one.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter on the grid opens the selected row, as btnRetornar does.
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a rule below allows it. With Tag null, the form closes
            // freely in the idle modes and asks first in INCLUIR or ALTERAR. With Tag set to
            // "Close", it closes without asking, and any other Tag value keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        #endregion

        /// <summary>
        /// The screen's modes. Their int values are what Estado stores and what Preparar switches
        /// on.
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
    }
}
