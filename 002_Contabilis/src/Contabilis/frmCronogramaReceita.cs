/*
 * Edits and saves the monthly schedule of the year's forecast revenues for the current entity and
 * reference year. Carregar fills the shared DtItens table from dbo.pd_ConsReceitaCronograma
 * through CronogramaMensal.Preparar and binds it to the grid. Cell edits, Distribuir and saving
 * all act on that one table. Saving commits the open edit and stops while
 * CronogramaMensal.Diferentes reports anything; otherwise it turns each row into twelve
 * ReceitaOrcamentariaCronograma records sent in one Inserir call. A successful save and Cancelar
 * both reload from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Cronograma mensal da receita prevista: o valor de cada mês de cada receita do exercício. Distribuir reparte o
    /// previsto pelos percentuais da programação financeira da receita (ou em doze partes iguais); cada receita só é
    /// gravada com os meses somando o previsto.
    /// </summary>
    public partial class frmCronogramaReceita : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Grid source shared by every handler; each Carregar replaces it, so a reload drops
        /// unsaved edits.
        /// </summary>
        private DataTable DtItens;

        public frmCronogramaReceita()
        {
            InitializeComponent();
        }

        private void frmCronogramaReceita_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                DtItens = CronogramaMensal.Preparar(dados._ixvivexGetDataTable("dbo.pd_ConsReceitaCronograma"));
                gridItens.DataSource = DtItens;
                tsMensagem.Text = "Receita prevista do exercício " + frmPrincipal.anoReferencia + ".";
                tsContador.Text = DtItens.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Lets CronogramaMensal act on the table after every edited cell; Refresh only
            // repaints, with no rebinding.
            CronogramaMensal.ConfirmarEdicao(DtItens);
            gridItens.Refresh();
        }

        private void btnDistribuir_Click(object sender, EventArgs e)
        {
            // Passes the table, the vl_previsto column and "R"; only a repaint follows.
            CronogramaMensal.Distribuir(DtItens, "vl_previsto", "R");
            gridItens.Refresh();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode so its value reaches DtItens before the sum check;
            // otherwise the last typed value could be missed.
            gridItens.EndEdit();
            CronogramaMensal.ConfirmarEdicao(DtItens);
            string diferente = CronogramaMensal.Diferentes(DtItens, "vl_previsto", "cd_itemreceita", "cd_fonterecurso");
            // Any non-empty text from Diferentes is shown as is and blocks the save before
            // anything is written.
            if (diferente.Length > 0)
            {
                MessageBox.Show("O cronograma das receitas abaixo não soma o valor previsto:\n" + diferente, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                List<ReceitaOrcamentariaCronograma> lista = new List<ReceitaOrcamentariaCronograma>();
                foreach (DataRow linha in DtItens.Rows)
                {
                    decimal previsto = Convert.ToDecimal(linha["vl_previsto"]);
                    // Each revenue row yields twelve records, read from vl_mes01 to vl_mes12;
                    // DtAnomes is the year followed by the two-digit month, so month 3 adds "03".
                    for (int mes = 1; mes <= 12; mes++)
                    {
                        ReceitaOrcamentariaCronograma cronograma = new ReceitaOrcamentariaCronograma();
                        cronograma.NuCnpj = frmPrincipal.nu_cnpj;
                        cronograma.DtAno = frmPrincipal.anoReferencia;
                        cronograma.CdItemreceita = linha["cd_itemreceita"].ToString();
                        cronograma.SgUf = linha["sg_uf"].ToString();
                        cronograma.CdFonterecurso = linha["cd_fonterecurso"].ToString();
                        cronograma.DtAnomes = frmPrincipal.anoReferencia + mes.ToString("00");
                        cronograma.VlPrevisto = Convert.ToDouble(linha["vl_mes" + mes.ToString("00")]);
                        // Percent of the forecast, computed in decimal: a month of 100 with a
                        // forecast of 1200 gives 100 * 100 / 1200 = 8.333…; a zero forecast gives
                        // 0 rather than a division by zero.
                        cronograma.NuPercprevisto = previsto == 0 ? 0 : Convert.ToDouble(Convert.ToDecimal(linha["vl_mes" + mes.ToString("00")]) * 100m / previsto);
                        lista.Add(cronograma);
                    }
                }
                // Inserir gets the whole list plus a key table of entity and year, the same scope
                // Carregar reads.
                Hashtable exclusao = new Hashtable();
                exclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                exclusao["dt_ano"] = frmPrincipal.anoReferencia;
                new ReceitaOrcamentariaCronograma().Inserir(lista, exclusao);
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
            // The grid is bound straight to DtItens, so reloading discards unsaved edits.
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }
    }
}
