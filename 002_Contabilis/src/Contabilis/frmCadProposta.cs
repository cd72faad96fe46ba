/*
 * Edits one supplier's proposal in one bidding process: the user picks the process in a list
 * window and the supplier in a lookup, and the grid then loads every item of that process so a
 * unit price and brand can be typed for each. Preparar drives a small state machine that switches
 * tabs, toolbar buttons and field locks, and every button ends by calling it with a new mode.
 * Saving and deleting both go through Proposta.Inserir with the supplier key from ChaveFornecedor,
 * so the proposal is always replaced as a whole. The search tab fills DtConsulta, and returning
 * from it or calling AbrirProposta from outside reopens one proposal for editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Proposta de um fornecedor numa licitação (btnProposta_Click): escolhida a licitação na lista e o fornecedor, a grade
    /// traz os itens da licitação para o preço unitário e a marca de cada um; a coluna "Vence" marca os itens em que o
    /// preço do fornecedor é o menor das propostas (o vencedor do item). No padrão do cancelamento de licitação.
    /// </summary>
    public partial class frmCadProposta : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// Cast to int everywhere and stored in Estado, so the numeric values are what the mode
            /// comparisons check.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #region Variáveis

        /// <summary>
        /// Current mode as the int value of Modo; FormClosing and btnLicitacao_Click read it to
        /// decide what is allowed.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Selected bidding process; 0 means none chosen, which ValidaCampos and CarregarItens
        /// treat as a stop.
        /// </summary>
        private int sqLicitacao;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the visible tab.
        /// </summary>
        bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Null whenever no process and supplier pair is loaded; Precos and AtualizarTotal then see
        /// no items.
        /// </summary>
        private DataTable DtItens;
        #endregion

        public frmCadProposta()
        {
            InitializeComponent();
            // Only the designer columns show, so helper columns such as the computed fl_vence
            // appear only where a designer column binds to them.
            gridConsulta.AutoGenerateColumns = false;
            gvItens.AutoGenerateColumns = false;
        }

        #region Operações

        private void Preparar(int modo)
        {
            Estado = modo;
            // Preparar is the only place that sets this flag, so the tab can change only through a
            // mode change.
            consulta = modo == (int)Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            bool edicao = modo == (int)Modo.INCLUIR || modo == (int)Modo.ALTERAR;
            // Save and Cancel are enabled only while including or altering; Delete only while
            // altering; Include whenever not editing; Consult when not editing and not already
            // consulting.
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"] }, edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnExcluir"] }, modo == (int)Modo.ALTERAR);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"] }, !edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"] }, !edicao && modo != (int)Modo.CONSULTAR);
            switch (modo)
            {
                case ((int)Modo.INCLUIR):
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // LimparItens also resets sqLicitacao to 0, so any process data must be set
                    // after this call, as IncluirProposta does.
                    LimparItens();
                    // Undoes the lock that AbrirProposta puts on the supplier lookup.
                    dlFornecedor.ReadOnlyAll = false;
                    btnLicitacao.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    // Fields are not cleared here, because AbrirProposta fills them right after
                    // this call.
                    Funcoes.AtivarCampo(this, true);
                    break;
                case ((int)Modo.EXCLUIR):
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparItens();
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the rows of the table already bound to gridConsulta, so the old
                    // results disappear without rebinding.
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

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the tab back after any user click, so the tabs cannot be switched by hand.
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

        /// <summary>
        /// Exclui a proposta do fornecedor na licitação (todos os itens).
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Deletion is expressed as a replacement with an empty list under the same key
                    // that saving uses.
                    new Proposta().Inserir(new List<Proposta>(), ChaveFornecedor());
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

        private bool ValidaCampos()
        {
            if (sqLicitacao == 0)
            {
                MessageBox.Show("Escolha a licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Precos builds the full list only to count it; zero means no row has a positive,
            // parseable price.
            if (Precos().Count == 0)
            {
                MessageBox.Show("Informe o preço unitário de pelo menos um item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required-control validation runs first and short-circuits, so ValidaCampos
                // messages appear only when the required fields are filled.
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        new Proposta().Inserir(Precos(), ChaveFornecedor());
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the confirmation, letting the form be closed from code
            // without prompting.
            if (Tag != null && Tag.ToString() == "Close") return;
            // Only INCLUIR and ALTERAR ask; answering No cancels the close and keeps the form
            // open.
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion

        #region Proposta

        /// <summary>
        /// A proposta do fornecedor na licitação, que gravar troca pela da grade.
        /// </summary>
        private Hashtable ChaveFornecedor()
        {
            Hashtable chave = new Hashtable();
            // The key names here must match the ones the business layer expects for the supplier's
            // proposal in this process.
            chave["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chave["dt_ano"] = mskAno.Text;
            chave["sq_licitacao"] = sqLicitacao;
            chave["nu_cnpjcpffornecredor"] = dlFornecedor.SelectedValue.RemoveMask();
            return chave;
        }

        /// <summary>
        /// Os itens com preço na grade.
        /// </summary>
        private List<Proposta> Precos()
        {
            List<Proposta> lista = new List<Proposta>();
            if (DtItens == null) return lista;
            // Commits the cell being edited, so a price typed without leaving the cell still
            // reaches DtItens.
            gvItens.EndEdit();
            DateTime data;
            // An unparseable or empty date becomes null rather than stopping the save; the same
            // date goes on every item.
            DateTime? dtProposta = DateTime.TryParse(mskDataProposta.Text, out data) ? data : (DateTime?)null;
            foreach (DataRow linha in DtItens.Rows)
            {
                double valor;
                // Skips rows with no price, text that is not a number, zero or negative; with
                // prices 12.5, empty and 0, only the first row becomes a Proposta.
                if (!double.TryParse(linha["vl_unitario"].ToString(), out valor) || valor <= 0) continue;
                Proposta proposta = new Proposta();
                proposta.NuCnpj = frmPrincipal.nu_cnpj;
                proposta.DtAno = mskAno.Text;
                proposta.SqLicitacao = sqLicitacao;
                proposta.SqItemlicitacao = Convert.ToInt32(linha["sq_itemlicitacao"]);
                proposta.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
                proposta.VlUnitario = valor;
                proposta.DtProposta = dtProposta;
                proposta.DsMarca = linha["ds_marca"].ToString();
                proposta.FlReservadoeppme = false;
                lista.Add(proposta);
            }
            return lista;
        }

        /// <summary>
        /// Os itens da licitação com a proposta do fornecedor escolhido.
        /// </summary>
        private void CarregarItens()
        {
            // Both the process and the supplier are needed; missing either clears the grid instead
            // of querying.
            if (sqLicitacao == 0 || string.IsNullOrEmpty(dlFornecedor.SelectedValue))
            {
                DtItens = null;
                gvItens.DataSource = null;
                lblTotal.Text = "";
                return;
            }
            Proposta proposta = new Proposta();
            proposta.NuCnpj = frmPrincipal.nu_cnpj;
            proposta.DtAno = mskAno.Text;
            proposta.SqLicitacao = sqLicitacao;
            proposta.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
            DtItens = proposta.ObterPropostas();
            // Columns coming from the query are unlocked so the grid can write the price and brand
            // into them.
            foreach (DataColumn coluna in DtItens.Columns) coluna.ReadOnly = false;
            // a caixa "Vence" marca um valor lógico, não o texto 'True'/'False' que a consulta traz
            DtItens.Columns.Add("fl_vence", typeof(bool), "fl_vencedora = 'True'");
            gvItens.DataSource = DtItens;
            // The date field takes the first row that has a stored proposal date and stops there.
            foreach (DataRow linha in DtItens.Rows)
            {
                if (linha["dt_proposta"] != DBNull.Value)
                {
                    mskDataProposta.Text = Convert.ToDateTime(linha["dt_proposta"]).ToShortDateString();
                    break;
                }
            }
            AtualizarTotal();
        }

        private void AtualizarTotal()
        {
            double total = 0;
            if (DtItens != null)
                foreach (DataRow linha in DtItens.Rows)
                {
                    double valor, quantidade;
                    // Rows whose price or quantity does not parse add nothing; each line is
                    // rounded to cents before summing, so 4 × 2.5 plus 3 × 1.25 gives 13.75.
                    if (double.TryParse(linha["vl_unitario"].ToString(), out valor) && double.TryParse(linha["qt_itemLicitacao"].ToString(), out quantidade))
                        total += Math.Round(valor * quantidade, 2);
                }
            // "C2" formats with the current culture's currency symbol and two decimals.
            lblTotal.Text = "Total da proposta: " + total.ToString("C2");
        }

        private void gvItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after each committed cell edit, so the total follows the grid as prices are
            // typed.
            AtualizarTotal();
        }

        private void gvItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Informe um valor válido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Cancel keeps the cell in edit mode so the bad value can be corrected instead of
            // being lost.
            e.Cancel = true;
        }

        private void dlFornecedor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                // Reloads the grid whenever the lookup settles on a supplier; exceptions are
                // handled here because this runs from an event, not from a button handler.
                CarregarItens();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// A licitação escolhida na lista das licitações (fora as dispensas).
        /// </summary>
        private void btnLicitacao_Click(object sender, EventArgs e)
        {
            // The process can be changed only while including; in ALTERAR it is fixed by the
            // proposal that was opened.
            if (Estado != (int)Modo.INCLUIR) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (frmListLicitacao form = new frmListLicitacao())
                {
                    // One process at a time, and dispensa or inexigibilidade processes are left
                    // out of the list.
                    form.Multiplo = false;
                    form.FlDispensaInexigibilidade = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // IndexGrid indexes the DefaultView, so the row matches what the user saw
                        // after any sorting or filtering.
                        DataRowView linha = form.DtConsulta.DefaultView[form.IndexGrid];
                        sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
                        mskLicitacao.Text = linha["nu_licitacao"].ToString();
                        mskAno.Text = linha["dt_ano"].ToString();
                        txtModalidade.Text = linha["nm_modalidade"].ToString();
                        txtObjeto.Text = linha["ds_objeto"].ToString();
                        // If no supplier is chosen yet, this only clears the grid; picking the
                        // supplier later loads the items.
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
                // The search uses the reference year of the main form, not the year shown in
                // mskAno.
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                hash["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = Proposta.ConsultarCompleto(txtBuscar.Text, hash);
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
        /// With nothing to open, the form returns to the idle CANCELAR state.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            // The grid row index is resolved through DefaultView so a sorted grid still opens the
            // row under the cursor.
            AbrirProposta(DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row);
        }

        /// <summary>
        /// A proposta do fornecedor na licitação (uma linha de pd_ConsProposta) aberta para alteração: pela consulta ou
        /// pelo gerenciamento de propostas (frmProposta).
        /// </summary>
        public void AbrirProposta(DataRow linha)
        {
            try
            {
                Preparar((int)Modo.ALTERAR);
                sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
                mskLicitacao.Text = linha["nu_licitacao"].ToString();
                // The year is taken from the main form's reference year, the same one used for the
                // search.
                mskAno.Text = frmPrincipal.anoReferencia;
                txtModalidade.Text = linha["nm_modalidade"].ToString();
                txtObjeto.Text = linha["ds_objeto"].ToString();
                // The handler is detached so setting the supplier does not trigger a load on its
                // own; the explicit CarregarItens call below loads the grid once.
                dlFornecedor.AfterLoadedValueMember -= dlFornecedor_AfterLoadedValueMember;
                dlFornecedor.SelectedValue = linha["nu_cnpjCpfForneCredor"].ToString();
                dlFornecedor.SelectedText = linha["nm_forneCredor"].ToString();
                dlFornecedor.AfterLoadedValueMember += dlFornecedor_AfterLoadedValueMember;
                // The supplier is locked because the opened proposal belongs to this supplier;
                // INCLUIR unlocks it again.
                dlFornecedor.ReadOnlyAll = true;
                CarregarItens();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while opening leaves the form in CANCELAR, not half-filled in
                // ALTERAR.
                Preparar((int)Modo.CANCELAR);
            }
        }

        /// <summary>
        /// Uma nova proposta na licitação já escolhida no gerenciamento de propostas (frmProposta): falta o fornecedor.
        /// </summary>
        public void IncluirProposta(int licitacao, string numero, string ano, string modalidade, string objeto)
        {
            // Preparar clears sqLicitacao, so the process values must come after this call;
            // choosing the supplier then loads the items through the lookup event.
            Preparar((int)Modo.INCLUIR);
            sqLicitacao = licitacao;
            mskLicitacao.Text = numero;
            mskAno.Text = ano;
            txtModalidade.Text = modalidade;
            txtObjeto.Text = objeto;
            dlFornecedor.Focus();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search, the same as clicking the search button.
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected row, the same as clicking the return button.
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }

        #endregion
    }
}
