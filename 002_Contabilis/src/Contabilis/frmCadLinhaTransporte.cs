/*
 * Maintains transport lines on one form with two tabs: cadastro edits a single record and consulta
 * searches and lists records. Every button goes through Preparar, which records the chosen Modo in
 * Estado, selects the tab and switches the toolbar buttons and fields on or off. Gravar and
 * Excluir build a LinhaTransporte from the fields, frmPrincipal.nu_cnpj and the key in
 * sqLinhaTransporte. Only Carregar sets that key, from a row picked in the search grid. The
 * consulta flag holds the visible tab in place, and Estado later decides whether closing the form
 * needs confirmation.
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
    /// Tela para cadastro das linhas de transporte (nome, tipo, empresa que a opera e tarifa).
    /// </summary>
    public partial class frmCadLinhaTransporte : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Holds the last Modo handled by Preparar, as an int. Gravar uses it to choose between
        /// insert and update, and FormClosing uses it to decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Set to true only in the CONSULTAR case. paginas_SelectedIndexChanged reads it to force
        /// the tab back, so a tab click cannot switch views.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Starts as an empty table so the Rows.Count check in btnRetornar_Click works before any
        /// search. Each search replaces it with the query result.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Key of the record loaded by Carregar. Preparar never resets it, but Gravar only reads it
        /// in ALTERAR and Excluir is only reachable after a record has been loaded.
        /// </summary>
        private int sqLinhaTransporte;
        /// <summary>
        /// Parallel to the combo items added in the constructor, so the order must match. Selecting
        /// "Intermunicipal" (index 1) stores "I", and loading a row with "E" selects index 2.
        /// </summary>
        private readonly string[] codigosTipo = { "U", "I", "E" };
        #endregion

        #region Construtor
        public frmCadLinhaTransporte()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only its designer-defined columns, even
            // though the query table may carry more.
            gridConsulta.AutoGenerateColumns = false;
            // Item order here is the index that codigosTipo maps to a stored code.
            cbbTipo.Items.AddRange(new object[] { "Urbano", "Intermunicipal", "Interestadual" });
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // INCLUIR gives true to Gravar, Cancelar and AutoInsert and false to Incluir,
                // Excluir, Consultar and Imprimir, then clears the fields and passes true for
                // them.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    break;
                // Unlike INCLUIR, this case does not clear the fields, so btnRetornar_Click can
                // call it first and then let Carregar fill them.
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
                case (int)Modo.EXCLUIR:
                // EXCLUIR and CANCELAR share the same reset: Estado takes the value passed in, the
                // fields are cleared and passed false, and only Incluir, Consultar and AutoInsert
                // stay true. The form's Load also ends up here.
                case (int)Modo.CANCELAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado still holds the mode that was just saved, and that decides the branch
                // below. The fields are cleared and passed false first.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // Re-entering as INCLUIR resets Estado to INCLUIR and clears the fields
                        // again, so the user can type the next record straight away.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // Estado becomes GRAVAR only here, so closing the form afterwards asks
                        // nothing.
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    // Setting consulta to true keeps the consulta tab locked in place until
                    // another mode sets it to false.
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clearing the rows of the table the grid is bound to removes the old results.
                    // btnRetornar_Click then sees zero rows and falls back to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Campos obrigatórios.
        /// </summary>
        private bool ValidaCampos()
        {
            // The trim means a name made only of spaces is rejected. The checks stop at the first
            // failure and focus that field.
            if (string.IsNullOrEmpty(txtNome.Text.Trim()))
            {
                MessageBox.Show("O campo [Linha] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNome.Focus();
                return false;
            }
            // SelectedIndex -1 means no type is chosen.
            if (cbbTipo.SelectedIndex < 0)
            {
                MessageBox.Show("O campo [Tipo] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbTipo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(dlFornecedor.SelectedValue))
            {
                MessageBox.Show("O campo [Empresa] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFornecedor.Focus();
                return false;
            }
            // This only checks that the tarifa is not blank. Gravar parses the number, and a parse
            // exception goes to the catch in btnGravar_Click.
            if (string.IsNullOrEmpty(mskTarifa.Text.Trim()))
            {
                MessageBox.Show("O campo [Tarifa] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTarifa.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Salva os dados da tela.
        /// </summary>
        private void Gravar()
        {
            LinhaTransporte registro = new LinhaTransporte();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.NmLinha = txtNome.Text.Trim();
            // CodigoSelecionado turns the combo index into the stored one-letter code.
            registro.TpTransporte = CodigoSelecionado(cbbTipo, codigosTipo);
            registro.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
            // double.Parse uses the current culture, the same one Carregar uses to format with N2,
            // so a loaded value parses back unchanged.
            registro.VlTarifa = double.Parse(mskTarifa.Text.Trim());

            // INCLUIR inserts without a key, and ALTERAR sets the key before updating. Any other
            // Estado writes nothing.
            if (Estado == (int)Modo.INCLUIR)
                registro.Inserir();
            else if (Estado == (int)Modo.ALTERAR)
            {
                registro.SqLinhatransporte = sqLinhaTransporte;
                registro.Atualizar();
            }
        }

        /// <summary>
        /// Exclui o registro aberto.
        /// </summary>
        private void Excluir()
        {
            // Deleting needs only the CNPJ and the key, which come from the last Carregar.
            LinhaTransporte registro = new LinhaTransporte();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.SqLinhatransporte = sqLinhaTransporte;
            registro.Excluir();
        }

        private void Carregar(DataRow linha)
        {
            sqLinhaTransporte = Convert.ToInt32(linha["sq_linhatransporte"]);
            txtNome.Text = linha["nm_linha"].ToString().Trim();
            // Array.IndexOf returns -1 for an unknown code. That leaves the combo empty, and
            // ValidaCampos will then block saving until a type is chosen.
            cbbTipo.SelectedIndex = Array.IndexOf(codigosTipo, linha["tp_transporte"].ToString().Trim());
            dlFornecedor.SelectedValue = linha["nu_cnpjcpffornecredor"].ToString().Trim();
            dlFornecedor.AfterSelect();
            // A DBNull tarifa shows as an empty field. Otherwise N2 gives two decimals with the
            // culture's group separator, so 3.5 becomes "3.50" in an invariant-style culture.
            mskTarifa.Text = linha["vl_tarifa"] == DBNull.Value ? "" : Convert.ToDecimal(linha["vl_tarifa"]).ToString("N2");
        }

        private DataTable Consultar(string busca)
        {
            // Every query is filtered by the CNPJ of the open entity. btnBuscar passes the typed
            // text, and btnImprimir passes null.
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            return LinhaTransporte.ConsultarCompleto(busca, H);
        }

        private static string CodigoSelecionado(ComboBox combo, string[] codigos)
        {
            // Returns null when nothing is selected or the code at that index is empty. Since all
            // three codes are non-empty, only index -1 yields null.
            return combo.SelectedIndex >= 0 && codigos[combo.SelectedIndex].Length > 0 ? codigos[combo.SelectedIndex] : null;
        }

        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change is undone immediately: consulta true forces tabConsulta and false
            // forces tabCadastro.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before validation. Answering No, or failing validation, returns
            // without saving.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!ValidaCampos())
                    return;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Preparar runs only after Gravar succeeds. On an exception the mode and the
                    // typed values stay as they were.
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
                    Excluir();
                    // The form resets only after the delete succeeds. A failure leaves the record
                    // loaded in ALTERAR.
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
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadLinhaTransporte.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Listagem das Linhas de Transporte";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The report data is the same query the search uses, with a null search text.
                relatorio.RegistrarDados(Consultar(null));
                relatorio.AddParametro(parametros);
                // The wait indicator is hidden before the viewer opens. The finally block calls
                // Executar(false) again so it is also hidden when an exception occurs.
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
                DtConsulta = Consultar(txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
                // The counter shows the number of rows returned, for example "12 Registro(s)".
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
            // With no results or no selected cell there is nothing to load, so the form resets to
            // CANCELAR.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is taken from DefaultView because the grid's row index follows the
                // view's order, which can differ from Rows after sorting.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void campo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as handled stops further processing of Enter, and focus moves
                // forward in tab order, wrapping at the end.
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and allowed only in the cases below. A Tag other than
            // null or "Close" always keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                // Only INCLUIR and ALTERAR ask first, and closing goes ahead only on Yes.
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
        /// Values are cast to int everywhere and stored in Estado.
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
