/*
 * Compares two versions of a child table and sorts the differences into removed, changed and
 * inserted tables, each with the schema of its source table. Rows are matched by a text key built
 * from the key columns named in a PrimaryKey attribute on T. Every value is normalized by Texto
 * first, so the same data in different CLR types, such as 1 and 1.0m, counts as equal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using _ixvivex.Dados;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Diferença entre a tabela filha lida do banco (guardada no CacheDataTable) e a editada na tela:
    /// as linhas removidas, alteradas e incluídas, identificadas pela CollectionKey do [PrimaryKey] da tabela.
    /// </summary>
    public class DifferenceTable
    {
        /// <summary>
        /// Linhas da tabela original que não estão mais na editada.
        /// </summary>
        public DataTable RemovedRows { get; private set; }

        /// <summary>
        /// Linhas da tabela editada (com os valores novos) cujas colunas mudaram.
        /// </summary>
        public DataTable ChangedRows { get; private set; }

        /// <summary>
        /// Linhas da tabela editada que não estavam na original.
        /// </summary>
        public DataTable InsertedRows { get; private set; }

        /// <summary>
        /// Compara as tabelas pela chave declarada na propriedade de T marcada com [PrimaryKey(TableName = nome da tabela original)].
        /// </summary>
        public static DifferenceTable Compare<T>(DataTable original, DataTable editada)
        {
            // A null original acts as an empty table with the edited schema, so every edited row
            // comes out inserted; a null edited table makes every original row removed.
            DataTable baseTabela = original ?? (editada == null ? new DataTable() : editada.Clone());
            DataTable nova = editada ?? baseTabela.Clone();
            string[] chave = Chave(typeof(T), baseTabela.TableName, nova.TableName);
            // Key columns must exist in both tables; with none left rows cannot be matched and the
            // method throws.
            chave = chave.Where(c => baseTabela.Columns.Contains(c) && nova.Columns.Contains(c)).ToArray();
            if (chave.Length == 0)
                throw new Exception("A tabela " + baseTabela.TableName + " não tem chave (PrimaryKey com CollectionKey) em " + typeof(T).Name + ".");

            DifferenceTable diferenca = new DifferenceTable();
            diferenca.RemovedRows = baseTabela.Clone();
            diferenca.ChangedRows = nova.Clone();
            diferenca.InsertedRows = nova.Clone();

            Dictionary<string, DataRow> antigas = new Dictionary<string, DataRow>();
            // If two original rows share a key, the later one replaces the earlier in the
            // dictionary.
            foreach (DataRow row in Linhas(baseTabela)) antigas[ValorChave(row, chave)] = row;
            HashSet<string> vistas = new HashSet<string>();

            // Only non-key columns present in both tables are compared; key columns decide
            // identity, not change.
            string[] comuns = nova.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => baseTabela.Columns.Contains(c) && !chave.Contains(c, StringComparer.OrdinalIgnoreCase)).ToArray();
            foreach (DataRow row in Linhas(nova))
            {
                string valor = ValorChave(row, chave);
                vistas.Add(valor);
                DataRow antiga;
                // A new key goes to InsertedRows; a known key goes to ChangedRows only when some
                // shared column differs after normalization, so unchanged rows appear nowhere.
                if (!antigas.TryGetValue(valor, out antiga)) diferenca.InsertedRows.ImportRow(row);
                else if (comuns.Any(c => !Igual(antiga[c], row[c]))) diferenca.ChangedRows.ImportRow(row);
            }
            foreach (KeyValuePair<string, DataRow> antiga in antigas)
                if (!vistas.Contains(antiga.Key)) diferenca.RemovedRows.ImportRow(antiga.Value);
            return diferenca;
        }

        private static IEnumerable<DataRow> Linhas(DataTable tabela)
        {
            // Deleted and detached rows are skipped; reading the current values of a deleted row
            // throws.
            return tabela.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);
        }

        private static string[] Chave(Type tipo, params string[] tabelas)
        {
            List<PrimaryKeyAttribute> chaves = new List<PrimaryKeyAttribute>();
            foreach (MemberInfo membro in tipo.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                chaves.AddRange(membro.GetCustomAttributes(typeof(PrimaryKeyAttribute), true).Cast<PrimaryKeyAttribute>()
                    .Where(a => a.CollectionKey != null && a.CollectionKey.Length > 0));
            // Picks the attribute whose TableName matches either table name, ignoring case;
            // failing that, a lone attribute with a CollectionKey is used whatever its table name.
            PrimaryKeyAttribute chave = chaves.FirstOrDefault(a => tabelas.Any(t => string.Equals(a.TableName, t, StringComparison.OrdinalIgnoreCase)));
            if (chave == null && chaves.Count == 1) chave = chaves[0];
            return chave == null ? new string[0] : chave.CollectionKey;
        }

        private static string ValorChave(DataRow row, string[] chave)
        {
            return string.Join("\u0001", chave.Select(c => Texto(row[c])).ToArray());
        }

        private static string Texto(object valor)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            // Milliseconds are dropped, so two times within the same second compare equal.
            if (valor is DateTime) return ((DateTime)valor).ToString("yyyyMMddHHmmss");
            if (valor is bool) return (bool)valor ? "1" : "0";
            if (Numero(valor))
            {
                string numero = Convert.ToDecimal(valor).ToString(CultureInfo.InvariantCulture);
                // Numbers go through invariant decimal and lose trailing fractional zeros: 1.50m
                // gives "1.5", 2.000m gives "2", while 10 has no point and stays "10".
                return numero.Contains(".") ? numero.TrimEnd('0').TrimEnd('.') : numero;
            }
            // Strings are trimmed, so "abc " equals "abc"; null, DBNull and "" all compare equal.
            return valor.ToString().Trim();
        }

        private static bool Numero(object valor)
        {
            return valor is byte || valor is short || valor is int || valor is long || valor is decimal || valor is double || valor is float
                || valor is sbyte || valor is ushort || valor is uint || valor is ulong;
        }

        private static bool Igual(object a, object b)
        {
            // Ordinal, so text differing only in case counts as a change.
            return string.Equals(Texto(a), Texto(b), StringComparison.Ordinal);
        }
    }
}
