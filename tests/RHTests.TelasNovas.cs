/*
 * Opens RH screens by invoking the main window's own button handlers through reflection instead of
 * showing them with Abrir, then works each screen as a user would. AbrirPeloTratador selects the
 * RH ribbon tab, sets a static field of DataList, calls the named non-public handler with a null
 * sender and EventArgs.Empty, waits, and returns the newest open form of the wanted type. The
 * retention test saves, finds and deletes one account for event 2. The adjustment tests add event
 * 9711 to the month's lancamento and check the item written.
 */
using System;
using System.Collections.Generic;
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
    /// Telas do RH do primeiro commit que nenhum tratador abria, abertas pelos tratadores dos seus botões da faixa
    /// (Cadastros > Parametrização Eventos; Movimentação > Ajuste Lançamento).
    /// </summary>
    public partial class RHTests
    {
        /// <summary>Chama o tratador do botão da faixa (como o clique do usuário) e devolve a tela que ele abriu.</summary>
        private static T AbrirPeloTratador<T>(frmPrincipal principal, string tratador) where T : Form
        {
            // The RH tab is selected first, matching the state in which the user reaches the
            // button on the ribbon.
            Campo<DevComponents.DotNetBar.RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<DevComponents.DotNetBar.RibbonTabItem>(principal, "ribbonTabRH");
            // telaPrincipal is a private static field of DataList; it is set to the type
            // frmPrincipal before the handler runs.
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            MethodInfo metodo = typeof(frmPrincipal).GetMethod(tratador, BindingFlags.Instance | BindingFlags.NonPublic);
            // A renamed or removed handler fails here with its name in the message instead of a
            // null reference at Invoke.
            Assert.True(metodo != null, tratador + " não existe");
            // The handler gets the same argument shapes a click event passes: a null sender and
            // EventArgs.Empty.
            metodo.Invoke(principal, new object[] { null, EventArgs.Empty });
            Processar(200);
            // LastOrDefault takes the most recently opened form of type T and returns null when
            // the handler opened none, which the callers check with Assert.NotNull.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Parametrização Eventos: a conta de retenção do evento I.N.S.S. gravada, achada na consulta com o evento e a
        /// conta, e excluída.
        /// </summary>
        [Fact]
        public void ParametrizacaoEventos_ContaDeRetencaoDoEventoGravadaAchadaEExcluida()
        {
            // All retention rows of the unit are removed, so the exact-sequence check after saving
            // sees only the new account.
            Executar("DELETE FROM Integracao_rh_evento_financeiro_retencao WHERE nu_cnpj = '" + CNPJ + "'");
            // a consulta por INSS acha o evento I.N.S.S. pelo nome da conta: o nome que outro teste (CTBTests) deu à conta não fica
            Executar("REPLACE INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, fl_recebelanc, sg_uf) VALUES ('218810101', '" + CNPJ + "', '" + ANO + "', 'INSS retido', 'S', 'SE')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmParametrizarRetencaoRH tela = AbrirPeloTratador<frmParametrizarRetencaoRH>(principal, "btnParametrizarRetencaoRH_Click");
                Assert.NotNull(tela);
                Clicar(tela, "btnIncluir");
                DataList evento = Controle<DataList>(tela, "dlEvento");
                // Event 2 is the one the later search for INSS must bring back; as with every
                // DataList in these tests, AfterSelect is called right after SelectedValue is set.
                evento.SelectedValue = "2";
                evento.AfterSelect();
                Processar(50);
                DataList conta = Controle<DataList>(tela, "dlContaRetencao");
                conta.SelectedValue = "218810101";
                conta.AfterSelect();
                Processar(50);
                // btnAdd puts the chosen account into grdContaContabil; the single row checked
                // next is what the save then writes.
                Controle<Button>(tela, "btnAdd").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "grdContaContabil").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // SequenceEqual requires exactly one row, with that account, for event 2 in ANO; a
                // duplicate row fails as well.
                Assert.True(Consultar("SELECT cd_contacontabil FROM Integracao_rh_evento_financeiro_retencao WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 2 AND dt_ano = '" + ANO + "'")
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()).SequenceEqual(new[] { "218810101" }), string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "INSS";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                // Selecionar makes the row of event 2 current before Retornar loads it.
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "sq_evento", "2");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(100);
                // Retornar must refill the event list and the account grid from the stored record,
                // with the account name set by the REPLACE above.
                Assert.Equal("I.N.S.S.", evento.SelectedText);
                DataGridView contas = Controle<DataGridView>(tela, "grdContaContabil");
                Assert.Equal(1, contas.Rows.Count);
                Assert.Equal("INSS retido", ((DataRowView)contas.Rows[0].DataBoundItem)["nm_contaContabil"]);

                // The delete's confirmation is answered Yes by the timer; the table must then be
                // empty for the unit and no collected message may start with Erro.
                avisos = Responder(() => Clicar(tela, "btnExcluir"));
                Assert.Equal(0, Consultar("SELECT * FROM Integracao_rh_evento_financeiro_retencao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                Assert.DoesNotContain(avisos, m => m.StartsWith("Erro"));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Ajuste Lançamento: o lançamento do mês da funcionária achado na consulta; um evento de valor acrescentado e
        /// gravado fica no lançamento.
        /// </summary>
        [Fact]
        public void AjusteLancamento_EventoAcrescentadoAoLancamentoDoMes()
        {
            PrepararFolha(true);
            // Event 9711 is created only if missing; INSERT IGNORE keeps an existing row
            // unchanged.
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, vl_fixo) VALUES ('" + CNPJ + "', 9711, 'HORAS EXTRAS', 'P', 0, 0, 'P', 'P', 'VL', 'V', 100)");
            // The year-month joins ANO with today's month, zero-padded: in month 3 this gives ANO
            // followed by 03.
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            // This procedure call is what puts a lancamento of that month in place for the
            // consultation below to find.
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAjusteLancamento tela = AbrirPeloTratador<frmCadAjusteLancamento>(principal, "btnAjusteLancamento_Click");
                Assert.NotNull(tela);
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                // Exactly one consultation row is expected for the employee's name.
                Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                // Messages raised by Retornar are collected so the next assertion can report them
                // on failure.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnRetornar").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridEventos").Rows.Count > 0, string.Join(" | ", avisos));

                DataList evento = Controle<DataList>(tela, "dlEvento");
                evento.SelectedValue = "9711";
                evento.AfterSelect();
                // The amount is typed in pt-BR format; 450,00 must be stored as 450.
                Controle<MaskMoney>(tela, "txtValor").Text = "450,00";
                avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                // Messages of Adicionar and Gravar are pooled into one list for the failure texts.
                avisos.AddRange(Responder(() => Clicar(tela, "btnGravar")));
                DataTable itens = Consultar("SELECT sq_evento, vl_itemlancamento FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                // DataTable.Select filters the rows already read; exactly one item of event 9711
                // must exist.
                Assert.True(itens.Select("sq_evento = 9711").Length == 1, string.Join(" | ", avisos));
                Assert.Equal(450m, Convert.ToDecimal(itens.Select("sq_evento = 9711")[0]["vl_itemlancamento"]));
                Assert.DoesNotContain(avisos, m => m.StartsWith("Erro"));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Ajuste Lançamento: um evento acrescentado em 3 parcelas fica gravado com as 3 parcelas (não 1/1).
        /// </summary>
        [Fact]
        public void AjusteLancamento_EventoEmParcelasGravadoComAsParcelas()
        {
            PrepararFolha(true);
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, vl_fixo) VALUES ('" + CNPJ + "', 9711, 'HORAS EXTRAS', 'P', 0, 0, 'P', 'P', 'VL', 'V', 100)");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAjusteLancamento tela = AbrirPeloTratador<frmCadAjusteLancamento>(principal, "btnAjusteLancamento_Click");
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnRetornar").PerformClick());

                DataList evento = Controle<DataList>(tela, "dlEvento");
                evento.SelectedValue = "9711";
                evento.AfterSelect();
                Controle<MaskMoney>(tela, "txtValor").Text = "450,00";
                // Three installments are set before Adicionar; the stored qt_parcela must be 3.
                Controle<NumericUpDown>(tela, "nudQtdeParcelas").Value = 3;
                avisos.AddRange(Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick()));
                avisos.AddRange(Responder(() => Clicar(tela, "btnGravar")));
                DataTable itens = Consultar("SELECT qt_parcela FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "' AND sq_evento = 9711");
                // Exactly one item of 9711 must exist, so the three installments are kept in one
                // row whose qt_parcela is 3.
                Assert.True(itens.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(3, Convert.ToInt32(itens.Rows[0]["qt_parcela"]));
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
