/*
 * Lists the payroll events of a chosen month and payroll type, each with the empenho tied to it.
 * The user can assign an empenho to the checked rows and then save the changed rows. Load fills
 * the month, type and empenho combos and then calls Consultar. Consultar replaces DtEventos and
 * accepts its changes, so fresh rows count as unchanged. Aplicar edits sq_empenho in memory only,
 * and Gravar sends just the rows modified since the last query. Totalizar recomputes the footer
 * after each query and each apply, and unsaved edits are lost whenever Consultar runs again.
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
    /// Empenho da folha: os eventos de provento da folha do mês, por funcionário, com o empenho que os paga; o empenho
    /// escolhido é aplicado aos eventos marcados e gravado (Folha.InserirEmpenhoFolha).
    /// </summary>
    public partial class frmInformeFolhaEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Grid source, replaced on every Consultar; handlers read this field, so they always work
        /// on the table currently shown.
        /// </summary>
        private DataTable DtEventos = new DataTable();

        public frmInformeFolhaEmpenho()
        {
            InitializeComponent();
            this.gridEventos.AutoGenerateColumns = false;
            // Only the checkbox column is editable; the empenho column changes only through
            // Aplicar.
            foreach (DataGridViewColumn coluna in gridEventos.Columns)
                coluna.ReadOnly = coluna != colMarcar;
            colValor.DefaultCellStyle.Format = "N2";
            colValor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private string AnoMes
        {
            // Reference year plus the two-digit month from the combo index; index 2 gives the year
            // followed by "03". This relies on the combo holding the twelve months in order.
            get { return frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00"); }
        }

        #endregion

        #region Eventos

        private void frmInformeFolhaEmpenho_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 12; i++)
                    cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
                // Takes the two characters after the first four of anoMesReferencia, falling back
                // to today's month when that value is missing or shorter than six characters;
                // int.Parse throws on non-digits, caught below.
                string mes = string.IsNullOrEmpty(frmPrincipal.anoMesReferencia) || frmPrincipal.anoMesReferencia.Length < 6
                    ? DateTime.Today.Month.ToString("00") : frmPrincipal.anoMesReferencia.Substring(4, 2);
                int indice = int.Parse(mes) - 1;
                cbbMes.SelectedIndex = indice >= 0 && indice < 12 ? indice : 0;

                DataTable tipos = TipoLancamento.Consultar("");
                cbbTipoFolha.DisplayMember = "nm_tipolancamento";
                cbbTipoFolha.ValueMember = "tp_lancamento";
                cbbTipoFolha.DataSource = tipos;
                // Selects type "01" only when the query returned it; otherwise the combo keeps its
                // default selection.
                if (tipos.Select("tp_lancamento = '01'").Length > 0)
                    cbbTipoFolha.SelectedValue = "01";

                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable empenhos = Empenho.ConsultarCompleto("", keys);
                empenhos.Columns.Add("ds_empenhoLista", typeof(string));
                // For example, number 15, description "Material" and value 1234.5 give "15 -
                // Material (1,234.50)", with separators following the current culture.
                foreach (DataRow linha in empenhos.Rows)
                    linha["ds_empenhoLista"] = linha["nu_empenho"] + " - " + linha["ds_empenho"] + " (" + string.Format("{0:N2}", linha["vl_empenho"]) + ")";
                cbbEmpenho.DisplayMember = "ds_empenhoLista";
                cbbEmpenho.ValueMember = "sq_empenho";
                cbbEmpenho.DataSource = empenhos;
                // Runs last because it reads the month and type selections filled above.
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // These writes mark every row as Modified, so rows that already had an empenho and
            // were only checked also reach Gravar.
            foreach (DataRow linha in DtEventos.Rows)
                linha["chkItem"] = chkTodos.Checked ? 1 : 0;
        }

        /// <summary>
        /// O empenho escolhido passa aos eventos marcados (gravado em Gravar).
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // Ending the grid edit and the current binding edit commits a checkbox that was
            // clicked but not yet left, so the Select sees it.
            gridEventos.EndEdit();
            if (cbbEmpenho.SelectedValue == null)
            {
                MessageBox.Show("Escolha o empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BindingContext[DtEventos].EndCurrentEdit();
            DataRow[] marcados = DtEventos.Select("chkItem = 1");
            if (marcados.Length == 0)
            {
                MessageBox.Show("Marque os eventos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (DataRow linha in marcados)
                linha["sq_empenho"] = cbbEmpenho.SelectedValue;
            Totalizar();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            gridEventos.EndEdit();
            BindingContext[DtEventos].EndCurrentEdit();
            // GetChanges returns null when nothing changed. The whole modified set goes to
            // InserirEmpenhoFolha, including rows changed only by the checkbox, while the check
            // only requires one row with an empenho.
            DataTable alterados = DtEventos.GetChanges(DataRowState.Modified);
            if (alterados == null || alterados.Select("sq_empenho IS NOT NULL").Length == 0)
            {
                MessageBox.Show("Nenhum empenho informado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Folha.InserirEmpenhoFolha(alterados);
                // When it was checked, unchecking fires CheckedChanged on the old table just
                // before Consultar replaces it.
                chkTodos.Checked = false;
                Consultar();
                lblMensagem.Text = "Empenhos gravados.";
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

        private void frmInformeFolhaEmpenho_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form whichever control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Métodos

        private void Consultar()
        {
            // Nothing to query until Load has filled the month combo.
            if (cbbMes.SelectedIndex < 0)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoMes"] = AnoMes;
                keys["tp_folha"] = cbbTipoFolha.SelectedValue == null ? "" : cbbTipoFolha.SelectedValue.ToString();
                DtEventos = Folha.ConsultarInformeFolhaEmpenho(keys);
                // Columns from the query are unlocked so chkItem and sq_empenho can be written.
                // AcceptChanges then marks every row Unchanged, so GetChanges later sees only user
                // edits.
                foreach (DataColumn coluna in DtEventos.Columns)
                    coluna.ReadOnly = false;
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
                lblContador.Text = DtEventos.Rows.Count + " Registro(s)";
                Totalizar();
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

        private void Totalizar()
        {
            decimal total = 0, empenhado = 0;
            foreach (DataRow linha in DtEventos.Rows)
            {
                // A null vl_evento would make Convert.ToDecimal throw. Events of 100 and 50 with
                // an empenho only on the first give 150.00, 100.00 and 50.00.
                total += Convert.ToDecimal(linha["vl_evento"]);
                if (linha["sq_empenho"] != DBNull.Value)
                    empenhado += Convert.ToDecimal(linha["vl_evento"]);
            }
            lblTotais.Text = string.Format("Folha: {0:N2}   Com empenho: {1:N2}   Sem empenho: {2:N2}", total, empenhado, total - empenhado);
        }

        #endregion
    }
}
