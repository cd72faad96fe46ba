/*
 * Runs the export forms for several audit and federal reporting systems from start to finish. Each
 * test seeds rows through business classes or SQL, opens a form through a main-window handler and
 * picks a mode, month and file groups. It then exports to a fresh temp folder and compares the
 * files with fixed-width lines built from the seeded values. Shared helpers create the empty
 * folder, read exactly one file by short name and unit subfolder, confirm every unit in the list
 * the form pops up, and delete rows that would fail the pre-export check list. Tests that switch
 * frmPrincipal.sg_uf to another state restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Exportações ao Tribunal de Contas pela tela frmExportacao (botão Exportação da aba Contabilidade): os dados
    /// gravados pelas classes de negócio, a exportação feita pela tela e os arquivos lidos na pasta de destino.
    /// </summary>
    public partial class CTBTests
    {
        #region Meios das exportações

        /// <summary>
        /// Pasta de destino vazia (terminada pela barra: a tela acrescenta a ela o caminho do Windows da exportação).
        /// </summary>
        private static string PastaExportacao(string nome)
        {
            // For example, the name exportacao_sisap_orcamento gives a folder directly under the
            // system temp path.
            string pasta = Path.Combine(Path.GetTempPath(), nome);
            // The recursive delete drops files from earlier runs, which would otherwise make
            // Arquivo find a file more than once.
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Directory.CreateDirectory(pasta);
            return pasta + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// As linhas do arquivo gerado (nome curto) em qualquer ponto da pasta de destino.
        /// </summary>
        private static string[] Arquivo(string pasta, string nome, string unidade = "")
        {
            // Backslashes become slashes so the same filters work on either separator. The unit
            // filter is a substring with a leading slash, so the default empty unit matches every
            // path, while SIGA/PME Aracaju/ keeps the prefeitura's file and not the fund's.
            string[] achados = Directory.GetFiles(pasta, "*", SearchOption.AllDirectories)
                .Where(f => f.Replace('\\', '/').EndsWith("/" + nome) && f.Replace('\\', '/').Contains("/" + unidade)).ToArray();
            // Fails on zero matches and also on several, listing every file in the folder, so a
            // file written for two units is caught.
            Assert.True(achados.Length == 1, nome + " gerado " + achados.Length + " vez(es): " +
                        string.Join(", ", Directory.GetFiles(pasta, "*", SearchOption.AllDirectories)));
            // An empty file yields an empty array, which the checks of files with no records rely
            // on.
            return File.ReadAllLines(achados[0]);
        }

        /// <summary>
        /// Escolhe todas as linhas da lista que a tela abrir (frmDataList) e confirma.
        /// </summary>
        private sealed class EscolhaNaLista : IDisposable
        {
            /// <summary>
            /// Ticks every 50 ms on the UI thread, so it also runs inside modal loops while the
            /// export is busy.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Counts confirmed lists; the SISAP budget test expects exactly one.
            /// </summary>
            public int Abertas;

            public EscolhaNaLista()
            {
                timer.Tick += delegate
                {
                    // The list form is found by type name and must be visible.
                    Form lista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDataList" && f.Visible);
                    if (lista == null) return;
                    DataGridView grade = Todos(lista).OfType<DataGridView>().SingleOrDefault();
                    // A tick that finds no grid, or a grid without rows, does nothing and tries
                    // again on the next tick.
                    if (grade == null || grade.Rows.Count == 0) return;
                    Abertas++;
                    // Selecting every row exports every unit in the list; the SIGA test relies on
                    // both the prefeitura and the fund folders being written.
                    grade.SelectAll();
                    Todos(lista).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                // Starting in the constructor keeps the helper active for the whole using block
                // around the export.
                timer.Start();
            }

            public void Dispose()
            {
                // Stopped before disposal so that no tick fires on a disposed timer.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Tira do exercício os movimentos sem conta ou sem valor que outros testes deixam e que o check list da
        /// exportação acusa (a tela não exporta com falha no check list).
        /// </summary>
        private static void CheckListSemFalha()
        {
            // IFNULL treats null and empty alike. Movements with a zero or negative value are
            // deleted too, and only rows of the test unit and year are touched.
            Executar("DELETE FROM Movimentacao_bancaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND IFNULL(nu_contacorrente, '') = ''; " +
                     "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND (IFNULL(cd_contacontabildebitada, '') = '' " +
                     "OR IFNULL(cd_contacontabilcreditada, '') = '' OR IFNULL(vl_movimentacao, 0) <= 0)");
        }

        /// <summary>
        /// Marca na lista de arquivos da tela só os grupos dados.
        /// </summary>
        private static void Marcar(Form tela, params string[] grupos)
        {
            // Single requires the form to have exactly one CheckedListBox.
            CheckedListBox lista = Todos(tela).OfType<CheckedListBox>().Single();
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, grupos.Contains(lista.Items[i].ToString()));
            // Catches a misspelled group: four names with one typo leave three items checked and
            // the assertion fails.
            Assert.Equal(grupos.Length, lista.CheckedItems.Count);
        }

        /// <summary>
        /// O orçamento da unidade gravado pelas classes de negócio: órgão 02, unidade 02001, programa 0010, a ação 2001
        /// com uma dotação e a receita prevista.
        /// </summary>
        private static void OrcamentoExportado()
        {
            // Clears dotations, actions, programs, units, agencies, revenue forecasts and the
            // budget for the unit and year. The REPLACE rows map the internal expense code
            // 33903000 to 339030, revenue 11125001 to 1112500100 and source 1500000 to 001, the
            // codes the files show. The 950000 forecast is written for period 14.
            Executar("DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Programa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Orgao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Orcamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "REPLACE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf, cd_itemdespesatc) VALUES ('" + CNPJ + "', '" + ANO + "', '33903000', 'Material de Consumo', 'S', 'SE', '339030');" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'Imposto sobre a Propriedade Predial', 'S', 'SE', '1112500100');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos', '001');" +
                     "INSERT INTO Orcamento (nu_cnpj, dt_ano, nu_loa, dt_publoa, nu_perclimitesupl) VALUES ('" + CNPJ + "', '" + ANO + "', '1234', '" + ANO + "-01-02', 20);" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'SE', '1500000', 950000, '" + ANO + "14')");
            // The agency, unit, program and action are written in that order, each using the codes
            // of the ones before it.
            new Orgao { NuCnpj = CNPJ, DtAno = ANO, CdOrgao = "02", NmOrgao = "Secretaria de Educação", TpPoder = "E" }.Inserir();
            new UnidOrcamentaria { NuCnpj = CNPJ, DtAno = ANO, CdOrgao = "02", CdUnidorcamentaria = "02001", NmUnidorcamentaria = "Fundo Municipal de Educação" }.Inserir();
            // Fully qualified because Programa alone refers to the test class imported with using
            // static.
            new _ixvivex.ContabilisBusinessRules.Programa { NuCnpj = CNPJ, DtAno = ANO, CdPrograma = "0010", NmPrograma = "Educação de Qualidade", DsObjetivo = "Ampliar o ensino fundamental" }.Inserir();
            DataTable dotacao = new DataTable("dotacao");
            dotacao.Columns.Add("cd_itemdespesa"); dotacao.Columns.Add("cd_fonterecurso"); dotacao.Columns.Add("sg_uf");
            dotacao.Columns.Add("vl_saldoinicial", typeof(double)); dotacao.Columns.Add("dt_anomes");
            // One 800000 dotation for the seeded item and source in period 14; it shows as
            // 0000000080000000 in Orcmto.txt and Dotacao.txt, with two implied decimals over 16
            // digits.
            dotacao.Rows.Add("33903000", "1500000", "SE", 800000.0, ANO + "14");
            new Acao
            {
                NuCnpj = CNPJ, DtAno = ANO, CdAcao = "2001", NmAcao = "Manutenção do Ensino Fundamental", CdOrgao = "02", CdUnidorcamentaria = "02001",
                CdFuncao = "12", CdSubfuncao = "361", CdPrograma = "0010", NmProduto = "Aluno atendido", SgUnidade = "UN", QtMeta = 1500, Dotacao = dotacao
            }.InserirCompleto();
        }

        #endregion

        #region SISAP (TCE-SE)

        [Fact]
        public void ExportacaoSisap_OrcamentoDaUnidadeGravadoNosArquivosDoTribunal()
        {
            // The budget is seeded before the check list cleanup, which only removes movements.
            OrcamentoExportado();
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sisap_orcamento");
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaLista lista = new EscolhaNaLista())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    // Budget mode is expected to be selected when the form opens.
                    Assert.True(Controle<RadioButton>(tela, "rdbOrcamento").Checked);
                    Assert.Equal(new[] { "Orçamento", "Receita Prevista", "Orgão", "Unid. Orçamentária", "Programa", "Ação", "Dotação" },
                                 Controle<CheckedListBox>(tela, "chkListEstagio").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                    // Checked while the form is open: the unit list must have been confirmed
                    // exactly once.
                    Assert.True(lista.Abertas == 1, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); }
                // Checked again after closing, so messages shown while the form closes also fail
                // the test.
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // a pasta do SISAP, da unidade (sigla e cidade) e do período 14 (orçamento)
            string arquivo = Directory.GetFiles(pasta, "*", SearchOption.AllDirectories).First(f => f.EndsWith("Orcmto.txt")).Replace('\\', '/');
            Assert.Contains("/SISAP/PME Aracaju/" + ANO + "14/Orcmto.txt", arquivo);
            // The Orcmto line holds the year and law 1234 padded to 10, the publication date
            // ANO-01-02 as 0201 plus the year, then revenue 950000 and dotation 800000 as 16-digit
            // values with two implied decimals.
            Assert.Equal(new[] { ANO + "1234      " + "0201" + ANO + "0000000095000000" + "0000000080000000" + "02000" }, Arquivo(pasta, "Orcmto.txt"));
            // TC revenue code padded to 20, name padded to 100, source TC code 001 padded to 10,
            // then the forecast value.
            Assert.Equal(new[] { "1112500100          " + "Imposto sobre a Propriedade Predial".PadRight(100) + "001       0000000095000000" }, Arquivo(pasta, "PrevRec.txt"));
            // Accents are removed in the files: Educação becomes Educacao.
            Assert.Equal(new[] { "02        " + "Secretaria de Educacao".PadRight(100) + "E" }, Arquivo(pasta, "Orgao.txt"));
            Assert.Equal(new[] { "02        02001     " + "Fundo Municipal de Educacao".PadRight(100) }, Arquivo(pasta, "UnidOrc.txt"));
            Assert.StartsWith("0010      Educacao de Qualidade", Arquivo(pasta, "Programa.txt").Single());
            // The target of 1500 units is written as eight digits with no decimals, 00001500.
            Assert.Equal(new[] { "02        02001     12 361 0010      2001      " + "Manutencao do Ensino Fundamental".PadRight(100) + "Aluno atendido".PadRight(60) + "UN        00001500" },
                         Arquivo(pasta, "ProjAtiv.txt"));
            // Agency, unit, function 12, subfunction 361, program and action come first, then the
            // TC element 339030, source 001 and the 800000 value.
            Assert.Equal(new[] { "02        02001     12 361 0010      2001      339030    001       0000000080000000" }, Arquivo(pasta, "Dotacao.txt"));
        }

        [Fact]
        public void ExportacaoSisap_InformeMensalLevaSoOQueFoiFeitoNoMes()
        {
            // The month combo is expected to show March after this.
            MesAberto(3);
            // Each string gives an account, its name and the number that MovCont.txt and Conta.txt
            // print beside the account.
            Contas("111110199|Caixa Geral|91001", "218810101|Consignações a Pagar|91002");
            // Clears guides, their items and movements, then seeds a company supplier with a full
            // address and a person supplier with none.
            Executar("DELETE FROM Guia_recolhimento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Item_guia_recolhimento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('12345678000190', '12345678909');" +
                     "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, ds_endereco, nu_endereco, nm_bairro, sg_uf, cd_municipio, nu_cep) VALUES " +
                     "('" + CNPJ + "', '12345678000190', 'Papelaria Central Ltda', 'Rua Itabaiana', '120', 'Centro', 'SE', '2800308', '49010-000'), " +
                     "('" + CNPJ + "', '12345678909', 'José da Silva', NULL, NULL, NULL, 'SE', '2800308', NULL);" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'Imposto sobre a Propriedade Predial', 'S', 'SE', '1112500100');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos', '001')");
            // Writes one guide and one movement per month: guides of 1500 in February and 2250 in
            // March, and movements dated a month later, 200.50 in March and 300.75 in April.
            foreach (int mes in new[] { 2, 3 })
            {
                DataTable itens = new DataTable("item_guia_recolhimento");
                itens.Columns.Add("cd_itemreceita"); itens.Columns.Add("sg_uf"); itens.Columns.Add("cd_fonterecurso"); itens.Columns.Add("vl_recolhimento", typeof(double));
                itens.Rows.Add("11125001", "SE", "1500000", mes * 750.0);
                new GuiaRecolhimento
                {
                    NuCnpj = CNPJ, DtAno = ANO, DtEmissao = new DateTime(int.Parse(ANO), mes, 10), CdItemreceita = "11125001", VlGuia = mes * 750.0,
                    CdBanco = "001", CdAgencia = "3344", NuContacorrente = "12345-6", DtAnomes = ANO + mes.ToString("00"), ItemGuiaRecolhimento = itens
                }.Inserir();
                new MovimentacaoContabil
                {
                    // The movement is dated the month after its guide, so the March export takes
                    // February's movement and leaves March's for April.
                    NuCnpj = CNPJ, DtAno = ANO, DtMovimentacao = new DateTime(int.Parse(ANO), mes + 1, 5), CdContacontabildebitada = "111110199",
                    CdContacontabilcreditada = "218810101", VlMovimentacao = mes * 100.25, NuDocumento = "77" + mes, DsMovimentacao = "Consignação retida",
                    TpLancamento = "2", DtAnomes = ANO + (mes + 1).ToString("00")
                }.Inserir();
            }
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sisap_mensal");
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaLista lista = new EscolhaNaLista())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rdbInformeMensal").Checked = true;
                    Assert.Equal("Março", Controle<ComboBox>(tela, "cbbMes").SelectedItem);
                    Marcar(tela, "Plano de Contas", "Fornecedor / Credor", "Receita Arrecadada", "Movimentação Contábil");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // The guide file lands in the ANO03 folder of the March report.
            Assert.Contains("/" + ANO + "03/", Directory.GetFiles(pasta, "*", SearchOption.AllDirectories).First(f => f.EndsWith("ArrecRec.txt")).Replace('\\', '/'));
            // The March guide's sequence, zero-padded to 10, opens the line; 1003 plus the year is
            // its issue date, 10 March, and 2250.00 appears as 0000000000225000.
            string guia = Valor("SELECT sq_guiarecolhimento FROM Guia_recolhimento WHERE nu_cnpj = '" + CNPJ + "' AND dt_anomes = '" + ANO + "03'").ToString();
            // a guia de março (a de fevereiro fica no informe de fevereiro)
            Assert.Equal(new[] { guia.PadLeft(10, '0') + "1003" + ANO + "1112500100          001       0000000000225000" + "001" + "3344  " + "12345-6        " }, Arquivo(pasta, "ArrecRec.txt"));
            // o lançamento de março (o de abril fica para abril)
            string[] movimento = Arquivo(pasta, "MovCont.txt");
            // Only one movement: the one written for March is dated April.
            Assert.Single(movimento);
            // The first 10 characters are skipped. 0503 plus the year is 5 March, 200.50 is
            // 0000000000020050, document 772 is 77 plus month 2, and TrimEnd drops padding after
            // the accent-free description.
            Assert.Equal("0503" + ANO + "111110199           91001     218810101           91002     0000000000020050772            Consignacao retida",
                         movimento[0].Substring(10).TrimEnd());
            Assert.Contains(Arquivo(pasta, "Conta.txt"), l => l.StartsWith("111110199           91001     Caixa Geral"));
            string[] credores = Arquivo(pasta, "CadPart.txt");
            // A company's tax number is prefixed J; street and number are joined with a comma, and
            // the postal code loses its hyphen.
            Assert.Contains("J12345678000190Papelaria Central Ltda".PadRight(115) + "Rua Itabaiana, 120".PadRight(100) + "Centro".PadRight(50) + "2800308SE49010000", credores);
            // A person's 11-digit tax number is prefixed F and zero-padded to 14 digits.
            Assert.Contains(credores, l => l.StartsWith("F00012345678909Jose da Silva "));
        }

        /// <summary>
        /// Um empenho de março da ação 2001 (do orçamento de teste), gravado pela classe de negócio com um item, e a sua
        /// liquidação (com nota fiscal) e o seu pagamento ao credor dado, com a retenção dada.
        /// </summary>
        private static Empenho EmpenhoLiquidadoEPago(string credor, double valor, double retencao)
        {
            // Only commitments of the given supplier are removed, so other suppliers' data stays.
            Executar("DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '" + credor + "'");
            // os itens que empenhos já excluídos (de outros testes) deixaram seguiriam o novo empenho do mesmo número
            Executar("DELETE i FROM Item_empenho i WHERE i.nu_cnpj = '" + CNPJ + "' AND i.dt_ano = '" + ANO + "' AND NOT EXISTS (SELECT 1 FROM Empenho e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_empenho = i.sq_empenho)");
            DataTable itens = new DataTable();
            // The columns are untyped, so every item value is stored as a string.
            foreach (string c in new[] { "sg_Unidade", "nm_produto", "ds_produto", "sq_produto", "qt_ItemEmpenho", "vl_ItemEmpenho", "vl_total", "nm_itemEmpenho" })
                itens.Columns.Add(c);
            // The unit value uses pt-BR formatting, so 1800 becomes 1800,00, while vl_total uses
            // the current culture's default ToString.
            itens.Rows.Add("UN", "Serviço de manutenção", "Manutenção predial", "", "1", valor.ToString("0.00", new System.Globalization.CultureInfo("pt-BR")), valor.ToString(), "Serviço de manutenção");
            Empenho empenho = new Empenho
            {
                NuCnpj = CNPJ, DtAno = ANO, NuCnpjcpffornecredor = credor, DtEmissao = new DateTime(int.Parse(ANO), 3, 5), DtAnomes = ANO + "03",
                VlEmpenho = valor, TpEmpenho = "1", CdAcao = "2001", CdItemdespesa = "33903000", CdFonterecurso = "1500000", SgUf = "SE",
                DsEmpenho = "Manutenção da escola", ItemEmpenho = itens
            };
            // The test relies on this call filling SqEmpenho and NuEmpenho, which are read below.
            empenho.InserirCompleto();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Both ids are 9300 plus the last two digits of the commitment sequence; a sequence of
            // 1234 gives 9334 for the liquidation and the payment.
            int liquidacao = 9300 + empenho.SqEmpenho % 100, pagamento = 9300 + empenho.SqEmpenho % 100;
            // Deletes any earlier rows with the same ids, then inserts the liquidation with its
            // retained value, note 4521, the payment, the link carrying the paid value and the
            // retention on account 218810101. InvariantCulture keeps a dot in SQL numbers, so
            // 198.5 is not written as 198,5.
            Executar("DELETE FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND sq_liquidacao = " + liquidacao + "; DELETE FROM Nota_fiscal WHERE nu_cnpj = '" + CNPJ + "' AND sq_liquidacao = " + liquidacao + ";" +
                     "DELETE FROM Nota_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND sq_notapag = " + pagamento + "; DELETE FROM Item_pagamento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_notapag = " + pagamento + ";" +
                     "DELETE FROM Retencao_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND sq_notapag = " + pagamento + ";" +
                     "INSERT INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, dt_liquidacao, sq_empenho, tp_documento, vl_liquidacao, vl_retido, dt_anomes) VALUES (" +
                     liquidacao + ", " + ug + ", '" + ANO + "-03-20', " + empenho.SqEmpenho + ", '1', " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + retencao.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + ANO + "03');" +
                     "INSERT INTO Nota_fiscal (nu_cnpj, dt_ano, sq_liquidacao, sq_notafiscal, nu_notafiscal, nu_serie, sg_uf, dt_emissao, vl_notafiscal) VALUES (" +
                     ug + ", " + liquidacao + ", 1, '4521', '1', 'SE', '" + ANO + "-03-18', " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ");" +
                     "INSERT INTO Nota_pagamento (sq_notapag, nu_cnpj, dt_ano, dt_pagamento, sq_empenho, nu_cnpjcpffornecredor, dt_anomes) VALUES (" +
                     pagamento + ", " + ug + ", '" + ANO + "-03-28', " + empenho.SqEmpenho + ", '" + credor + "', '" + ANO + "03');" +
                     "INSERT INTO Item_pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_pagoliq) VALUES (" +
                     ug + ", " + pagamento + ", " + liquidacao + ", 0, '', '', 0, " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ");" +
                     "INSERT INTO Retencao_pagamento (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_contacontabil, vl_retencao, sq_retencaopag) VALUES (" +
                     ug + ", " + pagamento + ", " + liquidacao + ", '218810101', " + retencao.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1)");
            return empenho;
        }

        [Fact]
        public void ExportacaoSisap_EmpenhoLiquidacaoEPagamentoDoMes()
        {
            MesAberto(3);
            OrcamentoExportado();
            Contas("218810101|Consignações a Pagar|91002");
            // A 1800 commitment with 198 retained, all dated March.
            Empenho empenho = EmpenhoLiquidadoEPago("12345678000190", 1800, 198);
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sisap_despesa");
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaLista lista = new EscolhaNaLista())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rdbInformeMensal").Checked = true;
                    Marcar(tela, "Empenho e Restos a Pagar", "Nota de Liquidação", "Nota de Pagamento", "Retenção de Empenho");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // The commitment number padded to 10 opens every record. In Empenho.txt, 0503 plus the
            // year is the 5 March issue date and 1800 is 0000000000180000.
            string numero = empenho.NuEmpenho.PadLeft(10, '0');
            // o empenho com a classificação da ação, o elemento e a fonte do TC, o credor, o valor e o histórico
            Assert.Equal(new[] { numero + "0503" + ANO + "02        02001     12 361 0010      2001      339030    001       " + "J12345678000190" + "1" + "".PadRight(32) +
                                 "0000000000180000" + "Manutencao da escola" }, Arquivo(pasta, "Empenho.txt").Select(l => l.TrimEnd()).ToArray());
            // Item 00001, quantity 1 as 00000000000100 with two decimals, then the unit value.
            Assert.Equal(new[] { numero + "00001" + "Servico de manutencao".PadRight(100) + "UN        " + "00000000000100" + "0000000000180000" }, Arquivo(pasta, "ItemEmp.txt"));
            // 2003 plus the year is the 20 March liquidation, followed by 1800 and the 198
            // retention as 0000000000019800.
            Assert.Contains("2003" + ANO + numero + "1 " + "0000000000180000" + "0000000000019800", Arquivo(pasta, "NotaLiq.txt").Single());
            // Note 4521, series 1, state SE and issue date 18 March.
            Assert.EndsWith("4521           1    SE1803" + ANO + "0000000000180000", Arquivo(pasta, "Nota.txt").Single());
            // o pagamento com o valor pago das liquidações e a retenção na conta do TC
            Assert.Contains(numero + "12345678000190" + "0000000000180000", Arquivo(pasta, "NotaPag.txt").Single());
            // The retention line carries account 218810101 with the number 91002 given through
            // Contas.
            Assert.EndsWith("218810101           91002     0000000000019800", Arquivo(pasta, "RetenEmp.txt").Single());
            // With no annulments, the file exists but has no lines.
            Assert.Empty(Arquivo(pasta, "AnulaEmp.txt"));
        }

        #endregion

        #region SIGA (TCM-BA)

        /// <summary>
        /// Uma guia de receita do mês, gravada pela classe de negócio na unidade dada.
        /// </summary>
        private static void Guia(string cnpj, int mes, double valor, string uf = "BA")
        {
            // The item row repeats the guide value, so each guide has exactly one revenue item.
            DataTable itens = new DataTable("item_guia_recolhimento");
            itens.Columns.Add("cd_itemreceita"); itens.Columns.Add("sg_uf"); itens.Columns.Add("cd_fonterecurso"); itens.Columns.Add("vl_recolhimento", typeof(double));
            itens.Rows.Add("11125001", uf, "1500000", valor);
            new GuiaRecolhimento
            {
                NuCnpj = cnpj, DtAno = ANO, DtEmissao = new DateTime(int.Parse(ANO), mes, 12), CdItemreceita = "11125001", VlGuia = valor,
                CdBanco = "001", CdAgencia = "3344", NuContacorrente = "12345-6", DtAnomes = ANO + mes.ToString("00"), ItemGuiaRecolhimento = itens
            }.Inserir();
        }

        [Fact]
        public void ExportacaoSiga_ReceitaDoMesPorUnidadeEConsolidadaComAsUnidadesVinculadas()
        {
            // The second unit, linked to the test unit through nu_cnpjsuperior.
            const string FUNDO = "11222333000262";
            MesAberto(3);
            // Saved so that finally can restore the state switched below.
            string uf = frmPrincipal.sg_uf;
            // Deletes guides of every unit for the year, so neither unit carries earlier amounts.
            // Seeds the fund with reference month 03, revenue items for both units and source TC
            // code 0100.
            Executar("DELETE FROM Guia_recolhimento WHERE dt_ano = '" + ANO + "'; DELETE FROM Item_guia_recolhimento WHERE dt_ano = '" + ANO + "';" +
                     "DELETE FROM Unid_gestora WHERE nu_cnpj = '" + FUNDO + "'; DELETE FROM Parametros WHERE nu_cnpj = '" + FUNDO + "';" +
                     "INSERT INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_unidgestora, tp_unidgestora, sg_uf, cd_municipio, nu_cnpjsuperior) VALUES " +
                     "('" + FUNDO + "', 'Fundo Municipal de Saúde', 'FMS', '003', 'SE', '2800308', '" + CNPJ + "');" +
                     "INSERT INTO Parametros (nu_cnpj, dt_ano, dt_mesreferencia) VALUES ('" + FUNDO + "', '" + ANO + "', '03');" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '11125001', 'Imposto sobre a Propriedade Predial', 'S', 'BA', '1112500100'), " +
                     "('" + FUNDO + "', '" + ANO + "', '11125001', 'Imposto sobre a Propriedade Predial', 'S', 'BA', '1112500100');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc) VALUES ('BA', '1500000', 'Recursos não Vinculados de Impostos', '0100')");
            // March gives 1000 and February 40 for the prefeitura, and March gives 300 for the
            // fund.
            Guia(CNPJ, 3, 1000);
            Guia(CNPJ, 2, 40);
            Guia(FUNDO, 3, 300);
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_siga_mensal");
            try
            {
                // Set inside try, so finally restores the state and removes the fund rows even
                // when the export fails.
                frmPrincipal.sg_uf = "BA";
                using (Mensagens mensagens = new Mensagens())
                using (EscolhaNaLista lista = new EscolhaNaLista())
                {
                    frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                    try
                    {
                        Controle<RadioButton>(tela, "rdbInformeMensal").Checked = true;
                        Marcar(tela, "Receita Arrecadada", "Receita Orçamentária - Consolidado");
                        Texto(tela, "txtDestino", pasta);
                        Clicar(tela, "btnExportar");
                    }
                    finally { Fechar(tela); }
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
            }
            finally
            {
                frmPrincipal.sg_uf = uf;
                Executar("DELETE FROM Unid_gestora WHERE nu_cnpj = '" + FUNDO + "'; DELETE FROM Parametros WHERE nu_cnpj = '" + FUNDO + "'");
            }

            // cada unidade escolhida na lista na sua pasta do SIGA, com a sua receita do mês
            string linha = "1112500100          0100      ";
            // The first 18 characters are skipped; March's 1000 shows as 0000000000100000, and
            // February's 40 is excluded.
            Assert.Single(Arquivo(pasta, "RecArrec.txt", "SIGA/PME Aracaju/" + ANO + "03"), l => l.Substring(18).StartsWith(linha + "0000000000100000"));
            Assert.Single(Arquivo(pasta, "RecArrec.txt", "SIGA/FMS Aracaju/" + ANO + "03"), l => l.Substring(18).StartsWith(linha + "0000000000030000"));
            // TC code, internal code, name and the S flag from fl_recebelanc.
            Assert.Equal(new[] { "1112500100          " + "11125001            " + "Imposto sobre a Propriedade Predial".PadRight(100) + "S" },
                         Arquivo(pasta, "EspRec.txt", "SIGA/PME Aracaju/"));
            // Empty because no revenue was reversed.
            Assert.Empty(Arquivo(pasta, "EstorRec.txt", "SIGA/PME Aracaju/"));
            // o consolidado da prefeitura soma a receita do fundo; o do fundo, só a dele
            Assert.Equal(new[] { linha + "0000000000130000" + "0000000000000000" }, Arquivo(pasta, "ConsRecOrc.txt", "SIGA/PME Aracaju/"));
            // The prefeitura's consolidated line above adds its 1000 to the fund's 300, giving
            // 0000000000130000. The fund's own line has only its 300.
            Assert.Equal(new[] { linha + "0000000000030000" + "0000000000000000" }, Arquivo(pasta, "ConsRecOrc.txt", "SIGA/FMS Aracaju/"));
        }

        [Fact]
        public void ExportacaoSiga_FrotaEAbastecimentosDoMesPelaTelaDaFrota()
        {
            MesAberto(3);
            string uf = frmPrincipal.sg_uf;
            Executar("DELETE FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Veiculo WHERE nu_cnpj = '" + CNPJ + "'"); // o arquivo leva todos os veículos da unidade
            Veiculo veiculo = new Veiculo
            {
                NuCnpj = CNPJ, NuPlaca = "QOX1B23", NuRenavam = "01234567890", NuChassi = "9BWZZZ377VT004251", NmModelo = "Gol 1.0", TpCombustivel = "1",
                DtAnofabricacao = "2020", DtAnomodelo = "2021", DtAquisicao = new DateTime(2021, 2, 1), VlAquisicao = 55000, TpVeiculo = "1"
            };
            // Inserir returns nothing, so the sequence is read back by plate.
            veiculo.Inserir();
            int sqVeiculo = Convert.ToInt32(Valor("SELECT sq_veiculo FROM Veiculo WHERE nu_cnpj = '" + CNPJ + "' AND nu_placa = 'QOX1B23'"));
            // Fillings in February and March at 20000 and 30000 km, 40 liters each.
            foreach (int mes in new[] { 2, 3 })
                new Abastecimento
                {
                    NuCnpj = CNPJ, DtAno = ANO, SqVeiculo = sqVeiculo, DtAbastecimento = new DateTime(int.Parse(ANO), mes, 8), DtAnomes = ANO + mes.ToString("00"),
                    TpCombustivel = "1", QtAbastecimento = 40, VlUnitario = 5.899, KmAtual = 10000 * mes, NuCnpjcpffornecredor = "12345678000190"
                }.Inserir();
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_siga_frota");
            try
            {
                frmPrincipal.sg_uf = "BA";
                using (Mensagens mensagens = new Mensagens())
                {
                    frmExportacaoFrota tela = AbrirPeloBotao<frmExportacaoFrota>("btnExportacaoFrota_Click");
                    try
                    {
                        Assert.Equal(new[] { "Frota", "Combustível" }, Controle<CheckedListBox>(tela, "chkListEstagio").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                        Assert.Equal("Março", Controle<ComboBox>(tela, "cbbMes").SelectedItem);
                        Marcar(tela, "Frota", "Combustível");
                        Clicar(tela, "btnCheckList");
                        Texto(tela, "txtDestino", pasta);
                        Clicar(tela, "btnExportar");
                    }
                    finally { Fechar(tela); }
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
            }
            finally { frmPrincipal.sg_uf = uf; }

            // 55000 is 0000000005500000 and the purchase date is 01022021 as day, month and year.
            // In the fuel file, the March filling's 30000 km is written as 00030000, and
            // February's is left out.
            Assert.Equal(new[] { "QOX1B23 01234567890" + "9BWZZZ377VT004251" + "Gol 1.0".PadRight(50) + "".PadRight(30) + "20202021" + "1 1 P01022021" + "0000000005500000" },
                         Arquivo(pasta, "Frota.txt"));
            // só o abastecimento de março: 40 litros a 5,899 = 235,96
            Assert.Equal(new[] { "QOX1B23 0803" + ANO + "1 000000004000000000000590" + "0000000000023596" + "00030000" + "12345678000190" }, Arquivo(pasta, "Combustivel.txt"));
        }

        [Fact]
        public void ExportacaoSiga_LicitacoesDispensasEContratosDoMesPelaTelaDaLicitacao()
        {
            MesAberto(3);
            string uf = frmPrincipal.sg_uf;
            // Clears bids, items, proposals and contracts of the unit for every year.
            Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Contrato WHERE nu_cnpj = '" + CNPJ + "'");
            // Starts at 2 and becomes 3 after the first pass, so bid 3 is in February and bids 5
            // and 6 are in March; bid 6 uses modality 2 and the others modality 4.
            int mes = 2;
            foreach (string numero in new[] { "3", "5", "6" })
            {
                Licitacao licitacao = new Licitacao
                {
                    NuCnpj = CNPJ, DtAno = ANO, NuLicitacao = numero, TpModalidade = numero == "6" ? "2" : "4", CdBaselegal = "1",
                    DsObjeto = numero == "6" ? "Conserto emergencial de bomba" : "Material de limpeza", DtAbertura = new DateTime(int.Parse(ANO), mes, 10),
                    DtHomologacao = new DateTime(int.Parse(ANO), mes, 20), DtAnomes = ANO + mes.ToString("00")
                };
                licitacao.Inserir();
                mes = 3;
            }
            // Items and one proposal are attached to bid 5.
            string sq = Valor("SELECT sq_licitacao FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_licitacao = '5'").ToString();
            // 200 at 3.50 and 100 at 2.25 give 925.00; the proposal offers 3.40 for item 1.
            Executar("INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, sg_unidade, qt_itemlicitacao, vl_estimado, nu_ordem) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', " + sq + ", 1, 'Água sanitária 1 L', 'UN', 200, 3.5, 1), ('" + CNPJ + "', '" + ANO + "', " + sq + ", 2, 'Detergente 500 ml', 'UN', 100, 2.25, 2);" +
                     "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, tp_situacao, fl_reservadoeppme) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', " + sq + ", 1, '12345678000190', 3.4, '1', 0)");
            // Contract 12 points to bid 5 through NuLicitacaodispensa and is signed on 25 March
            // for 905.
            new Contrato
            {
                NuCnpj = CNPJ, DtAno = ANO, NuContrato = "12", DtAnocontrato = ANO, DtAnomes = ANO + "03", NuCnpjcpffornecredor = "12345678000190",
                DsObjeto = "Fornecimento de material de limpeza", VlTotal = 905, TpModalidade = "1", NuLicitacaodispensa = "5", TpContrato = "1",
                DtAssinatura = new DateTime(int.Parse(ANO), 3, 25), DtInicio = new DateTime(int.Parse(ANO), 3, 25), DtFim = new DateTime(int.Parse(ANO), 12, 31)
            }.Inserir();
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_siga_licitacao");
            try
            {
                frmPrincipal.sg_uf = "BA";
                using (Mensagens mensagens = new Mensagens())
                {
                    frmExportacaoLicitacao tela = AbrirPeloBotao<frmExportacaoLicitacao>("btnExportarLicitacao_Click");
                    try
                    {
                        // The bid export offers 17 groups.
                        Assert.Equal(17, Controle<CheckedListBox>(tela, "chkList").Items.Count);
                        Assert.Equal("Março", Controle<ComboBox>(tela, "cbbMes").SelectedItem);
                        Marcar(tela, "Licitação", "Itens", "Cotação", "Dispensa", "Contrato");
                        // The check list runs before the export, as on the frota form.
                        Clicar(tela, "btnCheckList");
                        Texto(tela, "txtDestino", pasta);
                        Clicar(tela, "btnExportar");
                    }
                    finally { Fechar(tela); }
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
            }
            finally { frmPrincipal.sg_uf = uf; }

            // o pregão 5 de março (o 3, de fevereiro, foi no informe de fevereiro), com o valor estimado dos itens: 200 x 3,50 + 100 x 2,25
            Assert.Equal(new[] { "5".PadRight(15) + ANO + "4 1         1003" + ANO + "00000000" + "2003" + ANO + "  NN" + "0000000000092500" + "Material de limpeza" },
                         Arquivo(pasta, "Licitaca.txt").Select(l => l.TrimEnd()).ToArray());
            // Quantity 200 is 00000000020000 with two decimals, and 3.50 is 0000000000000350;
            // names are padded to 150 without accents.
            Assert.Equal(new[] { "5".PadRight(15) + "00001000" + "Agua sanitaria 1 L".PadRight(150) + "UN        " + "00000000020000" + "0000000000000350",
                                 "5".PadRight(15) + "00002000" + "Detergente 500 ml".PadRight(150) + "UN        " + "00000000010000" + "0000000000000225" }, Arquivo(pasta, "ItemLic.txt"));
            // Item 00001, the bidder, 3.40 as 0000000000000340 and status 1.
            Assert.Equal(new[] { "5".PadRight(15) + "00001" + "12345678000190" + "0000000000000340" + "1" }, Arquivo(pasta, "Cotacao.txt").Select(l => l.TrimEnd()).ToArray());
            // Bid 6, modality 2, opened 10 March and homologated 20 March.
            Assert.StartsWith("6".PadRight(15) + ANO + "2 1         1003" + ANO + "2003" + ANO, Arquivo(pasta, "Dispensa.txt").Single());
            // Dates of signing, start and end are 2503, 2503 and 3112 plus the year; 905 appears
            // as 0000000000090500.
            Assert.Equal(new[] { "12".PadRight(15) + ANO + "J12345678000190" + "1 " + "5".PadRight(15) + "1 " + "2503" + ANO + "2503" + ANO + "3112" + ANO + "0000000000090500" + "Fornecimento de material de limpeza" },
                         Arquivo(pasta, "Contrato2.txt").Select(l => l.TrimEnd()).ToArray());
        }

        #endregion

        #region SICAP (TCE-AL)

        [Fact]
        public void ExportacaoSicap_XmlDoBimestreComOBalanceteAcumuladoAteOFimDele()
        {
            string uf = frmPrincipal.sg_uf;
            // Deletes guides of every unit for the year and seeds a 9000 forecast with source TC
            // code 100.
            Executar("DELETE FROM Guia_recolhimento WHERE dt_ano = '" + ANO + "'; DELETE FROM Item_guia_recolhimento WHERE dt_ano = '" + ANO + "';" +
                     "DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'AL', '1500000', 9000, '" + ANO + "14');" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'IPTU', 'S', 'AL', '11125001');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc) VALUES ('AL', '1500000', 'Recursos Ordinários', '100')");
            // February gives 40, March 1000 and April 300.
            Guia(CNPJ, 2, 40, "AL");
            Guia(CNPJ, 3, 1000, "AL");
            Guia(CNPJ, 4, 300, "AL");
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sicap_bimestre");
            try
            {
                frmPrincipal.sg_uf = "AL";
                using (Mensagens mensagens = new Mensagens())
                using (EscolhaNaLista lista = new EscolhaNaLista())
                {
                    frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                    try
                    {
                        Controle<RadioButton>(tela, "rdbInformeMensal").Checked = true;
                        // The bimester is chosen by its label.
                        Controle<ComboBox>(tela, "cbbMes").SelectedItem = "MARÇO-ABRIL";
                        Marcar(tela, "Informe Remersa", "Receita Arrecadada", "Balancete da Receita Orcamentaria");
                        Texto(tela, "txtDestino", pasta);
                        Clicar(tela, "btnExportar");
                    }
                    finally { Fechar(tela); }
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
            }
            finally { frmPrincipal.sg_uf = uf; }

            // Finds the one XML ending in the given name, checks that it sits in the ANO02 folder
            // and has a Sicap root, and returns its records of that name.
            Func<string, System.Xml.Linq.XElement[]> registros = nome =>
            {
                string arquivo = Directory.GetFiles(pasta, "*", SearchOption.AllDirectories).Single(f => f.EndsWith(nome + ".xml"));
                Assert.Contains("/SICAP/PME Aracaju/" + ANO + "02/", arquivo.Replace('\\', '/'));
                System.Xml.Linq.XDocument xml;
                using (Stream leitura = File.OpenRead(arquivo)) xml = System.Xml.Linq.XDocument.Load(leitura);
                Assert.Equal("Sicap", xml.Root.Name.LocalName);
                return xml.Root.Elements(nome).ToArray();
            };
            Assert.Equal("2", registros("InfoRemessa").Single().Element("bimestre").Value);
            // as guias de março e abril (a de fevereiro é do primeiro bimestre)
            Assert.Equal(new[] { "1000.00", "300.00" }, registros("ReceitaArrecadada").Select(r => r.Element("valorArrecadado").Value).ToArray());
            // The first record is March's guide, issued on day 12 by Guia.
            Assert.Equal(ANO + "-03-12", registros("ReceitaArrecadada")[0].Element("dataArrecadacao").Value);
            // o balancete acumula o arrecadado desde janeiro
            System.Xml.Linq.XElement balancete = registros("BalanceteReceita").Single();
            // The rubric is the TC code 11125001 and the linked resource is source code 100.
            Assert.Equal("11125001", balancete.Element("codigoRubricaReceita").Value);
            Assert.Equal("100", balancete.Element("codigoRecursoVinculado").Value);
            Assert.Equal("9000.00", balancete.Element("valorPrevisto").Value);
            // Cumulative from January: 40 + 1000 + 300 = 1340.00.
            Assert.Equal("1340.00", balancete.Element("valorArrecadado").Value);
        }

        [Fact]
        public void ExportacaoSicap_AtivoPermanenteEBensVinculadosDoBimestrePelaTelaDoPatrimonio()
        {
            string uf = frmPrincipal.sg_uf;
            Executar("DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "'"); // o arquivo leva todos os bens da unidade
            // Three assets registered in months 1, 3 and 5 with values 1000, 3000 and 5000; the
            // first has no commitment, and the others use 43 and 45.
            foreach (string[] bem in new[] { new[] { "000101", "1", "Mesa de escritório" }, new[] { "000102", "3", "Notebook" }, new[] { "000103", "5", "Impressora" } })
                new Patrimonio
                {
                    NuCnpj = CNPJ, DtAno = ANO, NuPatrimonio = bem[0], DsComplemento = bem[2], TpBem = "1", TpEstado = "1", TpEntrada = "1",
                    DtTombo = new DateTime(int.Parse(ANO), int.Parse(bem[1]), 15), VlPatrimonio = 1000 * int.Parse(bem[1]),
                    NuEmpenho = bem[0] == "000101" ? (int?)null : 40 + int.Parse(bem[1]), DtAnoempenho = ANO, NuCnpjcpffornecredor = "12345678000190"
                }.InserirCompleto();
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sicap_patrimonio");
            try
            {
                frmPrincipal.sg_uf = "AL";
                using (Mensagens mensagens = new Mensagens())
                {
                    frmExportacaoPatrimonio tela = AbrirPeloBotao<frmExportacaoPatrimonio>("btnExportacaoPatrimonio_Click");
                    try
                    {
                        Assert.Equal(new[] { "Ativo Permanente", "Bem Vinculado" }, Controle<CheckedListBox>(tela, "chkListEstagio").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                        Controle<ComboBox>(tela, "cbbMes").SelectedItem = "MARÇO-ABRIL";
                        Marcar(tela, "Ativo Permanente", "Bem Vinculado");
                        Clicar(tela, "btnCheckList");
                        Texto(tela, "txtDestino", pasta);
                        Clicar(tela, "btnExportar");
                    }
                    finally { Fechar(tela); }
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
            }
            finally { frmPrincipal.sg_uf = uf; }

            // Reads the numeroTombamento of each record in the named XML.
            Func<string, string[]> tombos = nome =>
            {
                string arquivo = Directory.GetFiles(pasta, "*", SearchOption.AllDirectories).Single(f => f.EndsWith(nome + ".xml"));
                using (Stream leitura = File.OpenRead(arquivo))
                    return System.Xml.Linq.XDocument.Load(leitura).Root.Elements(nome).Select(r => r.Element("numeroTombamento").Value).ToArray();
            };
            // o ativo no fim de abril (o bem de maio ainda não); os vinculados a empenho tombados no bimestre
            Assert.Equal(new[] { "000101", "000102" }, tombos("AtivoPermanente"));
            // Only 000102 is tied to a commitment and registered within March and April; 000101
            // has no commitment and 000103 falls in May.
            Assert.Equal(new[] { "000102" }, tombos("BemVinculado"));
        }

        #endregion

        #region SICONFI, SIOPS e informes mensais

        /// <summary>
        /// Um lançamento contábil gravado pela classe de negócio no dia 10 do mês dado.
        /// </summary>
        private static void Lancamento(int mes, string debito, string credito, double valor, string fonte = null)
        {
            // The document number is 9 plus the month, and the same source, null by default, is
            // set for debit and credit.
            new MovimentacaoContabil
            {
                NuCnpj = CNPJ, DtAno = ANO, DtMovimentacao = new DateTime(int.Parse(ANO), mes, 10), CdContacontabildebitada = debito,
                CdContacontabilcreditada = credito, VlMovimentacao = valor, NuDocumento = "9" + mes, DsMovimentacao = "Lançamento de teste",
                TpLancamento = "2", DtAnomes = ANO + mes.ToString("00"), CdFonterecursodebito = fonte, CdFonterecursocredito = fonte
            }.Inserir();
        }

        [Fact]
        public void ExportacaoSiconfi_MatrizDeSaldosDoMesCompactadaComSaldoInicialMovimentoEFinal()
        {
            MesAberto(3);
            Contas("111110199|Caixa Geral|91001", "218810101|Consignações a Pagar|91002");
            // Removes every movement of the unit and year, so the balances come only from the
            // three entries below.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            // February gives 500 debited to cash; March gives 120.50 debited and 20 credited to
            // cash, with the same accounts reversed.
            Lancamento(2, "111110199", "218810101", 500, "1500000");
            Lancamento(3, "111110199", "218810101", 120.5, "1500000");
            Lancamento(3, "218810101", "111110199", 20, "1500000");
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_siconfi");
            using (Mensagens mensagens = new Mensagens())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rbSICONFI").Checked = true;
                    Assert.Equal(new[] { "SICONFI - Matriz de Saldos Contábeis" }, Controle<CheckedListBox>(tela, "chkListEstagio").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                    Controle<ComboBox>(tela, "cbbMes").SelectedItem = "Março";
                    Marcar(tela, "SICONFI - Matriz de Saldos Contábeis");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // a tela compacta o CSV no SICONFI-MSC.zip da pasta SICONFI da unidade e apaga o CSV
            string[] arquivos = Directory.GetFiles(pasta, "*", SearchOption.AllDirectories);
            // Only the zip remains, because the CSV is deleted after compression.
            string zip = arquivos.Single();
            Assert.EndsWith("SICONFI-MSC.zip", zip);
            Assert.Contains("/SICONFI/PME Aracaju/" + ANO + "/", zip.Replace('\\', '/'));
            string[] linhas;
            // The zip holds a single entry, which is read as text and split on either line ending.
            using (Ionic.Zip.ZipFile arquivo = Ionic.Zip.ZipFile.Read(zip))
            using (StreamReader leitor = new StreamReader(arquivo.Single().OpenReader()))
                linhas = leitor.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Cash starts at 500 D and moves 120.50 D and 20 C, ending at 600.50 D; the liability
            // mirrors it with 600.50 C.
            Assert.Equal(new[]
            {
                "2800308EX;" + ANO + "-03",
                "CONTA;IC1;TIPO1;IC2;TIPO2;VALOR;TIPO_VALOR;NATUREZA_VALOR",
                "111110199;001;PO;1500000;FR;500.00;beginning_balance;D",
                "111110199;001;PO;1500000;FR;120.50;period_change;D",
                "111110199;001;PO;1500000;FR;20.00;period_change;C",
                "111110199;001;PO;1500000;FR;600.50;ending_balance;D",
                "218810101;001;PO;1500000;FR;500.00;beginning_balance;C",
                "218810101;001;PO;1500000;FR;20.00;period_change;D",
                "218810101;001;PO;1500000;FR;120.50;period_change;C",
                "218810101;001;PO;1500000;FR;600.50;ending_balance;C"
            }, linhas);
        }

        [Fact]
        public void ExportacaoSiops_ReceitaPorLinhaDoSiopsAcumuladaAteOBimestre()
        {
            MesAberto(4);
            Executar("DELETE FROM Guia_recolhimento WHERE dt_ano = '" + ANO + "'; DELETE FROM Item_guia_recolhimento WHERE dt_ano = '" + ANO + "';" +
                     "DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'SE', '1500000', 9000, '" + ANO + "14');" +
                     "REPLACE INTO Item_receita_siops (cd_itemreceita, dt_anocriacao, nm_itemreceita, nu_linhaexportacao) VALUES ('1.1.1.2.50', '2010', 'IPTU', 7);" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, cd_itemreceitasiops) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '11125001', 'IPTU', 'S', 'SE', '1112500100', '1.1.1.2.50')");
            Guia(CNPJ, 1, 100, "SE");
            Guia(CNPJ, 3, 1000, "SE");
            // Only January's 100 is inside January–February; March and April guides fall outside.
            Guia(CNPJ, 4, 300, "SE");
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_siops");
            using (Mensagens mensagens = new Mensagens())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rdbSIOPS").Checked = true;
                    Controle<ComboBox>(tela, "cbbMes").SelectedItem = "JANEIRO-FEVEREIRO";
                    Marcar(tela, "Receita Orçamentária");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // o arquivo do município (IBGE sem o dígito) e da versão do bimestre; a receita arrecadada até fevereiro
            Assert.Equal(new[] { "7;9000.00;9000.00;100.00" }, Arquivo(pasta, "EXP_17_M280030_" + ANO + "01_Receita.IMPT"));
        }

        [Fact]
        public void InformesMensais_ResumoDoMesImpressoPelaTelaDeExportacao()
        {
            MesAberto(3);
            Executar("DELETE FROM Guia_recolhimento WHERE dt_ano = '" + ANO + "'; DELETE FROM Item_guia_recolhimento WHERE dt_ano = '" + ANO + "';" +
                     "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            Guia(CNPJ, 3, 1000, "SE");
            // Two March guides give 1000 + 250.50 = 1250.50 over 2 guides, shown in pt-BR form,
            // and one 75 entry.
            Guia(CNPJ, 3, 250.5, "SE");
            Lancamento(3, "111110199", "218810101", 75);
            using (Mensagens mensagens = new Mensagens())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rdbInformeMensal").Checked = true;
                    // This button prints the monthly report; nothing is exported.
                    Clicar(tela, "btnInformesMensais");
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Relatório de Informes Mensais - Março/" + ANO, relatorio);
                    Assert.Contains("Receita arrecadada   2   1.250,50", relatorio);
                    Assert.Contains("Lançamentos contábeis   1   75,00", relatorio);
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }
        }

        #endregion

        #region SEFIP da contabilidade

        [Fact]
        public void ExportacaoSefip_ContribuinteIndividualPagoNoMesComOInssRetido()
        {
            MesAberto(3);
            OrcamentoExportado();
            Contas("218810101|Consignações a Pagar|91002");
            Executar("REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, nu_pispasep) VALUES ('" + CNPJ + "', '52998224725', 'Carlos Eduardo Lima', '12345678919')");
            // The person is paid 2000 with 220 withheld; the company is paid 900 with nothing
            // withheld and gets no worker record.
            EmpenhoLiquidadoEPago("52998224725", 2000, 220);
            EmpenhoLiquidadoEPago("12345678000190", 900, 0);
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sefip");
            using (Mensagens mensagens = new Mensagens())
            {
                frmExportacao tela = AbrirPeloBotao<frmExportacao>("btnExportacaoContabilidade_Click");
                try
                {
                    Controle<RadioButton>(tela, "rbSEFIP").Checked = true;
                    Controle<ComboBox>(tela, "cbbMes").SelectedItem = "Março";
                    Marcar(tela, "SEFIP");
                    Texto(tela, "txtDestino", pasta);
                    Clicar(tela, "btnExportar");
                }
                finally { Fechar(tela); }
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // registros de 360 posições: o responsável com a competência, a empresa com os totais, o trabalhador (só a pessoa
            // física: categoria 13, remuneração e INSS descontado) e o fim do arquivo
            string[] linhas = Arquivo(pasta, "Sefip.re");
            // Every record must be exactly 360 characters.
            Assert.All(linhas, l => Assert.Equal(360, l.Length));
            // One header, one company, one worker and one trailer record, in that order.
            Assert.Equal(new[] { "00", "10", "30", "90" }, linhas.Select(l => l.Substring(0, 2)).ToArray());
            Assert.Contains(ANO + "03" + "115", linhas[0]);
            // PIS number, category 13, name padded to 70, tax number, then 2000 as 000000000200000
            // and 220 as 000000000022000.
            Assert.Equal("301" + CNPJ + "12345678919" + "13" + "Carlos Eduardo Lima".PadRight(70) + "52998224725" + "000000000200000" + "000000000022000", linhas[2].TrimEnd());
        }

        #endregion

        #region Sagres (TCE-SE)

        [Fact]
        public void ExportacaoSagres_OrcamentoAnualNoPacoteZipDoSagres()
        {
            MesAberto(3);
            OrcamentoExportado();
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_sagres");
            // The package name joins the unit, the year and month 03.
            string pacote = Path.Combine(pasta, "Sagres-" + CNPJ + "-" + ANO + "03.zip");
            using (Mensagens mensagens = new Mensagens())
            {
                frmSagresExportacao tela = AbrirPeloBotao<frmSagresExportacao>("btnExportacaoSagres_Click");
                try
                {
                    Texto(tela, "txtDiretorio", pasta);
                    Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 3;
                    Controle<ComboBox>(tela, "cbbPrestacaoConta").SelectedValue = "5";
                    Controle<ComboBox>(tela, "cbbTipoEntrega").SelectedValue = "1";
                    // The first click starts the check list.
                    Clicar(tela, "btnProximo");
                    // o check list da tela corre num temporizador e libera o próximo passo sem falhas
                    Button proximo = Controle<Button>(tela, "btnProximo");
                    // Polls for up to 150 × 100 ms, about 15 seconds, for the button to be
                    // enabled.
                    for (int i = 0; i < 150 && !proximo.Enabled; i++) Processar(100);
                    Assert.True(proximo.Enabled, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnProximo");
                    // Waits the same way for the first message, which is expected to be the
                    // completion notice.
                    for (int i = 0; i < 150 && !mensagens.Lidas.Any(); i++) Processar(100);
                }
                finally { Fechar(tela); }
                Assert.Equal(new[] { "Exportação concluída: Exportação concluída com sucesso." }, mensagens.Lidas);
            }

            // um XML por arquivo do tipo Anual: o do orçamento, com o cabeçalho, as dotações e a receita prevista
            System.Xml.Linq.XDocument xml;
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(pacote))
            {
                // The zip must hold only the budget XML.
                Assert.Equal(new[] { "Orcamento.xml" }, zip.Select(z => z.FileName).ToArray());
                using (Stream leitura = zip.Single().OpenReader()) xml = System.Xml.Linq.XDocument.Load(leitura);
            }
            // The namespace includes the year.
            System.Xml.Linq.XNamespace orc = "http://www.tce.se.gov.br/sagres/" + ANO + "/orcamento";
            Assert.Equal(orc + "Orcamento", xml.Root.Name);
            // Child elements such as CNPJ are read without the namespace.
            Assert.Equal(CNPJ, xml.Root.Element(orc + "PrestacaoContas").Element("CNPJ").Value);
            System.Xml.Linq.XElement dotacao = xml.Root.Elements(orc + "Dotacao").Single();
            Assert.Equal("2001", dotacao.Element("Acao").Value);
            Assert.Equal("339030", dotacao.Element("ElementoDespesa").Value);
            // Values use a comma for decimals: 800000 is 800000,00.
            Assert.Equal("800000,00", dotacao.Element("Valor").Value);
            Assert.Equal("950000,00", xml.Root.Elements(orc + "Receita").Single().Element("Valor").Value);
        }

        #endregion

        #region Fitas de convênio bancário

        [Fact]
        public void FitaConvenio_LiquidoDaFolhaDoMesNoArquivoDoBancoComOEspelho()
        {
            // Seeds event 9001 as pay and 9002 as deduction, two employees at different banks, and
            // March payroll lines plus a February line for the first employee.
            Executar("DELETE FROM Folha WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_folha WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc IN ('11144477735', '22255588846');" +
                     "DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento IN (9001, 9002);" +
                     "INSERT INTO Evento_financeiro (sq_evento, nu_cnpj, nm_evento, tp_evento) VALUES (9001, '" + CNPJ + "', 'Salário', 'P'), (9002, '" + CNPJ + "', 'INSS', 'D');" +
                     "INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, cd_banco, cd_agencia, nu_contacorrente) VALUES " +
                     "('" + CNPJ + "', '11144477735', '101', 'Ana Lúcia Prado', '001', '3344', '55667-8'), ('" + CNPJ + "', '22255588846', '102', 'Bruno Reis', '104', '0101', '998-1');" +
                     "INSERT INTO Folha (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_anomes) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '11144477735', '101', 1, '" + ANO + "03'), ('" + CNPJ + "', '" + ANO + "', '22255588846', '102', 1, '" + ANO + "03')," +
                     "('" + CNPJ + "', '" + ANO + "', '11144477735', '101', 2, '" + ANO + "02');" +
                     "INSERT INTO Item_folha (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_itemfolha, sq_evento, vl_itemlancamento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '11144477735', '101', 1, 1, '9001', 3200), ('" + CNPJ + "', '" + ANO + "', '11144477735', '101', 1, 2, '9002', 352.5)," +
                     "('" + CNPJ + "', '" + ANO + "', '22255588846', '102', 1, 1, '9001', 1800), ('" + CNPJ + "', '" + ANO + "', '11144477735', '101', 2, 1, '9001', 3100)");
            CheckListSemFalha();
            string pasta = PastaExportacao("exportacao_fita_convenio");
            // Not placed on any form; the export fills it with the bank list.
            CheckedListBox bancos = new CheckedListBox();
            // como a aba Bancos da exportação do RH a monta e a chama
            Exportacao exportacao = new Exportacao(bancos, frmPrincipal.sg_uf, CNPJ, ANO);
            exportacao.setTipoImportacao(TipoExportacao.Banco, 5, frmPrincipal.tp_UnidGestora);
            // The bank at index 1 must be Brasil.
            Assert.Equal("Brasil", bancos.Items[1].ToString());
            // fora de uma tela a lista vem toda marcada (ExportacaoAbstract): só o Brasil
            for (int i = 0; i < bancos.Items.Count; i++) bancos.SetItemChecked(i, i == 1);
            exportacao.Empresa = frmPrincipal.nm_unidGestora;
            exportacao.Federacao = frmPrincipal.federacao;
            exportacao.flBancos = true;
            // The suffix 7 names the file FBrasil7.txt.
            exportacao.ComplementoNome = "7";
            // Bank settings read by the export; sequence 7 closes the header as 000007.
            System.Collections.Hashtable chaves = new System.Collections.Hashtable();
            chaves["nu_convenio"] = "4455";
            chaves["tp_ambiente"] = "0";
            chaves["nu_seqFebraban"] = "7";
            chaves["cd_banco"] = "001";
            chaves["cd_agencia"] = "3344";
            chaves["nu_contaCorrente"] = "12345-6";
            chaves["dt_pagamento"] = "05/04/" + ANO;
            using (Mensagens mensagens = new Mensagens())
            {
                // Exports month 03: the first employee's 3200 less 352.50 gives 2847.50,
                // February's pay is ignored and the other employee banks elsewhere.
                exportacao.ExportarTxt(pasta, "03", chaves);
                Processar(200);
                string espelho = RelatorioAberto();
                Assert.Contains("Espelho do arquivo remessa", espelho);
                Assert.Contains("11144477735   101   Ana Lúcia Prado   001   3344   55667-8   2.847,50", espelho);
                Assert.DoesNotContain("Bruno", espelho);
                Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
            }

            // o arquivo do Banco do Brasil (CNAB 240) com o sequencial: só quem tem conta no banco, com o líquido de março
            string[] linhas = Arquivo(pasta, "FBrasil7.txt");
            Assert.All(linhas, l => Assert.Equal(240, l.Length));
            Assert.Equal(3, linhas.Length);
            // The header carries the unit name cut to 30 characters, then the agreement, agency
            // and account.
            Assert.StartsWith("0001REMESSA11222333000181Prefeitura Municipal de Exempl00000000000000004455" + "03344" + "12345-6     ", linhas[0]);
            Assert.EndsWith("000007", linhas[0].TrimEnd());
            // The payment date 05/04 appears as 0504 plus the year, and 2847.50 as
            // 000000000284750.
            Assert.Equal("1000001" + "11144477735" + "Ana Lucia Prado".PadRight(30) + "001" + "03344" + "55667-8     " + "000" + "0504" + ANO + "000000000284750", linhas[1].TrimEnd());
            // The trailer total equals the single detail amount.
            Assert.Equal("9000001" + "000000000000284750", linhas[2].TrimEnd());
        }

        #endregion
    }
}
