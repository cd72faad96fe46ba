using System;
using System.Collections.Generic;
using System.Data;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Guarda uma cópia das tabelas filhas como foram lidas do banco, para comparar com as editadas ao gravar (DifferenceTable).
    /// </summary>
    public class CacheDataTable
    {
        private static readonly CacheDataTable instance = new CacheDataTable();
        private readonly Dictionary<string, DataTable> tabelas = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

        private CacheDataTable() { }

        public static CacheDataTable Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Guarda (substituindo) uma cópia da tabela com o nome dado.
        /// </summary>
        public void Add(string nome, DataTable tabela)
        {
            lock (tabelas)
            {
                if (tabela == null)
                {
                    tabelas.Remove(nome);
                    return;
                }
                DataTable copia = tabela.Copy();
                copia.TableName = nome;
                copia.AcceptChanges();
                tabelas[nome] = copia;
            }
        }

        /// <summary>
        /// A tabela guardada com o nome dado (null se não houver).
        /// </summary>
        public DataTable getCacheTable(string nome)
        {
            lock (tabelas)
            {
                DataTable tabela;
                return tabelas.TryGetValue(nome, out tabela) ? tabela : null;
            }
        }
    }
}
