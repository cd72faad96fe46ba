/*
 * Exercises the generic stored-procedure layer end to end through the Ppa and Licitacao business
 * classes against a live database. Raw SQL through clsAcessoDados is used only to clean up and to
 * read item rows directly. The single test must run its steps in order: it first empties every
 * table for the test CNPJ, which the asserts that expect numbers to start at 1 rely on. Later
 * steps reuse objects and rows created earlier. Chaves builds the key filters that Consultar and
 * Existe take.
 */
using System;
using System.Collections;
using System.Data;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;

namespace Contabilis.Tests
{
    /// <summary>
    /// As procedures genéricas do banco (database/20_procs_*.sql) pelas classes de regra de negócio:
    /// incluir, consultar, existe, alterar e excluir em Ppa (chave composta informada pelo chamador) e em
    /// Licitacao (sq_licitacao gerado por unidade gestora e ano e devolvido ao chamador, itens na tabela
    /// filha Item_licitacao com sq_itemlicitacao gerado por licitação).
    /// </summary>
    public class DatabaseTests
    {
        const string CNPJ = "99888777000166";

        /// <summary>
        /// Builds a key filter from alternating name and value arguments, e.g. Chaves("nu_cnpj",
        /// CNPJ, "dt_ano", "2030") gives two entries; an odd count throws on pares[i + 1], and a
        /// repeated name keeps its last value because the indexer overwrites.
        /// </summary>
        static Hashtable Chaves(params object[] pares)
        {
            Hashtable keys = new Hashtable();
            for (int i = 0; i < pares.Length; i += 2)
                keys[pares[i]] = pares[i + 1];
            return keys;
        }

