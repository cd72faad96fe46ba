/*
 * Runs the add, change, delete and search screen for property transfers, switching between a form
 * tab and a search tab. Preparar is the hub: each toolbar action calls it with a Modo value, and
 * it sets Estado, the consulta flag, the toolbar buttons, the status text and the tab. A search
 * fills DtConsulta, and Retornar copies the chosen row into the fields and its key into codigo.
 * Gravar and Excluir then build a TransferenciaImovel from those fields, scoped by the main form's
 * CNPJ and reference year. The results grid also feeds the printed report.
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
    /// Cadastro de transferência de imóvel (TransferenciaImovel), no padrão dos cadastros da tela (frmCadTipoBox): incluir, gravar, consultar, alterar e excluir.
    /// </summary>
    public partial class frmCadTransferenciaImovel : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes passed to Preparar as ints and stored in Estado. Estado is 0 until the Load
        /// handler puts the form in CANCELAR.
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
        /// Current mode. Gravar reads it to choose between insert and update, and the GRAVAR branch
        /// of Preparar reads it to decide whether to chain into a new insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while in CONSULTAR. paginas_SelectedIndexChanged uses it to hold the tab
        /// control on the matching page.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the record loaded by btnRetornar_Click. Gravar uses it when updating, and Excluir
        /// uses it when deleting.
        /// </summary>
        private int codigo;
        /// <summary>
        /// Result of the last search. It is replaced on each search and emptied on entering
        /// CONSULTAR, and btnRetornar_Click treats zero rows as nothing to load.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadTransferenciaImovel()
        {
            InitializeComponent();
            // With auto generation off, only columns already added to the grid are shown. Other
            // DtConsulta columns stay hidden but setCampoByGrid still reads them through the
            // DataTable.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void Preparar(int modo)
        {
            // Each branch sets the mode, the status text, which toolbar buttons are enabled, and
            // whether the form fields are cleared and editable. ALTERAR is the one branch that
            // does not clear the fields, because btnRetornar_Click fills them right after it.
            switch (modo)
            {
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
                    // EXCLUIR and CANCELAR share one idle state: fields cleared and locked, and
                    // only Incluir, Consultar and AutoInsert enabled. They differ only in the
                    // status message.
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
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado is not assigned at the top of this branch, so it still holds the mode
                    // that was just saved. After a save of a new record with AutoInsert checked,
                    // the screen reopens for another insert, and after an update it falls back to
                    // the idle toolbar.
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
                    // The old results are emptied and unbound so that Retornar cannot load a stale
                    // row before a new search is run.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change made by the user is undone, so the visible page always follows
            // consulta rather than clicks on the tabs.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts in the idle CANCELAR state, with empty locked fields.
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
            // The record is deleted only after confirmation. If Excluir throws, Preparar is
            // skipped and the form stays in ALTERAR with its data.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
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
                // The report is built from the grid as it is shown, that is the last search
                // result. Print is enabled only in ALTERAR, which does not clear the grid.
                relatorio.ConvertGridViewToReport(gridConsulta, Relatorio.Orientation.Portrait);
                Hashtable cabecalho = new Hashtable();
                cabecalho["@Titulo"] = "Transferência de Imóvel";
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

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required controls are checked after the user confirms, and nothing is saved if
                // any check fails.
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // On an exception this line is skipped, so the filled fields stay for
                        // another try.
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
            TransferenciaImovel obj = new TransferenciaImovel();
            // Every record is scoped to the company CNPJ and reference year held by the main form.
            // The same pair is used for delete and search.
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            obj.DtTransferencia = mskData.Value;
            // The stored type code is the combo position plus one, so index 0 saves 1. With no
            // selection the index is -1, which gives "0" and then 0.
            obj.SqTipotransferencia = string.IsNullOrEmpty((cbbTipo.SelectedIndex + 1).ToString().Trim()) ? 0 : int.Parse((cbbTipo.SelectedIndex + 1).ToString().Trim());
            // An empty selected value in a list becomes 0 instead of a parse error.
            obj.SqImovel = string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()) ? 0 : int.Parse(dlImovel.SelectedValue.Trim());
            obj.SqContribuintevendedor = string.IsNullOrEmpty(dlVendedor.SelectedValue.Trim()) ? 0 : int.Parse(dlVendedor.SelectedValue.Trim());
            obj.SqContribuintecomprador = string.IsNullOrEmpty(dlComprador.SelectedValue.Trim()) ? 0 : int.Parse(dlComprador.SelectedValue.Trim());
            // Sale value and sale tax store 0 when blank, while the other amounts store null. Text
            // is parsed with the current culture, the same one Valor formats with.
            obj.VlVenda = string.IsNullOrEmpty(txtVenda.Text.Trim()) ? 0 : double.Parse(txtVenda.Text.Trim());
            obj.VlAliquotavenda = string.IsNullOrEmpty(txtAliqVenda.Text.Trim()) ? (double?)null : (double?)double.Parse(txtAliqVenda.Text.Trim());
            obj.VlImpostovenda = string.IsNullOrEmpty(txtImpostoVenda.Text.Trim()) ? 0 : double.Parse(txtImpostoVenda.Text.Trim());
            obj.VlFinanciado = string.IsNullOrEmpty(txtFinanciado.Text.Trim()) ? (double?)null : (double?)double.Parse(txtFinanciado.Text.Trim());
            obj.VlAliquotafinanciado = string.IsNullOrEmpty(txtAliqFinanciado.Text.Trim()) ? (double?)null : (double?)double.Parse(txtAliqFinanciado.Text.Trim());
            obj.VlImpostofinanciado = string.IsNullOrEmpty(txtImpostoFinanciado.Text.Trim()) ? (double?)null : (double?)double.Parse(txtImpostoFinanciado.Text.Trim());
            obj.VlOutros = string.IsNullOrEmpty(txtOutros.Text.Trim()) ? (double?)null : (double?)double.Parse(txtOutros.Text.Trim());
            obj.VlAliquotaoutros = string.IsNullOrEmpty(txtAliqOutros.Text.Trim()) ? (double?)null : (double?)double.Parse(txtAliqOutros.Text.Trim());
            obj.VlImpostooutros = string.IsNullOrEmpty(txtImpostoOutros.Text.Trim()) ? (double?)null : (double?)double.Parse(txtImpostoOutros.Text.Trim());
            obj.DsObservacao = txtObservacao.Text;

            // Preparar enables btnGravar only in INCLUIR and ALTERAR, so one of these branches
            // runs. The key is set only on update, so an insert goes out without one.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                obj.SqTransferencia = codigo;
                obj.Atualizar();
            }
        }

        private void Excluir()
        {
            TransferenciaImovel obj = new TransferenciaImovel();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            // codigo comes from the row loaded by btnRetornar_Click, the only place that sets it.
            obj.SqTransferencia = codigo;
            obj.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = TransferenciaImovel.Consultar(txtBuscar.Text, parametros);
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
            // With no results or no current cell, there is nothing to load, so the screen returns
            // to idle.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // The mode switches to ALTERAR before the fields are filled, because it
                    // enables them without clearing them. If any value fails to load, the catch
                    // resets the screen to CANCELAR, so no half-filled record can be saved.
                    Preparar((int)Modo.ALTERAR);
                    // The key is parsed first. A bad key aborts the load before any field is
                    // touched.
                    codigo = int.Parse(setCampoByGrid("sq_transferencia"));
                    mskData.Text = setCampoByGrid("dt_transferencia");
                    // This reverses the Gravar mapping: stored code 3 selects index 2, and an
                    // empty code selects -1, which means no selection.
                    cbbTipo.SelectedIndex = string.IsNullOrEmpty(setCampoByGrid("sq_tipotransferencia")) ? -1 : int.Parse(setCampoByGrid("sq_tipotransferencia")) - 1;
                    CarregarLista(dlImovel, setCampoByGrid("sq_imovel"));
                    CarregarLista(dlVendedor, setCampoByGrid("sq_contribuintevendedor"));
                    CarregarLista(dlComprador, setCampoByGrid("sq_contribuintecomprador"));
                    // A null column reads as empty text, and Valor returns it unchanged. Gravar
                    // then turns it back into null or 0.
                    txtVenda.Text = Valor(setCampoByGrid("vl_venda"));
                    txtAliqVenda.Text = Valor(setCampoByGrid("vl_aliquotavenda"));
                    txtImpostoVenda.Text = Valor(setCampoByGrid("vl_impostovenda"));
                    txtFinanciado.Text = Valor(setCampoByGrid("vl_financiado"));
                    txtAliqFinanciado.Text = Valor(setCampoByGrid("vl_aliquotafinanciado"));
                    txtImpostoFinanciado.Text = Valor(setCampoByGrid("vl_impostofinanciado"));
                    txtOutros.Text = Valor(setCampoByGrid("vl_outros"));
                    txtAliqOutros.Text = Valor(setCampoByGrid("vl_aliquotaoutros"));
                    txtImpostoOutros.Text = Valor(setCampoByGrid("vl_impostooutros"));
                    txtObservacao.Text = setCampoByGrid("ds_observacao");

                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double click on a header loads nothing.
            if (e.RowIndex >= 0) btnRetornar_Click(sender, e);
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private string setCampoByGrid(string campo)
        {
            // Reads the column from the DefaultView row at the grid's current row index. The grid
            // sorts through that view, so the index matches the row that is shown even after
            // sorting.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>Valor guardado (1/0, true/false) de uma opção.</summary>
        private static bool Marcado(string valor)
        {
            return valor == "1" || valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Valor numérico guardado como o campo de valor o mostra (0,00).</summary>
        private static string Valor(string valor)
        {
            double numero;
            // Text that parses is shown with two decimals and the culture's group separator, so in
            // pt-BR "1234.5" becomes "1.234,50". Text that does not parse, such as empty text from
            // a null column, is kept as is.
            return double.TryParse(valor, out numero) ? numero.ToString("N2") : valor;
        }

        /// <summary>Põe o código na lista e o texto do registro que ele acha.</summary>
        private static void CarregarLista(DataList lista, string valor)
        {
            // The code is set first and the display text is cleared, so a code that finds no match
            // leaves the list with the code and empty text. An empty code stops here with no
            // lookup.
            lista.SelectedValue = valor;
            lista.SelectedText = "";
            if (string.IsNullOrEmpty(valor)) return;
            // The lookup may return several rows. Only a row whose trimmed value column equals the
            // code supplies the display text, and the first such row wins.
            foreach (DataRow linha in lista.Consultar(valor).Rows)
            {
                if (Convert.ToString(linha[lista.DataListConfig.ValueMember]).Trim() == valor)
                {
                    lista.SelectedText = Convert.ToString(linha[lista.DataListConfig.DisplayMember]);
                    break;
                }
            }
        }
    }
}
