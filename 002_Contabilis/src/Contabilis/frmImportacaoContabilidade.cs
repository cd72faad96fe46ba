/*
 * Reads a semicolon-separated text file into an in-memory table and checks each line's date, value
 * and both account codes, writing the first problem found, or OK, into a status column shown in
 * the grid. Importing is a separate step that works only from that table and refuses to run while
 * any row is not OK. It then sends every row to MovimentacaoContabil.Inserir in one call, so
 * LerArquivo must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Importação de lançamentos contábeis de um arquivo texto (uma linha por lançamento: data;conta débito;conta
    /// crédito;valor;documento;histórico): as linhas são conferidas na grade e gravadas como MovimentacaoContabil.
    /// </summary>
    public partial class frmImportacaoContabilidade : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Null until a file is read, replaced on each read and emptied after a successful import.
        /// </summary>
        private DataTable dtLancamentos;

        public frmImportacaoContabilidade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lê o arquivo e confere cada linha: a data no exercício, as contas no plano e o valor.
        /// </summary>
        public void LerArquivo(string arquivo)
        {
            txtArquivo.Text = arquivo;
            dtLancamentos = new DataTable();
            // Linha holds the file line number and Situação the check result; the six columns
            // between them follow the file order, so field i lands in column i + 1.
            foreach (string coluna in new[] { "Linha", "Data", "Débito", "Crédito", "Valor", "Documento", "Histórico", "Situação" })
                dtLancamentos.Columns.Add(coluna);
            CultureInfo br = new CultureInfo("pt-BR");
            // Counted before blank lines are skipped, so Linha matches the line number seen in an
            // editor.
            int numero = 0;
            foreach (string texto in File.ReadAllLines(arquivo, System.Text.Encoding.UTF8))
            {
                numero++;
                if (texto.Trim() == "")
                    continue;
                string[] c = texto.Split(';');
                DataRow linha = dtLancamentos.NewRow();
                linha["Linha"] = numero;
                // Fields past the sixth are dropped; columns a short line does not reach stay
                // DBNull, which ToString turns into an empty string during import.
                for (int i = 0; i < 6 && i < c.Length; i++)
                    linha[i + 1] = c[i].Trim();
                // The date must parse under pt-BR (day first) and its year must equal
                // anoReferencia as text; the value, also pt-BR, must be positive, so "1.234,56"
                // reads as 1234.56 while "0" or "-5" is rejected.
                DateTime data;
                decimal valor;
                string situacao = "OK";
                // The first failing check wins, so the database lookups in ContaExiste run only
                // for lines whose date and value passed; five fields are enough to pass.
                if (c.Length < 5)
                    situacao = "Linha incompleta";
                else if (!DateTime.TryParse(c[0].Trim(), br, DateTimeStyles.None, out data) || data.Year.ToString() != frmPrincipal.anoReferencia)
                    situacao = "Data fora do exercício";
                else if (!decimal.TryParse(c[3].Trim(), NumberStyles.Number, br, out valor) || valor <= 0)
                    situacao = "Valor inválido";
                else if (!ContaExiste(c[1].Trim()) || !ContaExiste(c[2].Trim()))
                    situacao = "Conta inexistente no plano";
                linha["Situação"] = situacao;
                dtLancamentos.Rows.Add(linha);
            }
            gridLancamentos.DataSource = dtLancamentos;
            int validas = dtLancamentos.Select("Situação = 'OK'").Length;
            lblResultado.Text = dtLancamentos.Rows.Count + " lançamento(s) no arquivo, " + validas + " válido(s)";
        }

        /// <summary>
        /// Looks the code up under the current CNPJ and reference year; an empty code counts as
        /// missing without a query.
        /// </summary>
        private bool ContaExiste(string conta)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["cd_contaContabil"] = conta;
            return conta != "" && ContaContabil.Existe(keys);
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Arquivos texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*";
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    LerArquivo(dialogo.FileName);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (dtLancamentos == null || dtLancamentos.Rows.Count == 0)
            {
                MessageBox.Show("Escolha o arquivo a importar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // All-or-nothing: one line with a problem blocks the whole file.
            if (dtLancamentos.Select("Situação <> 'OK'").Length > 0)
            {
                MessageBox.Show("O arquivo tem linhas com problema (veja a coluna Situação).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                CultureInfo br = new CultureInfo("pt-BR");
                List<MovimentacaoContabil> lista = new List<MovimentacaoContabil>();
                foreach (DataRow linha in dtLancamentos.Rows)
                {
                    // Every row passed the same pt-BR parses in LerArquivo; DtAnomes packs year
                    // and month, so a March date gives the year followed by 03.
                    DateTime data = DateTime.Parse(linha["Data"].ToString(), br);
                    MovimentacaoContabil m = new MovimentacaoContabil();
                    m.NuCnpj = frmPrincipal.nu_cnpj;
                    m.DtAno = frmPrincipal.anoReferencia;
                    m.DtMovimentacao = data;
                    m.DtAnomes = data.ToString("yyyyMM");
                    m.SgUf = frmPrincipal.sg_uf;
                    m.CdContacontabildebitada = linha["Débito"].ToString();
                    m.CdContacontabilcreditada = linha["Crédito"].ToString();
                    m.VlMovimentacao = (double)decimal.Parse(linha["Valor"].ToString(), NumberStyles.Number, br);
                    m.NuDocumento = linha["Documento"].ToString();
                    m.DsMovimentacao = linha["Histórico"].ToString();
                    m.TpLancamento = "2";
                    lista.Add(m);
                }
                new MovimentacaoContabil().Inserir(lista, new Hashtable());
                lblResultado.Text = lista.Count + " lançamento(s) importado(s)";
                MessageBox.Show(lblResultado.Text + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Emptying the table makes a second click stop at the choose-a-file message
                // instead of inserting the same rows again; after an error the rows are kept for a
                // retry.
                dtLancamentos.Clear();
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

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportacaoContabilidade_KeyUp(object sender, KeyEventArgs e)
        {
            // Works from any focused control because the form has KeyPreview set.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