        /// <summary>
        /// Runs raw SQL text on a fresh clsAcessoDados and returns the result as a DataTable, with
        /// ComandoSql set before the call as in the other raw-SQL helpers.
        /// </summary>
        static DataTable Sql(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>
        /// Inserts a licitação for the test CNPJ numbered "001/" plus the year and opening on 5
        /// March of that year, which the dt_abertura assert checks for 2030.
        /// </summary>
        static Licitacao NovaLicitacao(string ano, string objeto, params int[] produtos)
        {
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = CNPJ;
            licitacao.DtAno = ano;
            licitacao.NuLicitacao = "001/" + ano;
            licitacao.DsObjeto = objeto;
            licitacao.DtAbertura = new DateTime(int.Parse(ano), 3, 5);
            licitacao.VlComplementar = 1250.75;
            licitacao.FlObra = true;

            // Columns added by name only are string-typed, so values such as 99.9 and false are
            // stored as text, and the order of names must match the order of values in Rows.Add.
            DataTable itens = new DataTable("item_licitacao");
            foreach (string coluna in new[] { "sq_produto", "nu_lote", "qt_itemlicitacao", "vl_estimado", "nu_ordem",
                                               "fl_suspenso", "qt_reservada", "nu_referencia", "fl_reservasuspensa" })
                itens.Columns.Add(coluna);
            // One item per product code with otherwise identical values, so the item-sequence
            // assert tells the rows apart only by sq_produto.
            foreach (int produto in produtos)
                itens.Rows.Add(produto, 1, 10, 99.9, 1, false, 0, 0, false);
            licitacao.ItemLicitacao = itens;
            // Inserir runs after ItemLicitacao is set; the asserts on SqLicitacao show the
            // generated number comes back on this same object.
            licitacao.Inserir();
            return licitacao;
        }

        [Fact]
        public void PadraoGenericoIncluiConsultaAlteraEExclui()
        {
            // Children go first, items before licitações and then Ppa, so no item is left pointing
            // at a deleted licitação.
            Sql("DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
            Sql("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'");
            Sql("DELETE FROM Ppa WHERE nu_cnpj = '" + CNPJ + "'");

            // Ppa: a chave (nu_cnpj, dt_anoPpa) vem do chamador
            Ppa ppa = new Ppa();
            ppa.NuCnpj = CNPJ;
            ppa.DtAnoppa = "2030";
            ppa.NmPpa = "Plano Plurianual 2030-2033";
            ppa.DtAnofim = "2033";
            ppa.DtPublicacao = new DateTime(2029, 12, 20);
            ppa.NuPercano1 = 4.5;
            ppa.Inserir();

            DataTable consulta = Ppa.Consultar("Plurianual", Chaves("nu_cnpj", CNPJ));
            Assert.Single(consulta.Rows);
            Assert.Equal("2030", consulta.Rows[0]["dt_anoPpa"].ToString());
            Assert.Equal(4.5m, Convert.ToDecimal(consulta.Rows[0]["nu_percAno1"]));
            Assert.Empty(Ppa.Consultar("Orçamento", Chaves("nu_cnpj", CNPJ)).Rows);
            // Existe needs the full composite key: the same CNPJ with year 2034 must give false.
            Assert.True(Ppa.Existe(Chaves("nu_cnpj", CNPJ, "dt_anoPpa", "2030")));
            Assert.False(Ppa.Existe(Chaves("nu_cnpj", CNPJ, "dt_anoPpa", "2034")));

            ppa.NmPpa = "PPA 2030-2033 revisto";
            ppa.Atualizar();
            Assert.Equal("PPA 2030-2033 revisto", Ppa.Consultar(null, Chaves("nu_cnpj", CNPJ)).Rows[0]["nm_ppa"]);

            ppa.Excluir();
            Assert.False(Ppa.Existe(Chaves("nu_cnpj", CNPJ, "dt_anoPpa", "2030")));

            // Licitacao: sq_licitacao sai do banco, contado por unidade gestora e ano; os itens por licitação
            Licitacao primeira = NovaLicitacao("2030", "Aquisição de material de expediente", 11, 12);
            Licitacao segunda = NovaLicitacao("2030", "Reforma da escola municipal", 13);
            Licitacao outroAno = NovaLicitacao("2031", "Locação de veículos", 14);
            // Numbering is per unit and year: the two 2030 licitações get 1 and 2, while 2031
            // starts again at 1.
            Assert.Equal(1, primeira.SqLicitacao);
            Assert.Equal(2, segunda.SqLicitacao);
            Assert.Equal(1, outroAno.SqLicitacao);

            // Each row becomes "year licitação item product"; items restart at 1 per licitação, so
            // the first 2030 licitação holds items 1 and 2 for products 11 and 12.
            DataTable itens = Sql("SELECT dt_ano, sq_licitacao, sq_itemlicitacao, sq_produto FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' ORDER BY dt_ano, sq_licitacao, sq_itemlicitacao");
            Assert.Equal(new[] { "2030 1 1 11", "2030 1 2 12", "2030 2 1 13", "2031 1 1 14" },
                Array.ConvertAll(itens.Select(), r => r[0] + " " + r[1] + " " + r[2] + " " + r[3]));

            consulta = Licitacao.Consultar("escola", Chaves("nu_cnpj", CNPJ, "dt_ano", "2030"));
            Assert.Single(consulta.Rows);
            Assert.Equal(2, Convert.ToInt32(consulta.Rows[0]["sq_licitacao"]));
            Assert.Equal(new DateTime(2030, 3, 5), consulta.Rows[0]["dt_abertura"]);
            // An empty text filter returns every licitação matching the keys, here both from 2030.
            Assert.Equal(2, Licitacao.Consultar("", Chaves("nu_cnpj", CNPJ, "dt_ano", "2030")).Rows.Count);
            Assert.True(Licitacao.Existe(Chaves("nu_cnpj", CNPJ, "dt_ano", "2030", "sq_licitacao", 2)));

            // With ItemLicitacao null, Atualizar changes only the header; the final count of 2
            // items shows this licitação keeps its item.
            segunda.ItemLicitacao = null;
            segunda.DsObjeto = "Reforma e ampliação da escola municipal";
            segunda.Atualizar();
            consulta = Licitacao.Consultar("ampliação", Chaves("nu_cnpj", CNPJ));
            Assert.Single(consulta.Rows);
            Assert.Equal("2030", consulta.Rows[0]["dt_ano"]);

            // Excluir removes the licitação with its two items: 4 item rows minus 2 leaves the 2
            // counted at the end.
            primeira.Excluir();
            Assert.False(Licitacao.Existe(Chaves("nu_cnpj", CNPJ, "dt_ano", "2030", "sq_licitacao", 1)));
            Assert.True(Licitacao.Existe(Chaves("nu_cnpj", CNPJ, "dt_ano", "2030", "sq_licitacao", 2)));
            Assert.Equal(2, Sql("SELECT * FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
        }
    }
}
