/*
 * Drives the parameter, patrimony month-closing and TC-account screens through the main window's
 * private ribbon handlers. Because each handler call blocks while its modal dialog is open, the
 * dialog is driven from a Windows Forms timer that ticks inside the dialog's message loop. Each
 * test saves or resets the Parametros row and the static reference month of frmPrincipal before
 * acting, and restores them in finally. SetParametrosPrincipal is called after each direct change
 * to Parametros, before any screen is opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Os parâmetros da contabilidade, o fechamento do mês do patrimônio e a lista das contas do TC, pelas telas como
    /// os botões da faixa as abrem (os diálogos modais).
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Chama o tratador do botão da janela principal e, quando o diálogo T aparece, faz o que acao manda; o diálogo
        /// que ficar aberto depois disso é fechado.
        /// </summary>
        private void NoDialogo<T>(string handler, Action<T> acao) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and the modal dialog's loop keeps
            // dispatching those ticks while the handler call below is still blocked.
            using (Timer espera = new Timer { Interval = 100 })
            {
                espera.Tick += delegate
                {
                    // Only a visible, enabled T counts. Until one exists, each tick returns and
                    // tries again 100 ms later.
                    T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Enabled);
                    if (janela == null) return;
                    // Stopped before acao runs, so a tick raised while acao clicks and pumps
                    // messages cannot act on the same dialog a second time.
                    espera.Stop();
                    acao(janela);
                    // Closed here only when acao left it open, as in the second check-list pass,
                    // which never confirms.
                    if (!janela.IsDisposed && janela.Visible) janela.Close();
                };
                espera.Start();
                // The private static telaPrincipal field of DataList is set by reflection before
                // the handler runs, because the dialog is built inside that call.
                typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
                // The private handler is invoked with a null sender and EventArgs.Empty. The using
                // block disposes the timer once the call returns.
                principal.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
            }
        }

        /// <summary>
        /// Contabilidade > Cadastros > Parâmetros: a tela abre sem caixa de erro com os valores da unidade, grava o que
        /// mudou (cheque avulso) e o mostra ao reabrir.
        /// </summary>
        [Fact]
        public void ParametrosContabilidade_GravadosPeloBotaoEMostradosAoReabrir()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // The unit's Parametros row is copied to tmp_parametros first. Then cheque avulso is
            // set to 0 and dt_fechamentodiario is cleared, so the screen opens showing 'NÃO'.
            Executar("DROP TABLE IF EXISTS tmp_parametros; CREATE TABLE tmp_parametros AS SELECT * FROM Parametros WHERE " + ug + "; " +
                     "UPDATE Parametros SET fl_chequeavulso = 0, dt_fechamentodiario = NULL WHERE " + ug);
            frmPrincipal.SetParametrosPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    string mostrado = null;
                    NoDialogo<frmParametrosContabilidade>("btnParametrosContabilidade_Click", tela =>
                    {
                        mostrado = Controle<ComboBox>(tela, "cbbChequeAvulso").Text;
                        Controle<ComboBox>(tela, "cbbChequeAvulso").SelectedItem = "SIM";
                        Clicar(tela, "btnOk");
                    });
                    // Saving must show exactly one message, the confirmation; any other box would
                    // add an entry to Lidas and fail this check.
                    Assert.True(mensagens.Lidas.Count == 1 && mensagens.Lidas[0].Contains(_ixvivex.Tauro.Constante.MSG_CONFIRMACAO), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("NÃO", mostrado);
                    Assert.True(Convert.ToBoolean(Valor("SELECT fl_chequeavulso FROM Parametros WHERE " + ug)));

                    NoDialogo<frmParametrosContabilidade>("btnParametrosContabilidade_Click", tela =>
                    {
                        mostrado = Controle<ComboBox>(tela, "cbbChequeAvulso").Text;
                        Clicar(tela, "btnCancelar");
                    });
                    // The reopened screen must show the saved 'SIM', and cancelling must add no
                    // message, so Lidas still holds only the confirmation.
                    Assert.True("SIM" == mostrado, string.Join(" | ", mensagens.Lidas));
                    Assert.Single(mensagens.Lidas);
                }
                finally
                {
                    // REPLACE overwrites the unit's row by its key with the saved copy, restoring
                    // every column, and then the temporary table is dropped.
                    Executar("REPLACE INTO Parametros SELECT * FROM tmp_parametros; DROP TABLE tmp_parametros");
                    frmPrincipal.SetParametrosPrincipal();
                }
            }
        }

        /// <summary>
        /// Patrimônio > Rotinas > Fechamento do Patrimonio: janeiro encerrado pela tela fica encerrado, e o check list
        /// do mês seguinte, para onde a janela principal passa, acha os meses anteriores encerrados.
        /// </summary>
        [Fact]
        public void FechamentoPatrimonio_MesEncerradoPelaTelaValeParaOMesSeguinte()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // The reference month is static state other tests also read, so it is saved here and
            // put back in finally.
            string mes = frmPrincipal.mesReferencia, anoMes = frmPrincipal.anoMesReferencia;
            // The test starts from '00' and restores it afterwards; closing January must turn it
            // into '01'.
            Executar("UPDATE Parametros SET dt_mespatrimonio = '00' WHERE " + ug);
            frmPrincipal.SetParametrosPrincipal();
            Controle<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabPatrimonio");
            principal.AtualizarParametrosTela();
            // Forced to January after AtualizarParametrosTela, so the closing screen works on
            // month 01.
            frmPrincipal.mesReferencia = "01";
            frmPrincipal.anoMesReferencia = ANO + "01";
            using (Mensagens mensagens = new Mensagens())
            {
                try
                {
                    DataTable lista = null;
                    NoDialogo<frmEncerramentoMesPatrimonio>("btnFechamentoMesPatrimonio_Click", tela =>
                    {
                        // The check list is generated before confirming. Only the second pass's
                        // table is asserted.
                        Clicar(tela, "btnCheckList");
                        lista = (DataTable)Controle<DataGridView>(tela, "gridCheckList").DataSource;
                        Clicar(tela, "btnConfirmar");
                    });
                    Assert.True("01" == (string)Valor("SELECT dt_mespatrimonio FROM Parametros WHERE " + ug), string.Join(" | ", mensagens.Lidas));
                    // After confirming, the main window has moved its reference month on to
                    // February.
                    Assert.Equal("02", frmPrincipal.mesReferencia);

                    // Second opening, now in February. Only the check list is generated, and since
                    // nothing confirms, NoDialogo closes the dialog.
                    NoDialogo<frmEncerramentoMesPatrimonio>("btnFechamentoMesPatrimonio_Click", tela =>
                    {
                        Clicar(tela, "btnCheckList");
                        lista = (DataTable)Controle<DataGridView>(tela, "gridCheckList").DataSource;
                    });
                    // The row whose acao starts with 'Meses anteriores' must be OK, because
                    // January was closed by the first pass.
                    Assert.Equal("OK", lista.Select("acao LIKE 'Meses anteriores%'")[0]["Status"].ToString());
                    // Generating the check list alone does not close February.
                    Assert.Equal("01", (string)Valor("SELECT dt_mespatrimonio FROM Parametros WHERE " + ug));
                }
                finally
                {
                    // Undoes every change made at the start: the closing month, the parameters,
                    // the contabilidade tab and both static reference values.
                    Executar("UPDATE Parametros SET dt_mespatrimonio = '00' WHERE " + ug);
                    frmPrincipal.SetParametrosPrincipal();
                    Controle<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabContabilidade");
                    frmPrincipal.mesReferencia = mes;
                    frmPrincipal.anoMesReferencia = anoMes;
                }
            }
        }

        /// <summary>
        /// A lista das contas do TC (frmListContaTC) aberta pela retenção: mostra as contas da UF da unidade e a
        /// escolhida preenche o código e o nome TC da tela.
        /// </summary>
        [Fact]
        public void ContaTC_EscolhidaNaListaDaRetencaoPreencheAContaTC()
        {
            string uf = frmPrincipal.sg_uf;
            // A second UF that differs from the unit's: SE when the unit is AL, otherwise AL.
            string outra = uf == "AL" ? "SE" : "AL";
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Both Elenco_conta_tc rows share sequence 92189, so only the UF filter keeps the
            // other-UF row, told apart by its name, out of the list.
            Executar("REPLACE INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES " +
                     "('218810000', '" + CNPJ + "', '" + ANO + "', 'Consignações', '218800000', '92188', 'S', '" + uf + "'); " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES " +
                     "('" + uf + "', '92189', '21881', 'INSS Retido', 'S'), ('" + outra + "', '92189', '21880', 'INSS Retido de outra UF', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRetencao tela = AbrirPeloBotao<frmCadRetencao>("btnRetencao_Click");
                DataTable listadas = null;
                // frmListContaTC opens modally from the button click below, so it is answered from
                // this timer while that click waits.
                using (Timer escolha = new Timer { Interval = 100 })
                {
                    escolha.Tick += delegate
                    {
                        frmListContaTC lista = Application.OpenForms.OfType<frmListContaTC>().FirstOrDefault(f => f.Visible);
                        if (lista == null) return;
                        escolha.Stop();
                        // The view is copied into a new table before the choice closes the list,
                        // so the rows shown remain available for the assertions.
                        listadas = lista.DtConsulta.DefaultView.ToTable();
                        DataGridView grade = Controle<DataGridView>(lista, "gridConsulta");
                        int linha = Enumerable.Range(0, lista.DtConsulta.DefaultView.Count).FirstOrDefault(i => lista.DtConsulta.DefaultView[i]["nu_sequencialTC"].ToString() == "92189");
                        // An empty list is cancelled so the click returns and the assertion below
                        // reports the captured messages instead of the test stalling.
                        if (lista.DtConsulta.DefaultView.Count == 0) { Controle<Button>(lista, "btnCancelar").PerformClick(); return; }
                        // A DataGridView's current cell must be visible, so the first visible cell
                        // of the chosen row is used.
                        grade.CurrentCell = grade.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Controle<Button>(lista, "btnOk").PerformClick();
                    };
                    try
                    {
                        Clicar(tela, "btnIncluir");
                        Texto(tela, "mskContaSuperior", "218810000");
                        escolha.Start();
                        Clicar(tela, "btnListCodigoTC");
                        Assert.True(listadas != null && listadas.Rows.Count > 0, string.Join(" | ", mensagens.Lidas));
                        Assert.DoesNotContain(listadas.Rows.Cast<DataRow>(), r => r["nm_contaTC"].ToString() == "INSS Retido de outra UF");
                        // The chosen row fills the code box with sequence 92189 and the label with
                        // the unit-UF name, not the other UF's.
                        Assert.Equal("92189", Controle<MaskedTextBox>(tela, "mskCodigoTC").Text);
                        Assert.Equal("INSS Retido", Controle<Label>(tela, "lbCodigoTC").Text);
                    }
                    finally
                    {
                        Fechar(tela);
                        Executar("DELETE FROM Elenco_conta_tc WHERE sg_uf = '" + outra + "' AND nu_sequencialtc = '92189'; DELETE FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810000'");
                    }
                }
            }
        }
    }
}
