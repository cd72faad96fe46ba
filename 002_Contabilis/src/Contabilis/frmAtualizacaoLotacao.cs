/*
 * Lists the employees placed in a chosen source budget unit for the chosen month and moves the
 * checked ones to a destination unit. Load fills the month and unit lists, "Listar" runs Consultar
 * into DtFuncionarios, which feeds the grid, and Gravar makes one Funcionario.AtualizarLotacao
 * call per checked row and then lists again. Both the query and the save use AnoMes, so the month
 * shown when listing is also the month the change is saved from. A listing must come first,
 * because only the rows of DtFuncionarios can be checked.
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
    /// Atualização de lotação: os funcionários lotados numa unidade orçamentária na competência são passados, os marcados,
    /// à nova unidade a partir dela (a lotação do mês é gravada com o local de trabalho, o regime e o centro de custo que
    /// tinham; Funcionario.AtualizarLotacao).
    /// </summary>
    public partial class frmAtualizacaoLotacao : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Starts empty, with no rows or columns, so the checkbox handlers and Gravar find nothing
        /// to act on before the first listing; Consultar swaps in a new table each time.
        /// </summary>
        private DataTable DtFuncionarios = new DataTable();

        public frmAtualizacaoLotacao()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown; without this the grid would add
            // a column for every field the query returns.
            this.gridFuncionarios.AutoGenerateColumns = false;
            // Every column except the checkbox becomes read-only, so the user can only mark or
            // unmark rows.
            foreach (DataGridViewColumn coluna in gridFuncionarios.Columns)
                coluna.ReadOnly = coluna != colMarcar;
        }

        /// <summary>
        /// The year comes from frmPrincipal.anoReferencia, then the month as two digits: index 2
        /// adds "03".
        /// </summary>
        private string AnoMes
        {
            get { return frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00"); }
        }

        #endregion

        #region Eventos

        private void frmAtualizacaoLotacao_Load(object sender, EventArgs e)
        {
            try
            {
                // Months are added before a SelectedIndex is set, because the index needs the
                // items to exist.
                for (int i = 1; i <= 12; i++)
                    cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
                // Reads the two characters at positions 4 and 5 of anoMesReferencia and uses the
                // current month when that value is missing or under six characters; a non-numeric
                // value makes int.Parse throw into the catch below.
                string mes = string.IsNullOrEmpty(frmPrincipal.anoMesReferencia) || frmPrincipal.anoMesReferencia.Length < 6
                    ? DateTime.Today.Month.ToString("00") : frmPrincipal.anoMesReferencia.Substring(4, 2);
                int indice = int.Parse(mes) - 1;
                // An index outside 0–11 falls back to the first month.
                cbbMes.SelectedIndex = indice >= 0 && indice < 12 ? indice : 0;

                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable unidades = UnidOrcamentaria.ConsultarCompleto("", keys);
                // Builds the display text as órgão.unidade - nome, for example "02.001 -
                // Secretaria".
                unidades.Columns.Add("ds_unidadeLista", typeof(string));
                foreach (DataRow linha in unidades.Rows)
                    linha["ds_unidadeLista"] = linha["cd_orgao"] + "." + linha["cd_unidorcamentaria"] + " - " + linha["nm_unidorcamentaria"];
                cbbOrigem.DisplayMember = cbbDestino.DisplayMember = "ds_unidadeLista";
                cbbOrigem.ValueMember = cbbDestino.ValueMember = "cd_unidorcamentaria";
                cbbOrigem.DataSource = unidades;
                // The destination gets a copy of the table, because two combos bound to the same
                // table share one position and picking in one would move the other.
                cbbDestino.DataSource = unidades.Copy();
                // No unit is preselected, so Consultar does nothing and Gravar warns until the
                // user picks.
                cbbOrigem.SelectedIndex = cbbDestino.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnListar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the table rather than to grid cells, and the grid reflects the change
            // through its binding.
            foreach (DataRow linha in DtFuncionarios.Rows)
                linha["chkItem"] = chkTodos.Checked ? 1 : 0;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits the checkbox the user is still editing; without this, the last click would
            // not reach the row before Select runs.
            gridFuncionarios.EndEdit();
            BindingContext[DtFuncionarios].EndCurrentEdit();
            // Select needs the chkItem column, so while no listing exists the result is treated as
            // an empty set.
            DataRow[] marcados = DtFuncionarios.Columns.Contains("chkItem") ? DtFuncionarios.Select("chkItem = 1") : new DataRow[0];
            if (marcados.Length == 0)
            {
                MessageBox.Show("Marque os funcionários.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView destino = cbbDestino.SelectedItem as DataRowView;
            if (destino == null)
            {
                MessageBox.Show("Escolha a nova lotação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Confirma a nova lotação de " + marcados.Length + " funcionário(s) a partir de " + cbbMes.Text + "?",
                Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                foreach (DataRow linha in marcados)
                {
                    // Each employee is identified by CPF and registration number, and the
                    // destination unit is given by its órgão and unidade codes.
                    Hashtable keys = new Hashtable();
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["nu_cpffunc"] = linha["nu_cpffunc"].ToString();
                    keys["nu_matricula"] = linha["nu_matricula"].ToString();
                    keys["dt_anoMes"] = AnoMes;
                    keys["cd_orgao"] = destino["cd_orgao"].ToString();
                    keys["cd_unidorcamentaria"] = destino["cd_unidorcamentaria"].ToString();
                    // If a call throws, the loop stops, the employees already processed stay
                    // changed and the grid is not reloaded.
                    Funcionario.AtualizarLotacao(keys);
                }
                chkTodos.Checked = false;
                Consultar();
                // The message is set after Consultar, because Consultar clears lblMensagem.
                lblMensagem.Text = marcados.Length + " lotação(ões) atualizada(s).";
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

        private void frmAtualizacaoLotacao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Métodos

        private void Consultar()
        {
            DataRowView origem = cbbOrigem.SelectedItem as DataRowView;
            // Returns without a message when no month or source unit is chosen.
            if (cbbMes.SelectedIndex < 0 || origem == null)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_anoMes"] = AnoMes;
                keys["cd_orgao"] = origem["cd_orgao"].ToString();
                keys["cd_unidorcamentaria"] = origem["cd_unidorcamentaria"].ToString();
                DtFuncionarios = Funcionario.ConsultarLotacaoAtual(keys);
                // Lifts read-only flags from the query result so the checkbox column can take the
                // user's marks.
                foreach (DataColumn coluna in DtFuncionarios.Columns)
                    coluna.ReadOnly = false;
                gridFuncionarios.DataSource = DtFuncionarios;
                lblContador.Text = DtFuncionarios.Rows.Count + " Registro(s)";
                lblMensagem.Text = "";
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
    }
}
