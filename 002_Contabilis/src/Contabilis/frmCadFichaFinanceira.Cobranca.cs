/*
 * Handles the financial-record actions of this form. Two menu handlers build a filter table from
 * the selected contribuinte, imóvel or econômico, the selected tributo rows and the situação
 * option, fetch report data, and open the report in the shared Viewer. A set of grid buttons each
 * apply one status action to the active arrecadação row and then reload the arrecadação list.
 * Before calling the Arrecadacao business object, the status handlers write the row's keys into
 * the form fields sqArrecadacao and dtAno. Reloads are scheduled with Task.Factory.StartNew but
 * marshalled back to the UI thread with Invoke, and failures go to Funcoes.TratarExcecao.
 */
using _ixvivex.ContabilisBusinessRules;
using ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text;
using _ixvivex.Store;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadFichaFinanceira : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Builds and shows the synthetic financial-record report for the selected contribuinte,
        /// and does nothing when no contribuinte is selected. When no rows come back it switches to
        /// the nada-consta report, which this method gives no logo or signature image.
        /// </summary>
        private void toolStripMenuItemSintetico_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue))
            {
                // Wait indicator shown while data loads; the finally block hides it even when
                // loading throws.
                MostraEspera espera = new MostraEspera();
                // Set on the shared Viewer instance before every report, so editing is allowed
                // only when the logged-in profile is exactly Root and is turned off again for any
                // other profile.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                try
                {
                    espera.Executar(true);

                    // Header values come from the static session data on frmPrincipal and reach
                    // the report through AddParametro after the data has been registered.
                    Hashtable cabecalho = new Hashtable();
                    cabecalho["@Titulo"] = "FICHA FINANCEIRA";
                    cabecalho["@Informativo"] = "";
                    cabecalho["@Usuario"] = frmPrincipal.nm_Usuario;
                    cabecalho["@Contador"] = frmPrincipal.nm_contador;
                    cabecalho["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    cabecalho["@Federacao"] = frmPrincipal.federacao;
                    cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                    cabecalho["@Sistema"] = frmPrincipal.RodapeReport;

                    // Filter table handed to Relatorio.getSource. A key is added only when its
                    // selector has a value, so an empty imóvel, econômico, tributo or situação
                    // selection leaves that key out entirely.
                    Hashtable sqs = new Hashtable();
                    sqs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    sqs["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();
                    // Imóvel wins over econômico: sq_economico is added only when no imóvel is
                    // selected, so at most one of the two keys is set.
                    if (!String.IsNullOrEmpty(dlImovel.SelectedValue))
                        sqs["sq_imovel"] = dlImovel.SelectedValue.Trim();
                    else if (!String.IsNullOrEmpty(dlEconomico.SelectedValue.Trim()))
                        sqs["sq_economico"] = dlEconomico.SelectedValue.Trim();

                    // Joins the selected tributo ids into one semicolon string that always starts
                    // with -1, skipping rows whose id is already -1. Example: selected rows 5, -1
                    // and 7 give "-1;5;7". If only -1 rows are selected, the string stays "-1" and
                    // no sq_tributo key is added.
                    if (gridTributo.SelectedRows.Count > 0)
                    {
                        StringBuilder itens = new StringBuilder();
                        itens.Append("-1");
                        for (int i = 0; i < gridTributo.SelectedRows.Count; i++)
                        {
                            if (gridTributo.SelectedRows[i].Cells["sq_tributo"].Value.ToString() != "-1")
                            {
                                itens.Append(";" + gridTributo.SelectedRows[i].Cells["sq_tributo"].Value.ToString());
                            }
                        }
                        if (itens.ToString() != "-1")
                        {
                            sqs["sq_tributo"] = itens.ToString();
                        }
                    }

                    // The radio buttons are tested in this order and the first checked one wins:
                    // Cancelada maps to C, Isenta to I, Paga to A and Pendente to P. With none
                    // checked, tp_situacao is left out.
                    if (rbtSituacaoCancelada.Checked == true)
                        sqs["tp_situacao"] = "C";
                    else if (rbtSituacaoIsenta.Checked == true)
                        sqs["tp_situacao"] = "I";
                    else if (rbtSituacaoPaga.Checked == true)
                        sqs["tp_situacao"] = "A";
                    else if (rbtSituacaoPendente.Checked == true)
                        sqs["tp_situacao"] = "P";

                    // Loads the data for the synthetic report definition using the filter table
                    // built above.
                    DataSet dsRelatorio = Relatorio.getSource(sqs, "relFichaFinanceiraContribuinte.frx");

                    // Copies the first table under the name rel2, so the same rows are available
                    // under a second table name. This happens before the empty check, so when the
                    // nada-consta data replaces the DataSet below, the copy is dropped with it.
                    DataTable tbRelatorio2 = dsRelatorio.Tables[0].Copy();
                    tbRelatorio2.TableName = "rel2";
                    dsRelatorio.Tables.Add(tbRelatorio2);

                    Relatorio relatorio;
                    // Only the first table is checked. Zero rows there selects the nada-consta
                    // report and reloads its own data with the same filters.
                    if (dsRelatorio.Tables[0].Rows.Count == 0)
                    {
                        dsRelatorio = Relatorio.getSource(sqs, "relFichaFinanceiraContribuinteNadaConsta.frx");
                        relatorio = new Relatorio("relFichaFinanceiraContribuinteNadaConsta.frx");
                    }
                    else
                    {
                        relatorio = new Relatorio("relFichaFinanceiraContribuinte.frx");
                        // The prefeito signature image is added only when a signature exists and
                        // either the reference month, converted by Funcoes.MesNumerico, is earlier
                        // than mesReferenciaAnt or the year is closed. Example: months 3 and 5
                        // give 3 < 5, so the image is added. int.Parse throws on non-numeric text,
                        // which lands in the catch below.
                        if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                        {
                            relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                        }
                        relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    }
                    // Runs after the report is chosen and before RegistrarDados. The DataSet is
                    // passed by ref, so whatever this method leaves in it is what gets registered.
                    setAssinaturaRelatorio(relatorio, ref dsRelatorio, sqs);
                    // The synthetic report registers its data together with filter data from a new
                    // ReportFilter; the analytic handler does not pass this second argument.
                    relatorio.RegistrarDados(dsRelatorio, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                    relatorio.AddParametro(cabecalho);

                    // Hides the wait indicator before the viewer opens. The finally block calls it
                    // again, so on success it runs twice.
                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    // Any failure from loading, parsing or building the report is reported here,
                    // and no viewer is shown.
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    espera.Executar(false);
                }
            }
        }

        /// <summary>
        /// Same flow as the synthetic handler, but for the analytic report. The report object is
        /// created up front and replaced only when no data is found, and the logo and signature
        /// images are added in both cases, nada-consta included.
        /// </summary>
        private void toolStripMenuItemAnalitico_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue))
            {
                MostraEspera espera = new MostraEspera();
                // Default report, replaced below when the first table comes back empty.
                Relatorio relatorio = new Relatorio("relFichaFinanceiraAnaliticaContribuinte.frx");

                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                try
                {
                    espera.Executar(true);

                    Hashtable cabecalho = new Hashtable();
                    cabecalho["@Titulo"] = "FICHA FINANCEIRA";
                    cabecalho["@Informativo"] = "";
                    cabecalho["@Usuario"] = frmPrincipal.nm_Usuario;
                    cabecalho["@Contador"] = frmPrincipal.nm_contador;
                    cabecalho["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    cabecalho["@Federacao"] = frmPrincipal.federacao;
                    cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                    cabecalho["@Sistema"] = frmPrincipal.RodapeReport;

                    Hashtable sqs = new Hashtable();
                    sqs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    sqs["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();
                    if (!String.IsNullOrEmpty(dlImovel.SelectedValue))
                        sqs["sq_imovel"] = dlImovel.SelectedValue.Trim();
                    else if (!String.IsNullOrEmpty(dlEconomico.SelectedValue.Trim()))
                        sqs["sq_economico"] = dlEconomico.SelectedValue.Trim();

                    if (gridTributo.SelectedRows.Count > 0)
                    {
                        StringBuilder itens = new StringBuilder();
                        itens.Append("-1");
                        for (int i = 0; i < gridTributo.SelectedRows.Count; i++)
                        {
                            if (gridTributo.SelectedRows[i].Cells["sq_tributo"].Value.ToString() != "-1")
                            {
                                itens.Append(";" + gridTributo.SelectedRows[i].Cells["sq_tributo"].Value.ToString());
                            }
                        }
                        if (itens.ToString() != "-1")
                        {
                            sqs["sq_tributo"] = itens.ToString();
                        }
                    }

                    if (rbtSituacaoCancelada.Checked == true)
                        sqs["tp_situacao"] = "C";
                    else if (rbtSituacaoIsenta.Checked == true)
                        sqs["tp_situacao"] = "I";
                    else if (rbtSituacaoPaga.Checked == true)
                        sqs["tp_situacao"] = "A";
                    else if (rbtSituacaoPendente.Checked == true)
                        sqs["tp_situacao"] = "P";


                    // Fetches data for three definitions at once: the analytic one, listed twice,
                    // and then the refis one. Only the first resulting table decides whether
                    // anything was found, and no rel2 copy is made here.
                    DataSet dsRelatorio = Relatorio.getSource(sqs, new string[] { "relFichaFinanceiraAnaliticaContribuinte.frx", "relFichaFinanceiraAnaliticaContribuinte.frx", "relFichaFinanceiraAnaliticaRefis.frx" });                    
                    if (dsRelatorio.Tables[0].Rows.Count == 0)
                    {
                        dsRelatorio = Relatorio.getSource(sqs, "relFichaFinanceiraContribuinteNadaConsta.frx");
                        relatorio = new Relatorio("relFichaFinanceiraContribuinteNadaConsta.frx");
                    }
                    // Same signature rule as in the synthetic report, applied to whichever report
                    // was chosen above.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }

                    // The logo is added whichever report was chosen, unlike the synthetic handler.
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    setAssinaturaRelatorio(relatorio, ref dsRelatorio, sqs);
                    // Registers the data without filter data.
                    relatorio.RegistrarDados(dsRelatorio);
                    relatorio.AddParametro(cabecalho);

                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    // Failures are reported and no viewer is shown; the finally block still hides
                    // the wait indicator.
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    espera.Executar(false);
                }
            }
        }

        /// <summary>
        /// Undoes the prescrição of the active arrecadação row after the user confirms, then
        /// reloads the arrecadação list. Nothing happens when the grid is empty or has no active
        /// row.
        /// </summary>
        private void btnDesfazerPrescricao_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja realmente Desfazer a Prescrição dessa arrecadação?", "Desfazer a Prescrição"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Checked again after the modal question; the -1 and "0" values are used only
                    // if the active row is gone by then.
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        // Keys are read from the row's sq_arrecadacao and dt_ano cells and kept in
                        // the form fields. Convert.ToInt32 throws if the cell text is not a whole
                        // number.
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    // The business object needs the CNPJ, year and arrecadação id set before the
                    // action call. The call runs synchronously, so the reload below starts only
                    // after it returns.
                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.DesfazerPrescricao();

                    // The task body marshals the reload onto the UI thread with Invoke, so the
                    // grid is rebuilt there while the task's own thread waits. The continuation
                    // passes any exception to Funcoes.TratarExcecao.
                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Same confirm, read-keys, act and reload sequence as the prescrição handler, here calling
        /// DesfazerInscricaoDividaAtiva on the active row.
        /// </summary>
        private void btnDesfazerInscricaoDividaAtiva_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja realmente Desfazer a Inscrição em Dívida Ativa dessa arrecadação?", "Desfazer a Inscrição"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.DesfazerInscricaoDividaAtiva();

                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Opens the detail dialog for the active row modally through frmPrincipal.formulario. No
        /// reload follows the dialog.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                // Reads the active row through GridPanel and passes the GridRow object itself, not
                // its key values, to the dialog constructor.
                GridRow _registro = (gridDam.PrimaryGrid.GridPanel.ActiveRow as GridRow);
                frmPrincipal.formulario.ShowDialog(new frmCadDetalheArrecadacao(_registro));
            }
        }

        /// <summary>
        /// Opens the suspension dialog for the active row and reloads the arrecadação list only
        /// when that dialog returns OK; any other result leaves the grid as it is.
        /// </summary>
        private void btnSuspender_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                GridRow _registro = (gridDam.PrimaryGrid.GridPanel.ActiveRow as GridRow);
                if (frmPrincipal.formulario.ShowDialog(new frmCadSuspenderArrecadacao(_registro)) == System.Windows.Forms.DialogResult.OK)
                {
                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Confirms, then calls DesfazerSuspensao for the active row, following the same
        /// key-reading and reload steps as the other undo handlers.
        /// </summary>
        private void btnDesfazerSuspensao_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja realmente Desfazer a Suspensão dessa arrecadação?", "Desfazer Suspensão"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.DesfazerSuspensao();

                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Runs after the econômico selector has loaded its value. It clears the imóvel address and
        /// selection first because the report handlers prefer sq_imovel over sq_economico, and a
        /// leftover imóvel would override the new econômico.
        /// </summary>
        private void dlEconomico_AfterLoadedValueMember(object sender, EventArgs e)
        {
            txtEnderecoImovel.Text = "";
            dlImovel.SelectedText = "";
            dlImovel.SelectedValue = "";

            // The progress box is set to indeterminate because the loads report no progress steps.
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Indetermined;
            ProgressBox.Instance.Operation = "Listando arrecadações, parcelamentos/refis e certidões";

            // Within this one UI-thread call, the tributo list loads before the arrecadação list,
            // so that pair keeps its order. The certidão and refis tasks below are scheduled
            // separately and have no fixed order relative to it.
            Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        // The tributo list is keyed by the contribuinte's selected value, not by
                        // the econômico.
                        getCarregaListaTributo(dlContribuinte.SelectedValue.ToString());
                        getCarregaListaArrecadacao();
                    }));
                }).ContinueWith(task =>
                {
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    getCarregaListaCertidao();
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            });

            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    getCarregaListaRefis();
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            });

            // Close runs as soon as the three tasks have been scheduled; this method does not wait
            // for them to finish.
            ProgressBox.Instance.Close();

        }

        /// <summary>
        /// Asks for confirmation, then registers the active arrecadação for credit protection
        /// through ProtegerCredito and reloads the list.
        /// </summary>
        private void btnInscreverProtecaoAoCredito_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja realizar a inscrição dessa arrecadação junto aos orgãos de proteção ao crédito?", "Proteção ao Crédito"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.ProtegerCredito();

                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Reverses the credit-protection registration for the active row with
        /// DesfazerProtecaoCredito after confirmation, then reloads the arrecadação list.
        /// </summary>
        private void btnDesfazerInscProtecaoAoCredito_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja desfazer a proteção ao crédito dessa arrecadação junto aos orgãos competentes?", "Desfazer Proteção ao Crédito"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.DesfazerProtecaoCredito();

                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Undoes the cancelamento of the active row with DesfazerCancelamento after confirmation,
        /// then reloads the arrecadação list.
        /// </summary>
        private void btnDesfazerCancelamento_Click(object sender, EventArgs e)
        {
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                if ((MessageBox.Show("Deseja desfazer o cancelamento dessa arrecadação?", "Desfazer Cancelamento"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (gridDam.PrimaryGrid.ActiveRow != null)
                    {
                        DevComponents.DotNetBar.SuperGrid.GridRow dr = (gridDam.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow);
                        sqArrecadacao = Convert.ToInt32(dr.Cells["sq_arrecadacao"].Value.ToString());
                        dtAno = dr.Cells["dt_ano"].Value.ToString();
                    }
                    else
                    {
                        sqArrecadacao = -1;
                        dtAno = "0";
                    }

                    var _conta = new Arrecadacao();
                    _conta.NuCnpj = frmPrincipal.nu_cnpj;
                    _conta.DtAno = dtAno;
                    _conta.SqArrecadacao = sqArrecadacao;
                    _conta.DesfazerCancelamento();

                    Task.Factory.StartNew(() =>
                    {
                        Invoke(new Action(() =>
                        {
                            getCarregaListaArrecadacao();
                        }));
                    }).ContinueWith(task =>
                    {
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its own resources; on the finalizer path only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
