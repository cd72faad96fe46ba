using System;
using System.Collections;
using System.Data;
using System.Reflection;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Os parâmetros dos tributos da unidade gestora lidos do banco para o objeto da regra de negócio, para que as telas
    /// que mudam uma parte deles (parâmetros, fundamento da dívida ativa) gravem de volta todos os outros como estavam
    /// (ParametrosTributos.InserirParametro grava o registro inteiro).
    /// </summary>
    internal static class ParametrosTributosUnidade
    {
        internal static ParametrosTributos Carregar(string nuCnpj)
        {
            ParametrosTributos parametros = new ParametrosTributos();
            parametros.NuCnpj = nuCnpj;
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = nuCnpj;
            DataTable dt = ParametrosTributos.Consultar(null, filtro);
            if (dt == null || dt.Rows.Count == 0) return parametros;

            DataRow linha = dt.Rows[0];
            foreach (DataColumn coluna in dt.Columns)
            {
                if (linha[coluna] == DBNull.Value) continue;
                string nome = coluna.ColumnName.Replace("_", "");
                PropertyInfo propriedade = typeof(ParametrosTributos).GetProperty(nome, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propriedade == null || !propriedade.CanWrite) continue;
                Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                object valor = linha[coluna];
                if (tipo == typeof(string)) valor = Convert.ToString(valor);
                else if (tipo == typeof(bool) && !(valor is bool)) valor = Convert.ToInt32(valor) != 0;
                else valor = Convert.ChangeType(valor, tipo);
                propriedade.SetValue(parametros, valor, null);
            }
            return parametros;
        }

        /// <summary>Liga ou desliga a opção da posição (a partir de 1) em fl_incidenciaparametro.</summary>
        internal static string Opcao(string opcoes, int posicao, bool ligada)
        {
            char[] texto = (opcoes ?? "").PadRight(Math.Max(posicao, (opcoes ?? "").Length), '0').ToCharArray();
            texto[posicao - 1] = ligada ? '1' : '0';
            return new string(texto);
        }

        internal static bool Opcao(string opcoes, int posicao)
        {
            return opcoes != null && opcoes.Length >= posicao && opcoes[posicao - 1] == '1';
        }
    }
}
