/*
 * Lists a taxpayer's collections (arrecadações), tributes and certificates in grids, filters the
 * collections by situation, and shows or hides the collection toolbar to match the selected row.
 * Each situation radio button and the reversal action reload the collection grid through
 * getCarregaListaArrecadacao. That method builds its filter from the taxpayer, property and
 * economic combos plus whichever situation button is checked. controlarBotoes reads the active
 * row's cells (cancellation date, refis code, amounts paid, discounted and total, situation code,
 * debt and credit-protection marks) and sets which buttons are visible. The fields DtDam,
 * DtTributo, DtCertidao, sqArrecadacao and dtAno carry the loaded tables and the chosen collection
 * between these methods.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadFichaFinanceira : Office2007Form
    {
        /// <summary>
        /// Evento que lista empresa com situação = TODAS
        /// </summary>
        private void rbtSituacaoTodas_CheckedChanged(object sender, EventArgs e)
        {
            // The progress box is a shared instance, so it is set up on every use: title first,
            // then marquee style and the operation text.
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;

            ProgressBox.Instance.Operation = "Listando arrecadações";
            // The task only marshals back to the UI thread with Invoke, so
            // getCarregaListaArrecadacao, which reads the combos and binds the grid, runs on the
            // UI thread; the task lets a failure reach the continuation below.
            Task.Factory
                .StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        getCarregaListaArrecadacao();
                    }));
                })
                .ContinueWith(task =>
                {
                    // An exception thrown inside the invoked load arrives here wrapped in the
                    // task's AggregateException and is handed to Funcoes.TratarExcecao.
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            // The task is not awaited, and the invoked load needs the UI thread that is still
            // running this handler, so this close is reached before the grid is reloaded.
            ProgressBox.Instance.Close();
        }

        /// <summary>
        /// Evento que lista empresa com situação = PENDENTE
        /// </summary>
        private void rbtSituacaoPendente_CheckedChanged(object sender, EventArgs e)
        {
            // Same show, start and close sequence as the TODAS handler; the PENDENTE choice only
            // takes effect when getCarregaListaArrecadacao reads the checked button and sends "P".
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;

            ProgressBox.Instance.Operation = "Listando arrecadações";
            Task.Factory
                .StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        getCarregaListaArrecadacao();
                    }));
                })
                .ContinueWith(task =>
                {
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();
        }

        /// <summary>
        /// Evento que lista empresa com situação = PAGA
        /// </summary>
        private void rbtSituacaoPaga_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as the other situation handlers; PAGA makes getCarregaListaArrecadacao
            // send situation "A".
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;

            ProgressBox.Instance.Operation = "Listando arrecadações";
            Task.Factory
                .StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        getCarregaListaArrecadacao();
                    }));
                })
                .ContinueWith(task =>
                {
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();
        }

        /// <summary>
        /// Evento que lista empresa com situação = ISENTA
        /// </summary>
        private void rbtSituacaoIsenta_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as the other situation handlers; ISENTA makes
            // getCarregaListaArrecadacao send situation "I".
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;

            ProgressBox.Instance.Operation = "Listando arrecadações";
            Task.Factory
                .StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        getCarregaListaArrecadacao();
                    }));
                })
                .ContinueWith(task =>
                {
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();
        }

        /// <summary>
        /// Evento que lista empresa com situação = CANCELADA
        /// </summary>
        private void rbtSituacaoCancelada_CheckedChanged(object sender, EventArgs e)
        {
            // Same sequence as the other situation handlers; CANCELADA makes
            // getCarregaListaArrecadacao send situation "C".
            ProgressBox.Instance.Show("Ficha Financeira");
            ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;

            ProgressBox.Instance.Operation = "Listando arrecadações";
            Task.Factory
                .StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        getCarregaListaArrecadacao();
                    }));
                })
                .ContinueWith(task =>
                {
                    if (task.Exception != null)
                        Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();
        }

        private void gridDam_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
        /// <summary>
        /// Método criado para habilitar os menus de acordo com a situação da guia. 
        /// </summary>
        private void controlarBotoes()
        {
            // With no active row, the final else hides every action button and separator;
            // btnImprimirDam is not touched there and keeps its last visibility.
            if (this.gridDam.PrimaryGrid.ActiveRow != null)
            {
                var _gridRow = (this.gridDam.PrimaryGrid.ActiveRow as GridRow);

                // Blocked active-debt rows: if dividaAtivaBloqueado is "1", the user is not from
                // the procuradoria and the row has an inscDividaAtiva value, every action
                // including printing is hidden and the method returns before any branch below can
                // show one.
                if (!string.IsNullOrEmpty(this.dividaAtivaBloqueado) && this.dividaAtivaBloqueado == "1" && !this.usuarioProcuradoria && _gridRow.Cells["inscDividaAtiva"].Value != null && !string.IsNullOrEmpty(_gridRow.Cells["inscDividaAtiva"].Value.ToString()))
                {
                    this.btnImprimirDam.Visible = false;
                    this.btnCancelar.Visible = false;
                    this.tracoBtnCancelar.Visible = false;
                    this.btnBaixar.Visible = false;
                    this.tracoBtnBaixar.Visible = false;
                    this.btnEstornar.Visible = false;
                    this.tracoBtnEstornar.Visible = false;
                    this.btnParcela.Visible = false;
                    this.tracoBtnParcela.Visible = false;
                    this.btnPrescrever.Visible = false;
                    this.btnInscreverDividaAtiva.Visible = false;
                    this.btnNovoDam.Visible = false;
                    this.tracoBtnNovoDam.Visible = false;
                    this.btnDesfazerInscricaoDA.Visible = false;
                    this.btnDesfazerPrescricao.Visible = false;
                    this.btnSuspender.Visible = false;
                    this.btnDesfazerSuspensao.Visible = false;
                    this.btnInscreverProtecaoAoCredito.Visible = false;
                    this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                    this.btnDesfazerCancelamento.Visible = false;
                    return;
                }

                // Any row that gets past the block above can be printed; the branches below decide
                // only the other actions.
                this.btnImprimirDam.Visible = true;
                // First branch: a cancelled row (dt_cancelamento filled) or one tied to a refis
                // code offers only undoing the cancellation, plus the installments button when the
                // row has installments.
                if ((_gridRow.Cells["dt_cancelamento"].Value != null && !string.IsNullOrEmpty(_gridRow.Cells["dt_cancelamento"].Value.ToString())) || (_gridRow.Cells["codigoRefis"].Value != null && !string.IsNullOrEmpty(_gridRow.Cells["codigoRefis"].Value.ToString())))
                {
                    this.btnCancelar.Visible = false;
                    this.tracoBtnCancelar.Visible = false;
                    this.btnBaixar.Visible = false;
                    this.tracoBtnBaixar.Visible = false;
                    this.btnEstornar.Visible = false;
                    this.tracoBtnEstornar.Visible = false;
                    // total_parcelas must hold an integer; a null cell or empty text makes this
                    // parse throw. A positive count shows the installments button and zero hides
                    // it.
                    if (int.Parse(_gridRow.Cells["total_parcelas"].Value.ToString()) > 0)
                    {
                        this.btnParcela.Visible = true;
                        this.tracoBtnParcela.Visible = true;
                    }
                    else
                    {
                        this.btnParcela.Visible = false;
                        this.tracoBtnParcela.Visible = false;
                    }

                    this.btnPrescrever.Visible = false;
                    this.btnInscreverDividaAtiva.Visible = false;
                    this.btnNovoDam.Visible = false;
                    this.tracoBtnNovoDam.Visible = false;
                    this.btnDesfazerInscricaoDA.Visible = false;
                    this.btnDesfazerPrescricao.Visible = false;
                    this.btnSuspender.Visible = false;
                    this.btnDesfazerSuspensao.Visible = false;
                    this.btnInscreverProtecaoAoCredito.Visible = false;
                    this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                    this.btnDesfazerCancelamento.Visible = true;
                }
                else if (double.Parse(_gridRow.Cells["vl_pago"].Value.ToString()) > 0 && string.IsNullOrEmpty(_gridRow.Cells["dt_cancelamento"].Value.ToString()))
                {
                    // Second branch: a positive vl_pago on an uncancelled row offers reversal and
                    // hides cancel, write-off and the debt actions. double.Parse uses the current
                    // culture, so the cell text must follow that culture's number format.
                    this.btnCancelar.Visible = false;
                    this.tracoBtnCancelar.Visible = false;
                    this.btnBaixar.Visible = false;
                    this.tracoBtnBaixar.Visible = false;
                    this.btnEstornar.Visible = true;
                    this.tracoBtnEstornar.Visible = true;
                    this.btnPrescrever.Visible = false;
                    this.btnInscreverDividaAtiva.Visible = false;
                    this.btnDesfazerInscricaoDA.Visible = false;
                    this.btnDesfazerPrescricao.Visible = false;
                    this.btnSuspender.Visible = false;
                    this.btnDesfazerSuspensao.Visible = false;
                    this.btnInscreverProtecaoAoCredito.Visible = false;
                    this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                    this.btnDesfazerCancelamento.Visible = false;
                    this.btnNovoDam.Visible = false;
                    this.tracoBtnNovoDam.Visible = false;
                    if (int.Parse(_gridRow.Cells["total_parcelas"].Value.ToString()) > 0)
                    {
                        this.btnParcela.Visible = true;
                        this.tracoBtnParcela.Visible = true;
                    }
                    else
                    {
                        this.btnParcela.Visible = false;
                        this.tracoBtnParcela.Visible = false;
                    }

                    // verifica se o valor pago somado com o valor de desconto é menor que o valor total
                    if (double.Parse(_gridRow.Cells["vl_pago"].Value.ToString()) + double.Parse(_gridRow.Cells["vl_desconto"].Value.ToString())
                        < double.Parse(_gridRow.Cells["vl_total"].Value.ToString()))
                    {
                        // Partial payment brings some actions back. Example: vl_pago 60 plus
                        // vl_desconto 10 is 70, below vl_total 100, so new DAM, prescription and
                        // write-off show again. With 90 plus 10 the sum equals 100 and they stay
                        // hidden. tracoBtnBaixar stays hidden even here.
                        this.btnNovoDam.Visible = true;
                        this.tracoBtnNovoDam.Visible = true;
                        this.btnPrescrever.Visible = true;
                        this.btnBaixar.Visible = true;
                    }
                }
                else if (_gridRow.Cells["tp_situacao"].Value.ToString() == "P")
                {
                    // Third branch, for an unpaid and uncancelled row whose tp_situacao is "P":
                    // cancel, write-off and new DAM are offered, undoing prescription is shown,
                    // and prescribing and active-debt registration are hidden.
                    this.btnCancelar.Visible = true;
                    this.tracoBtnCancelar.Visible = true;
                    this.btnBaixar.Visible = true;
                    this.tracoBtnBaixar.Visible = true;
                    this.btnEstornar.Visible = false;
                    this.tracoBtnEstornar.Visible = false;
                    if (int.Parse(_gridRow.Cells["total_parcelas"].Value.ToString()) > 0)
                    {
                        this.btnParcela.Visible = true;
                        this.tracoBtnParcela.Visible = true;
                    }
                    else
                    {
                        this.btnParcela.Visible = false;
                        this.tracoBtnParcela.Visible = false;
                    }
                    this.btnPrescrever.Visible = false;
                    this.btnInscreverDividaAtiva.Visible = false;
                    this.btnNovoDam.Visible = true;
                    this.tracoBtnNovoDam.Visible = true;
                    this.btnDesfazerInscricaoDA.Visible = false;
                    this.btnDesfazerPrescricao.Visible = true;
                    this.btnSuspender.Visible = false;
                    this.btnDesfazerSuspensao.Visible = false;
                    this.btnInscreverProtecaoAoCredito.Visible = false;
                    this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                    this.btnDesfazerCancelamento.Visible = false;
                }
                else
                {
                    // Fallback for any other situation code: cancel and write-off are offered, and
                    // each check below chooses between an action and its undo from the row's own
                    // marks.
                    this.btnCancelar.Visible = true;
                    this.tracoBtnCancelar.Visible = true;
                    this.btnBaixar.Visible = true;
                    this.tracoBtnBaixar.Visible = true;
                    this.btnEstornar.Visible = false;
                    this.tracoBtnEstornar.Visible = false;
                    if (int.Parse(_gridRow.Cells["total_parcelas"].Value.ToString()) > 0)
                    {
                        this.btnParcela.Visible = true;
                        this.tracoBtnParcela.Visible = true;
                    }
                    else
                    {
                        this.btnParcela.Visible = false;
                        this.tracoBtnParcela.Visible = false;
                    }

                    //Verifica se a Dam já está na dívida ativa. 
                    if (_gridRow.Cells["inscDividaAtiva"].Value != null && !string.IsNullOrEmpty(_gridRow.Cells["inscDividaAtiva"].Value.ToString()))
                    {
                        // Once the row is in active debt, prescribing and registering again are
                        // hidden and only undoing the registration is offered.
                        this.btnPrescrever.Visible = false;
                        this.btnInscreverDividaAtiva.Visible = false;
                        this.btnDesfazerInscricaoDA.Visible = true;
                        this.btnDesfazerPrescricao.Visible = false;
                    }
                    else
                    {
                        this.btnPrescrever.Visible = true;
                        this.btnInscreverDividaAtiva.Visible = true;
                        this.btnDesfazerInscricaoDA.Visible = false;
                        this.btnDesfazerPrescricao.Visible = false;
                    }

                    //Verifica se o DAM está suspenso. 
                    if (_gridRow.Cells["tp_situacao"].Value.ToString() == "U")
                    {
                        // Situation "U" offers undoing the suspension; any other code reaching
                        // this branch offers suspending instead.
                        this.btnSuspender.Visible = false;
                        this.btnDesfazerSuspensao.Visible = true;
                    }
                    else
                    {
                        this.btnSuspender.Visible = true;
                        this.btnDesfazerSuspensao.Visible = false;
                    }

                    if (_gridRow.Cells["dt_pedidoProtecaoCredito"].Value != null && !string.IsNullOrEmpty(_gridRow.Cells["dt_pedidoProtecaoCredito"].Value.ToString()))
                    {
                        // A filled dt_pedidoProtecaoCredito means a credit-protection request
                        // exists, so only its undo is offered; an empty one offers the request
                        // itself.
                        this.btnInscreverProtecaoAoCredito.Visible = false;
                        this.btnDesfazerInscProtecaoAoCredito.Visible = true;
                    }
                    else
                    {
                        this.btnInscreverProtecaoAoCredito.Visible = true;
                        this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                    }

                    this.btnDesfazerCancelamento.Visible = false;
                    this.btnNovoDam.Visible = true;
                    this.tracoBtnNovoDam.Visible = true;
                }
            }
            else
            {
                this.btnCancelar.Visible = false;
                this.tracoBtnCancelar.Visible = false;
                this.btnBaixar.Visible = false;
                this.tracoBtnBaixar.Visible = false;
                this.btnEstornar.Visible = false;
                this.tracoBtnEstornar.Visible = false;
                this.btnParcela.Visible = false;
                this.tracoBtnParcela.Visible = false;
                this.btnPrescrever.Visible = false;
                this.btnInscreverDividaAtiva.Visible = false;
                this.btnNovoDam.Visible = false;
                this.tracoBtnNovoDam.Visible = false;
                this.btnDesfazerInscricaoDA.Visible = false;
                this.btnDesfazerPrescricao.Visible = false;
                this.btnSuspender.Visible = false;
                this.btnDesfazerSuspensao.Visible = false;
                this.btnInscreverProtecaoAoCredito.Visible = false;
                this.btnDesfazerInscProtecaoAoCredito.Visible = false;
                this.btnDesfazerCancelamento.Visible = false;
            }
        }

        /// <summary>
        /// Chama o método que controla botões assim que o usuário entrar na linha
        /// </summary>
        private void gridDam_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Visibility is recomputed each time the user enters a row, so the toolbar follows the
            // row being worked on.
            controlarBotoes();
        }

        /// <summary>
        /// Evento que estorna pagamento de uma arrecadação
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            // An empty grid or no active row makes the click do nothing, without showing a
            // confirmation.
            if (this.gridDam.PrimaryGrid.Rows.Count > 0)
            {
                if (this.gridDam.PrimaryGrid.ActiveRow != null)
                {
                    if (MessageBox.Show("Deseja realmente Estornar o pagamento dessa arrecadação?",
                        "Estornar",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (this.gridDam.PrimaryGrid.ActiveRow != null)
                        {
                            var _gridRow = (this.gridDam.PrimaryGrid.ActiveRow as GridRow);
                            // The chosen key and year go into the form fields sqArrecadacao and
                            // dtAno, which feed the Arrecadacao object below; sq_arrecadacao must
                            // convert to an int or Convert.ToInt32 throws.
                            sqArrecadacao = Convert.ToInt32(_gridRow.Cells["sq_arrecadacao"].Value.ToString());
                            dtAno = _gridRow.Cells["dt_ano"].Value.ToString();
                        }
                        else
                        {
                            // If the row is gone by now, -1 and "0" are passed in place of its key
                            // and year.
                            sqArrecadacao = -1;
                            dtAno = "0";
                        }

                        // The reversal is keyed by the company CNPJ from frmPrincipal, the year
                        // and the collection number, with SqDam null. Estornar runs on the UI
                        // thread before the reload is queued, so an exception from it leaves this
                        // handler instead of reaching the continuation below.
                        Arrecadacao _Arrecadacao = new Arrecadacao();
                        _Arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;
                        _Arrecadacao.DtAno = dtAno;
                        _Arrecadacao.SqArrecadacao = sqArrecadacao;
                        _Arrecadacao.SqDam = null;
                        _Arrecadacao.Estornar();

                        // Reloads the grid the same way the situation handlers do, so the reversed
                        // row shows its new state; no progress box is shown for this reload.
                        Task.Factory
                            .StartNew(() =>
                            {
                                Invoke(new Action(() =>
                                {
                                    getCarregaListaArrecadacao();
                                }));
                            })
                            .ContinueWith(task =>
                            {
                                if (task.Exception != null)
                                    Funcoes.TratarExcecao(task.Exception);
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Método que carrega a lista de tributo de acordo com o código passado
        /// </summary>        
        private void getCarregaListaTributo(String sqContribuinte)
        {
            // Tributes are filtered by the company CNPJ and the taxpayer number passed in.
            var filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["sq_contribuinte"] = sqContribuinte;
            var dados = Tributo.ConsultarPorContribuinte(
                null,
                filtro);

            var linhaTodos = dados.NewRow();
            linhaTodos["sq_tributo"] = "-1";
            linhaTodos["nm_tributo"] = "Todos";
            dados.Rows.InsertAt(linhaTodos, 0);

            this.DtTributo = dados;
            this.gridTributo.DataSource = this.DtTributo;
            if (dados != null && dados.Rows != null)
            {
                this.lblContadorTributo.Text = dados.Rows.Count + " Registro(s)";
            }
            else
            {
                this.lblContadorTributo.Text = "0 Registro(s)";
            }
        }

        /// <summary>
        /// Método que carrega a lista de arrecadado de acordo com o código informado
        /// </summary>
        private void getCarregaListaArrecadacao()
        {
            // With no taxpayer selected nothing is reloaded, and the grid keeps what it showed
            // before.
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue))
            {
                var filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // Only one owner key is sent, by priority: property, then economic registration,
                // then taxpayer. Example: with both a property and an economic registration
                // chosen, only sq_imovel goes into the filter.
                if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
                {
                    filtro["sq_imovel"] = dlImovel.SelectedValue.Trim();
                }
                else if (!string.IsNullOrEmpty(dlEconomico.SelectedValue.Trim()))
                {
                    filtro["sq_economico"] = dlEconomico.SelectedValue.Trim();
                }
                else
                {
                    filtro["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();
                }

                // Situation codes sent: cancelled "C", exempt "I", paid "A", pending "P". When
                // TODAS or no button is checked, no tp_situacao key is added.
                if (rbtSituacaoCancelada.Checked)
                {
                    filtro["tp_situacao"] = "C";
                }
                else if (rbtSituacaoIsenta.Checked)
                {
                    filtro["tp_situacao"] = "I";
                }
                else if (rbtSituacaoPaga.Checked)
                {
                    filtro["tp_situacao"] = "A";
                }
                else if (rbtSituacaoPendente.Checked)
                {
                    filtro["tp_situacao"] = "P";
                }


                DtDam = Arrecadacao.ConsultarPorTributoContribuinte(
                    null,
                    filtro);
                // After binding, groups are set to open expanded, the row images are applied, and
                // the rows are grouped by the situacao column in descending order.
                gridDam.PrimaryGrid.DataSource = DtDam;
                gridDam.PrimaryGrid.AutoExpandSetGroup = true;
                AplicarImagemDtDam();
                gridDam.PrimaryGrid.AddGroup(gridDam.PrimaryGrid.Columns["situacao"], DevComponents.DotNetBar.SuperGrid.SortDirection.Descending);
                if (DtDam != null && DtDam.Rows != null)
                {
                    // The counter shows how many rows the query returned, for example "12
                    // Registro(s)".
                    this.lblContadorArrecadacao.Text = DtDam.Rows.Count + " Registro(s)";
                }
                else
                {
                    this.lblContadorArrecadacao.Text = "0 Registro(s)";
                }
            }
        }

        private void getCarregaListaCertidao()
        {
            // Unlike the collection filter, the taxpayer key is always sent here, and the property
            // key is added alongside it when a property is chosen.
            var filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();

            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                filtro["sq_imovel"] = dlImovel.SelectedValue.Trim();
            }

            // The certificate images are applied only after the new table is bound to
            // gridCertidao.
            DtCertidao = Certidao.ConsultarCompleta(null, filtro);
            gridCertidao.DataSource = DtCertidao;
            AplicarImagemDtCertidao();
            if (DtCertidao != null && DtCertidao.Rows != null)
            {
                this.lblContadorCertidao.Text = DtCertidao.Rows.Count + " Registro(s)";
            }
            else
            {
                this.lblContadorCertidao.Text = "0 Registro(s)";
            }
        }

        /// <summary>
        /// Evento que gera um novo DAM
        /// </summary>
        private void btnNovoDam_Click(object sender, EventArgs e)
        {
            // frmGerarDam builds a new DAM from the active row in collection mode. When it returns
            // OK, the print handler runs next with the same sender and arguments; the collection
            // grid is not reloaded here.
            if (this.gridDam.PrimaryGrid.Rows.Count > 0)
            {
                if (this.gridDam.PrimaryGrid.ActiveRow != null)
                {
                    var _gridRow = (this.gridDam.PrimaryGrid.ActiveRow as GridRow);
                    frmGerarDam _form = new frmGerarDam(_gridRow, TipoFinanceiro.Arrecadacao);
                    if (_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        btnImprimirDam_Click(sender, e);
                }
            }
        }

        private void btnNovaCertidao_Click(object sender, EventArgs e)
        {
            // A taxpayer must be selected. Its value and text, with the property's value and text,
            // go to frmCadCertidao, shown through frmPrincipal.formulario, and the certificates
            // are reloaded only when that dialog returns OK.
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                if (frmPrincipal.formulario.ShowDialog(new frmCadCertidao(dlContribuinte.SelectedValue.Trim(), dlContribuinte.SelectedText.Trim(), dlImovel.SelectedValue.Trim(), dlImovel.SelectedText.Trim())) == DialogResult.OK)
                {
                    getCarregaListaCertidao();
                }
            }
        }
    }
}
