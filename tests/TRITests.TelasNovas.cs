/*
 * Tests open tributos screens by invoking the main window's private ribbon handlers through
 * reflection, with the same arguments shape a click would pass, and then drive each screen and
 * read the database back. They cover a Tipo de Refis whose juros per parcel are edited through the
 * grid's context menu, a Tipo de Refis saved without dates, the valor venal update by a rate, the
 * unification of two contribuintes with the same CPF, the receita parametrization of a tributo,
 * and a layout check that certain fields are not covered by other controls. Screens shown as
 * dialogs are driven by a NoDialogo callback created before the handler is called, and the test
 * asserts on values that callback stored.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Telas de tributos do primeiro commit que nenhum tratador abria, abertas pelos tratadores dos seus botões da faixa
    /// (Cadastros > Tipo de Refis e Parametrização das Receitas Tributos; Rotinas > Atualização do Valor Venal e
    /// Unificação de contribuintes).
    /// </summary>
    public partial class TRITests
    {
        /// <summary>Chama o tratador do botão da faixa (como o clique do usuário).</summary>
        private static void TratadorDaFaixa(frmPrincipal principal, string tratador)
        {
            // DataList's static, non-public telaPrincipal field is set to the frmPrincipal type
            // itself, not to the instance, before every handler call.
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            // The handler is looked up as a private instance method; the assert turns a wrong name
            // into a readable failure instead of a null reference on Invoke.
            MethodInfo metodo = typeof(frmPrincipal).GetMethod(tratador, BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True(metodo != null, tratador + " não existe");
            // Invoked with a null sender and EventArgs.Empty in place of the ribbon item and its
            // event data.
            metodo.Invoke(principal, new object[] { null, EventArgs.Empty });
            Processar(200);
        }

        /// <summary>
        /// Tipo de Refis: gravado com os juros de 3 parcelas, achado na consulta; o Editar do menu da grade de juros leva a
        /// linha aos campos, o percentual mudado volta à grade e é gravado.
        /// </summary>
        [Fact]
        public void TipoRefis_JurosDoParcelamentoEditadosPeloMenuDaGrade()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                TratadorDaFaixa(principal, "btnTipoRefis_Click");
                // The screen opened by the handler is taken as the last open frmCadTipoRefis;
                // LastOrDefault yields null if none opened, which the next assert reports.
                frmCadTipoRefis tela = Application.OpenForms.OfType<frmCadTipoRefis>().LastOrDefault();
                Assert.NotNull(tela);
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtTipoRefis").Text = "Refis dos juros";
                    Controle<MaskDate>(tela, "mskDataInicial").Text = "01/01/" + frmPrincipal.anoReferencia;
                    Controle<MaskDate>(tela, "mskDataFinal").Text = "31/12/" + frmPrincipal.anoReferencia;
                    // Six parcels in total, with one juros rule for parcel count 3 at 1,50 added
                    // to the grid before saving.
                    Controle<NumericUpDown>(tela, "txtQuantParcela").Value = 6;
                    Controle<NumericUpDown>(tela, "cbbQuantidadeJurosParcela").Value = 3;
                    Controle<MaskMoney>(tela, "txtVlJurosParcela").Text = "1,50";
                    Clicar(tela, "btnAdicionarJurosParcela");
                    Clicar(tela, "btnGravar");
                    // The juros rows are found through the name of their Tipo_refis, joined by
                    // CNPJ and key; the same query is reused after the edit.
                    const string jurosGravados = "SELECT j.nu_percentualjuros FROM Tipo_refis_juros_parcelamento j JOIN Tipo_refis t ON t.nu_cnpj = j.nu_cnpj AND t.sq_tiporefis = j.sq_tiporefis WHERE t.nm_tiporefis = 'Refis dos juros'";
                    DataTable gravados = Consulta(jurosGravados);
                    Assert.True(gravados.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Comparing with "1,50" assumes a culture that writes decimals with a comma,
                    // as the money mask does.
                    Assert.Equal("1,50", gravados.Rows[0][0].ToString());

                    ProcurarERetornar(tela, "Refis dos juros");
                    Processar(300);
                    DataGridView juros = Controle<DataGridView>(tela, "gridViewJurosParcela");
                    Assert.Equal(1, juros.Rows.Count);
                    // The current cell is placed on the only juros row before the menu's Editar is
                    // clicked; Single below requires exactly one item with that text.
                    juros.CurrentCell = juros.Rows[0].Cells["qt_parcelaJuros"];
                    ContextMenuStrip menu = juros.ContextMenuStrip;
                    Assert.NotNull(menu);
                    ToolStripItem editar = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Editar");
                    editar.PerformClick();
                    // Editar must bring the row's quantity 3 and percentage 1,50 back into the
                    // input fields.
                    Assert.Equal("3", Controle<NumericUpDown>(tela, "cbbQuantidadeJurosParcela").Text);
                    Assert.Equal("1,50", Controle<MaskMoney>(tela, "txtVlJurosParcela").Text);

                    Controle<MaskMoney>(tela, "txtVlJurosParcela").Text = "2,25";
                    // Adding after Editar must replace the row rather than append one, so the grid
                    // keeps one row and only 2,25 is saved.
                    Clicar(tela, "btnAdicionarJurosParcela");
                    Assert.Equal(1, juros.Rows.Count);
                    Clicar(tela, "btnGravar");
                    Assert.Equal(new[] { "2,25" }, Consulta(jurosGravados).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Tipo de Refis gravado sem as datas (vigência e arrecadações até): o banco as guarda vazias (NULL), e achado na
        /// consulta as caixas de data voltam vazias, sem data que elas recusem; gravado de novo, as datas seguem vazias.
        /// </summary>
        [Fact]
        public void TipoRefis_SemVigenciaGravadoComAsDatasVazias()
        {
            // The query returns 1 only when all three date columns are NULL, since the AND of IS
            // NULL tests comes back as 1 or 0.
            const string gravado = "SELECT t.dt_inicial IS NULL AND t.dt_final IS NULL AND t.dt_emissaoarrecadacao IS NULL FROM Tipo_refis t WHERE t.nu_cnpj = '" + CNPJ + "' AND t.nm_tiporefis = 'Refis sem vigência'";
            // Any row with this name is deleted first, so the search below finds the one saved in
            // this run.
            Executar("DELETE FROM Tipo_refis WHERE nu_cnpj = '" + CNPJ + "' AND nm_tiporefis = 'Refis sem vigência'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                TratadorDaFaixa(principal, "btnTipoRefis_Click");
                frmCadTipoRefis tela = Application.OpenForms.OfType<frmCadTipoRefis>().LastOrDefault();
                Assert.NotNull(tela);
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtTipoRefis").Text = "Refis sem vigência";
                    Controle<NumericUpDown>(tela, "txtQuantParcela").Value = 6;
                    Clicar(tela, "btnGravar");
                    DataTable linhas = Consulta(gravado);
                    Assert.True(linhas.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // On failure the message lists the three stored dates cast to text.
                    Assert.True("1" == linhas.Rows[0][0].ToString(), "datas gravadas: " + string.Join(" | ", Consulta("SELECT CAST(t.dt_inicial AS CHAR), CAST(t.dt_final AS CHAR), CAST(t.dt_emissaoarrecadacao AS CHAR) FROM Tipo_refis t WHERE t.nu_cnpj = '" + CNPJ + "' AND t.nm_tiporefis = 'Refis sem vigência'").Rows[0].ItemArray));

                    // The message count is taken before the search; it must be unchanged after
                    // loading, so loading the empty dates raises no message.
                    int lidas = mensagens.Lidas.Count;
                    ProcurarERetornar(tela, "Refis sem vigência");
                    // Waits up to 100 rounds of 50 for the form's DtJurosParcela field to be
                    // filled, which the test uses as the sign that the found record has loaded.
                    for (int i = 0; i < 100 && Campo<DataTable>(tela, "DtJurosParcela") == null; i++)
                        Processar(50);
                    Assert.NotNull(Campo<DataTable>(tela, "DtJurosParcela"));
                    Assert.Equal("Refis sem vigência", Controle<TextBox>(tela, "txtTipoRefis").Text);
                    foreach (string caixa in new[] { "mskDataInicial", "mskDataFinal", "mskArrecadacaoAte" })
                    {
                        MaskDate data = Controle<MaskDate>(tela, caixa);
                        Assert.True(data.Text == "", caixa + ": " + data.Text);
                        // Each box must show empty text and Validar must return null for it.
                        Assert.Null(data.Validar());
                    }
                    Assert.Equal(lidas, mensagens.Lidas.Count);

                    Clicar(tela, "btnGravar");
                    // Saving the loaded record again must keep all three dates NULL.
                    Assert.Equal("1", Consulta(gravado).Rows[0][0].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Atualização do Valor Venal: o valor do ano anterior mais 10% visto na prévia impressa e gravado no ano pela
        /// confirmação, que fecha a janela.
        /// </summary>
        [Fact]
        public void ValorVenal_AtualizadoPelaAliquotaComPrevia()
        {
            string ano = ANO;
            Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico) VALUES (9801, '" + CNPJ + "', '9801')");
            // Only the previous year's value, 10000, is seeded; 10% on it gives the 11000 expected
            // in the preview and in the row for ANO.
            Executar("INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, vl_imovel) VALUES ('" + CNPJ + "', 9801, '" + (int.Parse(ano) - 1) + "', 10000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // previa and janela are set inside the dialog callback and checked after the handler
            // returns; previa still null means the callback never ran.
            string previa = null;
            Form janela = null;
            using (Mensagens mensagens = new Mensagens())
            using (new NoDialogo<frmAtualizarVenal>(tela =>
            {
                // The callback picks the rate option, enters 10,00, previews and keeps the report
                // text, then confirms.
                Controle<RadioButton>(tela, "rdAtualizarAliquota").Checked = true;
                Controle<MaskMoney>(tela, "txtAliquotaAtualizacao").Text = "10,00";
                Controle<Button>(tela, "btnVisualizar").PerformClick();
                Processar(300);
                previa = TextoDoRelatorio(mensagens);
                // The form is kept so its DialogResult and visibility can be checked after
                // confirmation.
                janela = tela;
                Controle<Button>(tela, "btnConfirmar").PerformClick();
                Processar(300);
            }))
            {
                try
                {
                    TratadorDaFaixa(principal, "btnAtualizarVenal_Click");
                    Assert.True(previa != null, "a tela não abriu; mensagens: " + string.Join(" | ", mensagens.Lidas));
                    Assert.Contains("Imóvel 9801", previa);
                    // The amount may print with or without a thousands separator, so both forms
                    // are accepted.
                    Assert.True(previa.Contains("11000") || previa.Contains("11.000"), previa);
                    Assert.True(janela.DialogResult == DialogResult.OK && !janela.Visible, "a confirmação não fechou a janela");
                    // Exactly one row must exist for the year, holding 11000 cast to text.
                    Assert.Equal(new[] { "11000" }, Consulta("SELECT CAST(vl_imovel AS CHAR) FROM Valor_imovel WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 9801 AND dt_ano = '" + ano + "'")
                        .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Unificação de contribuintes: dois cadastros do mesmo CPF; o que fica é escolhido, o repetido acrescentado à
        /// lista; unificados, o imóvel do repetido passa ao que fica e o repetido deixa de existir.
        /// </summary>
        [Fact]
        public void Contribuinte_RepetidoUnificadoComSeuImovel()
        {
            // Two contribuintes with the same CPF and names differing only by an accent; only 9902
            // owns an imóvel.
            Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (9901, '" + CNPJ + "', 'José Unificado', '52998224725'), (9902, '" + CNPJ + "', 'Jose Unificado', '52998224725')");
            Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico, sq_contribuinte) VALUES (9902, '" + CNPJ + "', '9902', 9902)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // -1 shows the callback did not run; otherwise it holds the grid row count after both
            // contribuintes are typed in.
            int itens = -1;
            using (Mensagens mensagens = new Mensagens())
            using (new NoDialogo<frmUnificarContribuinte>(tela =>
            {
                // 9901 is typed into dlContribuinte, the one kept, and 9902 into
                // dlContribuinteExcecao, which must add one row to gridViewItem.
                Digitar(Controle<DataList>(tela, "dlContribuinte"), "9901");
                Digitar(Controle<DataList>(tela, "dlContribuinteExcecao"), "9902");
                itens = Controle<DataGridView>(tela, "gridViewItem").Rows.Count;
                Controle<Button>(tela, "btnUnificar").PerformClick();
                Processar(300);
            }))
            {
                try
                {
                    TratadorDaFaixa(principal, "btnUnificarContribuinte_Click");
                    Assert.True(itens == 1, "contribuintes na lista: " + itens + "; mensagens: " + string.Join(" | ", mensagens.Lidas));
                    // After unification the imóvel must belong to 9901, and of the two keys only
                    // 9901 may remain.
                    Assert.Equal("9901", Consulta("SELECT sq_contribuinte FROM Imovel WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 9902").Rows[0][0].ToString());
                    Assert.Equal(new[] { "9901" }, Consulta("SELECT sq_contribuinte FROM Contribuinte WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte IN (9901, 9902)")
                        .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Parametrização das Receitas Tributos: a receita orçamentária do IPTU gravada para o tributo no ano, achada na
        /// consulta e trazida de volta com o nome da receita.
        /// </summary>
        [Fact]
        public void ParametrizacaoReceitas_ReceitaDoTributoGravadaEAchada()
        {
            // INSERT IGNORE keeps these two seeds from failing when the rows already exist, for
            // example from another test.
            Executar("INSERT IGNORE INTO Tributo (sq_tributo, nu_cnpj, nm_tributo, ds_sigla, tp_tributo) VALUES (9601, '" + CNPJ + "', 'IPTU de teste', 'IPTUT', 2)");
            Executar("INSERT IGNORE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'Imposto Predial e Territorial Urbano', 'S')");
            Executar("INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'SE', '1001', 1000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                TratadorDaFaixa(principal, "btnParametrizacaoTributos_Click");
                frmParametrizacaoTributos tela = Application.OpenForms.OfType<frmParametrizacaoTributos>().LastOrDefault();
                Assert.NotNull(tela);
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<RadioButton>(tela, "rbInterno").Checked = true;
                    // The same receita code is typed into all four receita lists.
                    Digitar(Controle<DataList>(tela, "dlTributo"), "9601");
                    Digitar(Controle<DataList>(tela, "dlItemReceita"), "11125001");
                    Digitar(Controle<DataList>(tela, "dlItemReceitaJurosMulta"), "11125001");
                    Digitar(Controle<DataList>(tela, "dlItemReceitaDividaAtiva"), "11125001");
                    Digitar(Controle<DataList>(tela, "dlItemReceitaDividaAtivaJurosMulta"), "11125001");
                    Clicar(tela, "btnGravar");
                    // One Tributo_itemreceita row for the tributo in the year must hold that code.
                    DataTable gravado = Consulta("SELECT cd_itemreceita FROM Tributo_itemreceita WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_tributo = 9601");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("11125001", gravado.Rows[0][0].ToString());

                    ProcurarERetornar(tela, "IPTU de teste");
                    // After the search the list must select the code again and show the name as
                    // stored.
                    Assert.Equal("11125001", Controle<DataList>(tela, "dlItemReceita").SelectedValue);
                    // o nome da receita como está no banco (outro teste pode tê-la gravado antes com outro nome)
                    Assert.Equal(Consulta("SELECT nm_itemreceita FROM Item_receita WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11125001'").Rows[0][0].ToString(),
                        Controle<DataList>(tela, "dlItemReceita").SelectedText);
                    // The sigla comes back from the seeded tributo.
                    Assert.Equal("IPTUT", Controle<TextBox>(tela, "txtSigla").Text);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// IPTU Progressivo, Notificação e Requerimento: cada campo da aba Cadastro fica à vista, onde o usuário clica
        /// (a data de cancelamento, a data da resposta, o retorno e a autenticação ficavam por baixo das caixas de texto
        /// de várias linhas de cima).
        /// </summary>
        [Fact]
        public void TelasDeTributos_CamposDoCadastroNaoFicamPorBaixoDeOutros()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            // Each entry pairs a ribbon handler with the form type it opens and the fields that
            // must be the control hit where the user clicks.
            foreach (var tela in new[] { new { Tratador = "btnIptuProgressivo_Click", Tipo = typeof(frmCadIptuProgressivo), Campos = new[] { "mskCancelamento", "txtMotivoCancelamento" } },
                                         new { Tratador = "btnNotificacao_Click", Tipo = typeof(frmCadNotificacao), Campos = new[] { "mskResposta", "txtResposta" } },
                                         new { Tratador = "btnRequerimento_Click", Tipo = typeof(frmCadRequerimento), Campos = new[] { "txtRetorno", "txtAutenticacao" } } })
            {
                TratadorDaFaixa(principal, tela.Tratador);
                // The form is matched by exact type, taking the last one open.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == tela.Tipo);
                Assert.NotNull(form);
                try
                {
                    foreach (string nome in tela.Campos)
                    {
                        Control campo = Controle<Control>(form, nome);
                        Control pai = campo.Parent;
                        // The probe point is 10 pixels in from the field's left edge and halfway
                        // down, in the parent's coordinates; a field at Left 20, Top 100, Height
                        // 20 is probed at (30, 110).
                        System.Drawing.Point centro = new System.Drawing.Point(campo.Left + 10, campo.Top + campo.Height / 2);
                        // GetChildAtPoint returns the parent's topmost child at that point, so a
                        // control lying over the field is returned instead of the field.
                        Control noClique = pai.GetChildAtPoint(centro);
                        // The failure message names the covering control, or "nada" when no child
                        // is at that point.
                        Assert.True(noClique == campo, tela.Tipo.Name + "." + nome + " por baixo de " + (noClique == null ? "nada" : noClique.Name));
                    }
                }
                finally
                {
                    // Only the screen is closed here; the main window stays open for the next
                    // entry in the loop.
                    FecharTela(form);
                }
            }
        }
    }
}
