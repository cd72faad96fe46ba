/*
 * Lets the user pick one of the entity's PPAs, loads its revenue rows into an editable grid, and
 * saves the four yearly forecasts back row by row. Carregar fills the shared DtItens table and
 * resets percentualAplicado. btnAplicar_Click scales the forecasts in that table and records the
 * percentage, while typed cell edits change the table without recording anything. btnGravar_Click
 * sends only the modified rows, each with percentualAplicado, and then reloads.
 */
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
    /// Atualização da receita do PPA: as previsões dos quatro anos de cada elemento e fonte do PPA escolhido, corrigidas
    /// por um percentual aplicado a todas ou digitadas uma a uma (PpaReceitaOrcamentaria.AtualizacaoReceita e
    /// PpaReceitaOrcamentaria.SetPercAtualizacaoReceita).
    /// </summary>
    public partial class frmPPAAtualizacaoReceita : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable DtItens;
        /// <summary>
        /// Last percentage applied since the latest load, or -1 when none was; it is passed with
        /// every modified row on save.
        /// </summary>
        private double percentualAplicado = -1;

        public frmPPAAtualizacaoReceita()
        {
            InitializeComponent();
        }

        private void frmPPAAtualizacaoReceita_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable ppas = Ppa.Consultar("", keys);
                int atual = 0, ano;
                int.TryParse(frmPrincipal.anoReferencia, out ano);
                // Preselects the PPA whose four-year span covers the reference year: a PPA
                // starting in 2022 matches 2024, because 2022 <= 2024 < 2026. With no match, or an
                // unparsable reference year (ano stays 0), the first item is kept.
                foreach (DataRow ppa in ppas.Rows)
                {
                    cboPPA.Items.Add(ppa["dt_anoppa"] + " - " + ppa["nm_ppa"]);
                    int inicio;
                    if (int.TryParse(ppa["dt_anoppa"].ToString(), out inicio) && inicio <= ano && ano < inicio + 4)
                        atual = cboPPA.Items.Count - 1;
                }
                // Moving SelectedIndex off its initial -1 raises SelectedIndexChanged, which runs
                // Carregar for the chosen PPA.
                if (cboPPA.Items.Count > 0) cboPPA.SelectedIndex = atual;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private string AnoPPA
        {
            // Item text is "year - name", so the part before the first space is the starting year;
            // it is empty when nothing is selected.
            get { return cboPPA.SelectedItem == null ? "" : cboPPA.SelectedItem.ToString().Split(' ')[0]; }
        }

        private void cboPPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_anoPpa"] = AnoPPA;
                DtItens = PpaReceitaOrcamentaria.AtualizacaoReceita(keys);
                // Columns are made writable so the grid and btnAplicar_Click can change the
                // forecast values.
                foreach (DataColumn coluna in DtItens.Columns) coluna.ReadOnly = false;
                gridItens.DataSource = DtItens;
                percentualAplicado = -1;
                tsMensagem.Text = "Receita do PPA " + AnoPPA + ".";
                tsContador.Text = DtItens.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private static decimal Valor(object valor)
        {
            // Null and DBNull count as zero, so a blank forecast becomes 0 when scaled or saved.
            return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            decimal percentual;
            if (DtItens == null) return;
            // Parsed with pt-BR rules, so "5,5" means 5.5 percent, and a leading minus lowers the
            // forecasts.
            if (!decimal.TryParse(txtPercentual.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out percentual))
            {
                MessageBox.Show("Informe o percentual de atualização.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (DataRow linha in DtItens.Rows)
                for (int ano = 1; ano <= 4; ano++)
                    linha["vl_previsto" + ano] = Math.Round(Valor(linha["vl_previsto" + ano]) * (1 + percentual / 100m), 2);
            percentualAplicado = Convert.ToDouble(percentual);
            gridItens.Refresh();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (DtItens == null) return;
            // Commits the cell being edited and the current row, so those changes show in RowState
            // before the loop checks it.
            gridItens.EndEdit();
            BindingContext[DtItens].EndCurrentEdit();
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                foreach (DataRow linha in DtItens.Rows)
                {
                    if (linha.RowState != DataRowState.Modified) continue;
                    Hashtable keys = new Hashtable();
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoPpa"] = AnoPPA;
                    keys["cd_itemReceita"] = linha["cd_itemreceita"].ToString();
                    keys["cd_fonteRecurso"] = linha["cd_fonterecurso"].ToString();
                    keys["sg_uf"] = linha["sg_uf"].ToString();
                    PpaReceitaOrcamentaria.SetPercAtualizacaoReceita(keys, percentualAplicado, Convert.ToDouble(Valor(linha["vl_previsto1"])), Convert.ToDouble(Valor(linha["vl_previsto2"])),
                                                                     Convert.ToDouble(Valor(linha["vl_previsto3"])), Convert.ToDouble(Valor(linha["vl_previsto4"])));
                }
                // Reloading clears the row states and resets percentualAplicado, so another save
                // sends nothing until new changes are made.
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
            // Reloading discards every unsaved change in the grid.
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }

        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            gridItens.Refresh();
        }

        private void frmPPAAtualizacaoReceita_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
