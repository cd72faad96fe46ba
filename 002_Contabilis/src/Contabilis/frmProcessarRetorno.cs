using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Lê o arquivo de retorno do banco de uma ordem bancária (o registro NTO da remessa, pd_Netbanking_Remessa, com a
    /// ocorrência nas posições 99-100 de cada detalhe, '00' pago, e a data do pagamento em 101-108, ddmmaaaa) e processa
    /// os itens pagos: compensados na data do banco, as liquidações viram as suas notas de pagamento. Os itens recusados
    /// ficam pendentes na ordem bancária.
    /// </summary>
    public partial class frmProcessarRetorno : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable registros;
        private int sqNetbanking;

        public frmProcessarRetorno()
        {
            InitializeComponent();
            gridRetorno.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Os detalhes do arquivo: item, favorecido, valor, ocorrência e data; sqNetbanking vem do cabeçalho.
        /// </summary>
        private DataTable Ler(string arquivo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("sq_itemNetBanking", typeof(int));
            dt.Columns.Add("nm_favorecido");
            dt.Columns.Add("vl_pagamento", typeof(double));
            dt.Columns.Add("cd_ocorrencia");
            dt.Columns.Add("dt_pagamento", typeof(DateTime));
            dt.Columns.Add("situacao");
            sqNetbanking = 0;
            foreach (string linha in File.ReadAllLines(arquivo))
            {
                if (linha.StartsWith("0NTO") && linha.Length >= 23)
                {
                    string cnpj = linha.Substring(4, 14);
                    if (cnpj.TrimStart('0') != frmPrincipal.nu_cnpj.RemoveMask().TrimStart('0'))
                        throw new Exception("O arquivo de retorno é de outra Unidade Gestora (CNPJ " + cnpj + ").");
                    sqNetbanking = int.Parse(linha.Substring(18, 5));
                }
                else if (linha.StartsWith("1") && linha.Length >= 98)
                {
                    DataRow r = dt.NewRow();
                    r["sq_itemNetBanking"] = int.Parse(linha.Substring(1, 5));
                    r["nm_favorecido"] = linha.Substring(40, 30).Trim();
                    r["vl_pagamento"] = long.Parse(linha.Substring(70, 15)) / 100.0;
                    r["cd_ocorrencia"] = linha.Length >= 100 ? linha.Substring(98, 2).Trim() : "";
                    DateTime data;
                    if (linha.Length >= 108 && DateTime.TryParseExact(linha.Substring(100, 8), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                        r["dt_pagamento"] = data;
                    r["situacao"] = r["cd_ocorrencia"].ToString() == "00" ? "Pago" : "Recusado (" + r["cd_ocorrencia"] + ")";
                    dt.Rows.Add(r);
                }
            }
            if (sqNetbanking == 0)
                throw new Exception("O arquivo não é um retorno de Ordem Bancária (registro NTO).");
            return dt;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (openFileDialogRetorno.ShowDialog() != DialogResult.OK) return;
            Carregar(openFileDialogRetorno.FileName);
        }

        private void Carregar(string arquivo)
        {
            try
            {
                txtArquivo.Text = arquivo;
                registros = Ler(arquivo);
                gridRetorno.DataSource = registros;
                lblNetbanking.Text = "Ordem Bancária nº " + sqNetbanking + ": " + registros.Rows.Count + " item(ns), "
                    + registros.Select("cd_ocorrencia = '00'").Length + " pago(s)";
                btnProcessar.Enabled = registros.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                registros = null;
                gridRetorno.DataSource = null;
                lblNetbanking.Text = "";
                btnProcessar.Enabled = false;
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnProcessar_Click(object sender, EventArgs e)
        {
            if (registros == null) return;
            try
            {
                Netbanking netbanking = new Netbanking();
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                netbanking.SqNetbanking = sqNetbanking;
                DataTable itens = netbanking.getItemNetbankingCompleto();
                if (itens.Rows.Count == 0)
                {
                    MessageBox.Show("A Ordem Bancária nº " + sqNetbanking + " não existe neste exercício.", "Processar Retorno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // os itens pagos, ainda pendentes na ordem bancária, agrupados pela data do pagamento
                Dictionary<DateTime, List<int>> porData = new Dictionary<DateTime, List<int>>();
                foreach (DataRow r in registros.Select("cd_ocorrencia = '00'"))
                {
                    DataRow[] item = itens.Select("sq_itemnetbanking = " + r["sq_itemNetBanking"]);
                    if (item.Length == 0) { r["situacao"] = "Item inexistente na Ordem Bancária"; continue; }
                    string status = item[0]["tp_status"].ToString();
                    if (status == "2") { r["situacao"] = "Já processado"; continue; }
                    if (status == "3") { r["situacao"] = "Item cancelado"; continue; }
                    DateTime data = r["dt_pagamento"] == DBNull.Value ? DateTime.Today : (DateTime)r["dt_pagamento"];
                    if (!porData.ContainsKey(data)) porData[data] = new List<int>();
                    porData[data].Add((int)r["sq_itemNetBanking"]);
                }
                if (porData.Count == 0)
                {
                    MessageBox.Show("Não há itens pagos a processar neste retorno.", "Processar Retorno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int processados = 0;
                foreach (KeyValuePair<DateTime, List<int>> grupo in porData.OrderBy(g => g.Key))
                {
                    Netbanking lote = new Netbanking();
                    lote.NuCnpj = frmPrincipal.nu_cnpj;
                    lote.DtAno = frmPrincipal.anoReferencia;
                    lote.SqNetbanking = sqNetbanking;
                    lote.DtCompensacao = grupo.Key;
                    lote.ItemNetbanking = new DataTable();
                    lote.ItemNetbanking.Columns.Add("sq_itemNetBanking", typeof(int));
                    lote.ItemNetbanking.Columns.Add("tp_status");
                    foreach (int sq in grupo.Value)
                        lote.ItemNetbanking.Rows.Add(sq, "2");
                    using (frmNetBankingProgresso p = new frmNetBankingProgresso(lote, frmNetBankingProgresso.Acao.PROCESSAR))
                    {
                        bool ok = p.ShowDialog(this) == DialogResult.Yes;
                        foreach (int sq in grupo.Value)
                            foreach (DataRow r in registros.Select("sq_itemNetBanking = " + sq))
                                r["situacao"] = ok ? "Processado em " + grupo.Key.ToString("dd/MM/yyyy") : "Não processado";
                        if (ok) processados += grupo.Value.Count;
                    }
                }
                MessageBox.Show(processados + " item(ns) da Ordem Bancária nº " + sqNetbanking + " processado(s).", "Processar Retorno", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
