/*
 * Refis and installment-plan screen logic. When a program type is picked, its limits and rule
 * tables (installments by amount, discounts, fixed due dates, interest by installment) are loaded
 * into grids and into DtItens, DtItensDesconto and DtItensJurosParcela. The add and remove buttons
 * then edit the first two tables. Simulating runs ProcessarRefis, builds and shows the report from
 * the stored sqRefis, then deletes that simulation. A timer starts a BackgroundWorker whose
 * completion handler re-enables navigation and resets the progress bar. Pending collections for
 * the contributor are queried into a checkable list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using System.Threading;
using Ionic.Zip;
using FastReport.Export.Pdf;
using FastReport;

namespace Contabilis
{
    public partial class frmGerarRefis : Office2007Form
    {
        /// <summary>
        /// A cancelled run also has a null Error, so it takes the success branch below. Either way
        /// the bar is reset afterwards to a static block style at zero.
        /// </summary>
        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                lblTitulo.Text = "Finalizado com sucesso!";

                btnNext.Enabled = true;
                btnVoltar.Enabled = true;
                btnCancelar.Enabled = true;

            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
                progressBar.Value = progressBar.Maximum;
            }

            progressBar.MarqueeAnimationSpeed = 0;
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 0;

        }

        /// <summary>
        /// Fetches the data for three report templates in one call, keyed by CNPJ, competence year
        /// and sqRefis. It then shows either the plan report or an empty "no movement" report in
        /// the shared Viewer. Errors go to Funcoes.TratarExcecao and are not rethrown, so callers
        /// carry on after a failure.
        /// </summary>
        private void ProcessaImpressaoRefis()
        {
            MostraEspera mostraEspera = new MostraEspera();
            // Report editing in the viewer is allowed only when the profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {
                mostraEspera.Executar(true);

                Hashtable parametro = new Hashtable();
                // A null sqTipoRefis means a plain installment simulation; any value gives the
                // Refis title.
                if (sqTipoRefis == null)
                {
                    parametro["@Titulo"] = "Simulação - Parcelamento";
                }
                else
                {
                    parametro["@Titulo"] = "Simulação - Programa de Recuperação Fiscal - (Refis)";
                }
                parametro["@Informativo"] = "";
                parametro["@Usuario"] = frmPrincipal.nm_Usuario;
                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;

                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;


                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoCompetencia;
                filtro["sq_refis"] = sqRefis;

                DataSet source = Relatorio.getSource(filtro, new string[] {
                    "relBloquetoRefis.frx",
                    "relBloquetoRefisParcela.frx",
                    "relRefisItem.frx"
                });


                Relatorio relatorio;

                // An empty first table means the plan has no rows to print, so the no-movement
                // template is used and no images are added.
                if (source.Tables[0].Rows.Count == 0)
                {
                    relatorio = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    relatorio = new Relatorio("relBloquetoRefis.frx");
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                 
                    // Passed by ref, so the bank image helper can alter or replace the DataSet
                    // that is registered below.
                    frmRelatorioTributos.setImagemBancoRelatorio(relatorio, ref source);

                    // The && applies to the whole || group, so a signature is always required. For
                    // example, numeric month 3 against a previous reference of "5" qualifies, as
                    // does any closed year.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                }


                relatorio.RegistrarDados(source, new ReportFilter("").getFilterData());
                relatorio.AddParametro(parametro);

                // Hidden before the viewer opens so the wait screen does not cover it; the finally
                // block calls it again on every path, including after an exception.
                mostraEspera.Executar(false);

                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception e)
            {
                Funcoes.TratarExcecao(e);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        /// <summary>
        /// Runs the loop 11 times (0 to 10 inclusive), so the total pause is 11 × p milliseconds:
        /// 1100 ms for 100, 5500 ms for 500.
        /// </summary>
        private void TarefaLonga(int p)
        {
            for (int i = 0; i <= 10; i++)
            {
                Thread.Sleep(p);
            }
        }
        /// <summary>
        /// Cancellation is only checked between the two pauses, so a CancelAsync request waits
        /// until the current pause ends. This handler reports no progress itself.
        /// </summary>
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            TarefaLonga(100);

            if (bgw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            TarefaLonga(500);

            if (bgw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// ProgressPercentage is shown as a record count out of exportacao.TotalSelecionado, not as
        /// a percent. It must lie within the bar's Minimum..Maximum, and UserState must be non-null
        /// for ToString.
        /// </summary>
        void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblTitulo.Text = "Arquivo : " + e.UserState.ToString();
            progressBar.Value = e.ProgressPercentage;
            lblTotal.Text = e.ProgressPercentage.ToString() + " de " + exportacao.TotalSelecionado.ToString() + " Registro(s)";

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disabling the timer after the start means each enabling of the timer yields one worker
        /// run.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            if (this.bgw.IsBusy)
            {
                bgw.CancelAsync();
            }
            bgw.RunWorkerAsync();
            timer.Enabled = false;
        }

        /// <summary>
        /// The task body immediately marshals everything through Invoke, so the query and the
        /// binding both run on the UI thread; the task only defers the work.
        /// </summary>
        private void carregaArrecadacaoPendente()
        {
            Task.Factory.StartNew(() =>
            {
                // Control.Invoke rethrows the delegate's exception on the task thread, which
                // faults the task and lets the continuation below see it.
                Invoke(new Action(() =>
                {
                    DataTable dtArrecadacoesPendentes = null;
                    Hashtable filtro = new Hashtable();

                    filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtro["sq_contribuinte"] = sqContribuinte;

                    // sq_imovel is added only in property mode; with no property selected, -1 is
                    // sent instead of omitting the key.
                    if (rbtImovel.Checked)
                    {
                        if (sqImovel != null)
                        {
                            filtro["sq_imovel"] = sqImovel;
                        }
                        else
                        {
                            filtro["sq_imovel"] = -1;
                        }
                    }

                    filtro["dividaAtiva"] = Convert.ToInt32(IncluirDividaAtiva);
                    dtArrecadacoesPendentes = Arrecadacao.ConsultarArrecadacaoPendenteRefis(string.Empty, filtro);

                    chkListArrecadacao.DataSource = dtArrecadacoesPendentes;

                }));
            }).ContinueWith((Task task) =>
            {
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Creates DtItens on first use, with qt_parcela as a text column and vl_ate as Double.
        /// Appends one row from the inputs and rebinds the grid.
        /// </summary>
        void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("qt_parcela"));
                DtItens.Columns.Add(new DataColumn("vl_ate", Type.GetType("System.Double")));

            }

            DataRow newRow = DtItens.NewRow();
            newRow["qt_parcela"] = cbbRegraParcela.Text.Trim();
            // The string is converted to the column's Double type on assignment, so text that does
            // not convert throws here before any row is added.
            newRow["vl_ate"] = txtValorParcelaRegra.Text;


            DtItens.Rows.Add(newRow);
            gridViewParcelamento.DataSource = DtItens;
        }

        /// <summary>
        /// Returns true when DtItens is null or empty. Matching is exact text on qt_parcela, so
        /// "03" is not a duplicate of "3". On a match it shows the repetition message and returns
        /// false.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                if (DtItens.Rows.Count != 0 && DtItens.Select("qt_parcela = '" + cbbRegraParcela.Text.Trim() + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same as AdicionarItens, but for the discount table with its qt_parcel and vl_descAte
        /// columns.
        /// </summary>
        void AdicionarItensDesconto()
        {
            if (DtItensDesconto == null)
            {
                DtItensDesconto = new DataTable();
                DtItensDesconto.Columns.Add(new DataColumn("qt_parcel"));
                DtItensDesconto.Columns.Add(new DataColumn("vl_descAte", Type.GetType("System.Double")));

            }

            DataRow newRow = DtItensDesconto.NewRow();
            newRow["qt_parcel"] = cbbDescontoRegra.Text.Trim();
            newRow["vl_descAte"] = txtValorDescontoRegra.Text;


            DtItensDesconto.Rows.Add(newRow);
            gridViewDesconto.DataSource = DtItensDesconto;
        }

        /// <summary>
        /// Same duplicate test as NaoExisteItemDuplicado, applied to qt_parcel in the discount
        /// table.
        /// </summary>
        private bool NaoExisteItemDuplicadoDesconto()
        {
            if (DtItensDesconto != null)
            {
                if (DtItensDesconto.Rows.Count != 0 && DtItensDesconto.Select("qt_parcel = '" + cbbDescontoRegra.Text.Trim() + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Both inputs must be non-blank after trimming. The inputs are cleared only after a
            // row is actually added, so a rejected duplicate leaves them for correction.
            if (!string.IsNullOrEmpty(txtValorParcelaRegra.Text.Trim()) && !string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
            {
                if (NaoExisteItemDuplicado())
                {
                    AdicionarItens();

                    txtValorParcelaRegra.Text = "";
                    cbbRegraParcela.Text = "";
                }
            }
            else
            {
                // When both are blank, only the value field is reported and focused.
                if (String.IsNullOrEmpty(txtValorParcelaRegra.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo Até R$.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtValorParcelaRegra.Focus();
                }
                else if (String.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o Qtd.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbRegraParcela.Focus();
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resp == DialogResult.Yes)
            {
                if (DtItens != null)
                {
                    // Walks backwards so that deleting row i never shifts the rows still to be
                    // visited. This relies on grid row i matching DefaultView row i.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // Column 0 holds the selection mark; its text goes through
                        // Convert.ToBoolean, and a null cell counts as not selected.
                        bool remover = gridViewParcelamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewParcelamento.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remover)
                            DtItens.DefaultView[i].Delete();
                    }

                    // Commits the deletions so rows marked Deleted leave the table before
                    // rebinding.
                    DtItens.AcceptChanges();
                    gridViewParcelamento.DataSource = DtItens;
                }
            }
        }

        private void btnAdicionarDesconto_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtValorDescontoRegra.Text.Trim()) && !string.IsNullOrEmpty(cbbDescontoRegra.Text.Trim()))
            {
                if (NaoExisteItemDuplicadoDesconto())
                {
                    AdicionarItensDesconto();

                    txtValorDescontoRegra.Text = "";
                    cbbDescontoRegra.Text = "";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtValorDescontoRegra.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo (%) Desconto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtValorDescontoRegra.Focus();
                }
                else if (string.IsNullOrEmpty(cbbDescontoRegra.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o Qtd. Parcelas", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbDescontoRegra.Focus();
                }
            }
        }

        private void btnRemoverDesconto_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resp == DialogResult.Yes)
            {
                if (DtItensDesconto != null)
                {
                    // Same backward removal as btnRemover_Click, applied to the discount grid and
                    // DtItensDesconto.
                    for (int i = DtItensDesconto.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool remover = gridViewDesconto.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewDesconto.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remover)
                            DtItensDesconto.DefaultView[i].Delete();
                    }

                    DtItensDesconto.AcceptChanges();
                    gridViewDesconto.DataSource = DtItensDesconto;
                }
            }
        }

        private void chkTodosEconomico_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the "all" checkbox state into column 0 of every row, checking or clearing the
            // whole list at once.
            foreach (DataGridViewRow row in chkListArrecadacao.Rows)
            {
                row.Cells[0].Value = chkTodasArrecadacao.Checked;
            }
        }

        /// <summary>
        /// Applies the selected program type's settings to the screen. The steps run in order, and
        /// later steps can override earlier ones: the percent entry overrides the fixed minimum,
        /// automatic due days override the fixed-date due date, and the per-person minimum
        /// installment can lower the installment cap.
        /// </summary>
        private void dlTipoRefis_AfterLoadedValueMember(object sender, EventArgs e)
        {
            txtMensagem.Text = dlTipoRefis.DataKeys["ds_mensagem"].ToString();

            if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["vl_minimoentrada"].ToString()))
            {
                txtValorEntrada.Text = dlTipoRefis.DataKeys["vl_minimoentrada"].ToString();
                valorMinimoEntrada = double.Parse(dlTipoRefis.DataKeys["vl_minimoentrada"].ToString());
            }
            else
            {
                valorMinimoEntrada = 0;
            }

            if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["nu_percjurosparcela"].ToString()))
            {
                aliquotaJurosParcela = double.Parse(dlTipoRefis.DataKeys["nu_percjurosparcela"].ToString());
            }
            else
            {
                aliquotaJurosParcela = 0;
            }

            // nu_maximoparcela has no empty check, so an empty value makes decimal.Parse throw.
            // Maximum is set before Value so the value is never above the cap.
            txtQuantParcela.Maximum = decimal.Parse(dlTipoRefis.DataKeys["nu_maximoparcela"].ToString());
            txtQuantParcela.Value = decimal.Parse(dlTipoRefis.DataKeys["nu_maximoparcela"].ToString());

            if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["nu_percminimoentrada"].ToString()))
            {
                // The entry is total debt × percent / 100. For example, 1500 × 10 / 100 = 150,
                // formatted "C2" and stripped of "R$" to "150,00". The strip only works when the
                // culture's currency symbol is "R$".
                txtValorEntrada.Text = (double.Parse(txtTotalDivida.Text) * (double.Parse(dlTipoRefis.DataKeys["nu_percminimoentrada"].ToString()) / 100)).ToString("C2").Replace("R$", "").Trim();
                valorMinimoEntrada = double.Parse(txtValorEntrada.Text);
                txtPercMinimoEntrada.Text = dlTipoRefis.DataKeys["nu_percminimoentrada"].ToString();
            }
            else
            {
                txtPercMinimoEntrada.Text = "0,00";
            }


            TipoRefis trf = new TipoRefis();
            trf.NuCnpj = frmPrincipal.nu_cnpj;
            trf.SqTiporefis = int.Parse(dlTipoRefis.SelectedValue);

            DataTable dtDesconto = trf.getTipoRefisItemDesconto();
            DataTable dtParcela = trf.getTipoRefisItemParcela();
            DataTable dtParcelaFixa = trf.getTipoRefisParcelaFixa();
            DataTable dtJurosParcelamento = trf.getTipoRefisJurosParcelamento();

            if (dtParcela != null && dtParcela.Rows.Count >= 1)
            {
                // Built fresh, replacing any manually added rows. Source rows are copied from last
                // to first, so their order is reversed.
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("qt_parcela"));
                DtItens.Columns.Add(new DataColumn("vl_ate", Type.GetType("System.Double")));

                for (int i = dtParcela.DefaultView.Count - 1; i >= 0; i--)
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["qt_parcela"] = dtParcela.Rows[i]["qt_parcela"].ToString();
                    newRow["vl_ate"] = dtParcela.Rows[i]["nu_valor"].ToString();


                    DtItens.Rows.Add(newRow);
                }

                gridViewParcelamento.DataSource = DtItens;
            }
            else
            {
                gridViewParcelamento.DataSource = null;
            }

            if (dtDesconto != null && dtDesconto.Rows.Count >= 1)
            {
                DtItensDesconto = new DataTable();
                DtItensDesconto.Columns.Add(new DataColumn("qt_parcel"));
                DtItensDesconto.Columns.Add(new DataColumn("vl_descAte", Type.GetType("System.Double")));

                for (int i = dtDesconto.DefaultView.Count - 1; i >= 0; i--)
                {
                    DataRow newRow = DtItensDesconto.NewRow();
                    newRow["qt_parcel"] = dtDesconto.Rows[i]["qt_parcela"].ToString();
                    newRow["vl_descAte"] = dtDesconto.Rows[i]["nu_percentual"].ToString();


                    DtItensDesconto.Rows.Add(newRow);
                }

                gridViewDesconto.DataSource = DtItensDesconto;
            }
            else
            {
                gridViewDesconto.DataSource = null;
            }

            if (dtParcelaFixa != null && dtParcelaFixa.Rows.Count >= 1)
            {
                DataTable dtParcelasFixas = new DataTable();
                dtParcelasFixas.Columns.Add(new DataColumn("dt_parcelaFixa", Type.GetType("System.DateTime")));

                for (int i = dtParcelaFixa.DefaultView.Count - 1; i >= 0; i--)
                {
                    DataRow newRow = dtParcelasFixas.NewRow();
                    newRow["dt_parcelaFixa"] = dtParcelaFixa.Rows[i]["dt_parcelaFixa"].ToString();

                    dtParcelasFixas.Rows.Add(newRow);
                }

                gridViewParcelaFixa.DataSource = dtParcelasFixas;
                gridViewParcelaFixa.Sort(gridViewParcelaFixa.Columns[1], ListSortDirection.Ascending);

                // The cap is set first to the total count of fixed dates, then narrowed to the
                // dates on or after the server's current day. For example, 12 dates with 4 already
                // past gives a cap and value of 8.
                txtQuantParcela.Maximum = decimal.Parse(dtParcelasFixas.Rows.Count.ToString());

                string filtro = "dt_parcelaFixa >= '" + Funcoes.DataHoraServidor().ToShortDateString() + "'";
                decimal quantidadeDeParcelasFixas = decimal.Parse(dtParcelasFixas.Select(filtro, "dt_parcelaFixa ASC").Length.ToString());

                txtQuantParcela.Maximum = quantidadeDeParcelasFixas;
                txtQuantParcela.Value = quantidadeDeParcelasFixas;

                // With no future dates, the due date is not filled and its ReadOnly state is left
                // unchanged.
                if (quantidadeDeParcelasFixas > 0)
                {
                    // The earliest remaining fixed date becomes the first due date and is locked
                    // against editing.
                    mskVencimento.Text = dtParcelasFixas.Select(filtro, "dt_parcelaFixa ASC")[0][0].ToString();
                    mskVencimento.ReadOnly = true;
                }
            }
            else
            {
                gridViewParcelaFixa.DataSource = null;
                mskVencimento.ReadOnly = false;
            }

            if (dtJurosParcelamento != null && dtJurosParcelamento.Rows.Count >= 1)
            {
                DtItensJurosParcela = new DataTable();
                DtItensJurosParcela.Columns.Add(new DataColumn("qt_parcela"));
                DtItensJurosParcela.Columns.Add(new DataColumn("nu_percentualJuros", Type.GetType("System.Double")));

                for (int i = dtJurosParcelamento.DefaultView.Count - 1; i >= 0; i--)
                {
                    DataRow newRow = DtItensJurosParcela.NewRow();
                    newRow["qt_parcela"] = dtJurosParcelamento.Rows[i]["qt_parcela"].ToString();
                    newRow["nu_percentualJuros"] = dtJurosParcelamento.Rows[i]["nu_percentualJuros"].ToString();


                    DtItensJurosParcela.Rows.Add(newRow);
                }

                gridViewJurosParcela.DataSource = DtItensJurosParcela;
            }
            else
            {
                gridViewJurosParcela.DataSource = null;
            }


            //VENCIMENTO PRIMEIRA PARCELA AUTOMATICO
            if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["qt_diasvencimentoparcela"].ToString()))
            {
                // Runs after the fixed-date block, so a positive day count replaces that date and
                // unlocks the field. The date is the server's day, with its time dropped, plus the
                // count: 30 gives 30 days ahead.
                if (int.Parse(dlTipoRefis.DataKeys["qt_diasvencimentoparcela"].ToString()) > 0)
                {
                    mskVencimento.Text = DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString()).AddDays(double.Parse(dlTipoRefis.DataKeys["qt_diasvencimentoparcela"].ToString())).ToShortDateString();
                    mskVencimento.ReadOnly = false;
                }
            }

            Contribuinte cont = new Contribuinte();
            cont.NuCnpj = frmPrincipal.nu_cnpj;
            cont.SqContribuinte = this.sqContribuinte;

            // Codes 1 to 4 select which minimum-installment key applies (fisica, mei, eppme,
            // juridica). Only the first branch whose key is non-empty and whose code matches is
            // used.
            int TipoPessoaRefis = cont.getTipoPessoaRefis();


            Nullable<decimal> qtParcelaRegra = null;
            //pegar o valor total da divida, dividir
            if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["vl_minimoparcelafisica"].ToString()) && TipoPessoaRefis == 1)
            {
                //pegar o valor total da divida, dividir pelo valor minimo parcela, caso for maior, nao add parcela, se for menor, add parcela
                qtParcelaRegra = decimal.Parse(txtTotalDivida.Text) / decimal.Parse(dlTipoRefis.DataKeys["vl_minimoparcelafisica"].ToString());
            }
            else if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["vl_minimoparcelamei"].ToString()) && TipoPessoaRefis == 2)
            {
                qtParcelaRegra = decimal.Parse(txtTotalDivida.Text) / decimal.Parse(dlTipoRefis.DataKeys["vl_minimoparcelamei"].ToString());
            }
            else if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["vl_minimoparcelaeppme"].ToString()) && TipoPessoaRefis == 3)
            {
                qtParcelaRegra = decimal.Parse(txtTotalDivida.Text) / decimal.Parse(dlTipoRefis.DataKeys["vl_minimoparcelaeppme"].ToString());
            }
            else if (!string.IsNullOrEmpty(dlTipoRefis.DataKeys["vl_minimoparcelajuridica"].ToString()) && TipoPessoaRefis == 4)
            {
                qtParcelaRegra = decimal.Parse(txtTotalDivida.Text) / decimal.Parse(dlTipoRefis.DataKeys["vl_minimoparcelajuridica"].ToString());
            }

            // The count is only ever lowered. For example, debt 1000 with a minimum of 150 gives
            // 6.67, which truncates to 6 installments of about 166.67 each, none below 150. If the
            // current value is already 6 or less, nothing changes.
            if (qtParcelaRegra != null && qtParcelaRegra < txtQuantParcela.Value)
            {
                this.txtQuantParcela.Maximum = Math.Truncate(qtParcelaRegra.Value);
                this.txtQuantParcela.Value = Math.Truncate(qtParcelaRegra.Value);
            }
        }

        /// <summary>
        /// Order matters: ProcessarRefis stores the simulation, ProcessaImpressaoRefis reads it by
        /// sqRefis into the report, and only then is it deleted. Because printing swallows its own
        /// errors, the deletion runs even when the report fails.
        /// </summary>
        private void btnSimular_Click(object sender, EventArgs e)
        {
            if (ValidaCampos())
            {
                ProcessarRefis("S");
                ProcessaImpressaoRefis();


                Refis refis = new Refis();
                refis.NuCnpj = frmPrincipal.nu_cnpj;
                refis.SqRefis = sqRefis;
                refis.DtAno = frmPrincipal.anoCompetencia;
                refis.ExcluirSimulacao();
            }
        }

        /// <summary>
        /// Disposes the designer container's components only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
