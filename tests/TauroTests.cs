/*
 * Tests for the Tauro screen components and helpers, run against the test database. TauroFixture
 * creates a table and a list procedure for DataList and drops them again. Helpers build a
 * configured DataList, swap the static CNPJ on frmPrincipal, and close modal message boxes while
 * collecting their text. Tests that need different appSettings run inside a separate AppDomain,
 * which ComConfiguracao starts with a temporary configuration file. It returns an Isolado proxy
 * whose methods run there. Any static frmPrincipal fields a test changes are restored in finally
 * blocks, so a failed assertion does not leak state into later tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using Timer = System.Windows.Forms.Timer;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tabela e procedimento de lista do DataList, criados no banco dos testes e apagados no fim.
    /// </summary>
    public class TauroFixture : IDisposable
    {
        /// <summary>
        /// These drops run before the objects are created, to clear leftovers from an interrupted
        /// run, and again in Dispose. IF EXISTS keeps them from failing when the objects are
        /// absent. The procedure is listed before the table it reads.
        /// </summary>
        private static readonly string[] apagar =
        {
            "DROP PROCEDURE IF EXISTS ttauro_pd_item",
            "DROP TABLE IF EXISTS ttauro_item",
        };

        /// <summary>
        /// The table key is (nu_cnpj, cd_item), so code 00002 exists under both CNPJs with
        /// different names. The procedure keeps only rows of the CNPJ argument. It matches busca as
        /// an exact code or a substring of the name, returns every row of that CNPJ when busca is
        /// NULL, and sorts by code. Row 00009 carries fl_sintetica 'S' for the ReturnIf test.
        /// </summary>
        public TauroFixture()
        {
            Executar(apagar);
            Executar(
                "CREATE TABLE ttauro_item (nu_cnpj VARCHAR(14) NOT NULL, cd_item VARCHAR(5) NOT NULL, nm_item VARCHAR(40) NULL, fl_sintetica CHAR(1) NULL, PRIMARY KEY (nu_cnpj, cd_item))",
                "INSERT INTO ttauro_item VALUES ('11111111000111', '00002', 'Caneta', 'N'), ('22222222000122', '00002', 'Lápis', 'N'), ('11111111000111', '00009', 'Material', 'S')",
                "CREATE PROCEDURE ttauro_pd_item(IN nu_cnpj VARCHAR(14), IN busca VARCHAR(40)) " +
                "BEGIN SELECT i.cd_item, i.nm_item, i.fl_sintetica FROM ttauro_item i WHERE i.nu_cnpj = nu_cnpj " +
                "AND (busca IS NULL OR i.cd_item = busca OR i.nm_item LIKE CONCAT('%', busca, '%')) ORDER BY i.cd_item; END");
        }

        public void Dispose()
        {
            Executar(apagar);
        }

        /// <summary>
        /// Each statement is sent in its own call, on a new clsAcessoDados with ComandoSql set to
        /// true before the call. The CREATE PROCEDURE text contains an inner semicolon, so it stays
        /// one command.
        /// </summary>
        private static void Executar(params string[] comandos)
        {
            foreach (string sql in comandos)
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados.ComandoSql = true;
                dados._ixvivexExecProcedure(sql);
            }
        }
    }

    public class TauroTests : IClassFixture<TauroFixture>
    {
        /// <summary>
        /// Builds a five-character, required DataList whose typed code is left-padded with zeros
        /// and resolved through ttauro_pd_item. The nm_item column names the destination text box
        /// as TargetControl, so a found row writes its name there. The hidden fl_sintetica column,
        /// with ReturnIf Equal "S", makes rows marked S be refused.
        /// </summary>
        private static DataList NovoDataList(Form tela, TextBox destino)
        {
            DataList dl = new DataList { Name = "dlItem", MaxLength = 5, Required = true, RequiredText = "Item" };
            dl.AutoCompleteWithZero.ZeroDirection = AutoCompleteWithZero.Direction.Left;
            dl.AutoCompleteWithZero.AutoComplete = true;
            dl.DataListConfig.StoredProcedure = "dbo.ttauro_pd_item";
            dl.DataListConfig.ValueMember = "cd_item";
            dl.DataListConfig.DisplayMember = "nm_item";
            DataListColumn sintetica = new DataListColumn { DataPropertyName = "fl_sintetica", Name = "fl_sintetica", Visible = false };
            sintetica.ReturnIf.CellValue = "S";
            sintetica.ReturnIf.CellValueCondition = ReturnIf.Condition.Equal;
            dl.DataListConfig.DataListColumnCollection.AddRange(new[]
            {
                new DataListColumn { DataPropertyName = "cd_item", Name = "cd_item", HeaderText = "Código" },
                new DataListColumn { DataPropertyName = "nm_item", Name = "nm_item", HeaderText = "Nome", TargetControl = destino.Name },
                sintetica
            });
            // The fixed Value is the second CNPJ, yet the tests run with frmPrincipal.nu_cnpj set
            // to the first and expect Caneta rather than Lápis. So the value read through
            // ValueByFrmPrincipal is the one that reaches the procedure. @busca is given no Value
            // here.
            dl.DataListConfig.ParameterCollection.AddRange(new[]
            {
                new StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", Value = "22222222000122", ValueByFrmPrincipal = "nu_cnpj" },
                new StoredProcedureParameter { Name = "@busca", DataType = "varchar" }
            });
            // Both controls go on the same form, where TargetControl finds the text box by its
            // Name.
            tela.Controls.Add(dl);
            tela.Controls.Add(destino);
            return dl;
        }

        /// <summary>
        /// Roda a ação com o CNPJ dado na janela principal do programa (que o parâmetro ValueByFrmPrincipal lê)
        /// e devolve o que ela tinha.
        /// </summary>
        private static void ComCnpjDaJanelaPrincipal(string cnpj, Action acao)
        {
            // Restoring in finally puts the previous CNPJ back even when an assertion inside the
            // action throws.
            string anterior = frmPrincipal.nu_cnpj;
            frmPrincipal.nu_cnpj = cnpj;
            try { acao(); }
            finally { frmPrincipal.nu_cnpj = anterior; }
        }

        [Fact]
        public void DataList_resolve_o_codigo_digitado_pelo_procedimento_com_o_cnpj_da_janela_principal()
        {
            ComCnpjDaJanelaPrincipal("11111111000111", () =>
            {
                using (Form tela = new Form())
                {
                    TextBox txtNome = new TextBox { Name = "txtNome" };
                    DataList dl = NovoDataList(tela, txtNome);
                    int carregados = 0, limpos = 0;
                    dl.AfterLoadedValueMember += (s, e) => carregados++;
                    dl.AfterCleanValueMember += (s, e) => limpos++;

                    // "2" is padded to "00002" by AutoCompleteWithZero, and AfterSelect runs the
                    // lookup. Under CNPJ 11111111000111 the procedure returns Caneta, which fills
                    // SelectedText, txtNome, DataKeys and raises AfterLoadedValueMember once.
                    dl.SelectedValue = "2";
                    dl.AfterSelect();

                    Assert.Equal("00002", dl.SelectedValue);
                    Assert.Equal("Caneta", dl.SelectedText);
                    Assert.Equal("Caneta", txtNome.Text);
                    Assert.Equal("Caneta", dl.DataKeys["nm_item"]);
                    Assert.Equal(1, carregados);

                    // código que o procedimento não devolve: limpa e avisa
                    dl.SelectedValue = "7";
                    dl.AfterSelect();
                    // An unknown code shows "Inexistente", empties DataKeys and raises
                    // AfterCleanValueMember once.
                    Assert.Equal("Inexistente", dl.SelectedText);
                    Assert.Empty(dl.DataKeys);
                    Assert.Equal(1, limpos);
                }
            });
        }

        [Fact]
        public void DataList_recusa_a_linha_que_cumpre_a_condicao_ReturnIf()
        {
            ComCnpjDaJanelaPrincipal("11111111000111", () =>
            {
                using (Form tela = new Form())
                {
                    DataList dl = NovoDataList(tela, new TextBox { Name = "txtNome" });
                    // "9" becomes "00009", the Material row whose fl_sintetica is S. It matches
                    // ReturnIf and is refused, leaving SelectedText empty and DataRow null. The
                    // unknown-code case instead shows "Inexistente".
                    dl.SelectedValue = "9";
                    dl.AfterSelect();
                    Assert.Equal(string.Empty, dl.SelectedText);
                    Assert.Null(dl.DataRow);
                }
            });
        }

        [Fact]
        public void MaskMoney_le_e_mostra_no_formato_brasileiro()
        {
            // With two decimal places, "1234,56" is reformatted as "1.234,56", using a dot for
            // thousands and a comma for decimals, and it parses back as 1234.56 under pt-BR.
            MaskMoney valor = new MaskMoney { CasasDecimais = 2 };
            valor.Text = "1234,56";
            Assert.Equal("1.234,56", valor.Text);
            Assert.Equal(1234.56m, decimal.Parse(valor.Text, new CultureInfo("pt-BR")));
            // pt-BR formatting gives "-1234,5". Before PermitirNegativo is set, the sign is
            // dropped and the value shows as "1.234,50"; once set, "-1234,5" keeps it as
            // "-1.234,50".
            valor.Text = (-1234.5m).ToString(new CultureInfo("pt-BR"));
            Assert.Equal("1.234,50", valor.Text);
            valor.PermitirNegativo = true;
            valor.Text = "-1234,5";
            Assert.Equal("-1.234,50", valor.Text);
        }

        /// <summary>
        /// Executa a ação fechando as caixas de mensagem que ela abrir; devolve os textos delas.
        /// </summary>
        private static List<string> FecharMensagens(Action acao)
        {
            // A Windows Forms timer ticks only when the thread's message loop runs. A modal box
            // opened by the action runs such a loop, so every 100 ms the tick reads and closes
            // whatever modal forms are open. ToList snapshots OpenForms because closing a form
            // changes that collection.
            List<string> mensagens = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", Textos(aberta).ToArray()));
                        aberta.Close();
                    }
                };
                timer.Start();
                acao();
            }
            // Leaving the using block disposes the timer, so it stops firing once the action has
            // returned.
            return mensagens;
        }

        /// <summary>
        /// Yields, depth first, the control's Text, then each private instance string field of its
        /// concrete type, then the same for every child. Values may be null. GetFields on the
        /// concrete type does not return private fields declared in base classes.
        /// </summary>
        private static IEnumerable<string> Textos(Control controle)
        {
            yield return controle.Text;
            // a caixa de mensagem do Mono desenha o texto, guardado num campo privado
            foreach (System.Reflection.FieldInfo campo in controle.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (campo.FieldType == typeof(string)) yield return (string)campo.GetValue(controle);
            foreach (Control filho in controle.Controls)
                foreach (string texto in Textos(filho)) yield return texto;
        }

        [Fact]
        public void RequiredControls_impede_gravar_com_campo_obrigatorio_vazio()
        {
            using (Form tela = new Form())
            {
                // The MaskMoney is added with no setting changed; the DataList is required and has
                // nothing selected.
                DataList dl = NovoDataList(tela, new TextBox { Name = "txtNome" });
                MaskMoney valor = new MaskMoney { Name = "mskValor" };
                tela.Controls.Add(valor);

                bool valido = true;
                // valido starts true, so the assertion proves IsValid returned false. The message
                // box it opens names the RequiredText "Item" and is closed by FecharMensagens, so
                // the test does not block.
                List<string> mensagens = FecharMensagens(() => valido = RequiredControls.IsValid(tela));
                Assert.False(valido);
                Assert.Contains(mensagens, m => m.Contains("Item"));

                // o campo excluído da validação não impede
                Assert.True(RequiredControls.IsValid(tela, dl));

                // This test does not set frmPrincipal.nu_cnpj. Code 00002 exists under both
                // fixture CNPJs.
                dl.SelectedValue = "2";
                dl.AfterSelect();
                Assert.True(RequiredControls.IsValid(tela));
            }
        }

        [Fact]
        public void ValorPorExtenso_e_MesExtenso_dao_as_palavras_em_portugues()
        {
            // Worked cases: 1234.56 has no "um" before "mil". Two million takes "de reais". 101.01
            // uses "cento" and the singular "centavo".
            ValorPorExtenso extenso = new ValorPorExtenso();
            extenso.SetNumero(1234.56m);
            Assert.Equal("mil duzentos e trinta e quatro reais e cinquenta e seis centavos", extenso.ToString());
            extenso.SetNumero(2000000m);
            Assert.Equal("dois milhões de reais", extenso.ToString());
            extenso.SetNumero(101.01m);
            Assert.Equal("cento e um reais e um centavo", extenso.ToString());

            // MesExtenso accepts a two-digit month string and also works as a DateTime extension.
            // MesNumerico accepts the uppercase name written without the cedilla and returns "03".
            Assert.Equal("Março", Funcoes.MesExtenso("03"));
            Assert.Equal("Dezembro", new DateTime(2024, 12, 1).MesExtenso());
            Assert.Equal("03", Funcoes.MesNumerico("MARCO"));
        }

        /// <summary>
        /// The PrimaryKey attribute on the DataTable property supplies the table name, which is
        /// also the cache key used below. It also supplies the CollectionKey columns cd_acao and
        /// cd_fonte, which DifferenceTable.Compare&lt;CreditoTeste&gt; uses to pair rows.
        /// </summary>
        public class CreditoTeste
        {
            [PrimaryKey(TableName = "ttauro_item_credito", CollectionKey = new[] { "cd_acao", "cd_fonte" })]
            public DataTable Itens { get; set; }
        }

        /// <summary>
        /// Each row array must follow the column order and types: string, int, decimal.
        /// </summary>
        private static DataTable Itens(params object[][] linhas)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("cd_acao", typeof(string));
            dt.Columns.Add("cd_fonte", typeof(int));
            dt.Columns.Add("vl_alteracao", typeof(decimal));
            foreach (object[] linha in linhas) dt.Rows.Add(linha);
            return dt;
        }

        [Fact]
        public void DifferenceTable_acha_linhas_removidas_alteradas_e_incluidas_pela_CollectionKey()
        {
            // Keys are (1001,1), (1001,2) and (2002,1).
            DataTable lida = Itens(new object[] { "1001", 1, 10m }, new object[] { "1001", 2, 20m }, new object[] { "2002", 1, 30m });
            CacheDataTable.Instance.Add("ttauro_item_credito", lida);

            // a tela edita a mesma tabela que foi guardada
            lida.Rows[1]["vl_alteracao"] = 25m;
            // DataRow.Delete only marks the row Deleted, so it stays in Rows with its original
            // values until AcceptChanges. That is why RemovedRows can still report "2002".
            lida.Rows[2].Delete();
            lida.Rows.Add("3003", 1, 5m);

            // Expected result: (1001,2), changed from 20 to 25, is changed; (2002,1) is removed;
            // (3003,1) is inserted. Each set has exactly one row, so the untouched (1001,1)
            // appears in none.
            DifferenceTable diferenca = DifferenceTable.Compare<CreditoTeste>(CacheDataTable.Instance.getCacheTable("ttauro_item_credito"), lida);

            Assert.Equal(1, diferenca.RemovedRows.Rows.Count);
            Assert.Equal("2002", diferenca.RemovedRows.Rows[0]["cd_acao"]);
            Assert.Equal(1, diferenca.ChangedRows.Rows.Count);
            Assert.Equal(25m, diferenca.ChangedRows.Rows[0]["vl_alteracao"]);
            Assert.Equal(1, diferenca.InsertedRows.Rows.Count);
            Assert.Equal("3003", diferenca.InsertedRows.Rows[0]["cd_acao"]);
        }

        [Fact]
        public void DataList_sem_procedimento_le_a_lista_guardada_em_DataSourceJSON()
        {
            using (Form tela = new Form())
            {
                // With DataSourceOffline on and no procedure, rows come from the JSON array, whose
                // property names match ValueMember and DisplayMember. No MaxLength or zero fill is
                // set, so "BA" is looked up as typed and gives Bahia.
                DataList dl = new DataList { Name = "dlUF" };
                dl.DataListConfig.DataSourceOffline = true;
                dl.DataListConfig.StoredProcedure = "";
                dl.DataListConfig.ValueMember = "sg_uf";
                dl.DataListConfig.DisplayMember = "nm_uf";
                dl.DataListConfig.DataSourceJSON = "[{\"sg_uf\":\"SE\",\"nm_uf\":\"Sergipe\"},{\"sg_uf\":\"BA\",\"nm_uf\":\"Bahia\"}]";
                tela.Controls.Add(dl);

                dl.SelectedValue = "BA";
                dl.AfterSelect();
                Assert.Equal("Bahia", dl.SelectedText);
            }
        }

        [Fact]
        public void MaskDate_com_ValidaMesOuDiaFechado_recusa_dia_fechado_e_mes_encerrado()
        {
            // The current year is used because anoReferencia is set to it. The four statics are
            // saved here and restored in finally.
            int ano = DateTime.Today.Year;
            string anoAnterior = frmPrincipal.anoReferencia, mesAnterior = frmPrincipal.mesReferencia;
            DateTime? fechamentoAnterior = frmPrincipal.dataFechamentoDiario;
            bool encerradoAnterior = frmPrincipal.MesEncerrado;
            // Worked case: the day is closed on 10 March, and month 05 is closed. 10/03 fails with
            // "dia fechado", so the closing date itself counts as closed. 15/05 fails with "mês
            // encerrado". 11/03 passes, since it is after the closed day and not in the closed
            // month. With the flag off, 10/03 passes.
            frmPrincipal.anoReferencia = ano.ToString();
            frmPrincipal.dataFechamentoDiario = new DateTime(ano, 3, 10);
            frmPrincipal.mesReferencia = "05";
            frmPrincipal.MesEncerrado = true;
            try
            {
                MaskDate data = new MaskDate { Tag = "Data Anulação", ValidaMesOuDiaFechado = true };
                data.Text = "10/03/" + ano;
                Assert.Contains("dia fechado", data.Validar());
                data.Text = "15/05/" + ano;
                Assert.Contains("mês encerrado", data.Validar());
                data.Text = "11/03/" + ano;
                Assert.Null(data.Validar());

                data.ValidaMesOuDiaFechado = false;
                data.Text = "10/03/" + ano;
                Assert.Null(data.Validar());
            }
            finally
            {
                frmPrincipal.anoReferencia = anoAnterior;
                frmPrincipal.dataFechamentoDiario = fechamentoAnterior;
                frmPrincipal.MesEncerrado = encerradoAnterior;
                frmPrincipal.mesReferencia = mesAnterior;
            }
        }

        /// <summary>
        /// Roda as verificações num domínio de aplicação à parte, com um arquivo de configuração dos testes
        /// acrescido das appSettings dadas (o programa lê o seu arquivo de configuração uma vez).
        /// </summary>
        private static Isolado ComConfiguracao(string appSettings, out AppDomain dominio)
        {
            // Loads the test host's configuration and adds an appSettings section if it has none.
            // It appends the given XML to that section and saves it under a unique temp name. The
            // new domain shares the base directory so the assemblies load there. The caller must
            // unload the domain; the temp file is left in place.
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            System.Xml.XmlNode secao = config.DocumentElement.SelectSingleNode("appSettings");
            if (secao == null) secao = config.DocumentElement.PrependChild(config.CreateElement("appSettings"));
            secao.InnerXml += appSettings;
            string arquivo = Path.Combine(Path.GetTempPath(), "tauro-" + Guid.NewGuid().ToString("N") + ".config");
            config.Save(arquivo);
            dominio = AppDomain.CreateDomain("tauro", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = arquivo });
            return (Isolado)dominio.CreateInstanceAndUnwrap(typeof(Isolado).Assembly.FullName, typeof(Isolado).FullName);
        }

        /// <summary>
        /// Derives from MarshalByRefObject so the caller holds a proxy and each method runs inside
        /// the isolated domain, where the program reads the temporary configuration.
        /// </summary>
        public class Isolado : MarshalByRefObject
        {
            /// <summary>
            /// Inicia o Up3Async e devolve a versão avisada pelo TimerRelease (0 se não avisou em 20 s).
            /// </summary>
            public int AvisoDoUp3Async()
            {
                // Removes any synchronization context on this thread, which then blocks in WaitOne
                // and could not run work posted to it.
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                Up3Async up3 = new Up3Async();
                using (System.Threading.ManualResetEvent avisou = new System.Threading.ManualResetEvent(false))
                {
                    // The handler is attached before Start so an early notice is not missed.
                    // WaitOne gives up after 20000 ms and returns 0; Stop runs either way.
                    TimerRelease.Instance.AtualizacaoAdiada += delegate { avisou.Set(); };
                    up3.Start();
                    try
                    {
                        return avisou.WaitOne(20000) ? TimerRelease.Instance.NrVersaoDisponivel : 0;
                    }
                    finally
                    {
                        up3.Stop();
                    }
                }
            }

            public int VersaoDoUp3Async()
            {
                // Verificar returns the version directly, without waiting for the TimerRelease
                // notice.
                return new Up3Async().Verificar();
            }

            /// <summary>
            /// Entra com o usuário da carga inicial, conecta ao chat e envia uma mensagem; devolve se ficou conectado.
            /// </summary>
            public bool ConectaXmpp()
            {
                // Logs in through the real form. Show makes the controls visible, which
                // PerformClick needs before it raises Click. The controls are found by name,
                // searching nested containers.
                using (Login login = new Login("Contabilis", "Gestão Pública", 2))
                {
                    login.ModuloSistema = new int[] { 3, 5, 8, 16, 8, 21, 4, 20 };
                    login.Show();
                    login.Controls.Find("txtCpf", true).OfType<TextBox>().First().Text = "000.000.001-91";
                    login.Controls.Find("txtSenha", true).OfType<TextBox>().First().Text = "contabilis";
                    login.Controls.Find("btnEntrar", true).OfType<Button>().First().PerformClick();
                    // Throwing here keeps a failed login from passing as a failed chat connection.
                    if (login.Usuario == null) throw new InvalidOperationException("O usuário da carga inicial não entrou.");
                    Xmpp.Instance.Connect(login.Usuario);
                    Xmpp.Instance.SendMessage("000.000.001-91", "MensagemSimples", "teste");
                    // The test expects false with no exception escaping Connect or SendMessage.
                    return Xmpp.Instance.Conectado;
                }
            }
        }

        [Fact]
        public void DocGrid_abre_o_documento_de_outro_registro_mostrado_so_para_leitura()
        {
            // o empenho mostra os anexos da solicitação de despesa (GetReadOnlyFiles) e o usuário abre um com dois cliques
            string arquivo = Path.Combine(Path.GetTempPath(), "sd7731.txt");
            // Clears leftovers from both the file and the rows. The inserted ds_chave is the three
            // keys later passed to GetReadOnlyFiles, joined by '|'.
            File.Delete(arquivo);
            Programa.Executar("DELETE FROM documento_anexo WHERE ds_chave IN ('33333333000133|2026|7731', '33333333000133|2026|8841')");
            Programa.Executar("INSERT INTO documento_anexo (nm_formulario, ds_chave, nm_arquivo, im_arquivo, dt_inclusao) " +
                              "VALUES ('frmCadSolicitacaoDespesaPed', '33333333000133|2026|7731', 'sd7731.txt', 'orcamento da SD', NOW())");
            try
            {
                using (Form tela = new Form { Name = "frmCadEmpenho" })
                {
                    DocGrid anexos = new DocGrid { Dock = DockStyle.Fill };
                    tela.Controls.Add(anexos);
                    // The grid's own Keys belong to record 8841, which has no attachment row. The
                    // single row expected comes from the other record's keys given to
                    // GetReadOnlyFiles. DoEvents lets pending messages run before the count.
                    tela.Show();
                    anexos.Keys = new object[] { "33333333000133", "2026", 8841 };
                    anexos.GetReadOnlyFiles(new object[] { "33333333000133", "2026", "7731" }, 2, "frmCadSolicitacaoDespesaPed");
                    DataGridView grade = anexos.Controls.OfType<DataGridView>().Single();
                    Application.DoEvents();
                    Assert.Equal(1, grade.Rows.Count);
                    grade.CurrentCell = grade.Rows[0].Cells["nm_arquivo"];
                    try
                    {
                        // OnDoubleClick is protected, so it is invoked through reflection, which
                        // wraps any exception in TargetInvocationException. Only an inner
                        // Win32Exception is caught; anything else fails the test.
                        typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grade, new object[] { EventArgs.Empty });
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException is System.ComponentModel.Win32Exception)
                    {
                        // esta máquina não tem programa que abra o arquivo: basta que ele tenha sido gravado
                    }
                    // The double click wrote nm_arquivo to the temp folder with im_arquivo as its
                    // content.
                    Assert.True(File.Exists(arquivo));
                    Assert.Equal("orcamento da SD", File.ReadAllText(arquivo));
                    tela.Close();
                }
            }
            finally
            {
                // Runs even when an assertion fails, so repeated runs start from the same rows and
                // file.
                Programa.Executar("DELETE FROM documento_anexo WHERE ds_chave IN ('33333333000133|2026|7731', '33333333000133|2026|8841')");
                File.Delete(arquivo);
            }
        }

        [Fact]
        public void Up3Async_avisa_pelo_TimerRelease_a_versao_mais_nova_que_a_instalada()
        {
            // sem VersaoAtual nos testes, a instalada é a 0
            string servico = Path.GetTempFileName();
            AppDomain dominio = null;
            try
            {
                // o serviço publica a 7, sem servidor de onde baixar o pacote
                File.WriteAllText(servico, "NrVersao=7\nNuLimiteVersao=5\nFtpServidor=\n");
                // Published 7 is greater than the installed 0, so AtualizacaoAdiada fires and 7
                // comes back. Each domain is unloaded before the next is created.
                Assert.Equal(7, ComConfiguracao("<add key=\"UrlServicoVersao\" value=\"" + servico + "\" />", out dominio).AvisoDoUp3Async());
                AppDomain.Unload(dominio);

                // a versão publicada não é mais nova que a instalada: nada a atualizar
                File.WriteAllText(servico, "NrVersao=0\nNuLimiteVersao=5\n");
                Assert.Equal(0, ComConfiguracao("<add key=\"UrlServicoVersao\" value=\"" + servico + "\" />", out dominio).VersaoDoUp3Async());
                AppDomain.Unload(dominio);

                // serviço fora do ar: segue sem atualizar
                Assert.Equal(0, ComConfiguracao("<add key=\"UrlServicoVersao\" value=\"" + servico + ".inexistente\" />", out dominio).VersaoDoUp3Async());
            }
            finally
            {
                // Covers the last domain and any domain left when an assertion fails.
                if (dominio != null) AppDomain.Unload(dominio);
                File.Delete(servico);
            }
        }

        [Fact]
        public void Xmpp_segue_sem_comunicacao_quando_o_servidor_de_chat_nao_responde()
        {
            // uma porta desta máquina em que ninguém escuta
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            AppDomain dominio;
            Isolado isolado = ComConfiguracao("<add key=\"XmppServidor\" value=\"127.0.0.1:" + porta + "\" />", out dominio);
            try
            {
                Assert.False(isolado.ConectaXmpp());
            }
            finally
            {
                AppDomain.Unload(dominio);
            }
        }
    }
}
