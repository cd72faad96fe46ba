/*
 * Builds and pays the monthly payroll for the chosen month and payroll type, and prints its
 * payslip and summary. Calculating calls Lancamento.ProcessarFixos with empty CPF and matrícula
 * keys, then Consultar reloads the stored entries into DtFolha, binds them to gridFolha and sums
 * proventos, descontos and líquido. Chaves holds the shared filter of CNPJ, year, AnoMes and
 * TipoFolha used by the query and the reports. Marcados commits pending grid edits before
 * selecting the rows whose chkItem is 1, and Pagar sends each of those rows to PagarFolha. Both
 * calculating and paying call Consultar afterwards, so the grid and totals show what was stored.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Folha mensal: os lançamentos do mês escolhido calculados para todos os funcionários ativos (os eventos fixos, as
    /// fórmulas e os impostos, como o lançamento do funcionário os calcula), com proventos, descontos e líquido de cada
    /// um; os marcados são pagos (ou o pagamento tirado) na data informada; o contracheque e o resumo da folha impressos.
    /// </summary>
    public partial class frmCadFolhaPagamento : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Starts empty and is replaced by every Consultar, so the handlers that read it always see
        /// the last loaded result.
        /// </summary>
        private DataTable DtFolha = new DataTable();

        public frmCadFolhaPagamento()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, so extra columns from the query
            // stay hidden.
            this.gridFolha.AutoGenerateColumns = false;
            foreach (DataGridViewColumn coluna in gridFolha.Columns)
            {
                // The colMarcar checkbox is the only column left editable.
                coluna.ReadOnly = coluna != colMarcar;
                // Value columns are chosen by name prefix and show two decimals, right-aligned,
                // using the current culture's separators.
                if (coluna.Name.StartsWith("colProvento") || coluna.Name.StartsWith("colDesconto") || coluna.Name.StartsWith("colLiquido"))
                {
                    coluna.DefaultCellStyle.Format = "N2";
                    coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        /// <summary>
        /// Ano e mês escolhidos (aaaamm).
        /// </summary>
        private string AnoMes
        {
            // The month is the combo index plus one, padded to two digits: index 2 gives "03",
            // appended to the reference year. If nothing is selected, the index is -1 and this
            // gives "00".
            get { return frmPrincipal.anoReferencia + (cbbMes.SelectedIndex + 1).ToString("00"); }
        }

        private string TipoFolha
        {
            // Gives an empty string instead of null when no type is selected, so the keys built
            // from it always hold a string.
            get { return cbbTipoFolha.SelectedValue == null ? "" : cbbTipoFolha.SelectedValue.ToString(); }
        }

        #endregion

        #region Eventos

        private void frmCadFolhaPagamento_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 12; i++)
                    cbbMes.Items.Add(Funcoes.MesExtenso(i.ToString("00")));
                // Uses today's month when the global reference is missing or shorter than six
                // characters; otherwise characters 4–5, so "aaaa07" gives "07" and index 6. A
                // non-numeric month makes int.Parse throw, and the catch below reports it.
                string mes = string.IsNullOrEmpty(frmPrincipal.anoMesReferencia) || frmPrincipal.anoMesReferencia.Length < 6
                    ? DateTime.Today.Month.ToString("00") : frmPrincipal.anoMesReferencia.Substring(4, 2);
                int indice = int.Parse(mes) - 1;
                // Out-of-range values such as "00" or "13" fall back to January.
                cbbMes.SelectedIndex = indice >= 0 && indice < 12 ? indice : 0;

                DataTable tipos = TipoLancamento.Consultar("");
                cbbTipoFolha.DisplayMember = "nm_tipolancamento";
                cbbTipoFolha.ValueMember = "tp_lancamento";
                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // at once.
                cbbTipoFolha.DataSource = tipos;
                // Type "01" is preselected only when the list contains it; otherwise the selection
                // made by the binding stays.
                if (tipos.Select("tp_lancamento = '01'").Length > 0)
                    cbbTipoFolha.SelectedValue = "01";
                txtDataPagamento.Text = DateTime.Today.ToString("dd/MM/yyyy");
                // Runs last so the first query already uses the month and type set above.
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void cbbMes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user changes the month, not when Load
            // sets SelectedIndex, so Load does not query twice.
            Consultar();
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // Blocks only when the closed month is the one selected; other months of the year can
            // still be calculated.
            if (frmPrincipal.MesEncerrado && AnoMes == frmPrincipal.anoMesReferencia)
            {
                MessageBox.Show("O mês está encerrado; a folha não pode ser calculada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Calcular a folha de " + cbbMes.Text + " de todos os funcionários ativos?", "Calcular Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Empty CPF and matrícula keys are passed, and the selected month is used as both
                // the payroll month and the accounting month.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["nu_cpffunc"] = "";
                keys["nu_matricula"] = "";
                keys["dt_anoMes"] = AnoMes;
                keys["dt_anoMesContabil"] = AnoMes;
                keys["fl_encerramentoMes"] = "0";
                keys["tp_lancamento"] = TipoFolha;
                Lancamento.ProcessarFixos(keys);
                // The reload comes first, so the count in the message is the number of rows the
                // query returns.
                Consultar();
                lblMensagem.Text = "Folha calculada: " + DtFolha.Rows.Count + " lançamento(s).";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            Pagar(false);
        }

        private void btnRemoverPagamento_Click(object sender, EventArgs e)
        {
            Pagar(true);
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Writes every loaded row; the bound grid shows the change.
            foreach (DataRow linha in DtFolha.Rows)
                linha["chkItem"] = chkTodos.Checked ? 1 : 0;
        }

        private void btnContraCheque_Click(object sender, EventArgs e)
        {
            Hashtable keys = Chaves();
            // A payslip for one person is printed only when exactly one row is marked and "all" is
            // unchecked. Otherwise no employee keys are added and the report gets the
            // whole-payroll filter.
            if (gridFolha.CurrentRow != null && !chkTodos.Checked && Marcados().Length == 1)
            {
                keys["nu_cpfFunc"] = Marcados()[0]["nu_cpfFunc"].ToString();
                keys["nu_matricula"] = Marcados()[0]["nu_matricula"].ToString();
            }
            Imprimir("relContraCheque.frx", "Contracheque", keys);
        }

        private void btnResumo_Click(object sender, EventArgs e)
        {
            Imprimir("relResumoFolhaPagamento.frx", "Resumo da Folha de Pagamento", Chaves());
        }

        private void frmCadFolhaPagamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Métodos

        private Hashtable Chaves()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["dt_anoMes"] = AnoMes;
            keys["tp_lancamento"] = TipoFolha;
            return keys;
        }

        private DataRow[] Marcados()
        {
            // Pushes a pending checkbox click into DtFolha; without this the last box clicked may
            // not be in its row yet, and Select would miss it.
            gridFolha.EndEdit();
            BindingContext[DtFolha].EndCurrentEdit();
            return DtFolha.Select("chkItem = 1");
        }

        private void Consultar()
        {
            // Skips the query until the month list has a selection, which would otherwise produce
            // month "00".
            if (cbbMes.SelectedIndex < 0)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                DtFolha = Lancamento.ConsultarLancamentoApagar(Chaves());
                // Makes every column writable so the grid checkbox and chkTodos can set chkItem on
                // the loaded rows.
                foreach (DataColumn coluna in DtFolha.Columns)
                    coluna.ReadOnly = false;
                gridFolha.DataSource = DtFolha;
                // Totals are recomputed from the rows on each load. A DBNull value makes
                // Convert.ToDecimal throw; the catch then reports it, and the labels keep their
                // previous text.
                decimal bruto = 0, descontos = 0, liquido = 0;
                foreach (DataRow linha in DtFolha.Rows)
                {
                    bruto += Convert.ToDecimal(linha["vl_provento"]);
                    descontos += Convert.ToDecimal(linha["vl_desconto"]);
                    liquido += Convert.ToDecimal(linha["vl_liquido"]);
                }
                lblTotais.Text = string.Format("Bruto: {0:N2}   Descontos: {1:N2}   Líquido: {2:N2}", bruto, descontos, liquido);
                lblContador.Text = DtFolha.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Paga os lançamentos marcados na data informada, ou tira o pagamento deles.
        /// </summary>
        private void Pagar(bool remover)
        {
            gridFolha.EndEdit();
            DataRow[] marcados = Marcados();
            if (marcados.Length == 0)
            {
                MessageBox.Show("Marque os lançamentos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DateTime data;
            // A date is required only when paying; removing a payment skips the check. The parse
            // uses the current culture.
            if (!remover && !DateTime.TryParse(txtDataPagamento.Text, out data))
            {
                MessageBox.Show("Informe a data do pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataPagamento.Focus();
                return;
            }
            string pergunta = remover ? "Remover o pagamento dos " + marcados.Length + " lançamento(s) marcado(s)?"
                                      : "Pagar os " + marcados.Length + " lançamento(s) marcado(s) em " + txtDataPagamento.Text + "?";
            if (MessageBox.Show(pergunta, "Pagamento da Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Lancamento lancamento = new Lancamento();
                foreach (DataRow linha in marcados)
                {
                    // One call per marked row. If a call throws, the catch stops the loop, calls
                    // already made are not undone here, and the reload below does not run. When
                    // paying, the date is sent as yyyy-MM-dd; when removing, it is sent as an
                    // empty string.
                    lancamento.PagarFolha(new Hashtable()
                    {
                        {"nu_cnpj", frmPrincipal.nu_cnpj},
                        {"nu_cpfFunc", linha["nu_cpfFunc"].ToString()},
                        {"nu_matricula", linha["nu_matricula"].ToString()},
                        {"sq_lancamento", linha["sq_lancamento"].ToString()},
                        {"tp_lancamento", linha["tp_lancamento"].ToString()},
                        {"dt_anoMes", AnoMes},
                        {"dt_ano", frmPrincipal.anoReferencia},
                        {"dt_pagamento", remover ? "" : DateTime.Parse(txtDataPagamento.Text).ToString("yyyy-MM-dd")},
                        {"fl_removerPag", remover},
                    });
                }
                // Unchecking fires chkTodos_CheckedChanged, which clears the marks on the old
                // table before Consultar replaces it.
                chkTodos.Checked = false;
                Consultar();
                lblMensagem.Text = remover ? "Pagamento removido." : "Folha paga.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void Imprimir(string report, string titulo, Hashtable keys)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The payroll summary loads data for two templates, itself and the withholding
                // summary; every other report loads only its own.
                DataSet dados = report == "relResumoFolhaPagamento.frx"
                    ? Relatorio.getSource(keys, new[] { report, "relResumoRetencaoFolhaPagamento.frx" })
                    : Relatorio.getSource(keys, report);
                // An empty first table switches to the "no movement" template, while the signature
                // below still uses the requested report name.
                string modelo = dados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                Hashtable parametro = new Hashtable();
                parametro["@Titulo"] = titulo;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Exercicio"] = cbbMes.Text + "/" + frmPrincipal.anoReferencia;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;
                parametro["@Informativo"] = "";
                Relatorio relatorio = new Relatorio(modelo);
                relatorio.NomeRelatorioAssinatura = report;
                // The data set is passed by reference and may be replaced, so it is registered
                // only after this call.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dados, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(dados);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
