using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Atualização da receita prevista: para o mês escolhido, o percentual ou o valor somado à previsão de cada
    /// elemento e fonte do exercício (Orcamento.AtualizacaoReceita e Orcamento.SetPercAtualizacaoReceita).
    /// </summary>
    public partial class frmAtualizacaoReceita : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Stays null until a Carregar call succeeds, and each load replaces it with a new table.
        /// </summary>
        private DataTable DtItens;

        public frmAtualizacaoReceita()
        {
            InitializeComponent();
            for (int mes = 1; mes <= 12; mes++)
                cboMes.Items.Add(mes.ToString("00") + " - " + CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes));
            int atual;
            // A mesReferencia that is not a number from 1 to 12 selects January.
            cboMes.SelectedIndex = int.TryParse(frmPrincipal.mesReferencia, out atual) && atual >= 1 && atual <= 12 ? atual - 1 : 0;
        }

        private string AnoMes
        {
            get { return frmPrincipal.anoReferencia + (cboMes.SelectedIndex + 1).ToString("00"); }
        }

        private void cboMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoMes"] = AnoMes;
                DtItens = Orcamento.AtualizacaoReceita(keys);
                // Lifts read-only flags so that Recalcular and Aplicar can write into the rows.
                foreach (DataColumn coluna in DtItens.Columns) coluna.ReadOnly = false;
                gridItens.DataSource = DtItens;
                tsMensagem.Text = "Receita prevista do exercício " + frmPrincipal.anoReferencia + ".";
                tsContador.Text = DtItens.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private static decimal Valor(object valor)
        {
            // Null and DBNull count as zero, so empty cells give 0 instead of a conversion error.
            return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
        }

        /// <summary>
        /// O percentual dá o valor da atualização sobre a previsão; o valor digitado dá o percentual.
        /// </summary>
        private void Recalcular(DataRow linha, bool peloPercentual)
        {
            decimal previsto = Valor(linha["vl_previsto"]);
            // Example: with vl_previsto 1000 and 2.5 %, vl_atualizado becomes 25.00; typing 30
            // instead gives 30 × 100 / 1000 = 3 %. A forecast of zero gives 0 %, which avoids
            // dividing by zero.
            if (peloPercentual)
                linha["vl_atualizado"] = Math.Round(previsto * Valor(linha["nu_percatualizacao"]) / 100m, 2);
            else
                linha["nu_percatualizacao"] = previsto == 0 ? 0m : Math.Round(Valor(linha["vl_atualizado"]) * 100m / previsto, 6);
        }

        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView linha = gridItens.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (linha == null) return;
            // An edit to the percentage column recomputes the value; an edit to any other editable
            // column recomputes the percentage from the value.
            Recalcular(linha.Row, gridItens.Columns[e.ColumnIndex].DataPropertyName == "nu_percatualizacao");
            // Redraws the grid, because Recalcular writes to the row outside the grid's own edit.
            gridItens.Refresh();
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            decimal percentual;
            // Parses with pt-BR rules, so the decimal separator is a comma, as in "2,5".
            if (!decimal.TryParse(txtPercentual.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out percentual))
            {
                MessageBox.Show("Informe o percentual de atualização.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (DataRow linha in DtItens.Rows)
            {
                linha["nu_percatualizacao"] = percentual;
                Recalcular(linha, true);
            }
            gridItens.Refresh();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so that its row is marked Modified before the
            // loop checks RowState.
            gridItens.EndEdit();
            BindingContext[DtItens].EndCurrentEdit();
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                foreach (DataRow linha in DtItens.Rows)
                {
                    // Unchanged rows are skipped, so only edited rows reach
                    // SetPercAtualizacaoReceita, with both numbers passed as double.
                    if (linha.RowState != DataRowState.Modified) continue;
                    Orcamento.SetPercAtualizacaoReceita(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, AnoMes, Convert.ToDouble(Valor(linha["nu_percatualizacao"])),
                                                        linha["cd_itemreceita"].ToString(), linha["cd_fonterecurso"].ToString(), Convert.ToDouble(Valor(linha["vl_atualizado"])));
                }
                // Reloads from the database so the grid shows what was saved and every row starts
                // unmodified again.
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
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

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }

        private void frmAtualizacaoReceita_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
