/*
 * Records which bidders are accredited for a pregão and saves them in one batch. A pregão is
 * chosen either from the search tab (btnRetornar) or, in INCLUIR mode only, from the licitação
 * list dialog. Both routes go through MostrarPregao, which fills the header and calls
 * CarregarParticipantes to bind DtParticipantes to gvParticipantes. btnGravar copies the rows that
 * are kept into a clone of that table, strips punctuation from each CNPJ/CPF and passes the clone
 * to Licitacao.SalvarParticipante. Preparar sets Estado, consulta and the toolbar for each mode,
 * and LimparParticipantes resets the shared sqLicitacao and DtParticipantes.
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
    /// Credenciamento do pregão (btnCredenciamento_Click): escolhido o pregão, a grade traz os licitantes credenciados
    /// (CNPJ/CPF, representante com CPF, RG e órgão expedidor, apto a dar lances); linhas novas são incluídas, as
    /// marcadas em "Excluir" saem ao gravar (Licitacao.SalvarParticipante). No padrão dos itens da ata da licitação.
    /// </summary>
    public partial class frmCadCredenciamento : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// These numbers are what Estado stores and what Preparar compares against, which is
            /// why every use casts the member to int.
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
        /// The current mode. FormClosing reads it to decide whether to ask before closing, and
        /// btnLicitacao_Click reads it to allow choosing a pregão.
        /// </summary>
        private int Estado;
        /// <summary>
        /// The key of the chosen pregão. 0 means none is chosen, and btnGravar refuses to save in
        /// that case.
        /// </summary>
        private int sqLicitacao;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to keep the user on the tab
        /// that belongs to the mode.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Results of the last search. btnRetornar indexes its DefaultView with the grid's current
        /// row.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Null until a pregão is loaded. Once loaded, its last row is always a blank row for
        /// typing the next bidder.
        /// </summary>
        private DataTable DtParticipantes;

        /// <summary>
        /// Modalidade pregão presencial.
        /// </summary>
        private const string MODALIDADE_PREGAO = "7";

        #endregion

        public frmCadCredenciamento()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, bound by name to columns such as
            // "excluir" and "fl_aptoPregao".
            gridConsulta.AutoGenerateColumns = false;
            gvParticipantes.AutoGenerateColumns = false;
        }

        #region Operações

        private void Preparar(int modo)
        {
            Estado = modo;
            consulta = modo == (int)Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            // Gravar and Cancelar are enabled only while editing, and Incluir only when not
            // editing. Consultar is also disabled while already in consultation.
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
                    // Dropping the previous pregão forces a new choice before saving.
                    LimparParticipantes();
                    btnLicitacao.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    // Fields are not cleared here, because btnRetornar loads the pregão right
                    // after switching to this mode.
                    Funcoes.AtivarCampo(this, true);
                    break;
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    tsMensagem.Text = modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Resetting sqLicitacao makes a second Gravar ask for a pregão instead of
                    // resending.
                    LimparParticipantes();
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clear removes the rows but keeps the table, so the grid stays bound to the
                    // same DtConsulta.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void LimparParticipantes()
        {
            sqLicitacao = 0;
            DtParticipantes = null;
            gvParticipantes.DataSource = null;
            lblTotal.Text = "";
        }

        #endregion

        #region Eventos de Tela

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking the other tab is undone at once, so only Preparar decides which page is
            // visible.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the closed state, with fields disabled and only Incluir and
            // Consultar available.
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
            // Checked after the confirmation, so the user is asked before being told no pregão was
            // chosen.
            if (sqLicitacao == 0 || DtParticipantes == null)
            {
                MessageBox.Show("Escolha o pregão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Commits the cell still being edited, so its value is in DtParticipantes before
                // the rows are copied.
                gvParticipantes.EndEdit();
                // Clone copies only the schema, including the added columns excluir, fl_aptoPregao
                // and fl_aptoPregaoTexto, and no rows.
                DataTable participantes = DtParticipantes.Clone();
                foreach (DataRow linha in DtParticipantes.Rows)
                {
                    // Skips deleted rows, rows marked in Excluir and rows with a blank CNPJ/CPF,
                    // which includes the trailing blank row. For example, three loaded bidders
                    // plus the blank row, with one of them marked, sends two rows.
                    if (linha.RowState == DataRowState.Deleted || linha["excluir"].ToString() == "True"
                        || string.IsNullOrEmpty(linha["nu_cnpjcpffornecredor"].ToString().Trim())) continue;
                    DataRow participante = participantes.Rows.Add(linha.ItemArray);
                    // Keeps digits and other characters but drops dots, slashes and dashes, so
                    // "123.456.789-00" becomes "12345678900".
                    participante["nu_cnpjcpffornecredor"] = linha["nu_cnpjcpffornecredor"].ToString().Replace(".", "").Replace("/", "").Replace("-", "").Trim();
                }
                Licitacao licitacao = new Licitacao();
                licitacao.NuCnpj = frmPrincipal.nu_cnpj;
                licitacao.DtAno = mskAno.Text;
                licitacao.SqLicitacao = sqLicitacao;
                licitacao.Participante = participantes;
                licitacao.SalvarParticipante();
                // Reached only if SalvarParticipante does not throw. On an exception the grid
                // keeps its rows and the mode is unchanged, so the user can try again.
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
            // A Tag of "Close" closes the form without asking.
            if (Tag != null && Tag.ToString() == "Close") return;
            // Only INCLUIR and ALTERAR ask for confirmation, and answering No cancels the close.
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void gvParticipantes_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Defaults for a row started in the grid itself. excluir is a string column, so it
            // takes "False" rather than a bool.
            e.Row.Cells["excluir"].Value = "False";
            e.Row.Cells["fl_aptoPregao"].Value = true;
        }

        private void gvParticipantes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Once a CNPJ/CPF is typed into the last grid row, another blank row is appended to
            // DtParticipantes, so there is always one free row at the end.
            if (e.RowIndex == gvParticipantes.Rows.Count - 1 && gvParticipantes.Rows[e.RowIndex].Cells["nu_cnpjcpffornecredor"].Value.ToString().Trim() != "")
                DtParticipantes.Rows.Add(DtParticipantes.NewRow());
        }

        #endregion

        #region Participantes

        /// <summary>
        /// Os licitantes credenciados no pregão escolhido.
        /// </summary>
        private void CarregarParticipantes()
        {
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = mskAno.Text;
            licitacao.SqLicitacao = sqLicitacao;
            DtParticipantes = licitacao.getParticipanteCompleto();
            // A string column holding "True" or "False", which is the text btnGravar compares
            // against.
            DtParticipantes.Columns.Add("excluir", typeof(string));
            // apto a dar lances: a consulta o traz em texto, a grade o marca
            DtParticipantes.Columns["fl_aptoPregao"].ColumnName = "fl_aptoPregaoTexto";
            DtParticipantes.Columns.Add("fl_aptoPregao", typeof(bool));
            // Lets the loops below write into the columns returned by the query, and lets the grid
            // edit them.
            foreach (DataColumn coluna in DtParticipantes.Columns) coluna.ReadOnly = false;
            foreach (DataRow linha in DtParticipantes.Rows)
            {
                linha["excluir"] = "False";
                // Only the text "True" becomes a checked box. Any other value, DBNull included,
                // becomes false.
                linha["fl_aptoPregao"] = linha["fl_aptoPregaoTexto"].ToString() == "True";
            }
            // a linha em branco do fim, para o próximo licitante (a linha nova da própria grade perde o digitado no Mono)
            DtParticipantes.Columns["excluir"].DefaultValue = "False";
            // These defaults also apply to the rows appended by gvParticipantes_CellEndEdit.
            DtParticipantes.Columns["fl_aptoPregao"].DefaultValue = true;
            DtParticipantes.Rows.Add(DtParticipantes.NewRow());
            gvParticipantes.DataSource = DtParticipantes;
            // Subtracts 1 for the blank row, so 4 rows show 3 bidders. The label is not updated as
            // rows are added or marked.
            lblTotal.Text = "Licitantes credenciados: " + (DtParticipantes.Rows.Count - 1);
        }

        private void MostrarPregao(DataRowView linha)
        {
            sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
            mskLicitacao.Text = linha["nu_licitacao"].ToString();
            mskAno.Text = linha["dt_ano"].ToString();
            txtModalidade.Text = linha["nm_modalidade"].ToString();
            txtObjeto.Text = linha["ds_objeto"].ToString();
            CarregarParticipantes();
        }

        /// <summary>
        /// O pregão escolhido na lista das licitações de modalidade pregão.
        /// </summary>
        private void btnLicitacao_Click(object sender, EventArgs e)
        {
            // The pregão can be chosen only while including. In ALTERAR it stays the one picked in
            // the search.
            if (Estado != (int)Modo.INCLUIR) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (frmListLicitacao form = new frmListLicitacao())
                {
                    // Single selection, with the list limited to the pregão modality.
                    form.Multiplo = false;
                    form.TpModalidade = MODALIDADE_PREGAO;
                    if (form.ShowDialog() == DialogResult.OK)
                        MostrarPregao(form.DtConsulta.DefaultView[form.IndexGrid]);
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
                hash["tp_modalidade"] = MODALIDADE_PREGAO;
                DtConsulta = Licitacao.ConsultarCompleto(txtBuscar.Text, hash);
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
            // With no results or no selected cell there is nothing to open, so the screen returns
            // to the closed state.
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is read through DefaultView so it matches what the user sees even when
                // the grid is sorted.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                Preparar((int)Modo.ALTERAR);
                MostrarPregao(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // If loading fails partway, the screen is reset rather than left half filled in
                // ALTERAR.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search, and Enter in the results grid opens the
            // selected row.
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }

        #endregion
    }
}
