using System;
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Grade mensal dos cronogramas (despesa e receita): os doze meses (vl_mes01..12) e o total de cada linha, a
    /// distribuição de um valor pelos percentuais da programação financeira e a conferência dos totais.
    /// </summary>
    internal static class CronogramaMensal
    {
        /// <summary>
        /// Os meses como decimal (zero onde não há valor) e a coluna vl_total com a soma dos doze meses.
        /// </summary>
        public static DataTable Preparar(DataTable lida)
        {
            DataTable tabela = lida.Clone();
            string total = "";
            for (int mes = 1; mes <= 12; mes++)
            {
                tabela.Columns["vl_mes" + mes.ToString("00")].DataType = typeof(decimal);
                total += (mes > 1 ? " + " : "") + "IsNull(vl_mes" + mes.ToString("00") + ", 0)";
            }
            foreach (DataRow linha in lida.Rows)
            {
                DataRow nova = tabela.NewRow();
                foreach (DataColumn coluna in lida.Columns)
                    nova[coluna.ColumnName] = coluna.ColumnName.StartsWith("vl_mes") ? (object)(linha[coluna] == DBNull.Value ? 0m : Convert.ToDecimal(linha[coluna])) : linha[coluna];
                tabela.Rows.Add(nova);
            }
            tabela.Columns.Add("vl_total", typeof(decimal), total);
            tabela.AcceptChanges();
            return tabela;
        }

        /// <summary>
        /// Confirma as linhas que a grade deixou em edição (o total e a gravação leem os valores confirmados).
        /// </summary>
        public static void ConfirmarEdicao(DataTable tabela)
        {
            if (tabela == null) return;
            foreach (DataRowView linha in tabela.DefaultView)
                if (linha.IsEdit) linha.EndEdit();
        }

        /// <summary>
        /// Reparte o valor de cada linha pelos percentuais da programação financeira do tipo (R receita, D despesa) do
        /// exercício; sem programação, em doze partes iguais. O último mês fica com o que sobra do arredondamento.
        /// </summary>
        public static void Distribuir(DataTable tabela, string colunaValor, string tpProgramacao)
        {
            decimal[] percentuais = new decimal[12];
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["dt_ano"] = frmPrincipal.anoReferencia;
            chaves["tp_programacao"] = tpProgramacao;
            DataTable programacao = ProgramacaoFinanceira.Consultar(null, chaves);
            for (int mes = 1; mes <= 12; mes++)
                percentuais[mes - 1] = programacao.Rows.Count > 0 && programacao.Rows[0]["nu_percmes" + mes.ToString("00")] != DBNull.Value
                    ? Convert.ToDecimal(programacao.Rows[0]["nu_percmes" + mes.ToString("00")]) : 100m / 12m;
            foreach (DataRow linha in tabela.Rows)
            {
                decimal valor = Convert.ToDecimal(linha[colunaValor]), distribuido = 0;
                for (int mes = 1; mes <= 12; mes++)
                {
                    decimal parte = mes < 12 ? Math.Round(valor * percentuais[mes - 1] / 100m, 2) : valor - distribuido;
                    linha["vl_mes" + mes.ToString("00")] = parte;
                    distribuido += parte;
                }
            }
        }

        /// <summary>
        /// As linhas cujo total dos meses difere do valor, pelas colunas de identificação ("a.b-c"), uma por linha.
        /// </summary>
        public static string Diferentes(DataTable tabela, string colunaValor, params string[] identificacao)
        {
            string diferentes = "";
            foreach (DataRow linha in tabela.Rows)
            {
                if (Convert.ToDecimal(linha["vl_total"]) != Convert.ToDecimal(linha[colunaValor]))
                {
                    string[] partes = new string[identificacao.Length];
                    for (int i = 0; i < identificacao.Length; i++) partes[i] = linha[identificacao[i]].ToString();
                    diferentes += string.Join(".", partes) + ": " + Convert.ToDecimal(linha["vl_total"]).ToString("N2") + " de " + Convert.ToDecimal(linha[colunaValor]).ToString("N2") + "\n";
                }
            }
            return diferentes;
        }
    }
}
