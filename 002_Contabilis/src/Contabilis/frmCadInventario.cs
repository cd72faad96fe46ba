/*
 * Runs the warehouse stock inventory screen for the company and fiscal year held in frmPrincipal.
 * Preparar switches the screen between include, consult and reset modes. Carregar reloads DtItens
 * for the chosen warehouse, and that table feeds the item grid, the totals label, ItemAtual and
 * the printed report. Adding an item first calls GarantirInventario, which creates the inventory
 * header when it is missing, and then opens frmCadItemInventario. Adding, altering and removing
 * items all finish by calling Carregar again. The consult tab searches into DtConsulta, and
 * Retornar picks a warehouse and switches back to include mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela do inventário do almoxarifado no exercício (a entrada do estoque inicial): o almoxarifado, a data do
    /// inventário e os produtos contados, cada um lançado, alterado ou removido pela tela do item
    /// (frmCadItemInventario), que grava o item e a entrada do estoque.
    /// </summary>
    public partial class frmCadInventario : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Last mode given to Preparar, kept as the int value of Modo.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to force the visible
        /// tab, so the user cannot switch tabs by clicking.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Search results, bound to gridConsulta; btnRetornar reads rows through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Items of the selected warehouse; Carregar replaces the whole table each time instead of
        /// refilling it.
        /// </summary>
        private DataTable DtItens = new DataTable();

        #endregion

        public frmCadInventario()
        {
            InitializeComponent();
            // Only the designer's columns are shown, not one column for every field the query
            // returns.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Metodos

        /// <summary>
        /// consulta is set before the tab changes because the tab change raises
        /// SelectedIndexChanged, which reads consulta; in the opposite order the handler would snap
        /// back to the previous tab.
        /// </summary>
        private void Preparar(int modo)
        {
            Estado = modo;
            consulta = modo == (int)Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // The default date comes from the server clock, not the workstation clock.
                    mskDataInventario.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
                    // Runs after the fields are cleared; with no warehouse selected the grid gets
                    // an empty table.
                    Carregar();
                    break;
                case (int)Modo.CONSULTAR:
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnConsultar, btnImprimir }, false);
                    // Clear keeps the same bound table object and drops its rows, so the grid
                    // empties.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                // Every mode other than INCLUIR and CONSULTAR lands here, including ALTERAR,
                // EXCLUIR and GRAVAR: the fields are cleared and locked.
                default:
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnImprimir }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, false);
                    Carregar();
                    break;
            }
            // The record counter is blank in every mode until btnBuscar fills it.
            tsContador.Text = "";
        }

        /// <summary>
        /// Os itens do inventário do almoxarifado escolhido.
        /// </summary>
        private void Carregar()
        {
            if (string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue))
            {
                // A new table with no columns, so the label below shows only "Itens: 0".
                DtItens = new DataTable();
            }
            else
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
                DtItens = Inventario.ConsultarInventario(chaves);
            }
            gvItem.DataSource = DtItens;
            // The value part appears only when vl_total exists and there are rows; for example,
            // rows of 10.50 and 4.25 give "Itens: 2   Valor: 14.75", with N2 formatted by the
            // current culture.
            lblTotal.Text = "Itens: " + DtItens.Rows.Count + (DtItens.Columns.Contains("vl_total") && DtItens.Rows.Count > 0
                ? "   Valor: " + DtItens.AsEnumerable().Sum(r => Convert.ToDecimal(r["vl_total"])).ToString("N2") : "");
        }

        /// <summary>
        /// O inventário (cabeçalho) do almoxarifado no exercício, criado na data da tela se ainda não existe.
        /// </summary>
        private bool GarantirInventario()
        {
            if (string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue))
            {
                MessageBox.Show("Escolha o almoxarifado do inventário.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlAlmoxarifado.Focus();
                return false;
            }
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["dt_ano"] = frmPrincipal.anoReferencia;
            chaves["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
            // If the header already exists, the date on screen is not checked or saved.
            if (Inventario.Existe(chaves))
                return true;
            // The date must be filled in and must fall in the reference year, compared as text;
            // for example, 15/03/2023 is rejected when the year is "2024".
            if (mskDataInventario.Value == DateTime.MinValue || mskDataInventario.Value.Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("Informe a data do inventário, no exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataInventario.Focus();
                return false;
            }
            Inventario inventario = new Inventario();
            inventario.NuCnpj = frmPrincipal.nu_cnpj;
            inventario.DtAno = frmPrincipal.anoReferencia;
            // SelectedValue is text and is parsed here; a non-numeric value throws into the
            // caller's catch.
            inventario.SqAlmoxarifado = int.Parse(dlAlmoxarifado.SelectedValue);
            inventario.DtInventario = mskDataInventario.Value;
            inventario.Inserir();
            return true;
        }

        private DataRow ItemAtual()
        {
            // Maps the grid position through DefaultView so a sorted grid still returns the right
            // DataRow; returns null when there is no current row or the index lies past the view.
            return gvItem.CurrentRow == null || gvItem.CurrentRow.Index >= DtItens.DefaultView.Count ? null : DtItens.DefaultView[gvItem.CurrentRow.Index].Row;
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab change the user makes by hand.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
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
        /// Raised once the warehouse list has its value: the items are reloaded and the inventory
        /// date on screen is taken from the first row.
        /// </summary>
        private void dlAlmoxarifado_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                Carregar();
                // Without items, or with a null date, the date already on screen is kept.
                if (DtItens.Rows.Count > 0 && DtItens.Columns.Contains("dt_inventario") && DtItens.Rows[0]["dt_inventario"] != DBNull.Value)
                    mskDataInventario.Text = Convert.ToDateTime(DtItens.Rows[0]["dt_inventario"]).ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The header must exist before an item is written; when validation fails, no
                // dialog opens.
                if (!GarantirInventario())
                    return;
                using (frmCadItemInventario item = new frmCadItemInventario(int.Parse(dlAlmoxarifado.SelectedValue), dlAlmoxarifado.SelectedText))
                {
                    // The grid is reloaded only when the dialog returns OK.
                    if (item.ShowDialog(this) == DialogResult.OK)
                        Carregar();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current.
            DataRow linha = ItemAtual();
            if (linha == null)
                return;
            try
            {
                using (frmCadItemInventario item = new frmCadItemInventario())
                {
                    item.SqAlmoxarifado = int.Parse(dlAlmoxarifado.SelectedValue);
                    item.NmAlmoxarifado = dlAlmoxarifado.SelectedText;
                    item.SqProduto = Convert.ToInt32(linha["sq_produto"]);
                    item.NmProduto = linha["nm_produto"].ToString();
                    item.SgUnidade = linha["sg_unidade"].ToString();
                    item.DsProduto = linha["ds_produto"].ToString();
                    item.CdGrupo = linha["cd_grupo"].ToString();
                    item.NmGrupo = linha["nm_grupo"].ToString();
                    item.Qt_estoque = Convert.ToDecimal(linha["qt_estoque"]);
                    item.VlUnitario = Convert.ToDecimal(linha["vl_unitario"]);
                    // A null adjustment goes to the dialog as 0, and a null expiry date as null.
                    item.VlAjuste = linha["vl_ajuste"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["vl_ajuste"]);
                    item.NuLote = linha["nu_lote"].ToString();
                    item.DtValidade = linha["dt_validade"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(linha["dt_validade"]);
                    // Called after every property is set, so the dialog shows the copied values
                    // before it opens.
                    item.AtualizarFormulario();
                    if (item.ShowDialog(this) == DialogResult.OK)
                        Carregar();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRemoverItem_Click(object sender, EventArgs e)
        {
            DataRow linha = ItemAtual();
            if (linha == null)
                return;
            // Removal happens only after the user confirms with Yes.
            if (MessageBox.Show("Deseja remover o item do inventário?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The selected row is passed as a one-element array.
                new Inventario().ExlcluirItemCompleto(new[] { linha });
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relItemInventario.frx");
            // Report editing is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Inventário - " + dlAlmoxarifado.SelectedText;
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // @Exercicio gets the inventory date text, not the year.
                parametros["@Exercicio"] = mskDataInventario.Text;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Prints DtItens as currently loaded, so the report matches the grid.
                relatorio.RegistrarDados(DtItens);
                relatorio.AddParametro(parametros);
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
                // Hides the wait indicator also when building the report throws.
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // The search text is combined with the company and year keys.
                DtConsulta = Inventario.Consultar(txtBuscar.Text, chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The cursor is restored even when the search fails.
                Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no current cell, the screen simply resets.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            // The cell's row index goes through DefaultView so a sorted grid picks the matching
            // DataRow.
            DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
            // Preparar clears the cadastro fields, so the warehouse is set after it; setting it
            // first would be wiped.
            Preparar((int)Modo.INCLUIR);
            dlAlmoxarifado.SelectedValue = linha["sq_almoxarifado"].ToString();
            dlAlmoxarifado.AfterSelect();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the results grid works like Retornar.
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Values are cast to int when passed to Preparar and compared back in its switch.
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
