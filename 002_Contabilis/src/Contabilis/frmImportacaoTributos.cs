/*
 * Reads a fixed-width bank collection return file, records each payment and settles the DAM named
 * by its barcode. btnAbrir_Click calls Ler, which builds a DataTable from the G lines and takes
 * banco and convenio from the A line; the table is kept in the registros field and bound to the
 * grid. btnImportar_Click then walks those same rows, inserts a Retorno for each one still marked
 * "A importar" and calls BaixarDam when the 44-character barcode yields an arrecadação number.
 * Each row's situacao column records the outcome, so Importar must follow Abrir and acts only on
 * rows not yet processed.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Importa o arquivo de retorno da arrecadação bancária (leiaute FEBRABAN de arrecadação, registros A e G de 150
    /// posições): guarda cada pagamento (Retorno) e dá baixa no DAM que o código de barras identifica. O campo livre do
    /// código de barras do DAM traz o exercício (4), a arrecadação (8) e a parcela (3) — como o bloqueto os imprime.
    /// </summary>
    public partial class frmImportacaoTributos : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Rows read by Ler from the last opened file; it is null until a file is opened, and
        /// btnImportar_Click both reads and rewrites its situacao column.
        /// </summary>
        private DataTable registros;
        /// <summary>
        /// Bank code and agreement taken from the file's A record; Ler only overwrites them when an
        /// A line is present, so a file without one keeps the previous file's values.
        /// </summary>
        private string banco = "";
        private string convenio = "";

        public frmImportacaoTributos()
        {
            InitializeComponent();
            // Stops the grid from adding columns for nu_conta and nu_autenticacao, which the table
            // has but the designer gives no column.
            gridRetorno.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Returns null instead of throwing when the 8 digits are not a valid date (e.g. "00000000"
        /// has month 00), and Ler then stores DBNull.
        /// </summary>
        private static DateTime? Data(string aaaammdd)
        {
            DateTime data;
            return DateTime.TryParseExact(aaaammdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out data) ? data : (DateTime?)null;
        }

        /// <summary>Lê os pagamentos (registros G) do arquivo.</summary>
        internal DataTable Ler(string arquivo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nu_registro", typeof(int));
            dt.Columns.Add("nu_conta");
            dt.Columns.Add("dt_pagamento", typeof(DateTime));
            dt.Columns.Add("dt_credito", typeof(DateTime));
            dt.Columns.Add("nu_codigobarra");
            dt.Columns.Add("vl_recebido", typeof(double));
            dt.Columns.Add("vl_tarifa", typeof(double));
            dt.Columns.Add("nu_autenticacao");
            dt.Columns.Add("situacao");
            foreach (string linha in File.ReadAllLines(arquivo))
            {
                // Blank and short lines are skipped; only A and G records are used, and any other
                // first character is ignored.
                if (linha.Length < 100) continue;
                if (linha[0] == 'A')
                {
                    convenio = linha.Substring(2, 20).Trim();
                    banco = linha.Substring(42, 3);
                }
                else if (linha[0] == 'G')
                {
                    DataRow r = dt.NewRow();
                    r["nu_conta"] = linha.Substring(1, 20).Trim();
                    r["dt_pagamento"] = (object)Data(linha.Substring(21, 8)) ?? DBNull.Value;
                    r["dt_credito"] = (object)Data(linha.Substring(29, 8)) ?? DBNull.Value;
                    r["nu_codigobarra"] = linha.Substring(37, 44);
                    // Amounts carry two implied decimals: "000000012345" gives 12345 / 100.0 =
                    // 123.45. A non-numeric field throws, which aborts the whole read into
                    // btnAbrir_Click's catch.
                    r["vl_recebido"] = long.Parse(linha.Substring(81, 12)) / 100.0;
                    r["vl_tarifa"] = long.Parse(linha.Substring(93, 7)) / 100.0;
                    r["nu_registro"] = int.Parse(linha.Substring(100, 8));
                    // The authentication is read only from lines of at least 140 characters;
                    // shorter G lines get an empty string.
                    r["nu_autenticacao"] = linha.Length >= 140 ? linha.Substring(117, 23).Trim() : "";
                    // btnImportar_Click compares against this exact text, so both places must
                    // change together.
                    r["situacao"] = "A importar";
                    dt.Rows.Add(r);
                }
            }
            return dt;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (openFileDialogRetorno.ShowDialog() != DialogResult.OK) return;
            try
            {
                txtArquivo.Text = openFileDialogRetorno.FileName;
                registros = Ler(txtArquivo.Text);
                gridRetorno.DataSource = registros;
                tsContador.Text = registros.Rows.Count + " Registro(s)";
                tsMensagem.Text = "Banco " + banco + ", convênio " + convenio;
                // Import stays disabled for a file with no G records.
                btnImportar.Enabled = registros.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (registros == null || registros.Rows.Count == 0) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                int baixados = 0;
                // One server timestamp serves as the reading date, and as the fallback payment
                // date, for every row in the batch.
                DateTime hoje = Funcoes.DataHoraServidor();
                foreach (DataRow r in registros.Rows)
                {
                    // Rows already marked as settled or imported are skipped, so a row is inserted
                    // at most once per opened file.
                    if (Convert.ToString(r["situacao"]) != "A importar") continue;
                    Retorno retorno = new Retorno();
                    retorno.NuCnpj = frmPrincipal.nu_cnpj;
                    retorno.CdBanco = banco;
                    retorno.NuConta = Convert.ToString(r["nu_conta"]);
                    retorno.NuArquivo = Path.GetFileName(txtArquivo.Text);
                    retorno.DtLeitura = hoje;
                    retorno.DtCredito = r["dt_credito"] as DateTime?;
                    retorno.DtPagamento = r["dt_pagamento"] as DateTime?;
                    retorno.NuCodigobarra = Convert.ToString(r["nu_codigobarra"]);
                    retorno.VlRecebido = (double)r["vl_recebido"];
                    retorno.VlTarifa = (double)r["vl_tarifa"];
                    retorno.NuRegistro = (int)r["nu_registro"];
                    retorno.NuAutenticacao = Convert.ToString(r["nu_autenticacao"]);
                    retorno.Inserir();

                    string cb = retorno.NuCodigobarra;
                    int arrecadacao, parcela;
                    // The exercício is characters 19–22; the barcode is used only when it has 44
                    // characters, characters 23–30 parse to an arrecadação above zero and 31–33
                    // parse as the parcela.
                    if (cb.Length == 44 && int.TryParse(cb.Substring(23, 8), out arrecadacao) && arrecadacao > 0 && int.TryParse(cb.Substring(31, 3), out parcela))
                    {
                        // A parcela of 000 is passed as null; a missing payment date falls back to
                        // the server date and a missing amount to 0.
                        new Arrecadacao().BaixarDam(frmPrincipal.nu_cnpj, cb.Substring(19, 4), arrecadacao, parcela == 0 ? (int?)null : parcela, null, null,
                            retorno.DtPagamento ?? hoje, hoje, retorno.VlRecebido ?? 0, 0, 0, 0, 0, "Baixa pelo retorno bancário " + retorno.NuArquivo);
                        r["situacao"] = "Baixado: arrecadação " + arrecadacao + "/" + cb.Substring(19, 4);
                        baixados++;
                    }
                    else
                    {
                        r["situacao"] = "Importado sem DAM identificado";
                    }
                }
                // Disabled after a full pass; opening a file again re-enables it.
                btnImportar.Enabled = false;
                tsMensagem.Text = registros.Rows.Count + " pagamento(s) importado(s), " + baixados + " DAM(s) baixado(s).";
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
