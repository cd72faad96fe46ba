/*
 * These are database-backed tests of the business rules. A class fixture makes sure the procedure
 * pd_RH_ExportarCAGED exists, creating a small one only when the database lacks it and dropping
 * only that one at the end. The first test takes a TipoRefis record with a child discount table
 * through insert, query, update and delete. The second exports a checked CAGED group to a text
 * file and checks its first line. The third checks which signature rows AssinaturaRelatorio keeps
 * for a report, and that the image is filled only when asked for.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;

namespace Contabilis.Tests
{
    /// <summary>
    /// pd_RH_ExportarCAGED de teste (uma linha por parâmetro recebido), criado só se o banco não o tiver e apagado no fim.
    /// </summary>
    public class ExportacaoFixture : IDisposable
    {
        /// <summary>
        /// True only when this fixture created the procedure, so Dispose never drops one that the
        /// database already had.
        /// </summary>
        private readonly bool criado;

        public ExportacaoFixture()
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            // Counts routines with that name in the current schema (DATABASE()); zero means the
            // export test would have no procedure to call.
            criado = Convert.ToInt32(dados._ixvivexGetUnicoRegistro(
                "SELECT COUNT(*) FROM information_schema.routines WHERE routine_schema = DATABASE() AND routine_name = 'pd_RH_ExportarCAGED'")) == 0;
            // The created procedure returns two rows, 'A'+nu_cnpj and 'C'+dt_ano+mes. With the
            // test CNPJ, 2024 and 03 these are "A11222333000181" and "C202403", which the export
            // test accepts as its first line.
            if (criado)
                Executar("CREATE PROCEDURE pd_RH_ExportarCAGED(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(4), IN mes VARCHAR(2)) " +
                         "BEGIN SELECT CONCAT('A', nu_cnpj) AS registro UNION ALL SELECT CONCAT('C', dt_ano, mes); END");
        }

        public void Dispose()
        {
            if (criado) Executar("DROP PROCEDURE IF EXISTS pd_RH_ExportarCAGED");
        }

        /// <summary>
        /// Each statement gets its own clsAcessoDados with ComandoSql set, as in the constructor,
        /// before the text is passed to _ixvivexExecProcedure.
        /// </summary>
        private static void Executar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            dados._ixvivexExecProcedure(sql);
        }
    }

    /// <summary>
    /// Regras de negócio (003) sobre o MariaDB dos testes.
    /// </summary>
    public class BusinessRulesTests : IClassFixture<ExportacaoFixture>
    {
        /// <summary>
        /// The CNPJ shared by these tests. The export test also looks for it in the first line of
        /// the generated file.
        /// </summary>
        private const string Cnpj = "11222333000181";

        /// <summary>
        /// The key Consultar and Existe look a record up by. sq_tiporefis is only known after
        /// Inserir, which the test asserts is above zero.
        /// </summary>
        private static Hashtable Chave(TipoRefis refis)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = refis.NuCnpj;
            keys["sq_tiporefis"] = refis.SqTiporefis;
            return keys;
        }

        [Fact]
        public void RegistroComTabelaFilhaEInseridoConsultadoAlteradoEExcluido()
        {
            // Two discount rows: 1 installment at 50% and 12 installments at 10%. The update below
            // changes only the 12-installment row, to 25%.
            DataTable desconto = new DataTable("tipo_refis_item_desconto");
            desconto.Columns.Add("qt_parcela", typeof(int));
            desconto.Columns.Add("nu_percentual", typeof(double));
            desconto.Rows.Add(1, 50.0);
            desconto.Rows.Add(12, 10.0);

            TipoRefis refis = new TipoRefis();
            refis.NuCnpj = Cnpj;
            refis.NmTiporefis = "REFIS DE TESTE";
            refis.DtInicial = new DateTime(2024, 1, 1);
            refis.DtFinal = new DateTime(2024, 12, 31);
            refis.NuMaximoparcela = 12;
            refis.TipoRefisItemDesconto = desconto;
            refis.Inserir();

            Assert.True(refis.SqTiporefis > 0);
            DataTable achado = TipoRefis.Consultar(null, Chave(refis));
            Assert.Equal(1, achado.Rows.Count);
            Assert.Equal("REFIS DE TESTE", achado.Rows[0]["nm_tiporefis"].ToString());
            Assert.True(TipoRefis.Existe(Chave(refis)));

            DataTable itens = refis.getTipoRefisItemDesconto();
            Assert.Equal(2, itens.Rows.Count);
            // The row is edited in the table read back from the database and assigned back before
            // Atualizar. Re-reading afterwards must still give exactly two rows, with 50 unchanged
            // and 25 for 12, so the update may not add or lose child rows.
            itens.Select("qt_parcela = 12")[0]["nu_percentual"] = 25.0;
            refis.TipoRefisItemDesconto = itens;
            refis.Atualizar();

            DataTable relidos = refis.getTipoRefisItemDesconto();
            Assert.Equal(2, relidos.Rows.Count);
            Assert.Equal(25.0, Convert.ToDouble(relidos.Select("qt_parcela = 12")[0]["nu_percentual"]));
            Assert.Equal(50.0, Convert.ToDouble(relidos.Select("qt_parcela = 1")[0]["nu_percentual"]));

            // Excluir must also remove the child discount rows, which the last assertion checks.
            refis.Excluir();
            Assert.False(TipoRefis.Existe(Chave(refis)));
            Assert.Equal(0, TipoRefis.Consultar(null, Chave(refis)).Rows.Count);
            Assert.Equal(0, refis.getTipoRefisItemDesconto().Rows.Count);
        }
    
        [Fact]
        public void ExportacaoGeraUmArquivoPorGrupoMarcadoComAsLinhasDaProcedure()
        {
            CheckedListBox chk = new CheckedListBox();
            Exportacao exportacao = new Exportacao(chk, "SE", Cnpj, "2024");
            exportacao.mes = "03";
            // This fills the CheckedListBox with a single "CAGED" item. ExportarTxt writes only
            // checked groups, hence the check just below.
            exportacao.setTipoImportacao(TipoExportacao.CAGED, 5, "001");

            Assert.Equal(1, chk.Items.Count);
            Assert.Equal("CAGED", chk.Items[0].ToString());
            chk.SetItemChecked(0, true);

            string gerado = null;
            // gerado stays null if no file is produced, which the first assertion catches.
            exportacao.AposGerarArquivo += (nome, progresso) => gerado = nome;
            string pasta = Path.Combine(Path.GetTempPath(), "br_exportacao");
            Directory.CreateDirectory(pasta);
            exportacao.ExportarTxt(pasta, "03");

            Assert.NotNull(gerado);
            Assert.EndsWith("CGED2024.M03", gerado);
            // The file is read and deleted before the content assertion, so it does not stay in
            // the temp folder when that assertion fails.
            string[] linhas = File.ReadAllLines(gerado);
            File.Delete(gerado);
            // o registro A do CAGED com o CNPJ e a competência (o de teste, se o banco não tem o do RH, dá "A" + CNPJ e "C" + competência)
            Assert.True(linhas[0].StartsWith("A") && (linhas[0].Contains(Cnpj + "032024") || linhas[0] == "A" + Cnpj), string.Join("\n", linhas));
        }

        [Fact]
        public void AssinaturasDoRelatorioSaoAsDoNomeEmVigorNaOrdemComImagemSoSePedida()
        {
            DataTable itens = new DataTable();
            itens.Columns.Add("sg_relatorio"); itens.Columns.Add("nu_ordem", typeof(int));
            itens.Columns.Add("nu_cpffunc"); itens.Columns.Add("nu_matricula");
            itens.Columns.Add("nm_funcionario"); itens.Columns.Add("ds_funcao");
            itens.Columns.Add("dt_inicio", typeof(DateTime)); itens.Columns.Add("dt_fim", typeof(DateTime));
            // For relNotaEmpenho, the expected rows are order 1 PREFEITO (stored with the ".frx"
            // name, so names must match with or without the extension) and order 2 CONTADOR
            // (started a year ago, no end). ANTIGO ended yesterday and relOutro belongs to another
            // report, so both are left out, giving 2 rows in nu_ordem order.
            itens.Rows.Add("relNotaEmpenho", 2, "111", "1", "CONTADOR", "Contador", DateTime.Today.AddYears(-1), DBNull.Value);
            itens.Rows.Add("relNotaEmpenho.frx", 1, "222", "1", "PREFEITO", "Prefeito", DBNull.Value, DBNull.Value);
            itens.Rows.Add("relNotaEmpenho", 3, "333", "1", "ANTIGO", "Tesoureiro", DBNull.Value, DateTime.Today.AddDays(-1));
            itens.Rows.Add("relOutro", 1, "444", "1", "OUTRO", "Secretário", DBNull.Value, DBNull.Value);

            DataTable imagens = new DataTable();
            imagens.Columns.Add("nu_cpffunc"); imagens.Columns.Add("nu_matricula"); imagens.Columns.Add("im_assinatura", typeof(byte[]));
            // Only CPF 222 with registration 1 has a signature image, so only the PREFEITO row can
            // receive bytes.
            imagens.Rows.Add("222", "1", new byte[] { 1, 2, 3 });

            _ixvivex.Report.Relatorio relatorio = new _ixvivex.Report.Relatorio("relNotaEmpenho.frx");
            DataSet ds = new DataSet();
            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, itens, imagens, ref ds, new Hashtable(), true);

            DataTable assinatura = ds.Tables["assinatura"];
            Assert.Equal(2, assinatura.Rows.Count);
            Assert.Equal("PREFEITO", assinatura.Rows[0]["nm_funcionario"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])assinatura.Rows[0]["im_assinatura"]);
            Assert.Equal("CONTADOR", assinatura.Rows[1]["nm_funcionario"]);

            // With the last argument false, the same data is rebuilt with im_assinatura as DBNull,
            // even for the row that has an image.
            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, itens, imagens, ref ds, new Hashtable(), false);
            Assert.Equal(DBNull.Value, ds.Tables["assinatura"].Rows[0]["im_assinatura"]);
        }
    }
}
