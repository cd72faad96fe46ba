/*
 * Keeps one purchase request (date, description and a list of products with quantity and estimated
 * value) for the CNPJ and reference year read from frmPrincipal. Every toolbar action goes through
 * Preparar with a Modo value, which switches the tab, status text, enabled buttons and field
 * contents, and leaves the result in Estado and consulta for later handlers. Items are edited only
 * in memory in DtItens and reach PedidoCompra when Gravar runs, which inserts or updates according
 * to Estado. The search tab fills DtConsulta, and btnRetornar loads the chosen row and its items
 * back into the cadastro tab in ALTERAR mode, setting sqPedidoCompra for a later update or delete.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Pedido de compra / intenção de compra da unidade gestora (btnIntencaoCompra_Click), no padrão dos cadastros da
    /// licitação: data, descrição e os itens (produto, quantidade, valor estimado) que a solicitação de despesa importa
    /// e que a consolidação de pedidos junta.
    /// </summary>
    public partial class frmCadPedidoCompra : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Last Modo applied by Preparar; Gravar, the GRAVAR branch and FormClosing read it to
        /// decide insert versus update, auto-insert and the exit prompt.
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the request loaded by btnRetornar; only ALTERAR saves and Excluir use it, so it
        /// is meaningful only after a row was returned from the search.
        /// </summary>
        int sqPedidoCompra;
        /// <summary>
        /// True only while in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Last search result, bound to gridConsulta; btnRetornar and setCampoByGrid read rows from
        /// its DefaultView.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Item table bound to gridItens; NovosItens replaces it with a new empty table, so any
        /// reference to the old one is left behind.
        /// </summary>
        DataTable DtItens;

        // define estado do formulario
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        public frmCadPedidoCompra()
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridItens.AutoGenerateColumns = false;
        }

        #region Estado do formulario

        /// <summary>
        /// Central state switch: each branch sets Estado, the visible tab, status text and which
        /// toolbar buttons and fields are enabled, so handlers never toggle controls themselves.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"] }, false);
                    // Fields are cleared before NovosItens rebinds an empty item grid and before
                    // today's date is filled in, so the date survives the clear.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    NovosItens();
                    mskData.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    txtDescricao.Focus();
                    break;

                // Unlike INCLUIR, fields are not cleared here, because btnRetornar fills them
                // right after calling this branch.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    break;

                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    // EXCLUIR and CANCELAR share the same reset and differ only in the status
                    // message chosen on the next line.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.LimparCampo(this);
                    NovosItens();
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is deliberately not set first: the check below still sees the mode that
                // was saved, so only a successful insert with btnAutoInsert checked reopens
                // INCLUIR for the next request.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    NovosItens();
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears rows of the previous search but keeps the same DtConsulta instance
                    // until btnBuscar replaces it.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Grade de itens vazia, com as colunas que PedidoCompra.ItemPedidoCompra grava.
        /// </summary>
        private void NovosItens()
        {
            // A fresh table with exactly these five columns, in this order, is what
            // btnAdicionarItem_Click and btnRetornar_Click pass positionally to Rows.Add.
            DtItens = new DataTable("item_pedido_compra");
            DtItens.Columns.Add("sq_produto", typeof(int));
            DtItens.Columns.Add("nm_produto", typeof(string));
            DtItens.Columns.Add("sg_unidade", typeof(string));
            DtItens.Columns.Add("qt_item", typeof(double));
            DtItens.Columns.Add("vl_estimado", typeof(double));
            gridItens.DataSource = DtItens;
        }

        #endregion Estado do formulario

        #region Botoes ToolBar

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whatever tab the user clicks, the selection is forced back to the one matching
            // consulta, so tabs change only through Preparar.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Opens in the idle CANCELAR state: fields disabled, only Incluir, Consultar and
                // auto-insert enabled.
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
                    // Deletes by CNPJ, year and sqPedidoCompra; the Excluir button is enabled only
                    // in ALTERAR, that is after a record was returned from the search.
                    PedidoCompra obj = new PedidoCompra();
                    obj.NuCnpj = frmPrincipal.nu_cnpj;
                    obj.DtAno = frmPrincipal.anoReferencia;
                    obj.SqPedidocompra = sqPedidoCompra;
                    obj.Excluir();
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

        private bool ValidaCampos()
        {
            DateTime data;
            // The date must parse under the current culture; an empty or partly filled mask fails
            // and blocks the save.
            if (!DateTime.TryParse(mskData.Text, out data))
            {
                MessageBox.Show("Informe a data do pedido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskData.Focus();
                return false;
            }
            // A request with no items is rejected even when all required controls are filled.
            if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Informe os itens do pedido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RequiredControls runs first; ValidaCampos is reached only when those checks
                // pass, thanks to short-circuit evaluation.
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A non-null Tag skips both confirmation prompts and lets the form close.
            if (Tag != null) return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion Botoes ToolBar

        #region Itens

        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            double quantidade, valor;
            // Quantity must parse and be greater than zero; for example "0" or "abc" shows the
            // message and adds nothing.
            if (string.IsNullOrEmpty(dlProduto.SelectedValue) || !double.TryParse(txtQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Informe o produto e a quantidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The estimated value is optional: when the text does not parse, TryParse leaves valor
            // at 0 and the item is still added.
            double.TryParse(mskValor.Text, out valor);
            // Each product may appear once; the Select filter matches on sq_produto, so adding the
            // same product twice shows a message instead of a second row.
            if (DtItens.Select("sq_produto = " + Convert.ToInt32(dlProduto.SelectedValue)).Length > 0)
            {
                MessageBox.Show("O produto já está no pedido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Values go in column order: key, displayed name, unit, quantity, value, matching
            // NovosItens.
            DtItens.Rows.Add(Convert.ToInt32(dlProduto.SelectedValue), dlProduto.SelectedText, txtUnidade.Text, quantidade, valor);
            Funcoes.LimparCampo(dlProduto);
            txtUnidade.Text = "";
            txtQuantidade.Text = "";
            mskValor.Text = "";
        }

        private void btnRemoverItem_Click(object sender, EventArgs e)
        {
            // Removes the DataRow behind the current grid row; the new-row placeholder and rows
            // not backed by a DataRowView are ignored.
            if (gridItens.CurrentRow != null && !gridItens.CurrentRow.IsNewRow && gridItens.CurrentRow.DataBoundItem is DataRowView)
                DtItens.Rows.Remove(((DataRowView)gridItens.CurrentRow.DataBoundItem).Row);
        }

        #endregion Itens

        #region Métodos Banco de dados

        private void Gravar()
        {
            PedidoCompra obj = new PedidoCompra();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            // Safe to convert here because ValidaCampos already checked that the date parses.
            obj.DtPedidocompra = Convert.ToDateTime(mskData.Text);
            obj.DsPedidocompra = txtDescricao.Text;
            obj.ItemPedidoCompra = DtItens;
            // Only INCLUIR and ALTERAR persist anything; in other states the object is built and
            // discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                obj.SqPedidocompra = sqPedidoCompra;
                obj.Atualizar();
            }
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // Search text plus CNPJ and year go to PedidoCompra.Consultar; the returned table
                // replaces DtConsulta and its row count feeds the status counter.
                DtConsulta = PedidoCompra.Consultar(txtBuscar.Text, parametros);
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

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell there is nothing to load, so the form returns to
            // the idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // ALTERAR is entered before filling the fields, since that branch enables them
                // without clearing them.
                Preparar((int)Modo.ALTERAR);
                // The grid is bound to DtConsulta, so CurrentCell.RowIndex indexes its
                // DefaultView, which keeps the right row even after the user sorts the grid.
                sqPedidoCompra = int.Parse(setCampoByGrid("sq_pedidocompra"));
                // The date is read straight from the view and formatted to match the mask, instead
                // of using setCampoByGrid's text form.
                mskData.Text = Convert.ToDateTime(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex]["dt_pedidocompra"]).ToString("dd/MM/yyyy");
                txtDescricao.Text = setCampoByGrid("ds_pedidocompra");

                PedidoCompra obj = new PedidoCompra();
                obj.NuCnpj = frmPrincipal.nu_cnpj;
                obj.DtAno = frmPrincipal.anoReferencia;
                obj.SqPedidocompra = sqPedidoCompra;
                // The item grid is rebuilt empty and then filled from the saved items, copying
                // only the five columns the form uses.
                NovosItens();
                foreach (DataRow linha in obj.getItemPedidoCompra().Rows)
                    DtItens.Rows.Add(linha["sq_produto"], linha["nm_produto"], linha["sg_unidade"], linha["qt_item"], linha["vl_estimado"]);
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
                // Any failure while loading resets to CANCELAR, so no half-filled record stays
                // editable.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Returns the trimmed text of a column in the selected search row; the caller must
            // make sure a cell is selected.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion Consulta
    }
}
