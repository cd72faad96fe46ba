/*
 * A Windows Forms screen for creating, searching, editing and deleting request-type records,
 * scoped to the company number held in frmPrincipal. Preparar is the single state switch: every
 * button handler ends by calling it, and it sets Estado, picks the visible tab, sets the status
 * text and enables or disables the toolbar and the fields. A search fills DtConsulta and the grid.
 * Retornar copies the selected row into the fields and remembers its key in codigo. Gravar and
 * Excluir then read Estado and codigo to decide whether to insert, update or delete.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Cadastro de tipo de requerimento (TipoRequerimento), no padrão dos cadastros da tela (frmCadTipoBox): incluir, gravar, consultar, alterar e excluir.
    /// </summary>
    public partial class frmCadTipoRequerimento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen states, stored in Estado as plain ints; Preparar switches on these values, so
        /// renumbering them changes no behaviour as long as every comparison uses the enum.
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
        /// Last state set by Preparar. GRAVAR reads it before overwriting it, and Gravar uses it to
        /// choose between insert and update.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the record loaded by btnRetornar_Click; Gravar (update) and Excluir send it to
        /// the business object.
        /// </summary>
        private int codigo;
        /// <summary>
        /// Result of the last search; the grid, the row reader and Retornar's empty check all read
        /// this table.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadTipoRequerimento()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    // consulta is assigned before SelectedTab so that the SelectedIndexChanged
                    // handler, which fires here, sees the new value and does not bounce the tab
                    // back.
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    break;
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
                // Estado is not assigned before the check below, so it still holds INCLUIR or
                // ALTERAR from the save that just ran.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto-insert checked, a successful insert goes straight into a fresh
                    // INCLUIR so the next record can be typed; an update always ends in the idle
                    // GRAVAR state.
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
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The grid is unbound and the old table emptied, so Retornar finds zero rows
                    // until a new search runs.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Forces the tab back to the one matching consulta, so clicking a tab header cannot change
        /// pages; only Preparar moves between them.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens idle: fields cleared and disabled, with only Incluir, Consultar
                // and auto-insert available.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Deletes the record whose key is in codigo. If this throws, Preparar is
                    // skipped and the form stays in ALTERAR with its fields intact.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Imprime a lista da última consulta.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Relatorio relatorio = new Relatorio();
                // Prints whatever rows the grid currently shows, so the report reflects the last
                // search.
                relatorio.ConvertGridViewToReport(gridConsulta, Relatorio.Orientation.Portrait);
                Hashtable cabecalho = new Hashtable();
                cabecalho["@Titulo"] = "Tipo de Requerimento";
                cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                cabecalho["@Usuario"] = frmPrincipal.nm_Usuario;
                cabecalho["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddParametro(cabecalho);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private bool ValidaCampos()
        {
            // Whitespace-only input counts as empty because of the Trim.
            if (string.IsNullOrEmpty(txtNome.Text.Trim()))
            {
                MessageBox.Show("Preencha o campo obrigatório: Nome.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNome.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The && short-circuits, so the name check and its message run only after the
                // generic required-field check passes.
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // Preparar(GRAVAR) clears the fields only after Gravar returns. A failed
                        // save leaves the typed values in place for correction.
                        Gravar();
                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception er)
                    {
                        Funcoes.TratarExcecao(er);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void Gravar()
        {
            TipoRequerimento obj = new TipoRequerimento();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.NmTiporequerimento = txtNome.Text;
            // A blank time field is stored as 0. Otherwise the trimmed text is parsed, e.g. " 15 "
            // becomes 15, and text that is not an integer throws, which btnGravar_Click reports
            // before anything is written.
            obj.QtTemporetorno = string.IsNullOrEmpty(txtTempo.Text.Trim()) ? 0 : int.Parse(txtTempo.Text.Trim());
            obj.DsDocumento = txtDocumento.Text;

            // Outside INCLUIR and ALTERAR nothing is written, because those are the only states in
            // which the Gravar button is enabled.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                obj.SqTiporequerimento = codigo;
                obj.Atualizar();
            }
        }

        private void Excluir()
        {
            TipoRequerimento obj = new TipoRequerimento();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqTiporequerimento = codigo;
            obj.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                // The search is always limited to the current company number; the text box
                // supplies only the filter text.
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = TipoRequerimento.Consultar(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no result rows, or no selected cell, nothing can be loaded, so the form returns
            // to idle instead.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR must come first: it enables the fields but, unlike INCLUIR, does not
                    // clear them, and it leaves DtConsulta and the grid selection intact so the
                    // reads below still work.
                    Preparar((int)Modo.ALTERAR);
                    codigo = int.Parse(setCampoByGrid("sq_tiporequerimento"));
                    txtNome.Text = setCampoByGrid("nm_tiporequerimento");
                    txtTempo.Text = setCampoByGrid("qt_temporetorno");
                    txtDocumento.Text = setCampoByGrid("ds_documento");

                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                    // If any column is missing, or the key is not an integer, the half-filled form
                    // is reset so codigo is never used with mismatched fields.
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) btnRetornar_Click(sender, e);
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView rather than Rows, because the grid is bound through the view.
            // After the user sorts a column, grid row 2 is view row 2, not necessarily table row
            // 2. A null cell gives an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>Valor guardado (1/0, true/false) de uma opção.</summary>
        private static bool Marcado(string valor)
        {
            // Stored flags are read as checked only for "1" or any casing of "true". For example,
            // "TRUE" gives true, and "0" or "S" gives false.
            return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Valor numérico guardado como o campo de valor o mostra (0,00).</summary>
        private static string Valor(string valor)
        {
            double numero;
            // Text that parses under the current culture is reformatted with two decimals and
            // group separators, e.g. 1234.5 becomes 1,234.50 in an English culture. Anything else
            // comes back unchanged.
            return double.TryParse(valor, out numero) ? numero.ToString("N2") : valor;
        }

        /// <summary>Põe o código na lista e o texto do registro que ele acha.</summary>
        private static void CarregarLista(DataList lista, string valor)
        {
            // The code is set first and the display text cleared. An empty code, or a code
            // matching no row, therefore leaves the list with no text.
            lista.SelectedValue = valor;
            lista.SelectedText = "";
            if (string.IsNullOrEmpty(valor)) return;
            foreach (DataRow linha in lista.Consultar(valor).Rows)
            {
                // The lookup may return several rows, so only the first row whose trimmed value
                // column equals the code exactly supplies the display text.
                if (Convert.ToString(linha[lista.DataListConfig.ValueMember]).Trim() == valor)
                {
                    lista.SelectedText = Convert.ToString(linha[lista.DataListConfig.DisplayMember]);
                    break;
                }
            }
        }
    }
}
