/*
 * Manages the items of a collection guide on this form. A search fills DtConsulta with summaries
 * by account. Choosing a summary row loads that guide's header and, through a background task, its
 * items into DtItens, keeping a copy in DtItensInicial. Entered items are validated and then added
 * to or edited in DtItens, where the tp_operacao column marks each row as inserted, changed or
 * deleted. Excluir deletes the guides recorded in that loaded copy, and CalcularPercentualFonte
 * splits one guide's value across its funding sources. Fields such as sqCreditoAreceber,
 * tipoAplicacao, vlCreditoAreceber and podeExcluir carry state between these handlers.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro;
using System.Drawing;
using ContabilisComponents;

#endregion Using Directives

namespace Contabilis

{
    public partial class frmCadRecolhimento : Office2007Form
    {
        #region Metodos
        /// <summary>
        /// Criar um datatable para armazenar as novas linhas que devem ser adicionadas na tabelas de recolhimento.
        /// Como o recolhimento pode ter mais que uma fonte é necessário identificar qual o percentual para cada fonte e assim incluir novas linhas
        /// Ex:
        /// Receita Prevista   -> 
        ///   Fonte 1             50%
        ///   Fonte 2             50%
        /// Então se o recolhimento for igual a 1000, entẽo teremos dois recolhimentos igual a 500.
        /// 
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="DtReceitaPrevista"></param>
        /// <returns></returns>
        private DataTable CalcularPercentualFonte(GuiaRecolhimento gr, DataTable DtReceitaPrevista)
        {
            // The columns are untyped, so the values are stored as strings. Each row holds one
            // funding source's share of the guide's value.
            DataTable DtReceitasAdd = new DataTable();
            DtReceitasAdd.Columns.Add("cd_itemReceita");
            DtReceitasAdd.Columns.Add("cd_fonteRecurso");
            DtReceitasAdd.Columns.Add("sg_uf");
            DtReceitasAdd.Columns.Add("vl_recolhimento");

            // Takes the forecast rows for the guide's revenue item, ordered by nu_percExecucao.
            // The row that comes last in this order absorbs any rounding remainder. If no rows
            // match, the loop does not run and an empty table is returned.
            DataRow[] myRow = DtReceitaPrevista.Select("cd_itemReceita = '" + gr.CdItemreceita + "'", "nu_percExecucao");
            double percentual, vlRecolhimento;
            double somaVlRecolhimento = 0;
            for (int i = 0; i < myRow.Length; i++)
            {
                DataRow rowReceitaPrevista = DtReceitasAdd.NewRow();
                rowReceitaPrevista["cd_itemReceita"] = gr.CdItemreceita;
                rowReceitaPrevista["sg_uf"] = frmPrincipal.sg_uf;
                rowReceitaPrevista["cd_fonteRecurso"] = myRow[i]["cd_fonteRecurso"];
                // A missing or empty percentage counts as 100, so that source receives the whole
                // value before the final-row adjustment.
                if (myRow[i]["nu_percExecucao"] != null && myRow[i]["nu_percExecucao"] != DBNull.Value && !string.IsNullOrEmpty(myRow[i]["nu_percExecucao"].ToString()))
                {
                    percentual = double.Parse(myRow[i]["nu_percExecucao"].ToString());
                }
                else
                {
                    percentual = 100;
                }
                // Each share is rounded to cents on its own. For example, three sources at 33.33%
                // on a guide of 100 give 33.33 each.
                vlRecolhimento = Math.Round((double)gr.VlGuia.Value * percentual / 100, 2);
                somaVlRecolhimento += vlRecolhimento;

                //se for a última linha
                if (i == (myRow.Length - 1))
                {
                    // On the last row, any difference between the guide value and the running sum
                    // is added to that row. In the 33.33% example the sum is 99.99, so the last
                    // row becomes 33.34. With a single source at 50% on 1000, that row gets 500
                    // and then 500 more, which makes 1000.
                    if (somaVlRecolhimento != (double)gr.VlGuia.Value)
                    {
                        //calcular a diferença pelos valores armazenados na datatable de recolhimento e no guiarecolhimento
                        vlRecolhimento += ((double)gr.VlGuia.Value - somaVlRecolhimento);
                    }
                }
                rowReceitaPrevista["vl_recolhimento"] = vlRecolhimento;

                // A zero share produces no row, although it was still added to the running sum.
                if (!vlRecolhimento.Equals(0))
                    DtReceitasAdd.Rows.Add(rowReceitaPrevista);
            }
            return DtReceitasAdd;
        }
        #region Regras de Negócio
        /// <summary>
        /// Método que Exclui os registros
        /// </summary>
        private void Excluir()
        {
            // podeExcluir is cleared in btnRetornar_Click when any loaded item has a movement or a
            // tax-collection type. No code here sets it back to true.
            if (!podeExcluir)
            {
                throw new Exception("Existe recolhimento gerado automaticamente e não pode ser excluído.");
            }
            List<GuiaRecolhimento> listaGr = new List<GuiaRecolhimento>();
            GuiaRecolhimento gr;
            // Walks DtItensInicial, the copy taken when the guide was loaded, not the grid's
            // current rows. Only rows whose sq_guiaRecolhimento is non-empty and not "0" are
            // collected.
            for (int i = 0; i < DtItensInicial.Rows.Count; i++)
            {
                gr = new GuiaRecolhimento();
                gr.NuCnpj = frmPrincipal.nu_cnpj;
                gr.DtAno = frmPrincipal.anoReferencia;
                if (DtItensInicial.Rows[i]["sq_guiaRecolhimento"] != DBNull.Value && !string.IsNullOrEmpty(DtItensInicial.Rows[i]["sq_guiaRecolhimento"].ToString()) && DtItensInicial.Rows[i]["sq_guiaRecolhimento"].ToString() != "0")
                {
                    // int.Parse throws if the stored id is not numeric.
                    gr.SqGuiarecolhimento = int.Parse(DtItensInicial.Rows[i]["sq_guiaRecolhimento"].ToString());
                    listaGr.Add(gr);
                }
            }
            // A separate instance carries the company and year for the call, and the list carries
            // the ids to delete.
            gr = new GuiaRecolhimento();
            gr.NuCnpj = frmPrincipal.nu_cnpj;
            gr.DtAno = frmPrincipal.anoReferencia;
            gr.Excluir(listaGr);
        }

        #region Consultar
        /// <summary>
        /// Metodo que chama a rotina de consulta
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable criterios = new Hashtable();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;

                // The search text and the company/year criteria go to ObterResumoPorConta. The
                // resulting DtConsulta is what btnRetornar_Click and setCampoByGrid later read.
                DtConsulta = GuiaRecolhimento.ObterResumoPorConta(txtBuscar.Text, criterios);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Inclusão/Alteração
        /// <summary>
        /// Ativa e Desativa o Item Dedução relativo ao Sistema de Acerto
        /// </summary>
        private void AtivaDesativaDeducao()
        {
            // The deduction field is offered when the trimmed item code's first 8 or first 6
            // characters are in listReceitaComDeducao. For "12345678" the checks are "12345678"
            // and "123456". The length test uses the untrimmed value.
            if (dlItemReceita.SelectedValue.Length >= 8 && (listReceitaComDeducao.Contains(dlItemReceita.SelectedValue.Trim().Substring(0, 8))
                      || listReceitaComDeducao.Contains(dlItemReceita.SelectedValue.Trim().Substring(0, 6))))
            {
                // The field is cleared in both branches, so a deduction typed for a previous item
                // is never carried over.
                Funcoes.LimparCampo(mskValorDeducao);
                mskValorDeducao.Tag = "Valor Dedução";
                lblDeducao.Visible = true;
                mskValorDeducao.Visible = true;
                lblObrigDeducao.Visible = true;
            }
            else
            {
                Funcoes.LimparCampo(mskValorDeducao);
                mskValorDeducao.Tag = "";
                lblDeducao.Visible = false;
                mskValorDeducao.Visible = false;
                lblObrigDeducao.Visible = false;
            }
        }
        /// <summary>
        /// Requires at least 8 characters but compares only the first 4 of the trimmed code, so
        /// "12345678" is looked up as "1234".
        /// </summary>
        private bool EhItemAplicacao(string item)
        {
            return item.Length >= 8 && listReceitaAplicacao.Contains(item.Trim().Substring(0, 4));
        }
        /// <summary>
        /// Ativar / Desativar RadioButton do Tipo de Aplicação quando Item Receita é referente a Aplicação
        /// </summary>
        private void AtivarDesativarTipoAplicacao()
        {
            // tipoAplicacao is a '|'-separated list of codes 1 to 5, loaded from the account's
            // tp_aplicacao in btnRetornar_Click.
            if (EhItemAplicacao(dlItemReceita.SelectedValue))
            {
                Funcoes.LimparCampo(pnTipoAplicacao);
                if (!string.IsNullOrEmpty(tipoAplicacao))
                {
                    ArrayList list = new ArrayList();
                    list.AddRange(tipoAplicacao.Split('|'));

                    // The panel is shown only when there is a choice to make. With a single code
                    // such as "2", it stays hidden while rbTitulo is still checked, so
                    // ObterTpAplicacao returns 2 without user input.
                    if (list.Count > 1)
                    {
                        pnTipoAplicacao.Visible = true;
                    }
                    else { pnTipoAplicacao.Visible = false; }

                    // Each button is enabled and checked only if its code is in the list. For
                    // "1|3", only rbOutras and rbPoupanca are enabled.
                    rbOutras.Enabled = rbOutras.Checked = list.Contains("1");
                    rbTitulo.Enabled = rbTitulo.Checked = list.Contains("2");
                    rbPoupanca.Enabled = rbPoupanca.Checked = list.Contains("3");
                    rbInvestimento.Enabled = rbInvestimento.Checked = list.Contains("4");
                    rbCdb.Enabled = rbCdb.Checked = list.Contains("5");

                }
            }
            else
            {
                // For items that are not applications, the panel is cleared and hidden, and
                // ObterTpAplicacao then returns 0.
                Funcoes.LimparCampo(pnTipoAplicacao);
                pnTipoAplicacao.Visible = false;
            }
        }
        #endregion

        #endregion Regras de Negócio
        #region Botões
        /// <summary>
        /// Metodo que preenche os campos para alteração ou visualiza
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result list has nothing to load, so the form returns to its initial state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Constante.ESTADO_INICIAL);
            }
            else
            {
                try
                {
                    //certificar que o botão cancelar foi pressionado para remover a seleção das linhas (se existir)
                    if (btnCancelarEdicao.Visible) btnCancelarEdicao_Click(null, null);

                    //Muda estado para edição ou visualização
                    Preparar(Constante.ESTADO_EDICAO);
                    // This is paired with AdicionarEvento in the finally block, so whatever it
                    // detaches is restored on every exit, including the early return after a
                    // failed task.
                    RemoverEvento();
                    #region Set Cabeçalho

                    // The criteria come from the selected grid row through setCampoByGrid. The
                    // creditor is added only when that row has one.
                    Hashtable criterios = new Hashtable();
                    criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    criterios["dt_ano"] = frmPrincipal.anoReferencia;
                    criterios["cd_banco"] = setCampoByGrid("cd_banco");
                    criterios["cd_agencia"] = setCampoByGrid("cd_agencia");
                    criterios["nu_contaCorrente"] = setCampoByGrid("nu_contaCorrente");
                    criterios["dt_emissao"] = setCampoByGrid("dt_emissao");
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_cnpjCpfForneCredor")))
                    {
                        criterios["nu_cnpjCpfForneCredor"] = setCampoByGrid("nu_cnpjCpfForneCredor");
                    }

                    // A credit is linked only when sq_creditoareceber parses to a positive number.
                    // Its id and year are kept in fields that AdicionarItens and
                    // NaoExisteItemDuplicado later use. mskCredito shows them as "id/year".
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_creditoareceber")) && int.Parse(setCampoByGrid("sq_creditoareceber")) > 0)
                    {
                        sqCreditoAreceber = int.Parse(setCampoByGrid("sq_creditoareceber"));
                        dtAnoCredito = setCampoByGrid("dt_anoCredito");
                        criterios["sq_creditoareceber"] = sqCreditoAreceber;
                        criterios["dt_anoCredito"] = dtAnoCredito;
                        mskCredito.Text = sqCreditoAreceber.ToString() + "/" + dtAnoCredito;
                        exibirParcela(true);
                    }
                    else
                    {
                        exibirParcela(false);
                        mskCredito.Text = "";
                    }

                    // Only the first returned row is used. An empty result throws on Rows[0],
                    // which the catch block handles by resetting the form.
                    DataTable DtRes = GuiaRecolhimento.ObterResumoCompleto(criterios);
                    dlContribuinte.SelectedValue = DtRes.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                    dlContribuinte.SelectedText = DtRes.Rows[0]["nm_ForneCredor"].ToString();
                    dlContaCorrente.SelectedValue = DtRes.Rows[0]["nu_ContaCorrente"].ToString();
                    dlContaCorrente.SelectedText = DtRes.Rows[0]["nm_Conta"].ToString();
                    mskBanco.Text = DtRes.Rows[0]["cd_banco"].ToString();
                    lblBanco.Text = DtRes.Rows[0]["nm_banco"].ToString();
                    mskAgencia.Text = DtRes.Rows[0]["cd_Agencia"].ToString();
                    lblAgencia.Text = DtRes.Rows[0]["nm_Agencia"].ToString();
                    mskDataRecolhimento.Text = DtRes.Rows[0]["dt_emissao"].ToString();
                    // Later read by AtivarDesativarTipoAplicacao and ValidaCamposItem.
                    tipoAplicacao = DtRes.Rows[0]["tp_aplicacao"].ToString();

                    #endregion

                    #region Resgata Itens
                    // This key uses frmPrincipal.anoCompetencia as the year, while the header
                    // criteria above used anoReferencia.
                    GuiaRecolhimento gr = new GuiaRecolhimento();
                    gr.NuCnpj = frmPrincipal.nu_cnpj;
                    gr.DtAno = frmPrincipal.anoCompetencia;
                    // DateTime.Parse throws on text that is not a date. The exception is handled
                    // in the catch block below.
                    gr.DtEmissao = DateTime.Parse(mskDataRecolhimento.Text);
                    gr.CdBanco = mskBanco.Text;
                    gr.CdAgencia = mskAgencia.Text;
                    gr.NuContacorrente = dlContaCorrente.SelectedValue;
                    gr.NuCnpjcpffornecredor = setCampoByGrid("nu_cnpjCpfForneCredor");
                    if (sqCreditoAreceber != 0)
                    {
                        gr.SqCreditoareceber = sqCreditoAreceber;
                        gr.DtAnocredito = dtAnoCredito;
                    }

                    // The loading runs as a task in taskManagerRecolhimento and only starts when
                    // RunWorkParallel is called below.
                    taskManagerRecolhimento.Push(() =>
                    {
                        DtItens = gr.ConsultarItens();

                        // Adds the columns the query may not return: the lock icon, the operation
                        // marker and the previous item code.
                        if (!DtItens.Columns.Contains("imgItem"))
                        {
                            DtItens.Columns.Add(new DataColumn("imgItem", typeof(System.Drawing.Bitmap)));
                        }
                        if (!DtItens.Columns.Contains("tp_operacao"))
                        {
                            DtItens.Columns.Add(new DataColumn("tp_operacao"));
                        }
                        if (!DtItens.Columns.Contains("tp_operacao"))
                        {
                            DtItens.Columns.Add(new DataColumn("tp_operacao"));
                        }
                        if (!DtItens.Columns.Contains("cd_itemReceitaAnt"))
                        {
                            DtItens.Columns.Add(new DataColumn("cd_itemReceitaAnt"));
                        }
                        for (int i = 0; i < DtItens.Rows.Count; i++)
                        {
                            // A row counts as locked when it has a non-zero movement id or a
                            // tp_arrecadacaoTributo other than "0". It gets the icon and blocks
                            // Excluir.
                            if ((DtItens.Rows[i]["sq_movimentacao"] != DBNull.Value && DtItens.Rows[i]["sq_movimentacao"] != null
                                && !string.IsNullOrEmpty(DtItens.Rows[i]["sq_movimentacao"].ToString())
                                && DtItens.Rows[i]["sq_movimentacao"].ToString() != "0")
                                || DtItens.Rows[i]["tp_arrecadacaoTributo"].ToString() != "0")
                            {
                                DtItens.Rows[i]["imgItem"] = Properties.Resources.icoPreferencia;
                                podeExcluir = false;
                            }
                            else
                            {
                                // Unlocked rows get an empty 16x16 bitmap, so the image column is
                                // never null.
                                DtItens.Rows[i]["imgItem"] = new System.Drawing.Bitmap(16, 16);
                            }
                        }
                        // Loaded rows are marked Unchanged. From here on, changes are tracked
                        // through tp_operacao rather than RowState.
                        DtItens.AcceptChanges();
                        // BeginInvoke queues the binding and the DtItensInicial copy on the grid's
                        // UI thread.
                        gvItensReceita.BeginInvoke(new Action(() =>
                        {
                            gvItensReceita.DataSource = DtItens;
                            DtItensInicial = DtItens.Copy();
                        }));

                    }, "Carregando itens.");

                    // If the task reports failure, the form returns to its initial state. The
                    // finally block still runs AdicionarEvento.
                    bool resultado = taskManagerRecolhimento.RunWorkParallel();
                    if (!resultado)
                    {
                        Preparar(Constante.ESTADO_INICIAL);
                        return;
                    }

                    #endregion

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Constante.ESTADO_INICIAL);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads the column from DtConsulta's DefaultView at the row index of the grid's
            // current cell. The value is trimmed, and DBNull becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        /// <summary>
        /// Tecla <Enter> Sobre o txtBuscar
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Tecla <Enter> sobre o gridConsulta
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the results grid loads the selected row, as the Retornar button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #region Inclusão/Alteração
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtAux;
                // The date must parse, because daily numbering derives the new number from it.
                if (DateTime.TryParse(mskDataRecolhimento.Text, out dtAux))
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso msg = new frmMsgAlterarNuProcesso();
                    msg.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                    // With daily numbering, the new number must be exactly 7 digits and is
                    // pre-filled with the collection date's month and day in MMdd form.
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        msg.TamanhoMaximo = msg.TamanhoMinimo = 7;
                        msg.NovoNumero = Convert.ToDateTime(mskDataRecolhimento.Text).ToString("MMdd");
                    }
                    msg.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (msg.ShowDialog() == DialogResult.Yes)
                    {
                        GuiaRecolhimento gr = new GuiaRecolhimento()
                        {
                            NuCnpj = frmPrincipal.nu_cnpj,
                            DtAno = frmPrincipal.anoReferencia,
                            SqGuiarecolhimento = sqGuiaRecolhimento,
                            NuProcesso = mskProcesso.Text,
                        };
                        // A false return is treated as the number already being in use, and
                        // nothing on the form changes.
                        if (!gr.AlterarProcesso(msg.NovoNumero))
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful change, btnAdicionar_Click is called with null
                            // arguments. In insert or edit state it validates and adds the current
                            // item, or cancels the edit when pnlInformacao is visible.
                            mskProcesso.Text = msg.NovoNumero;
                            btnAdicionar_Click(null, null);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataRecolhimento.Focus();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Botão que adiciona o item ao gdItemReceita
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            //Permite apenas se a ação na tela for INCLUIR OU ALTERAR
            if (this.Estado == Constante.ESTADO_INCLUSAO || this.Estado == Constante.ESTADO_EDICAO)
            {
                //Valida os campos para poder adicionar ao datagrid
                if (!this.pnlInformacao.Visible)
                {
                    // The checks run in order and the first failure stops them: required fields in
                    // tabItens, then item rules, then duplicates.
                    if (RequiredControls.IsValid(this.tabItens, null))
                    {
                        if (this.ValidaCamposItem())
                        {
                            if (this.NaoExisteItemDuplicado())
                            {
                                // After adding, the edit is reset and focus returns to the item
                                // list.
                                this.AdicionarItens();
                                btnCancelarEdicao_Click(sender, e);
                                dlItemReceita.Focus();
                                // Rows.Count also counts rows marked 'E' that the grid filter
                                // hides.
                                if (DtItens.Rows.Count > 0)
                                {
                                    exibirCredito(true);
                                }
                                else
                                {
                                    exibirCredito(false);
                                }
                            }
                        }
                    }
                }
                else btnCancelarEdicao_Click(sender, e);
            }
        }
        /// <summary>
        /// Atualiza a Linha de Resumo do Datadrid
        /// </summary>
        private void AtualizaResumo()
        {
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                double vlTotalRecolhimento, vlReducao, vlLiquido;
                int totalRegistros;
                // Rows marked 'E' are left out. A null tp_operacao is included, so loaded rows
                // count.
                string filtro = "TRIM(tp_operacao) <> 'E' or tp_operacao is null";
                object resultado = DtItens.Compute("sum(vl_guia)", filtro);
                // Compute returns DBNull when no row matches, which is read as 0. For example,
                // items of 100 with a 10 deduction and 50 without give Recolhimento 150, Dedução
                // 10 and Líquido 140.
                vlTotalRecolhimento = resultado == null || resultado == DBNull.Value ? 0 : double.Parse(resultado.ToString());
                resultado = DtItens.Compute("sum(vl_deducao)", filtro);
                vlReducao = resultado == null || resultado == DBNull.Value ? 0 : double.Parse(resultado.ToString());
                resultado = DtItens.Compute("sum(vl_total)", filtro);
                vlLiquido = resultado == null || resultado == DBNull.Value ? 0 : double.Parse(resultado.ToString());
                resultado = DtItens.Compute("count(vl_total)", filtro);
                // count(vl_total) counts only the rows whose vl_total is not null.
                totalRegistros = resultado == null || resultado == DBNull.Value ? 0 : int.Parse(resultado.ToString());

                //Label do Resumo do Total
                vlRecolhimento = vlTotalRecolhimento;
                // {0:c2} formats the amounts as currency in the current culture. The empty-state
                // text below uses fixed "0,00" strings instead.
                lblTotalRegistros.Text = "Registros: " + totalRegistros + Funcoes.Replicate(" ", 10) + "Recolhimento: "
                    + String.Format("{0:c2}", vlTotalRecolhimento) + Funcoes.Replicate(" ", 10) + "Dedução: "
                    + string.Format("{0:c2}", vlReducao) + Funcoes.Replicate(" ", 10) + "Líquido: " + string.Format("{0:c2}", vlLiquido);
            }
            else
            {
                vlRecolhimento = 0;
                lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) + "Recolhimento: 0,00"
                    + Funcoes.Replicate(" ", 10) + "Dedução: 0,00"
                    + Funcoes.Replicate(" ", 10) + "Líquido: 0,00";
            }
        }

        /// <summary>
        /// Valida os Campos referente aos Itens a ser adicionados
        /// </summary>
        private bool ValidaCamposItem()
        {
            //Verifica se o valor do credito a receber não é maior que o valor do total a receber.
            if (!string.IsNullOrEmpty(mskParcela.Text) && decimal.Parse(mskValorReceita.Text) > vlCreditoAreceber)
            {
                // Reached when a parcel is filled and the item value exceeds vlCreditoAreceber.
                // AdicionarItens sets that field to 0 after every add.
                MessageBox.Show("O valor informado não pode ser maior que o valor do total a receber.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlItemReceita.Focus();
                return false;
            }
            //Aplicação Financeira Verifica se a conta tem Aplicação nela.
            else if (EhItemAplicacao(dlItemReceita.SelectedValue) &&
                string.IsNullOrEmpty(tipoAplicacao))
            {
                // An application item needs at least one application type on the selected account.
                MessageBox.Show("A Conta Corrente selecionada não possui Conta de Aplicação Cadastrada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                //Caso o Item de Receita requer um valor de dedução, verifica se possui saldo na receita prevista
                if (mskValorDeducao.Visible && dlItemReceita.ValueIsNotNull)
                {
                    double valorDeducao = 0;
                    // The check runs only when the deduction field is visible, an item is selected
                    // and the deduction parses to a non-zero number.
                    if (double.TryParse(mskValorDeducao.Text, out valorDeducao) && valorDeducao != 0)
                    {
                        // The deduction item is the same code with its first character replaced by
                        // "9", so "12345678" becomes "92345678". A forecast must exist for that
                        // code.
                        string ItemDeducao = "9" + dlItemReceita.SelectedValue.Substring(1);
                        if (ObterReceitasPrevistas(ItemDeducao).Rows.Count == 0)
                        {
                            MessageBox.Show("Não existe previsão para a dedução da receita.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dlItemReceita.Focus();
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Verifica se existe algum Itens Duplicado no DataGrid
        /// </summary>
        /// <returns></returns>
        private bool NaoExisteItemDuplicado()
        {
            // Skipped while an edit is in progress, when the cancel button is visible. Otherwise
            // the row being changed would match itself.
            if (DtItens != null && !btnCancelarEdicao.Visible)
            {
                string descricao = string.IsNullOrEmpty(txtComplemento.Text.Trim()) ? dlItemReceita.SelectedText : txtComplemento.Text.Trim();
                // Quotes are doubled for the Select expression, so "D'Água" is searched as
                // 'D''Água'.
                descricao = (descricao ?? "").Replace("'", "''");
                string query;
                // Without a credit, the key is item plus description. With a credit, it is credit
                // id, credit item id and description.
                if (string.IsNullOrEmpty(mskCredito.Text))
                {
                    query = "cd_itemReceita = '" + dlItemReceita.SelectedValue + "' and ds_observacao = '" + descricao + "'";
                }
                else
                {
                    query = " sq_creditoareceber = " + sqCreditoAreceber + " and sq_itemcreditoareceber = " + sqItemCreditoAreceber + " and ds_observacao = '" + descricao + "'";
                }

                // DataTable.Select ignores the DefaultView's RowFilter, so rows marked 'E' still
                // count as duplicates.
                if (DtItens.Rows.Count != 0 && DtItens.Select(query).Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Retorna o Indice do DataRow que esta em edição
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int j = 0; j < gvItensReceita.Rows.Count; j++)
            {
                // The row being edited is recognised only by its first cell having this background
                // color. The returned grid index is later used as an index into
                // DtItens.DefaultView, so the grid order must match the view.
                if (gvItensReceita.Rows[j].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return j;
                }
            }
            return -1;
        }

        /// <summary>
        /// Atualiza o Grid com o Item em questão
        /// </summary>
        private void AdicionarItens()
        {
            #region Montar DataTable Itens
            // The schema is built here only when no guide was loaded. The value columns are Double
            // so that Compute can sum them.
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("sq_guiarecolhimento"));
                DtItens.Columns.Add(new DataColumn("nu_processo"));
                DtItens.Columns.Add(new DataColumn("sq_movimentacao"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nm_itemReceita"));
                DtItens.Columns.Add(new DataColumn("sq_creditoareceber"));
                DtItens.Columns.Add(new DataColumn("sq_itemcreditoareceber"));
                DtItens.Columns.Add(new DataColumn("dt_anoCredito"));
                DtItens.Columns.Add(new DataColumn("nu_parcela"));
                DtItens.Columns.Add(new DataColumn("vl_guia", System.Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("vl_deducao", System.Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("vl_total", System.Type.GetType("System.Double")));
                DtItens.Columns.Add(new DataColumn("ds_observacao"));
                DtItens.Columns.Add(new DataColumn("tp_operacao"));
                DtItens.Columns.Add(new DataColumn("tp_aplicacao"));
                DtItens.Columns.Add(new DataColumn("tp_arrecadacaoTributo"));
            }
            if (!DtItens.Columns.Contains("imgItem"))
            {
                DtItens.Columns.Add(new DataColumn("imgItem", typeof(System.Drawing.Bitmap)));
            }
            #endregion

            // A non-negative index means the highlighted row is being edited. -1 means a new row
            // is inserted.
            int j = getIndiceItemEdicao();

            //Edição
            if (j >= 0)
            {
                DtItens.DefaultView[j].Row["nu_processo"] = mskProcesso.Text.Trim();
                DtItens.DefaultView[j].Row["cd_itemReceita"] = dlItemReceita.SelectedValue.Trim();
                DtItens.DefaultView[j].Row["nm_itemReceita"] = dlItemReceita.SelectedText.Trim();
                DtItens.DefaultView[j].Row["sq_creditoareceber"] = sqCreditoAreceber.ToString();
                DtItens.DefaultView[j].Row["dt_anoCredito"] = dtAnoCredito;
                DtItens.DefaultView[j].Row["sq_itemcreditoareceber"] = sqItemCreditoAreceber.ToString();
                // The parcel is written only when both credit ids are positive. In an edit, an
                // earlier nu_parcela is otherwise left as it was.
                if (sqCreditoAreceber > 0 && sqItemCreditoAreceber > 0)
                {
                    DtItens.DefaultView[j].Row["nu_parcela"] = mskParcela.Text;
                }
                DtItens.DefaultView[j].Row["vl_guia"] = double.Parse(mskValorReceita.Text);
                DtItens.DefaultView[j].Row["ds_observacao"] = txtComplemento.Text.Trim() == "" ? dlItemReceita.SelectedText : txtComplemento.Text.Trim();

                if (!string.IsNullOrEmpty(mskValorDeducao.Text))
                {
                    DtItens.DefaultView[j].Row["vl_deducao"] = double.Parse(mskValorDeducao.Text);
                    // The net value is the item value minus the deduction, for example 100 - 10 =
                    // 90. With no deduction, vl_deducao is DBNull and the net value equals the
                    // item value.
                    DtItens.DefaultView[j].Row["vl_total"] = double.Parse(mskValorReceita.Text) - double.Parse(mskValorDeducao.Text);
                }
                else
                {
                    DtItens.DefaultView[j].Row["vl_deducao"] = System.DBNull.Value;
                    DtItens.DefaultView[j].Row["vl_total"] = double.Parse(mskValorReceita.Text);
                }

                DtItens.DefaultView[j].Row["tp_aplicacao"] = ObterTpAplicacao(dlItemReceita.SelectedValue);

                // 'A' is set only when the row has no marker yet, so an unsaved 'I' row stays 'I'.
                if (DtItens.DefaultView[j].Row["tp_operacao"] == DBNull.Value) DtItens.DefaultView[j].Row["tp_operacao"] = "A";
                DtItens.DefaultView[j]["imgItem"] = new System.Drawing.Bitmap(16, 16);


                // Marks the edit as accepted. The pending operation is carried by tp_operacao, not
                // by RowState.
                DtItens.AcceptChanges();
            }
            else
            {
                //Inclusão no Grid
                DataRow row = DtItens.NewRow();
                row["cd_itemReceita"] = dlItemReceita.SelectedValue.Trim();
                row["nm_itemReceita"] = dlItemReceita.SelectedText.Trim();
                // DataRow column lookup ignores case here, so "sq_CreditoAreceber" resolves to the
                // sq_creditoareceber column.
                row["sq_CreditoAreceber"] = sqCreditoAreceber.ToString();
                row["dt_anoCredito"] = dtAnoCredito;
                row["sq_ItemCreditoAreceber"] = sqItemCreditoAreceber.ToString();
                if (sqCreditoAreceber > 0 && sqItemCreditoAreceber > 0)
                {
                    row["nu_parcela"] = mskParcela.Text;
                }
                row["vl_guia"] = double.Parse(mskValorReceita.Text);
                row["ds_observacao"] = txtComplemento.Text.Trim() == "" ? dlItemReceita.SelectedText : txtComplemento.Text.Trim();

                if (!string.IsNullOrEmpty(mskValorDeducao.Text))
                {
                    row["vl_deducao"] = double.Parse(mskValorDeducao.Text);
                    row["vl_total"] = double.Parse(mskValorReceita.Text) - double.Parse(mskValorDeducao.Text);
                }
                else
                {
                    row["vl_deducao"] = System.DBNull.Value;
                    row["vl_total"] = double.Parse(mskValorReceita.Text);
                }

                row["tp_aplicacao"] = ObterTpAplicacao(dlItemReceita.SelectedValue);
                // New rows are marked 'I' with tp_arrecadacaoTributo "0", so they never get the
                // lock icon. They are left in the Added state.
                row["tp_operacao"] = "I";
                row["imgItem"] = new System.Drawing.Bitmap(16, 16);
                row["tp_arrecadacaoTributo"] = "0";
                DtItens.Rows.Add(row);
            }
            // The credit limit is cleared after each add, so ValidaCamposItem compares against 0
            // until the field is set again.
            vlCreditoAreceber = 0;
            // Rows marked 'E' stay in DtItens for saving but are hidden from the grid.
            DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
            gvItensReceita.DataSource = DtItens;
        }
        /// <summary>
        /// Verifica o Tipo de Aplicação que será deferido ao ItemReceita
        /// </summary>
        /// <returns></returns>
        private int ObterTpAplicacao(string item)
        {
            // Returns the code of the first checked button, in the order 1 to 5. It returns 0 for
            // items that are not applications or when no button is checked.
            if (EhItemAplicacao(item))
            {
                if (rbOutras.Checked) return 1;
                if (rbTitulo.Checked) return 2;
                if (rbPoupanca.Checked) return 3;
                if (rbInvestimento.Checked) return 4;
                if (rbCdb.Checked) return 5;
            }

            return 0;
        }
        #endregion
        #endregion Botões
        #endregion Metodos
    }
}
