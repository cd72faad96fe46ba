/*
 * Lets the user mark purchase orders of the reference year in a grid and save the marked ones as
 * one consolidation, or search saved consolidations and open one to view or delete. Preparar is
 * the single switch for the form's mode: it sets Estado and the consulta flag, enables toolbar
 * buttons through Funcoes.AtivarCampo, and loads or clears the grids. DtPedidos is shared state:
 * CarregarPedidos fills it for a new consolidation, btnRetornar_Click fills it from a saved one,
 * and Gravar reads the rows whose added fl_selecionado column is true. sqConsolidacao carries the
 * key from Gravar or btnRetornar_Click to btnExcluir_Click. The search tab fills DtConsulta, and
 * the chosen row leads into ALTERAR mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Consolidação dos pedidos de compra (btnPedidoConsolidado_Click), no padrão dos cadastros da licitação: os pedidos de
    /// compra das unidades gestoras no ano, marcados na grade, gravados numa consolidação da unidade; a consulta mostra os
    /// pedidos consolidados e a soma dos itens de cada produto.
    /// </summary>
    public partial class frmCadConsolidacaoPedidoCompra : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current mode, held as the int value of a Modo member; Preparar reads it to decide
        /// whether a save restarts an inclusion, and FormClosing reads it to ask before closing
        /// during an inclusion.
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the consolidation on screen: set by Gravar after Inserir and by btnRetornar_Click
        /// from the chosen search row, then used by btnExcluir_Click.
        /// </summary>
        int sqConsolidacao;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the user on
        /// the tab that matches the mode.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Created up front so btnRetornar_Click can read its DefaultView and Preparar(CONSULTAR)
        /// can call Clear before any search has run.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Orders shown in the cadastro grid plus a boolean fl_selecionado column added on the
        /// client; null until CarregarPedidos or btnRetornar_Click runs.
        /// </summary>
        DataTable DtPedidos;

        // define estado do formulario
        enum Modo
        {
            /// <summary>
            /// Members are stored in Estado and passed to Preparar cast to int.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        public frmCadConsolidacaoPedidoCompra()
        {
            InitializeComponent();
            // Only columns defined on the grids are shown, so extra table columns such as
            // fl_selecionado don't produce grid columns of their own.
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridPedidos.AutoGenerateColumns = false;
            this.gridItens.AutoGenerateColumns = false;
        }

        #region Estado do formulario

        /// <summary>
        /// Every toolbar handler ends by calling this, so buttons, the selected tab and the grids
        /// always match the new mode.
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
                    Funcoes.AtivarCampo(this, true);
                    // Reloads the full order list with no row marked, so each inclusion starts
                    // from an empty selection.
                    CarregarPedidos();
                    gridItens.DataSource = null;
                    // Editable so the user can tick fl_selecionado; ALTERAR makes it read-only
                    // because a saved consolidation can only be viewed or deleted.
                    gridPedidos.ReadOnly = false;
                    break;

                case (int)Modo.ALTERAR:
                    // consolidação gravada: só os pedidos e os itens, para ver ou excluir
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    gridPedidos.ReadOnly = true;
                    break;

                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                case (int)Modo.GRAVAR:
                    // With auto-insert checked, a save made during an inclusion goes straight into
                    // a fresh inclusion instead of the idle state; the test runs before Estado is
                    // overwritten because it needs the mode that was active when Gravar ran.
                    if (modo == (int)Modo.GRAVAR && Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                        return;
                    }
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Status text by mode: EXCLUIR and GRAVAR have their own messages, anything
                    // else gets the cancel message.
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, false);
                    gridPedidos.DataSource = null;
                    gridItens.DataSource = null;
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // Clearing the table in place also empties the search grid, which is bound to
                    // its DefaultView.
                    DtConsulta.Clear();
                    break;
            }
        }

        /// <summary>
        /// Os pedidos de compra de todas as unidades gestoras no ano, para marcar os que entram na consolidação.
        /// </summary>
        private void CarregarPedidos()
        {
            // The keys carry only the year, without the entity CNPJ used by the other queries in
            // this form.
            Hashtable keys = new Hashtable();
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            DtPedidos = ConsolidacaoPedidoCompra.ConsultarCompleto(null, keys);
            // The mark column is added after the query and set to false on every row, so the
            // Select in btnGravar_Click compares real booleans.
            DtPedidos.Columns.Add("fl_selecionado", typeof(bool));
            foreach (DataRow linha in DtPedidos.Rows)
                linha["fl_selecionado"] = false;
            gridPedidos.DataSource = DtPedidos;
            tsContador.Text = DtPedidos.Rows.Count + " Pedido(s)";
        }

        #endregion Estado do formulario

        #region Botoes ToolBar

        /// <summary>
        /// Whichever tab the user clicks, the selection is forced back to the tab of the current
        /// mode.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in the idle CANCELAR state, with empty grids and only Incluir, Consultar
        /// and auto-insert enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                Preparar((int)Modo.INCLUIR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failure while loading orders falls back to the idle state so the toolbar
                // doesn't stay in inclusion mode.
                Preparar((int)Modo.CANCELAR);
            }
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
                    // Deletion is keyed by entity CNPJ, reference year and the sqConsolidacao last
                    // loaded or saved.
                    ConsolidacaoPedidoCompra obj = new ConsolidacaoPedidoCompra();
                    obj.NuCnpj = frmPrincipal.nu_cnpj;
                    obj.DtAno = frmPrincipal.anoReferencia;
                    obj.SqConsolidacao = sqConsolidacao;
                    obj.Excluir();
                    // The form moves to EXCLUIR only after Excluir returns; on an error it stays
                    // in ALTERAR on the same record.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits the pending checkbox edit in the grid and in the binding's current row;
            // without this, the last tick may not yet be in DtPedidos when Select runs.
            gridPedidos.EndEdit();
            if (DtPedidos != null) BindingContext[DtPedidos].EndCurrentEdit();
            // Refuses to save when no order is marked, for example right after an inclusion
            // starts, since every row begins as false.
            if (DtPedidos == null || DtPedidos.Select("fl_selecionado = true").Length == 0)
            {
                MessageBox.Show("Marque os pedidos de compra da consolidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // On an error this is skipped, leaving the form in INCLUIR with the marks
                    // intact so the user can save again.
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A non-null Tag skips the prompt; otherwise only an open inclusion asks, and any
            // answer other than Yes cancels the close.
            if (Tag != null) return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion Botoes ToolBar

        #region Métodos Banco de dados

        private void Gravar()
        {
            // Child rows for Inserir: one per marked order with its own entity CNPJ and order key,
            // so orders from different units fit in one consolidation.
            DataTable itens = new DataTable("item_consolidacao_pedido_compra");
            itens.Columns.Add("nu_cnpjentidade", typeof(string));
            itens.Columns.Add("sq_pedidocompra", typeof(int));
            foreach (DataRow linha in DtPedidos.Select("fl_selecionado = true"))
                itens.Rows.Add(linha["nu_cnpjentidade"], linha["sq_pedidocompra"]);

            ConsolidacaoPedidoCompra obj = new ConsolidacaoPedidoCompra();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            obj.ItemConsolidacaoPedidoCompra = itens;
            obj.Inserir();
            // The new key is read back from the object after Inserir so a later delete can target
            // this record.
            sqConsolidacao = obj.SqConsolidacao;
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
                // The search text goes both to the query and to the client-side filter below.
                DtConsulta = ConsolidacaoPedidoCompra.ConsultarConsolidacaoPedidoCompleto(txtBuscar.Text, parametros);
                if (!string.IsNullOrEmpty(txtBuscar.Text.Trim()))
                    DtConsulta.DefaultView.RowFilter = "CONVERT(sq_consolidacao, 'System.String') = '" + txtBuscar.Text.Trim().Replace("'", "") + "'";
                gridConsulta.DataSource = DtConsulta.DefaultView;
                tsContador.Text = DtConsulta.DefaultView.Count + " Registro(s)";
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
            // With no rows or no current cell there is nothing to open, so the form returns to
            // idle.
            if (DtConsulta.DefaultView.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The grid's row index is applied to DefaultView, the same view the grid is bound
                // to, so it points at the right row even with the filter on.
                sqConsolidacao = Convert.ToInt32(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex]["sq_consolidacao"]);
                // The mode is set first; the ALTERAR branch doesn't touch the grids, and they are
                // filled right after with the saved orders and items.
                Preparar((int)Modo.ALTERAR);
                ConsolidacaoPedidoCompra obj = new ConsolidacaoPedidoCompra();
                obj.NuCnpj = frmPrincipal.nu_cnpj;
                obj.DtAno = frmPrincipal.anoReferencia;
                obj.SqConsolidacao = sqConsolidacao;
                DtPedidos = obj.getPedidoCompleto();
                // Every saved order belongs to the consolidation, so each is shown marked.
                DtPedidos.Columns.Add("fl_selecionado", typeof(bool));
                foreach (DataRow linha in DtPedidos.Rows)
                    linha["fl_selecionado"] = true;
                gridPedidos.DataSource = DtPedidos;
                gridItens.DataSource = obj.getItemCompleto();
                tsContador.Text = DtPedidos.Rows.Count + " Pedido(s)";
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
                // A load failure drops back to idle so the form doesn't stay in ALTERAR with
                // half-filled grids.
                Preparar((int)Modo.CANCELAR);
            }
        }

        #endregion Consulta
    }
}
