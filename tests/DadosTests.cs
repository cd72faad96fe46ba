/*
 * Integration tests for clsAcessoDados against the test database. DadosFixture recreates a table,
 * three procedures and a function once for the test class, and the test constructor empties the
 * table so each test starts with no rows. Each test adds named parameters to an instance and then
 * runs a procedure or reads a DataTable or reader. It then checks rows, output parameters or
 * return values. Parameter order, the "dbo." prefix and omitted parameters are varied on purpose,
 * and the asserts state how the calls must map onto the declared routine parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using Xunit;
using _ixvivex.Dados;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tabela, procedures e função de teste, criadas no banco dos testes e apagadas no fim.
    /// </summary>
    public class DadosFixture : IDisposable
    {
        /// <summary>
        /// The table is created first because the routines refer to it. tdados_pc_registro returns
        /// every row when cd_registro is NULL, which Contar depends on. nm_registro is aliased to
        /// nome, so tests check that the alias is the column name read back.
        /// </summary>
        private static readonly string[] criar =
        {
            "CREATE TABLE tdados_registro (cd_registro INT NOT NULL PRIMARY KEY, nm_registro VARCHAR(20) NULL, dt_registro DATETIME NULL)",
            "CREATE PROCEDURE tdados_pi_registro(IN cd_registro INT, IN nm_registro VARCHAR(20), IN dt_registro DATETIME) " +
            "BEGIN INSERT INTO tdados_registro (cd_registro, nm_registro, dt_registro) VALUES (cd_registro, nm_registro, dt_registro); END",
            "CREATE PROCEDURE tdados_pc_registro(IN cd_registro INT) " +
            "BEGIN SELECT r.cd_registro, r.nm_registro AS nome, r.dt_registro FROM tdados_registro r WHERE r.cd_registro = cd_registro OR cd_registro IS NULL ORDER BY r.cd_registro; END",
            "CREATE PROCEDURE tdados_pd_dobrar(IN cd_registro INT, OUT sq_gerado INT, OUT fl_par TINYINT(1)) " +
            "BEGIN SET sq_gerado = cd_registro * 2; SET fl_par = (cd_registro % 2 = 0); END",
            "CREATE FUNCTION tdados_pc_registro_Existe(cd_registro INT) RETURNS TINYINT(1) " +
            "RETURN EXISTS (SELECT 1 FROM tdados_registro r WHERE r.cd_registro = cd_registro)",
        };

        /// <summary>
        /// Drops in the reverse of creation order: the routines go before the table they use. IF
        /// EXISTS lets the list run when nothing exists yet.
        /// </summary>
        private static readonly string[] apagar =
        {
            "DROP FUNCTION IF EXISTS tdados_pc_registro_Existe",
            "DROP PROCEDURE IF EXISTS tdados_pd_dobrar",
            "DROP PROCEDURE IF EXISTS tdados_pc_registro",
            "DROP PROCEDURE IF EXISTS tdados_pi_registro",
            "DROP TABLE IF EXISTS tdados_registro",
        };

        public DadosFixture()
        {
            // Dropping first clears objects left by an interrupted run, which would otherwise make
            // the CREATE statements fail.
            Executar(apagar);
            Executar(criar);
        }

        public void Dispose()
        {
            Executar(apagar);
        }

        public static void Executar(params string[] comandos)
        {
            foreach (string sql in comandos)
            {
                // A new instance per command with ComandoSql set, because these texts are SQL
                // statements rather than procedure names.
                clsAcessoDados dados = new clsAcessoDados();
                dados.ComandoSql = true;
                dados._ixvivexExecProcedure(sql);
            }
        }
    }

    public class DadosTests : IClassFixture<DadosFixture>
    {
        public DadosTests()
        {
            // xUnit builds a new test class instance for every test, so this DELETE runs before
            // each test.
            DadosFixture.Executar("DELETE FROM tdados_registro");
        }

        private static void Inserir(clsAcessoDados dados, int codigo, string nome)
        {
            // Clearing lets one instance insert repeatedly, as the transaction tests do.
            // Parameters go in opposite to the declared order and dt_registro is omitted, so the
            // row's date is expected to be NULL.
            dados.Parametros.Clear();
            dados._ixvivexAddParametro("@nm_registro", SqlDbType.VarChar, nome);
            dados._ixvivexAddParametro("@cd_registro", SqlDbType.Int, codigo);
            dados._ixvivexExecProcedure("dbo.tdados_pi_registro");
        }

        private static int Contar()
        {
            // No parameter is given, so cd_registro arrives as NULL and all rows come back. The
            // separate instance sees only committed rows, which the transaction tests rely on.
            return new clsAcessoDados()._ixvivexGetDataTable("dbo.tdados_pc_registro").Rows.Count;
        }

        [Fact]
        public void ParametroOmitidoChegaComoNuloPeloNomeSemDbo()
        {
            //Os parâmetros vão fora da ordem declarada, com "dbo." no nome; dt_registro não foi informado
            Inserir(new clsAcessoDados(clsAcessoDados.Conexao.Padrao), 7, "sete");

            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@cd_registro", 7);
            DataTable tabela = dados._ixvivexGetDataTable("dbo.tdados_pc_registro");

            Assert.Equal(1, tabela.Rows.Count);
            Assert.Equal("sete", tabela.Rows[0]["nome"]);
            Assert.Equal(DBNull.Value, tabela.Rows[0]["dt_registro"]);
        }

        [Fact]
        public void TextoDeDataVaiComoDataNaCulturaDoPrograma()
        {
            //Os laços de chaves (keys[key].ToString()) mandam as datas como texto, como o SQL Server convertia
            CultureInfo cultura = CultureInfo.CurrentCulture;
            // Fixes the culture so ToString gives a known text, e.g. "25/12/2020 00:00:00" under
            // pt-BR. The finally restores it so other tests are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                // The code is passed as the text "9" and must still reach the INT parameter.
                dados._ixvivexAddParametro("@cd_registro", "9");
                dados._ixvivexAddParametro("@dt_registro", new DateTime(2020, 12, 25).ToString());
                dados._ixvivexExecProcedure("dbo.tdados_pi_registro");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }

            DataTable tabela = new clsAcessoDados()._ixvivexGetDataTable("dbo.tdados_pc_registro");
            // The read happens after the culture is restored, so the stored value must be a real
            // date, 25 December 2020, not text.
            Assert.Equal(new DateTime(2020, 12, 25), tabela.Rows[0]["dt_registro"]);
        }

        [Fact]
        public void ParametroNaoDeclaradoEhErro()
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@cd_inexistente", SqlDbType.Int, 1);

            // An unknown name must raise an error that names the parameter instead of being
            // dropped.
            Exception erro = Assert.ThrowsAny<Exception>(() => dados._ixvivexGetDataTable("dbo.tdados_pc_registro"));
            Assert.Contains("@cd_inexistente", erro.Message);
        }

        [Fact]
        public void ParametroDeSaidaVoltaEmParametros()
        {
            clsAcessoDados dados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            dados._ixvivexAddParametro("@sq_gerado", SqlDbType.Int, ParameterDirection.Output);
            // Size is set afterwards through the Parametros collection, which is keyed by name.
            dados.Parametros["@sq_gerado"].Size = 4;
            dados._ixvivexAddParametro("@fl_par", SqlDbType.Bit, ParameterDirection.Output);
            dados._ixvivexAddParametro("@cd_registro", SqlDbType.Int, 21);
            // 21 * 2 = 42 goes into sq_gerado. 21 % 2 = 1, so fl_par is 0.
            dados._ixvivexExecProcedure("dbo.tdados_pd_dobrar");

            Assert.Equal(42, Convert.ToInt32(dados.Parametros["@sq_gerado"].Value.ToString()));
            // bool.Parse accepts only "True"/"False" text, so the Bit output must come back as a
            // boolean, not as 0 or 1.
            Assert.False(bool.Parse(dados.Parametros["@fl_par"].Value.ToString()));
        }

        [Fact]
        public void ExisteLeAFuncaoNoReturnValue()
        {
            Inserir(new clsAcessoDados(), 3, "três");

            foreach (int codigo in new[] { 3, 4 })
            {
                clsAcessoDados dados = new clsAcessoDados();
                // The function result lands in the parameter named ReturnValue, without "@". Code
                // 3 was inserted, so it gives "1", and code 4 gives "0".
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexAddParametro("@cd_registro", SqlDbType.Int, codigo);
                dados._ixvivexExecProcedure("dbo.tdados_pc_registro_Existe");

                Assert.Equal(codigo == 3 ? "1" : "0", dados.Parametros["ReturnValue"].Value.ToString());
            }
        }

        [Fact]
        public void FalhaDentroDaTransacaoNaoGravaNada()
        {
            clsAcessoDados dados = new clsAcessoDados();
            try
            {
                dados.IniciarTransacao();
                Inserir(dados, 1, "um");
                // Repeats primary key 1 and throws, so FinalizarTransacao is skipped. The catch
                // swallows the error and the finally closes the connection.
                Inserir(dados, 1, "repetido");
                dados.FinalizarTransacao();
            }
            catch (Exception)
            {
            }
            finally
            {
                dados.FecharConexao();
            }

            // Zero rows proves the first insert was undone as well.
            Assert.Equal(0, Contar());
        }

        [Fact]
        public void TransacaoInternaNaMesmaInstanciaGravaComAExterna()
        {
            //Uma classe que recebe a instância (AntesDeInserir) abre, finaliza e fecha a sua "transação"
            clsAcessoDados dados = new clsAcessoDados();
            try
            {
                // Outer transaction. The inner Iniciar/Finalizar/FecharConexao on the same
                // instance must neither commit nor close it.
                dados.IniciarTransacao(null);
                Inserir(dados, 1, "um");
                try
                {
                    dados.IniciarTransacao();
                    Inserir(dados, 2, "dois");
                    dados.FinalizarTransacao();
                }
                finally
                {
                    dados.FecharConexao();
                }
                // Another instance sees nothing yet, so the inner FinalizarTransacao did not
                // commit.
                Assert.Equal(0, Contar());
                Inserir(dados, 3, "três");
                // Committing the outer transaction makes all three rows visible, including the one
                // inserted after the inner FecharConexao.
                dados.FinalizarTransacao(null);
            }
            finally
            {
                dados.FecharConexao();
            }

            Assert.Equal(3, Contar());
        }

        [Fact]
        public void DataReaderLePorNomeEIndice()
        {
            Inserir(new clsAcessoDados(), 5, "cinco");

            clsAcessoDados dados = new clsAcessoDados();
            // The reader is checked by index, by alias and by GetName. The test closes it itself.
            SqlDataReader leitor = dados._ixvivexGetDataReader("dbo.tdados_pc_registro");
            Assert.True(leitor.HasRows);
            Assert.True(leitor.Read());
            Assert.Equal(5, leitor.GetInt32(0));
            Assert.Equal("cinco", leitor["nome"]);
            Assert.Equal("nome", leitor.GetName(1));
            Assert.False(leitor.Read());
            leitor.Close();
            Assert.True(leitor.IsClosed);
        }
    }
}
