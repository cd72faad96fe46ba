/*
 * Runs year-end and month-end closing, the accounting parametrization and the annual balance
 * report from the main window, then checks the database or the printed text. Tests that change
 * shared state put it back in finally: the state code and the closed-year flag in the first, the
 * timer in the last. The month-end test answers each closing form from a timer. The year-end test
 * seeds its own movements and deletes them by document number afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade II pelo caminho do usuário de Sergipe: o botão Fechamento do Exercício abre lá (desde 2017) o
    /// encerramento em movimentos 13 e 14 (frmEncerramentoAno13).
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void EncerramentoDoExercicioEmSergipe_Movimento14EncerraAsVariacoesContraOResultado()
        {
            MesAberto(12);
            // Registers the result, expense, revenue and cash accounts that the seeded movements
            // use.
            Contas("237110100|Superávits ou Déficits do Exercício|92371", "311110100|Vencimentos e Salários|93111", "421110100|Impostos sobre o Patrimônio|94211", "111110199|Caixa Geral|91001");
            // Replaces the year's movements with two: an expense of 1000 paid from cash and a
            // revenue of 1500 received into cash.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                     "INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, tp_lancamento, dt_anomes) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-06-10', '311110100', '111110199', 1000, 'FP06', '2', '" + ANO + "06'), " +
                     "(2, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-07-10', '111110199', '421110100', 1500, 'IPTU', '2', '" + ANO + "07')");
            // sg_uf is static, so its value is saved here and restored in finally; SE is the state
            // whose button path opens frmEncerramentoAno13.
            string uf = frmPrincipal.sg_uf;
            frmPrincipal.sg_uf = "SE";
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmEncerramentoAno13 tela = AbrirPeloBotao<frmEncerramentoAno13>("btnFechamentoExercicio_Click");
                    try
                    {
                        Controle<RadioButton>(tela, "rbMovimento14").Checked = true;
                        Clicar(tela, "btnGerar");
                    }
                    finally { Fechar(tela); }
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Operação realizada com sucesso"));
                }
                // One closing entry is expected per seeded variation: the expense closes with a
                // credit to 311110100 for 1000 and the revenue with a debit to 421110100, and the
                // ORDER BY puts the entry debiting 421110100 second.
                DataTable encerramento = Consulta("SELECT * FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND tp_lancamento = '4' ORDER BY cd_contacontabildebitada");
                Assert.Equal(2, encerramento.Rows.Count);
                Assert.Equal("311110100", encerramento.Rows[0]["cd_contacontabilcreditada"]);
                Assert.Equal(1000m, encerramento.Rows[0]["vl_movimentacao"]);
                Assert.Equal("421110100", encerramento.Rows[1]["cd_contacontabildebitada"]);
                // The Parametros flag must show the year as closed.
                Assert.Equal(1, Convert.ToInt32(Valor("SELECT fl_anoencerrado FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'")));
            }
            finally
            {
                frmPrincipal.sg_uf = uf;
                // Reopens the year and deletes the seeded movements plus the closing ones, whose
                // document is ENC followed by the year; AnoEncerrado is also reset on the static
                // main form.
                Executar("UPDATE Parametros SET fl_anoencerrado = 0 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; " +
                         "DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento IN ('FP06', 'IPTU', 'ENC" + ANO + "')");
                frmPrincipal.AnoEncerrado = false;
            }
        }

        [Fact]
        public void ParametrizacaoContabil_ContaAdicionadaPeloBotaoGravadaERelidaNaGrade()
        {
            Contas("621200000|Receita Realizada|91010");
            // Clears the year's events, so the grid starts empty and a count of 1 after saving
            // means only the added row.
            Executar("DELETE FROM Evento_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmParametrizacaoContabil tela = AbrirPeloBotao<frmParametrizacaoContabil>("btnParametrizacaoContabil_Click");
                try
                {
                    DataGridView grade = Controle<DataGridView>(tela, "gridEventos");
                    Clicar(tela, "btnAdicionar");
                    // Ends any edit started by Adicionar before the cells are written.
                    grade.EndEdit();
                    grade.CurrentRow.Cells["cd_contacontabil"].Value = "621200000";
                    grade.CurrentRow.Cells["cd_itemreceita"].Value = "11130311";
                    Clicar(tela, "btnGravar");
                    Assert.True(grade.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The account name must be filled in from the account registered above.
                    Assert.Equal("Receita Realizada", grade.Rows[0].Cells["nm_contacontabil"].Value);
                }
                finally { Fechar(tela); }
            }
            // Confirms that the revenue item reached Evento_contabil and is not only shown in the
            // grid.
            Assert.Equal("11130311", Valor("SELECT cd_itemreceita FROM Evento_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '621200000'"));
        }

        [Fact]
        public void BalancoAnual_BalancoFinanceiroComOsDispendiosDoCaixaNoMes()
        {
            MovimentoDeMarco();
            frmRelatorioBalancoAnual tela = AbrirPeloBotao<frmRelatorioBalancoAnual>("btnRelBalancoAnual_Click");
            try
            {
                // The report is chosen by the rbBalancoFinanceiro radio button; the checks look
                // for the title, the Dispêndios section, the expense account and the 1.200,00
                // amount.
                string financeiro = Imprimir(tela, "rbBalancoFinanceiro");
                Assert.Contains("Balanço Financeiro", financeiro);
                Assert.Contains("Dispêndios", financeiro);
                Assert.Contains("311110100", financeiro);
                Assert.Contains("1.200,00", financeiro);
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Fechamento do Mês pela faixa, duas vezes: depois do primeiro, o mês mostrado (o seguinte) é o de referência, e o
        /// segundo fecha esse mês, não outra vez o já fechado.
        /// </summary>
        [Fact]
        public void FechamentoDoMes_PelaFaixaDuasVezesFechaDoisMeses()
        {
            // Month 5 is set up, and the btnMes text shows May, so both closings start from 05.
            MesAberto(5);
            Campo<DevComponents.DotNetBar.ButtonItem>(principal, "btnMes").Text = _ixvivex.Tauro.Funcoes.MesExtenso("05");
            // Records each closing form already answered, so a form still visible on a later tick
            // is not clicked again.
            HashSet<Form> atendidas = new HashSet<Form>();
            // Every 50 ms the timer looks for a visible frmEncerramentoMes not yet answered, ticks
            // its checklist and confirms it.
            Timer dialogo = new Timer { Interval = 50 };
            dialogo.Tick += delegate
            {
                frmEncerramentoMes tela = Application.OpenForms.OfType<frmEncerramentoMes>().FirstOrDefault(f => f.Visible && !atendidas.Contains(f));
                if (tela == null) return;
                atendidas.Add(tela);
                Clicar(tela, "btnCheckList");
                Clicar(tela, "btnConfirmar");
            };
            dialogo.Start();
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    // Two closings through the ribbon button; starting from 05 they close 05 and
                    // then 06.
                    ClicarEntrada("btnFechamentoMes");
                    ClicarEntrada("btnFechamentoMes");
                }
                // Two distinct forms show that both clicks opened a closing, and reference month
                // 07 shows the second closed 06 rather than 05 again (05 → 06 → 07).
                Assert.Equal(2, atendidas.Count);
                Assert.Equal("07", Valor("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
            }
            finally { dialogo.Stop(); dialogo.Dispose(); }
        }
    }
}
