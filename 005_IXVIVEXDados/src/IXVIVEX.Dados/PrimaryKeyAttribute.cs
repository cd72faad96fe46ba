using System;

namespace _ixvivex.Dados
{
    /// <summary>
    /// Marca a propriedade que é chave da tabela da classe; numa propriedade DataTable (tabela filha),
    /// TableName é a tabela e CollectionKey as colunas que identificam cada registro dela.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class PrimaryKeyAttribute : Attribute
    {
        private string tableName = null;
        private string[] collectionKey = null;

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public string[] CollectionKey
        {
            get { return collectionKey; }
            set { collectionKey = value; }
        }
    }
}
