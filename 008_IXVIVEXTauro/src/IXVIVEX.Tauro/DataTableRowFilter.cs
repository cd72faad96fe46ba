using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Filtra as linhas visíveis de uma tabela (DefaultView.RowFilter) por uma expressão de termos ligados por "or".
    /// Os termos que citam colunas que a tabela não tem são deixados de lado (as telas usam o mesmo filtro para tabelas
    /// de colunas diferentes); sem termo que sirva, a tabela fica sem filtro.
    /// </summary>
    public static class DataTableRowFilter
    {
        public static void Filter(string filtro, DataTable tabela)
        {
            if (tabela == null) return;
            try
            {
                tabela.DefaultView.RowFilter = filtro ?? string.Empty;
            }
            catch (Exception)
            {
                string[] termos = Regex.Split(filtro ?? string.Empty, @"\s+or\s+", RegexOptions.IgnoreCase);
                string validos = string.Join(" or ", termos.Where(t => Coluna(t) != null && tabela.Columns.Contains(Coluna(t))).ToArray());
                try
                {
                    tabela.DefaultView.RowFilter = validos;
                }
                catch (Exception)
                {
                    tabela.DefaultView.RowFilter = string.Empty;
                }
            }
        }

        private static string Coluna(string termo)
        {
            Match m = Regex.Match(termo, @"^\s*(?:convert\s*\(\s*)?\[?(\w+)\]?", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }
    }
}
