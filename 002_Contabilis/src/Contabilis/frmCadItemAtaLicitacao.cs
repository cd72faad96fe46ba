/*
 * Edits the items recorded in the minutes of one bidding process. A process is picked either from
 * the list dialog in include mode (btnLicitacao_Click) or from the search tab, whose results load
 * the process into alter mode (btnRetornar_Click). Either path fills the header fields and calls
 * CarregarItens, which binds the editable item table to the grid. Saving copies the surviving
 * rows, stamps them with the process keys and hands them to ItemAtaLicitacao.InserirItemAta.
 * Preparar drives every mode change, toggling the toolbar and tab and, in several modes, clearing
 * the loaded items.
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
    /// Itens da ata de uma licitação (btnItemAtaLicitacao_Click): escolhida a licitação, a grade traz o que cada sessão
    /// registrou na ata (sessão, ata, item); linhas novas são incluídas, as marcadas em "Excluir" saem ao gravar
    /// (ItemAtaLicitacao.InserirItemAta). No padrão da proposta de fornecedor.
    /// </summary>
    public partial class frmCadItemAtaLicitacao : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #region Variáveis

        /// <summary>
        /// Holds the current Modo as an int; FormClosing reads it to decide whether to ask before
        /// closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Zero means no process is loaded; LimparItens resets it, and btnGravar refuses to save
        /// while it is zero.
        /// </summary>
        private int sqLicitacao;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to keep the user on the
        /// matching tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Created up front so the Clear call in Preparar(CONSULTAR) works before any search has
        /// run.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Null until CarregarItens runs; btnGravar checks for null along with sqLicitacao.
        /// </summary>
        private DataTable DtItens;
        #endregion

        public frmCadItemAtaLicitacao()
        {
            InitializeComponent();
            // With auto-generation off, the grids show only the columns defined in the designer,
            // whatever extra columns the queries return.
            gridConsulta.AutoGenerateColumns = false;
            gvItens.AutoGenerateColumns = false;
        }

        #region Operações

        /// <summary>
        /// Central mode switch: record the mode, pick the tab, then enable Gravar and Cancelar only
        /// while editing, and Incluir and Consultar only outside editing.
        /// </summary>
        private void Preparar(int modo)
        {
            Estado = modo;
            consulta = modo == (int)Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            bool edicao = modo == (int)Modo.INCLUIR || modo == (int)Modo.ALTERAR;
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"] }, edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"] }, !edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"] }, !edicao && modo != (int)Modo.CONSULTAR);
            switch (modo)
            {
                case ((int)Modo.INCLUIR):
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // Clears any process from a previous pick so that a save cannot reuse its
                    // sqLicitacao.
                    LimparItens();
                    btnLicitacao.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    // Fields are not cleared here because btnRetornar_Click fills them right after
                    // this call.
                    Funcoes.AtivarCampo(this, true);
                    break;
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    tsMensagem.Text = modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After a save or cancel the grid is unbound and sqLicitacao returns to 0.
                    LimparItens();
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void LimparItens()
        {
            sqLicitacao = 0;
            DtItens = null;
            gvItens.DataSource = null;
            lblTotal.Text = "";
        }

        #endregion

        #region Eventos de Tela

        /// <summary>
        /// Undoes a manual tab click by forcing the tab that matches the mode.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Runs after the confirmation, so a user who says yes with nothing loaded still sees
            // this message.
            if (sqLicitacao == 0 || DtItens == null)
            {
                MessageBox.Show("Escolha a licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Commits a cell still in edit so its value reaches DtItens before the rows are
                // copied.
                gvItens.EndEdit();
                // Clone copies only the schema, so the loop decides which rows go to the save.
                DataTable itens = DtItens.Clone();
                foreach (DataRow linha in DtItens.Rows)
                {
                    // RowState is tested first because reading a deleted row's values throws. Rows
                    // with a blank or whitespace-only ds_item, such as a new grid row left empty,
                    // are dropped.
                    if (linha.RowState == DataRowState.Deleted || string.IsNullOrEmpty(linha["ds_item"].ToString().Trim())) continue;
                    DataRow item = itens.Rows.Add(linha.ItemArray);
                    // Every saved row gets the company, year, process and user keys from the form,
                    // overriding whatever the loaded row held.
                    item["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    item["dt_ano"] = mskAno.Text;
                    item["sq_licitacao"] = sqLicitacao;
                    item["nu_cpfcadastro"] = frmPrincipal.nu_cpfUsuario;
                }
                ItemAtaLicitacao.InserirItemAta(itens);
                // Only a successful save reaches this line, so on an exception the form stays in
                // its mode with the grid intact.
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips both confirmations, letting a caller close the form without
            // prompts.
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        /// <summary>
        /// New grid rows start with the excluir cell set to the string "False".
        /// </summary>
        private void gvItens_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["excluir"].Value = "False";
        }

        #endregion

        #region Itens

        /// <summary>
        /// Os itens da ata da licitação escolhida.
        /// </summary>
        private void CarregarItens()
        {
            // The lookup keys are the company, the year shown in mskAno and the chosen process.
            // The filter text passed to ConsultarCompleto is null.
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = mskAno.Text;
            keys["sq_licitacao"] = sqLicitacao;
            DtItens = ItemAtaLicitacao.ConsultarCompleto(null, keys);
            // Clears ReadOnly on every column so the grid can edit any loaded value.
            foreach (DataColumn coluna in DtItens.Columns) coluna.ReadOnly = false;
            gvItens.DataSource = DtItens;
            lblTotal.Text = "Itens na ata: " + DtItens.Rows.Count;
        }

        /// <summary>
        /// A licitação escolhida na lista das licitações (fora as dispensas).
        /// </summary>
        private void btnLicitacao_Click(object sender, EventArgs e)
        {
            // Picking a process is allowed only in include mode; in other modes the click does
            // nothing.
            if (Estado != (int)Modo.INCLUIR) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (frmListLicitacao form = new frmListLicitacao())
                {
                    form.Multiplo = false;
                    form.FlDispensaInexigibilidade = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // IndexGrid indexes the dialog's DefaultView, so the row follows the sort
                        // or filter the dialog applied.
                        DataRowView linha = form.DtConsulta.DefaultView[form.IndexGrid];
                        sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
                        mskLicitacao.Text = linha["nu_licitacao"].ToString();
                        mskAno.Text = linha["dt_ano"].ToString();
                        txtModalidade.Text = linha["nm_modalidade"].ToString();
                        txtObjeto.Text = linha["ds_objeto"].ToString();
                        CarregarItens();
                    }
                }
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

        #endregion

        #region Grid de Buscar

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The search uses the reference year from frmPrincipal, not the year typed in
                // mskAno.
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                hash["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = ItemAtaLicitacao.ConsultarCompleto(txtBuscar.Text, hash);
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, returning simply cancels to the empty form.
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The grid's row index is read through DefaultView, which holds the rows in the
                // order the bound grid shows them.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                Preparar((int)Modo.ALTERAR);
                sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
                mskLicitacao.Text = linha["nu_licitacao"].ToString();
                mskAno.Text = linha["dt_ano"].ToString();
                txtModalidade.Text = linha["nm_modalidade"].ToString();
                txtObjeto.Text = linha["ds_objeto"].ToString();
                CarregarItens();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed load falls back to CANCELAR so that no half-filled header stays in
                // alter mode.
                Preparar((int)Modo.CANCELAR);
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        /// <summary>
        /// Enter on a result row loads it, like double-clicking the grid or pressing Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }

        #endregion
    }
}
