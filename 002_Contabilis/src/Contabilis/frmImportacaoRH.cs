/*
 * Lets the user mark one file layout, pick a file, a month and an event, then hands the file to an
 * Importacao object that performs the import into that month's entries. The Importacao instance is
 * built once in Load, bound to the layout checklist and the company's CNPJ, and reused by every
 * import click. The reference year and the month combo together form the yyyyMM key sent with the
 * import.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Importação do RH: o arquivo de consignações (descontos do banco ou da consignatária) no leiaute escolhido entra nos
    /// lançamentos do mês (Importacao.ImportarTxt), no evento da linha ou no evento escolhido na tela.
    /// </summary>
    public partial class frmImportacaoRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Created in Load; btnImportar_Click relies on it.
        /// </summary>
        private Importacao importacao;

        public frmImportacaoRH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index 2 (the third item) gives the reference year followed by "03".
        /// </summary>
        private string AnoMes
        {
            get { return frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00"); }
        }

        private void frmImportacaoRH_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 12; i++)
                    cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
                // Uses characters 4 and 5 of anoMesReferencia when it has at least six characters,
                // otherwise today's month; an index outside 0..11 falls back to the first month.
                string mes = string.IsNullOrEmpty(frmPrincipal.anoMesReferencia) || frmPrincipal.anoMesReferencia.Length < 6
                    ? DateTime.Today.Month.ToString("00") : frmPrincipal.anoMesReferencia.Substring(4, 2);
                int indice = int.Parse(mes) - 1;
                cbbMes.SelectedIndex = indice >= 0 && indice < 12 ? indice : 0;
                importacao = new Importacao(chkListLeiaute, frmPrincipal.nu_cnpj);
                importacao.Ano = frmPrincipal.anoReferencia;
                importacao.modulo = 5;
                importacao.setTipoImportacao(Importacao.Tipo.CONSIGNACAO);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Um leiaute por vez.
        /// </summary>
        private void chkListLeiaute_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new state applies. Unchecking the other items raises
            // ItemCheck again with an Unchecked value, which returns here, so the loop does not
            // recurse.
            if (e.NewValue != CheckState.Checked)
                return;
            for (int i = 0; i < chkListLeiaute.Items.Count; i++)
                if (i != e.Index && chkListLeiaute.GetItemChecked(i))
                    chkListLeiaute.SetItemChecked(i, false);
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            if (ofdArquivo.ShowDialog() == DialogResult.OK)
                txtArquivo.Text = ofdArquivo.FileName;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // An empty path also fails this test.
            if (!File.Exists(txtArquivo.Text))
            {
                MessageBox.Show("Informe o arquivo a importar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (chkListLeiaute.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Marque o leiaute do arquivo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the reference month itself is refused when closed; other months in the combo
            // pass this check.
            if (frmPrincipal.MesEncerrado && AnoMes == frmPrincipal.anoMesReferencia)
            {
                MessageBox.Show("O mês está encerrado; a importação não pode ser feita.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Importar o arquivo para os lançamentos de " + cbbMes.Text + "?", "Importação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["dt_anoMes"] = AnoMes;
                // The event chosen on screen travels with the month in the keys table.
                keys["sq_evento"] = dlEvento.SelectedValue;
                importacao.Arquivo = txtArquivo.Text;
                importacao.ImportarTxt(txtArquivo.Text, keys);
                // Counts every line in the file, blank ones included, read again after the import.
                lblResultado.Text = "Arquivo importado: " + File.ReadAllLines(txtArquivo.Text).Length + " linha(s).";
                MessageBox.Show("Importação concluída!", "Importação", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void frmImportacaoRH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
