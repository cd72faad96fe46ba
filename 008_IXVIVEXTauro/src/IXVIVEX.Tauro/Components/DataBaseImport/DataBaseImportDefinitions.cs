using System;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.Tauro.Components.DataBaseImport
{
    /// <summary>
    /// Definições da migração de dados de uma unidade gestora num exercício: as tabelas da base de origem (a conexão
    /// "BaseMigracao" do arquivo de configuração) que a implantação habilitou, cada uma com a tabela de destino no
    /// Contabilis, na ordem em que são importadas, e quando foram importadas (Migracao_dados).
    /// </summary>
    public class DataBaseImportDefinitions
    {
        private readonly string nuCnpj;
        private readonly string dtAno;
        private DataTable tabelas;

        public DataBaseImportDefinitions(string nuCnpj, string dtAno)
        {
            this.nuCnpj = nuCnpj;
            this.dtAno = dtAno;
        }

        public string NuCnpj
        {
            get { return nuCnpj; }
        }

        public string DtAno
        {
            get { return dtAno; }
        }

        /// <summary>
        /// As tabelas a migrar: nu_ordem, nm_tabelaorigem, nm_tabeladestino, dt_importacao, qt_registros.
        /// </summary>
        public DataTable Tabelas
        {
            get
            {
                if (tabelas == null)
                {
                    clsAcessoDados dados = new clsAcessoDados();
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    tabelas = dados._ixvivexGetDataTable("dbo.pd_Tauro_ConsMigracaoDados");
                }
                return tabelas;
            }
        }

        /// <summary>
        /// A unidade está habilitada para a migração no exercício: há tabelas definidas para ela.
        /// </summary>
        public bool OnMigration
        {
            get { return Tabelas.Rows.Count > 0; }
        }

        /// <summary>
        /// Registra a importação de uma tabela (quando e quantos registros).
        /// </summary>
        public void MarcarImportada(string nmTabelaOrigem, int qtRegistros)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            dados._ixvivexAddParametro("@nm_tabelaorigem", SqlDbType.VarChar, nmTabelaOrigem);
            dados._ixvivexAddParametro("@qt_registros", SqlDbType.Int, qtRegistros);
            dados._ixvivexExecProcedure("dbo.pd_Tauro_MarcarMigracaoDados");
            tabelas = null;
        }
    }
}
