/*
 * Records, edits and reloads the payment of a "restos a pagar" commitment as a bank movement, all
 * driven by this form's controls and item tables. btnGravar_Click checks the form, refreshes the
 * commitment totals with AtualizaResumoRP and validates them with ValidarCampos, then Gravar
 * builds a MovimentacaoBancaria header plus one item table from DtItensLiq, DtItensRetencao and
 * DtItensContaBanco. It inserts when Estado is 1 and updates when it is 2. btnRetornar_Click goes
 * the other way: it loads a movement found by btnBuscar_Click, fills the controls, and splits the
 * stored items back into the three tables on a background task. The fields sqNetBanking,
 * pagamentoAnt, cdContaContabil, nmContaContabil and ValorRetidoAtivo are set during loading and
 * read later by validation and saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Globalization;

namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Returns false and shows a message on the first failed rule. It reads the liquidation's
        /// first row only: its net vl_baixado plus vl_retencaoLiq gives the gross amount being paid
        /// now. The payment date must not precede either the liquidation date or the commitment
        /// date.
        /// </summary>
        public bool ValidarCampos()
        {
            if (DtItensLiq != null && DtItensLiq.Rows.Count <= 0)
            {
                MessageBox.Show("Cadastre o item em Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (DtItensContaBanco != null && DtItensContaBanco.Rows.Count <= 0)
            {
                MessageBox.Show("Cadastre o item em Conta .", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            decimal vlRetencaoLiq = decimal.Parse(DtItensLiq.Rows[0]["vl_baixado"].ToString()) + decimal.Parse(DtItensLiq.Rows[0]["vl_retencaoLiq"].ToString());

            DateTime dtLiquidacao = DateTime.Parse(DtItensLiq.Rows[0]["dt_liquidacao"].ToString());

            if (DateTime.Parse(mskData.Text) < dtLiquidacao)
            {
                MessageBox.Show("A data do pagamento deve ser posterior ou ou igual à data da liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            } 
            if (DateTime.Parse(mskData.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                MessageBox.Show("A data do pagamento deve ser posterior ou ou igual à data do empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The amount to pay may not exceed what is left on the RP. pagamentoAnt, which
            // btnRetornar_Click sets to the stored vl_baixado when a payment is reloaded, is taken
            // off the total paid. This keeps the old amount of the edited payment from counting
            // next to its new amount. Example: RP 1000, paid 600, pagamentoAnt 100, net 400 plus
            // retention 50 gives 1000 - (600 - 100 + 450) = 50, which is accepted.
            if (decimal.Parse(mskValorEmpenhado.Text) - (decimal.Parse(mskValorPago.Text) - pagamentoAnt + vlRetencaoLiq) < 0)
            {
                MessageBox.Show("O Valor da RP está ultrapassando o limite do valor a pagar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Payments tied to a bank order (sqNetBanking &gt; 0) are refused before any prompt. After
        /// confirmation the order matters: required controls, then the two dates, then
        /// AtualizaResumoRP, then ValidarCampos. ValidarCampos reads mskValorEmpenhado and
        /// mskValorPago, and AtualizaResumoRP has just refreshed them from the database.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (sqNetBanking > 0)
            {
                MessageBox.Show("Este pagamento foi gerado automaticamente pela Ordem Bancária: " + sqNetBanking + " e não pode ser alterado.", "Pagamento Gerado Automaticamente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!RequiredControls.IsValid(this, tabLiqRetencao, tabContaBanco))
                    return;

                // A MinValue date is treated as blank or invalid here, so the later DateTime.Parse
                // calls in ValidarCampos and Gravar are not reached with it.
                if (mskData.Value == DateTime.MinValue || mskDataEmp.Value == DateTime.MinValue)
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                AtualizaResumoRP();

                if (!ValidarCampos())
                    return;

                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Gravar writes the process number back into mskProcesso, and the print
                    // question below quotes that number.
                    Gravar();

                    if (MessageBox.Show("Deseja imprimir o Processo de Pagamento de RP Nº " + mskProcesso.Text + " do RP Nº " + mskRP.Text + "?", "Impressão de Pagamento de RP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnImprimir_Click(btnImprimir, e);
                    }

                    Preparar(5);

                }
                catch (Exception excecao)
                {
                    // Errors from saving or printing go to Funcoes.TratarExcecao, and the finally
                    // block always restores the cursor.
                    Funcoes.TratarExcecao(excecao);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }



        /// <summary>
        /// Queries the RP by CNPJ, reference year, commitment year and RP number, and overwrites
        /// the three value boxes from the first returned row. When no row comes back, the boxes
        /// keep their values.
        /// </summary>
        private void AtualizaResumoRP()
        {
            // The commitment date must be exactly in dd/MM/yyyy form, or ParseExact throws. Only
            // its year is sent.
            DateTime dtEmpenho = DateTime.ParseExact(mskDataEmp.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["dt_anoempenho"] = dtEmpenho.Year.ToString();
            param["nu_empenho"] = mskRP.Text.Trim();
            param["tp_restosAPagar"] = lblEmpenho.Text == "Processado" ? 1 : 2; // 1 - P / 2 - NP
            DataTable dtRestos = RestosApagar.ConsultarRPapagar(null, param);

            if (dtRestos.Rows.Count != 0)
            {
                // Values are formatted as currency in the current culture, and the Replace removes
                // the symbol only when the culture writes it as "R$ " followed by a plain space.
                // The text is then parsed again with double.Parse, so the formatted number must be
                // readable in that same culture.
                mskValorEmpenhado.Text = double.Parse(dtRestos.Rows[0]["vl_RP"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = double.Parse(dtRestos.Rows[0]["vl_baixado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                // The amount still to pay is the RP value minus the amount paid so far. It is
                // computed from the just-formatted texts, so it is rounded to two decimals.
                double _mskValorAPagar = double.Parse(mskValorEmpenhado.Text) - double.Parse(mskValorPago.Text);
                mskValorAPagar.Text = _mskValorAPagar.ToString("C2").Replace("R$ ", ""); 
            }

        }

        /// <summary>
        /// Closing is cancelled by default and allowed only in these cases. With no Tag, states 1
        /// and 2 ask the user to confirm first, states 3 to 6 close at once, and any other state
        /// keeps the form open. A Tag whose text is "Close" always lets the form close.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if ((Estado == 5) || (Estado == 6) || (Estado == 4) || (Estado == 3))
                {
                    e.Cancel = false;
                }

            }
            else
                if (Tag != null && Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
        }

        /// <summary>
        /// Builds the movement header from the form and one item table holding credit and debit
        /// lines, then inserts or updates by Estado. For any Estado other than 1 or 2, nothing is
        /// saved, but NuProcesso is still copied back to mskProcesso.
        /// </summary>
        private void Gravar()
        {

            MovimentacaoBancaria dbMovimentacaoBancaria = new MovimentacaoBancaria();
            dbMovimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
            dbMovimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
            dbMovimentacaoBancaria.DtMovimentacao = DateTime.Parse(mskData.Text);
            dbMovimentacaoBancaria.TpOperacao = "2";
            dbMovimentacaoBancaria.FlRestosapagar = true;
            dbMovimentacaoBancaria.DsMovimentacao = txtDescricao.Text.Trim();
            dbMovimentacaoBancaria.NuCnpjcpffornecredor = nuFornecedor;
            dbMovimentacaoBancaria.DtAnomes = mskData.AnoMes;
            dbMovimentacaoBancaria.VlRetido = double.Parse(mskResumoRetido.Text);
            dbMovimentacaoBancaria.VlRetidoativo = ValorRetidoAtivo;
            dbMovimentacaoBancaria.CdBanco = this.mskBanco.Text;
            dbMovimentacaoBancaria.CdAgencia = this.mskAgencia.Text;
            // A blank operation code is stored as "000". btnRetornar_Click turns "000" back into
            // an empty box when it loads.
            dbMovimentacaoBancaria.NuTipooperacao = mskOperacao.Text.Trim() == "" ? "000" : mskOperacao.Text;
            dbMovimentacaoBancaria.NuContacorrente = dlContaCorrente.SelectedValue;

            int tpRP = lblEmpenho.Text == "Processado" ? 1 : 2; // 1 - P / 2 - NP

            // The funding source is the part after the first '-' in the second piece of the
            // allocation text. The pieces are split on '.' if one is present and otherwise on '/'.
            // For "A.B-C" this yields "C". Text with no second piece or no '-' makes the indexing
            // throw.
            string[] aRegDe;
            if (txtDotacao.Text.Contains("."))
                aRegDe = txtDotacao.Text.Split('.');
            else
                aRegDe = txtDotacao.Text.Split('/');

            string cdFonteRecurso = aRegDe[1].Split('-')[1];

            DateTime dtEmpenho = DateTime.ParseExact(mskDataEmp.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);

            //Validações de Campos opcionais

            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                dbMovimentacaoBancaria.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }

            #region [Montando Tabela Itens Movimentação]
            // A plain DataTable makes up the item list sent with the header. Only nu_empenho,
            // tp_restosApagar and nu_liquidacao are typed as Int32, so the text put into them must
            // be a whole number, or the row assignment raises an exception.
            DataTable itemMovimentacaoBancaria = new DataTable();
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("cd_contacontabil"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nm_contaContabil"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_sequencialTC"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("vl_movimentacao", Type.GetType("System.Double")));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("tp_docpagamento"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_documento"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("dt_anoempenho"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_empenho", Type.GetType("System.Int32")));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("tp_restosApagar", Type.GetType("System.Int32")));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_liquidacao", Type.GetType("System.Int32")));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("fl_natureza"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("sg_uf"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("cd_fonteRecurso"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("cd_itemReceita"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("cd_banco"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("cd_agencia"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_contaCorrente"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("sq_guiaRecolhimento"));
            itemMovimentacaoBancaria.Columns.Add(new DataColumn("nu_processoReceita"));

            #region Item de Liquidação
            // Each liquidation row becomes a credit ("C") line for the gross amount, net
            // vl_baixado plus vl_retencaoLiq, on the account in cdContaContabil. Its document type
            // and number come from the first bank row, so DtItensContaBanco must hold at least one
            // row.
            for (int i = 0; i < DtItensLiq.Rows.Count; i++)
            {
                DataRow _drLiquidacao = itemMovimentacaoBancaria.NewRow();
                _drLiquidacao["cd_contacontabil"] = cdContaContabil;
                _drLiquidacao["nm_contaContabil"] = nmContaContabil;
                _drLiquidacao["vl_movimentacao"] = double.Parse(DtItensLiq.Rows[i]["vl_baixado"].ToString()) + double.Parse(DtItensLiq.Rows[i]["vl_retencaoLiq"].ToString());
                _drLiquidacao["dt_anoempenho"] = dtEmpenho.Year.ToString();
                _drLiquidacao["nu_empenho"] = mskRP.Text;
                _drLiquidacao["tp_restosApagar"] = tpRP;
                _drLiquidacao["nu_liquidacao"] = DtItensLiq.Rows[i]["nu_liquidacao"].ToString();
                _drLiquidacao["fl_natureza"] = "C";
                _drLiquidacao["sg_uf"] = frmPrincipal.sg_uf;
                _drLiquidacao["cd_fonteRecurso"] = cdFonteRecurso;
                _drLiquidacao["tp_docpagamento"] = DtItensContaBanco.Rows[0]["nu_tipoDocPagamento"].ToString();
                _drLiquidacao["nu_documento"] = DtItensContaBanco.Rows[0]["nu_documento"].ToString();
                itemMovimentacaoBancaria.Rows.Add(_drLiquidacao);
            }
            #endregion

            #region Itens de Retenção
            // Each retention becomes a debit ("D") line on its own account with its revenue item.
            // It takes the same document data from the first bank row.
            for (int i = 0; i < DtItensRetencao.Rows.Count; i++)
            {
                DataRow _drRetencao = itemMovimentacaoBancaria.NewRow();
                _drRetencao["cd_contacontabil"] = DtItensRetencao.Rows[i]["cd_contaContabil"].ToString();
                _drRetencao["nm_contaContabil"] = DtItensRetencao.Rows[i]["nm_contaContabil"].ToString();
                _drRetencao["vl_movimentacao"] = DtItensRetencao.Rows[i]["vl_retencao"].ToString();
                _drRetencao["dt_anoempenho"] = dtEmpenho.Year.ToString();
                _drRetencao["nu_empenho"] = mskRP.Text;
                _drRetencao["tp_restosApagar"] = tpRP;
                _drRetencao["nu_liquidacao"] = DtItensRetencao.Rows[i]["nu_liquidacao"].ToString();
                _drRetencao["fl_natureza"] = "D";
                _drRetencao["sg_uf"] = frmPrincipal.sg_uf;
                _drRetencao["cd_fonteRecurso"] = cdFonteRecurso;
                _drRetencao["tp_docpagamento"] = DtItensContaBanco.Rows[0]["nu_tipoDocPagamento"].ToString();
                _drRetencao["nu_documento"] = DtItensContaBanco.Rows[0]["nu_documento"].ToString();
                _drRetencao["cd_itemReceita"] = DtItensRetencao.Rows[i]["cd_itemReceita"].ToString();
                itemMovimentacaoBancaria.Rows.Add(_drRetencao);
            }
            #endregion
            #region Item de Conta Banco
            // Each bank row becomes a debit line whose account code and name are the bank
            // account's. It has no commitment or liquidation fields but carries the bank, agency
            // and current account of the payment.
            for (int i = 0; i < DtItensContaBanco.Rows.Count; i++)
            { 
               DataRow _drContaBanco = itemMovimentacaoBancaria.NewRow();
                _drContaBanco["cd_contacontabil"] = DtItensContaBanco.Rows[i]["nu_contaCorrente"].ToString();
                _drContaBanco["nm_contaContabil"] = DtItensContaBanco.Rows[i]["nm_contaCorrente"].ToString();
                _drContaBanco["vl_movimentacao"] = DtItensContaBanco.Rows[i]["vl_documento"].ToString();
                _drContaBanco["tp_docpagamento"] = DtItensContaBanco.Rows[i]["nu_tipoDocPagamento"].ToString();
                _drContaBanco["nu_documento"] = DtItensContaBanco.Rows[i]["nu_documento"].ToString();
                _drContaBanco["fl_natureza"] = "D";
                _drContaBanco["sg_uf"] = frmPrincipal.sg_uf;
                _drContaBanco["cd_fonteRecurso"] = cdFonteRecurso;
                _drContaBanco["cd_banco"] = DtItensContaBanco.Rows[i]["cd_bancoBancario"].ToString();
                _drContaBanco["cd_agencia"] = DtItensContaBanco.Rows[i]["cd_agenciaBancario"].ToString();
                _drContaBanco["nu_contaCorrente"] = DtItensContaBanco.Rows[i]["nu_contaCorrenteBancario"].ToString();
                itemMovimentacaoBancaria.Rows.Add(_drContaBanco);

            }
            #endregion

            #endregion

            dbMovimentacaoBancaria.ItemMovimentacaoBancaria = itemMovimentacaoBancaria;

            // Estado 1 inserts a new movement. Estado 2 updates the one loaded by
            // btnRetornar_Click, identified by sqMovimentacao and the process number shown on
            // screen.
            if (Estado == 1)
            {
                dbMovimentacaoBancaria.InserirCompleto();
            }
            else if (Estado == 2)
            {
                dbMovimentacaoBancaria.SqMovimentacao = sqMovimentacao;
                dbMovimentacaoBancaria.NuProcesso = mskProcesso.Text;
                dbMovimentacaoBancaria.AtualizarCompleto();
            }

            mskProcesso.Text = dbMovimentacaoBancaria.NuProcesso.ToString();
        }

        /// <summary>
        /// Deleting is refused by throwing when the payment came from a bank order, so the caller's
        /// handler shows the message. Otherwise only CNPJ, year and the loaded sqMovimentacao
        /// identify what ExcluirCompleto removes.
        /// </summary>
        private void Excluir()
        {
            if (sqNetBanking > 0)
            {
                throw new Exception("Este pagamento foi gerado automaticamente pela Ordem Bancária: " + sqNetBanking + " e não pode ser excluído.");
            }

            #region [Montando Componente de Movimentação Bancária]
            MovimentacaoBancaria movimentacaoBancaria = new MovimentacaoBancaria();
            movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
            movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
            movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
            #endregion

            movimentacaoBancaria.ExcluirCompleto();
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, wrapping around. Handled stops the
        /// key from being processed further.
        /// </summary>
        private void mskRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Searches payments of the current CNPJ and reference year by the text in txtBuscar, binds
        /// the result to the grid and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = MovimentacaoBancaria.ConsultarPagamentoRP(txtBuscar.Text, param);
                
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text =  DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception excecao)
            {
                Funcoes.TratarExcecao(excecao);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With no search results it calls Preparar(4) and stops. Otherwise it reloads the selected
        /// movement into the form in two parts. The header fields are filled directly. The items
        /// are read on taskManagerPagamentoRP, and the grids are filled back on the UI thread.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
                return;
            }

            try
            {                
                Preparar(2);
                // RemoverEventos is paired with AdicionarEventos in the finally block, so whatever
                // it detaches is put back even when loading fails.
                RemoverEventos();
                sqMovimentacao = int.Parse(setCampoByGrid("sq_movimentacao"));

                MovimentacaoBancaria mb = new MovimentacaoBancaria();
                mb.NuCnpj = frmPrincipal.nu_cnpj;
                mb.DtAno = frmPrincipal.anoReferencia;
                mb.SqMovimentacao = sqMovimentacao;
                DtPagRestosApagar = mb.ObterMovimentacaobancariaRP();

                //Preencher os Campos com Base no banco de Dados
                
                mskProcesso.Text = DtPagRestosApagar.Rows[0]["nu_processo"].ToString();
                mskData.Text = DtPagRestosApagar.Rows[0]["dt_movimentacao"].ToString();
                txtDescricao.Text = DtPagRestosApagar.Rows[0]["ds_movimentacao"].ToString();
                mskCentroCusto.Text = DtPagRestosApagar.Rows[0]["cd_centroCusto"].ToString();                              
                lblCentroCusto.Text = DtPagRestosApagar.Rows[0]["nm_centroCusto"].ToString();
                
                nuFornecedor = DtPagRestosApagar.Rows[0]["nu_cnpjCpfForneCredor"].ToString();

                mskRP.Text = DtPagRestosApagar.Rows[0]["nu_empenho"].ToString();
                lblEmpenho.Text = DtPagRestosApagar.Rows[0]["nm_tipoRP"].ToString();
                mskDataEmp.Text = DtPagRestosApagar.Rows[0]["dt_emissao"].ToString();
                txtFornecedor.Text = DtPagRestosApagar.Rows[0]["nm_ForneCredor"].ToString();
                txtTipoEmp.Text = DtPagRestosApagar.Rows[0]["nm_tipoEmpenho"].ToString();
                txtDotacao.Text = DtPagRestosApagar.Rows[0]["dotacao"].ToString();                
                mskBanco.Text = DtPagRestosApagar.Rows[0]["cd_banco"].ToString();
                mskAgencia.Text = DtPagRestosApagar.Rows[0]["cd_agencia"].ToString();                
                mskOperacao.Text = DtPagRestosApagar.Rows[0]["nu_tipooperacao"].Equals("000") ? "" : DtPagRestosApagar.Rows[0]["nu_tipooperacao"].ToString();                
                dlContaCorrente.SelectedValue = DtPagRestosApagar.Rows[0]["nu_contacorrente"].ToString();
                // The three top values are rebuilt the same way as in AtualizaResumoRP. The amount
                // to pay is vl_RP minus vl_Totalbaixado.
                mskValorEmpenhado.Text = double.Parse(DtPagRestosApagar.Rows[0]["vl_RP"].ToString()).ToString("C2").Replace("R$ ", "");

                mskValorPago.Text = double.Parse(DtPagRestosApagar.Rows[0]["vl_Totalbaixado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAPagar.Text = (double.Parse(mskValorEmpenhado.Text) - double.Parse(mskValorPago.Text)).ToString("C2").Replace("R$ ", "");
               
                // The summary shows this payment's stored gross amount and its retention. The net
                // to pay is their difference, for example 1000 - 150 = 850.
                mskResumoPag.Text = double.Parse(DtPagRestosApagar.Rows[0]["vl_baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskResumoRetido.Text = double.Parse(DtPagRestosApagar.Rows[0]["vl_baixadoRetencao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskResumoLiqAPagar.Text = (double.Parse(mskResumoPag.Text) - double.Parse(mskResumoRetido.Text)).ToString("C2").Replace("R$ ", "");

                // The field is reset first so that a value from a record loaded earlier does not
                // carry over. A blank sq_netBanking leaves it at 0, which hides the panel and
                // allows editing.
                sqNetBanking = 0;
                if (!string.IsNullOrEmpty(DtPagRestosApagar.Rows[0]["sq_netBanking"].ToString()))
                {
                    sqNetBanking = Convert.ToInt32(DtPagRestosApagar.Rows[0]["sq_netBanking"].ToString());
                    lblBordero.Text = "Pagamento gerado automaticamente pela Ordem Bancária: " + sqNetBanking.ToString();
                }
                pnProcessado.Visible = sqNetBanking > 0;

                #region [Carrega Itens]
                // The query runs on the task, and BeginInvoke posts the table work to the UI
                // thread because DtItens* and the controls belong to the form.
                taskManagerPagamentoRP.Push(() =>
                {
                    DataTable DtItens = mb.getConsItemMovimentacaoBancaria();
                    this.BeginInvoke(new Action(() =>
                    {
                        // A debit on an account beginning with 11111 is read back as the bank row,
                        // but only when exactly one such line exists. The document type name is
                        // looked up in the combo's data source, and it stays empty if no type
                        // matches.
                        DataRow[] _drRetorno = DtItens.Select("fl_natureza = 'D' AND cd_contaContabil like '11111%'");
                        if (_drRetorno != null && _drRetorno.Length == 1)
                        {
                            DataRow dr = DtItensContaBanco.NewRow();
                            DataTable dtTipoDocPagamento = (DataTable)cbbTipoDocBanco.DataSource;
                            for (int i = 0; i < dtTipoDocPagamento.Rows.Count; i++)
                            {
                                if (dtTipoDocPagamento.Rows[i]["tp_docpagamento"].ToString() == _drRetorno[0]["tp_docpagamento"].ToString())
                                {
                                    dr["nm_tipoDocPagamento"] = dtTipoDocPagamento.Rows[i]["nm_tipoDocPagamento"];                                    
                                }
                            }

                            dr["nu_documento"] = _drRetorno[0]["nu_documento"];
                            dr["vl_documento"] = _drRetorno[0]["vl_movimentacao"];
                            dr["nm_contaCorrente"] = _drRetorno[0]["nm_contaContabil"];
                            dr["nu_contaCorrente"] = _drRetorno[0]["cd_contacontabil"];
                            dr["nu_tipoDocPagamento"] = _drRetorno[0]["tp_docpagamento"];
                            dr["cd_bancoBancario"] = _drRetorno[0]["cd_bancoBancario"];
                            dr["cd_agenciaBancario"] = _drRetorno[0]["cd_agenciaBancario"];
                            dr["nu_contaCorrenteBancario"] = _drRetorno[0]["nu_contaCorrenteBancario"];
                            DtItensContaBanco.Rows.Add(dr);
                        }

                        // The single credit line is the liquidation. Its net vl_baixado is gross
                        // minus retention, for example 1000 - 150 = 850, and vl_retencaoLiq holds
                        // 150. Gravar adds them back to the original 1000. It also restores the
                        // account used by Gravar and sets pagamentoAnt to the stored gross, which
                        // ValidarCampos uses.
                        _drRetorno = DtItens.Select("fl_natureza = 'C'");
                        if (_drRetorno != null && _drRetorno.Length == 1)
                        {
                            DataRow dr = DtItensLiq.NewRow();
                            mskLiqRet.Text = nrProcLiq = lblProcLiq.Text = _drRetorno[0]["nu_liquidacao"].ToString();
                            dr["nu_liquidacao"] = _drRetorno[0]["nu_liquidacao"];
                            dr["dt_liquidacao"] = DtPagRestosApagar.Rows[0]["dt_liquidacao"].ToString();
                            dr["vl_baixado"] = (double.Parse(mskResumoPag.Text) - double.Parse(mskResumoRetido.Text)).ToString("C2").Replace("R$ ", "");
                            dr["vl_pago"] = DtPagRestosApagar.Rows[0]["vl_Totalbaixado"].ToString();
                            dr["vl_saldoRP"] = DtPagRestosApagar.Rows[0]["vl_saldoRP"].ToString();
                            dr["vl_retencaoLiq"] = DtPagRestosApagar.Rows[0]["vl_baixadoRetencao"].ToString();
                            dr["vl_bruto"] = double.Parse(DtPagRestosApagar.Rows[0]["vl_baixado"].ToString());

                            DtItensLiq.Rows.Add(dr);
                            nmContaContabil = _drRetorno[0]["nm_contaContabil"].ToString();
                            cdContaContabil = _drRetorno[0]["cd_contacontabil"].ToString();
                            pagamentoAnt = decimal.Parse(DtPagRestosApagar.Rows[0]["vl_baixado"].ToString());
                        }

                        // Every other debit is a retention line and goes back into DtItensRetencao
                        // unchanged.
                        _drRetorno = DtItens.Select("fl_natureza = 'D' AND cd_contaContabil not like '11111%' ");
                        for (int i = 0; i < _drRetorno.Length; i++)
                        {
                            DataRow dr = DtItensRetencao.NewRow();
                            dr["nu_liquidacao"] = _drRetorno[i]["nu_liquidacao"];
                            dr["cd_contaContabil"] = _drRetorno[i]["cd_contacontabil"];
                            dr["nm_contaContabil"] = _drRetorno[i]["nm_contaContabil"];
                            dr["vl_retencao"] = _drRetorno[i]["vl_movimentacao"];
                            dr["cd_itemReceita"] = _drRetorno[i]["cd_itemReceita"];
                            DtItensRetencao.Rows.Add(dr);


                            // From competence year 2017 on, retentions on accounts starting with
                            // "1" are summed into ValorRetidoAtivo, which Gravar saves as
                            // VlRetidoativo. The sum adds to the field's current value and is not
                            // reset here.
                            if (int.Parse(frmPrincipal.anoCompetencia) >= 2017)
                            {

                                if (_drRetorno[i]["cd_contacontabil"].ToString().Substring(0, 1) == "1")
                                {
                                    ValorRetidoAtivo += double.Parse(_drRetorno[i]["vl_movimentacao"].ToString());
                                }
                            }
                        }


                    }));                    
                }, "Carregando itens.");
                #endregion

                // If the background work does not succeed, the form goes to Preparar(4) and the
                // fields are not made editable.
                bool criteria = taskManagerPagamentoRP.RunWorkParallel();
                if (!criteria)
                {
                    Preparar(4);
                    return;
                }

                // After a load, the RP and liquidation pickers are disabled, so an edit keeps the
                // same commitment and liquidation.
                DesativarCamposReadOnly();

                mskValorLiquido.ReadOnly = false;

                btnRP.Enabled = false;
                btnLiquidacao.Enabled = false;
           }
            catch (Exception excecao)
            {                
                Funcoes.TratarExcecao(excecao);
                Preparar(4);
            }
            finally
            {
                AdicionarEventos();

            }
        }

        /// <summary>
        /// Reads a column of the highlighted grid row through DtConsulta.DefaultView, so that a
        /// sorted or filtered grid still maps its row index to the right record.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on a result row loads it, the same as the return button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
    }
}
