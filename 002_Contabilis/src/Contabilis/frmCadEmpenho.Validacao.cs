/*
 * Validates and saves the empenho. btnGravar_Click asks for confirmation, checks required
 * controls, refreshes the available dotação through AtualizaResumoEmpenho, then runs ValidaCampos
 * and ValidaItensEmpenho. After those pass, it checks the SD balance, calls Gravar, offers
 * printing and resets the screen with Preparar(Tipo.IncluirNovo). ValidaCampos is an ordered chain
 * of early returns, each showing a message and usually focusing the offending control; it depends
 * on mskDisponivel having just been refreshed. State shared with the SD loading code includes
 * vlSolicitacao, vlSaldoSolicitacao, flSDRegistroPreco and cdAcao. The closing handler decides
 * from Estado and Tag whether the form may close.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Store;
using _ixvivex.Dados;
using ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dominus;
using System.Data.SqlClient;
using Contabilis.Properties;

namespace Contabilis {
    /// <summary>
    /// Permite incluir ou alterar informações de Empenho.
    /// </summary>
    public partial class frmCadEmpenho : Office2007Form {
        #region ValidaCampos
        /// <summary>
        /// valida campos
        /// </summary>
        /// <returns></returns>
        private bool ValidaCampos() {

            //Para o elemento de despesa selecionado é necessário preencher a SD.
            if (frmPrincipal.fl_trabalhaSD && empenhoSemSd == "0" && string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue)) {
                // An SD is required only when the system works with SDs and empenhoSemSd is "0".
                MessageBox.Show("Para o elemento de despesa selecionado é necessário preencher a SD.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            } else if (!string.IsNullOrEmpty(dlSubElemento.SelectedValue) && dlSubElemento.SelectedValue.Length != dlSubElemento.MaxLength) {
                MessageBox.Show("Subelemento inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlSubElemento.Focus();
                return false;
            } else if (frmPrincipal.fl_resolucao296Tce && string.IsNullOrEmpty(dlResolucao.SelectedValue)) {
                MessageBox.Show("É necessário preencher campo [Resolução 296].", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Funcoes.FocarCampo(dlResolucao);
                return false;
            } else if (!string.IsNullOrEmpty(dlSubElemento.SelectedValue) && ((frmPrincipal.sg_uf == "SE" && cbbCategoria.SelectedValue.ToString() != "02") &&
                                                                             ((dlSubElemento.SelectedValue.Substring(4, 2) == "30" && dlSubElemento.SelectedValue.Substring(6, 2) == "54") ||
                                                                             (dlSubElemento.SelectedValue.Substring(4, 2) == "36" && dlSubElemento.SelectedValue.Substring(6, 2) == "44") ||
                                                                             (dlSubElemento.SelectedValue.Substring(4, 2) == "39" && dlSubElemento.SelectedValue.Substring(6, 2) == "72")))) {
                // Applies only when sg_uf is "SE" and the category is not "02". The pair at
                // positions 4-5 and 6-7 must then be 30/54, 36/44 or 39/72. Example: "33903054"
                // gives "30" and "54" and is rejected.
                MessageBox.Show("A categoria para o elemento e subelemento informado deve ser: \n -> Suprimento de Fundos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Funcoes.FocarCampo(dlSubElemento);
                return false;

            } else if (!TestaBloqueio(dlFonteRecurso.SelectedValue)) {
                // TestaBloqueio returning false for the chosen fonte stops the save.
                MessageBox.Show("Fonte bloqueada para o tipo Ordinário!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Funcoes.FocarCampo(dlFonteRecurso);
                return false;
            } else {
                // An empty reinforced value counts as 0.
                double vlReforcado = 0;
                if (!string.IsNullOrEmpty(mskValorReforcado.Text)) {
                    vlReforcado = double.Parse(mskValorReforcado.Text);
                }

                // A liquidated empenho may not drop below the liquidated amount. Example:
                // liquidated 500, new value 400 and reinforced 50 give 450 < 500, so it is
                // rejected.
                if (isLiquidado && getValorEmp() + vlReforcado < vlLiquidado) {
                    MessageBox.Show("Este Empenho está liquidado. Não é permitido alterar o valor para menos que " + vlLiquidado.ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                } else {

                    if (isDotacaoAlterada()) {
                        // When the dotação changed, the previous empenho amount belongs to the old
                        // dotação and is not credited back.
                        vl_empenhoAnt = 0;
                    }
                    //A partir do momento que foi indicado que o novo valor do empenho, desconsidera o valor atualmente empenhado e considera como se fosse possível
                    //usar o disponivel novo.
                    //Não preencher esse valor, deixa passar o empenhamento errado.
                    double vl_Disponivel = getValorEmp();
                    // mskDisponivel already includes the SD add-back from AtualizaResumoEmpenho.
                    // Example: available 1.000, previous empenho 200 and new value 1.150 give
                    // 1.150 ≤ 1.200, so it passes.
                    if (vl_Disponivel > double.Parse(mskDisponivel.Text) + vl_empenhoAnt) {
                        MessageBox.Show("O valor do empenho deve ser menor ou igual ao saldo disponível.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tabResumoEmpenhoCota.SelectTab(0);
                        return false;
                    }

                    // dt_anoMes is the reference year plus "12", so this summary covers the
                    // dotação through December. AtualizaResumoEmpenho uses the emission month
                    // instead, so this catches values already committed in later months.
                    Hashtable dtParametros = new Hashtable();
                    dtParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dtParametros["dt_ano"] = frmPrincipal.anoReferencia;
                    dtParametros["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
                    dtParametros["sg_uf"] = frmPrincipal.sg_uf;
                    dtParametros["cd_acao"] = cdAcao.Trim();
                    dtParametros["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue.Trim();
                    dtParametros["cd_itemDespesa"] = dlElemento.SelectedValue.Trim();

                    double dtAplicado = Acao.ObterResumoDotacao(dtParametros);

                    if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue)) {
                        // The SD value is added back here, as in AtualizaResumoEmpenho, except for
                        // registro-de-preço SDs.
                        dtAplicado += !flSDRegistroPreco ? vlSolicitacao : 0;
                    }

                    if (vl_Disponivel > dtAplicado + vl_empenhoAnt) {
                        MessageBox.Show("O valor da dotação foi comprometido em meses posteriores.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabResumoEmpenhoCota.SelectTab(0);
                        return false;
                    }

                    //Caso data da SD esteja preenchida e seja maior que data de emissão do empenho, é exibida a mensagem abaixo.
                    if 
                       (!string.IsNullOrEmpty(mskDataSd.Text.RemoveMask().Trim()) &&
                       (DateTime.Parse(mskDataEmissao.Text) < DateTime.Parse(mskDataSd.Text))) {
                        MessageBox.Show("A Data de Emissão deve posterior ou igual a Data da Solicitação de Despesa.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                        
                    } else if (DtItens == null || (DtItens).Rows.Count == 0) {
                        // At least one item row is required.
                        MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    } else if (string.IsNullOrEmpty(dlBaseLegal.SelectedValue)) {
                        // Base legal is always required; modalidade and resolução are checked only
                        // when their Required property is set.
                        MessageBox.Show("Campo [" + dlBaseLegal.RequiredText + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(dlBaseLegal);
                        return false;
                    } else if (dlModalidade.Required && string.IsNullOrEmpty(dlModalidade.SelectedValue)) {
                        MessageBox.Show("Campo [" + dlModalidade.RequiredText + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(dlModalidade);
                        return false;
                    } else if (dlResolucao.Required && string.IsNullOrEmpty(dlResolucao.SelectedValue)) {
                        MessageBox.Show("Campo [" + dlResolucao.RequiredText + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(dlResolucao);
                        return false;
                    } else if (mskAnoLicitacao.Tag != null && !string.IsNullOrEmpty(mskAnoLicitacao.Tag.ToString()) && string.IsNullOrEmpty(mskAnoLicitacao.Text)) {
                        MessageBox.Show("Campo [" + mskAnoLicitacao.Tag.ToString() + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskAnoLicitacao);
                        return false;
                    } else if (mskLicitacao.Tag != null && !string.IsNullOrEmpty(mskLicitacao.Tag.ToString()) && string.IsNullOrEmpty(mskLicitacao.Text)) {
                        MessageBox.Show("Campo [" + mskLicitacao.Tag.ToString() + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskLicitacao);
                        return false;
                    } else if (mskAnoDispensaInexigibilidade.Tag != null && !string.IsNullOrEmpty(mskAnoDispensaInexigibilidade.Tag.ToString()) && string.IsNullOrEmpty(mskAnoDispensaInexigibilidade.Text)) {
                        MessageBox.Show("Campo [" + mskAnoDispensaInexigibilidade.Tag.ToString() + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskAnoDispensaInexigibilidade);
                        return false;
                    } else if (mskDispensaInexigibilidade.Tag != null && !string.IsNullOrEmpty(mskDispensaInexigibilidade.Tag.ToString()) && string.IsNullOrEmpty(mskDispensaInexigibilidade.Text)) {
                        MessageBox.Show("Campo [" + mskDispensaInexigibilidade.Tag.ToString() + "] obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskDispensaInexigibilidade);
                        return false;
                    } else {

                        // When altering with the resolution flag on, the stored empenho is
                        // reloaded. Its resolution type may not change once a fila has been
                        // generated; the code reads the first returned row.
                        if (frmPrincipal.fl_resolucao296Tce && Estado == Tipo.Alterar) {
                            Empenho empenho = new Empenho();
                            empenho.NuCnpj = frmPrincipal.nu_cnpj;
                            empenho.DtAno = frmPrincipal.anoReferencia;
                            empenho.SqEmpenho = sqEmpenho;
                            DtResumEmpDotacao = empenho.ObterResumoEmpenhoDotacao();
                            tpResolucao296Ant = DtResumEmpDotacao.Rows[0]["tp_resolucao296Tce"].ToString();
                            flFilaGerada = bool.Parse(DtResumEmpDotacao.Rows[0]["fl_filaGerada"].ToString());

                            if (tpResolucao296Ant != dlResolucao.SelectedValue && flFilaGerada) {
                                MessageBox.Show("O empenho já possui fila associada. Não é possível alterar o Tipo da Resolução.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                        // Each number/year pair is checked in this order, and the first failure
                        // stops validation.
                        if (!ValidarDadosComplementares("da Licitação", mskLicitacao.Text, mskAnoLicitacao.Text)) {
                            return false;
                        } else if (!ValidarDadosComplementares("da Inexigibilidade", mskDispensaInexigibilidade.Text, mskAnoDispensaInexigibilidade.Text)) {
                            return false;
                        } else if (!ValidarDadosComplementares("do Convênio", dlConvenio.SelectedValue, mskAnoConvenio.Text)) {
                            return false;
                        } else if (!ValidarDadosComplementares("do Contrato", dlContrato.SelectedValue, mskAnoContrato.Text)) {
                            return false;
                        } else if (!ValidarDadosComplementares("da Obra", mskObra.Text, mskAnoObra.Text)) {
                            return false;
                        } else if (!ValidarDadosComplementares("do Processo", dlProcessoAdm.SelectedValue, mskAnoProcessoAdm.Text)) {
                            return false;
                        } else {

                            // Reuses dtParametros but replaces dt_anoMes with the emission month
                            // and adds tp_cronograma "O"; the check runs only when the returned
                            // row reports a cronograma.
                            if (frmPrincipal.fl_validaSaldoCronograma) {
                                dtParametros["dt_anoMes"] = mskDataEmissao.AnoMes;
                                dtParametros["tp_cronograma"] = "O";

                                DataTable dtSaldoCronograma = DotacaoCronograma.ConsultarSaldoCronograma(dtParametros);

                                if (Convert.ToBoolean(dtSaldoCronograma.Rows[0]["fl_possuiCronograma"])) {
                                    decimal vlSaldoCronograma = Convert.ToDecimal(dtSaldoCronograma.Rows[0]["vl_saldo"]);
                                    decimal vlSaldoSD = 0;

                                    if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue))
                                        vlSaldoSD = Convert.ToDecimal((!flSDRegistroPreco && frmPrincipal.fl_validaSaldoCronogramaSD) ? vlSaldoSolicitacao : 0);

                                    // Only inclusion ignores the previous empenho amount. Example:
                                    // cota balance 100, previous 50 and value 140 pass when
                                    // altering (≤ 150) but fail when including.
                                    if (Estado == Tipo.Incluir) {
                                        if (Convert.ToDecimal(vl_Disponivel) > (vlSaldoCronograma + vlSaldoSD)) {
                                            MessageBox.Show("Valor do empenho superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            tabResumoEmpenhoCota.SelectTab(1);
                                            mskVlDisponivelCota.Focus();
                                            return false;
                                        }
                                    } else {
                                        if (Convert.ToDecimal(vl_Disponivel) > (vlSaldoCronograma + Convert.ToDecimal(vl_empenhoAnt) + vlSaldoSD)) {
                                            MessageBox.Show("Valor do empenho superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            tabResumoEmpenhoCota.SelectTab(1);
                                            mskVlDisponivelCota.Focus();
                                            return false;
                                        }
                                    }
                                }

                            }

                            //Valida o preenchimento do contrato.
                            if (flContratoRequerido && !isWelrovia) {
                                if (dlContrato.DataKeys != null) {
                                    DateTime dataEmpenho;
                                    //Se a data de emissao estiver preenchida e a data de assinatura atual > data emissao, emite alerta.
                                    if (!string.IsNullOrEmpty(mskDataEmissao.Text.RemoveMask()) && DateTime.TryParse(mskDataEmissao.Text, out dataEmpenho)) {
                                        if (!string.IsNullOrEmpty(dlContrato.DataKeys["dt_assinatura"].ToString()) &&
                                           (DateTime.Parse(mskDataEmissao.Text) < DateTime.Parse(dlContrato.DataKeys["dt_assinatura"].ToString()))) {
                                            MessageBox.Show("A data de emissão do Empenho não pode ser inferior a data de assinatura [" + dlContrato.DataKeys["dt_assinatura"].ToString() + "] do contrato.",
                                                Constante.TITULO_INFORMACAO,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            this.mskDataEmissao.Focus();
                                            return false;
                                        }
                                    }

                                    // The empenho value may not exceed the contract's vl_saldo.
                                    if (vl_Disponivel > Convert.ToDouble(dlContrato.DataKeys["vl_saldo"].ToString())) {
                                        MessageBox.Show("O valor deste empenho [" + vl_Disponivel.ToString("C2").Replace("R$ ", "") + "] não deve ultrapassar o saldo do contrato [" +
                                                        Convert.ToDouble(dlContrato.DataKeys["vl_saldo"].ToString()).ToString("C2").Replace("R$ ", "") + "].", Constante.TITULO_INFORMACAO,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                            }

                            // Reached only when every check above passed.
                            return true;
                        }
                    }
                }
            }
        }
        #endregion ValidaCampos

        #region ValidarDadosComplementares
        /// <summary>
        /// Método responsável por validar se os campos de dados complementares da licitação foram preenchidos da forma correta
        /// </summary>
        /// <param name="nomeCampo">Nome do campo exibido nas mensagens</param>
        /// <param name="numero">Número informado</param>
        /// <param name="ano">Ano informado</param>
        private bool ValidarDadosComplementares(string nomeCampo, string numero, string ano) {
            // Both empty passes. A number without a year, or a year without a number, fails.
            if (!string.IsNullOrWhiteSpace(numero) && string.IsNullOrWhiteSpace(ano)) {
                MessageBox.Show(string.Format("Ano {0} é obrigatório.", nomeCampo), Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            } else if (!string.IsNullOrWhiteSpace(ano) && string.IsNullOrWhiteSpace(numero)) {
                MessageBox.Show(string.Format("Número {0} é obrigatório.", nomeCampo), Constante.TITULO_INFORMACAO,
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            } else {
                int nume = 0;
                //Se for numerico, valida se nao é zeros.
                if (int.TryParse(numero, out nume) && nume == 0) {
                    MessageBox.Show(string.Format("Número {0} inválido.", nomeCampo), Constante.TITULO_INFORMACAO,
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                } else {
                    int anoNu = 0;
                    if (int.TryParse(ano, out anoNu)) {
                        // A numeric year must be greater than 1900 and not after anoCompetencia,
                        // so "1900" fails. A non-numeric year passes.
                        if (anoNu <= 1900 || anoNu > Convert.ToInt32(frmPrincipal.anoCompetencia)) {
                            MessageBox.Show(string.Format("Ano {0} inválido.", nomeCampo), Constante.TITULO_INFORMACAO,
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    return true;
                }
            }
        }
        #endregion

        #region AtualizaResumoEmpenho
        /// <summary>
        /// Método que atualiza o resumo do valor da Dotação
        /// </summary>
        private void AtualizaResumoEmpenho() {

            // Computes the available dotação for the emission month and date, and btnGravar_Click
            // calls it right before ValidaCampos, which compares against mskDisponivel.
            Hashtable parametros = new Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoReferencia;
            parametros["dt_anoMes"] = mskDataEmissao.AnoMes;
            parametros["sg_uf"] = frmPrincipal.sg_uf;
            parametros["cd_acao"] = cdAcao.Trim();
            parametros["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue.Trim();
            parametros["cd_itemDespesa"] = dlElemento.SelectedValue.Trim();
            parametros["dt_dotacao"] = mskDataEmissao.Text.Trim();

            mskDisponivel.Text = Acao.ObterResumoDotacao(parametros).ToString("C2").Replace("R$ ", "");

            if (!string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue)) {
                // With an SD selected, its full vlSolicitacao is added back unless it is registro
                // de preço. Example: 800,00 available plus an SD of 200,00 shows 1.000,00.
                double disponivelDotacao = double.Parse(mskDisponivel.Text) + (!flSDRegistroPreco ? vlSolicitacao : 0);
                mskDisponivel.Text = disponivelDotacao.ToString("C2").Replace("R$ ", "");
            }
        }
        #endregion AtualizaResumoEmpenho

        #region ValidaCamposItemEmpenho
        /// <summary>
        /// Método que valida os campos de Itens de Empenho.
        /// </summary>
        /// <returns>True caso o campos estejam ok<br/>
        /// False caso contrário</returns>
        private bool ValidaCamposItemEmpenho() {
            double qtd;

            // Zero is rejected only when the text parses; an unparseable quantity or value passes
            // this check.
            if (double.TryParse(mskQtdItem.Text, out qtd)) {
                if (qtd == 0) {//Não pode adicionar item com quantidade zero.
                    MessageBox.Show("Não é possível adicionar quantidade zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskQtdItem.Focus();
                    return false;
                }
            }

            double valor;
            if (double.TryParse(txtValorItem.Text, out valor)) {
                if (valor == 0) {
                    MessageBox.Show("Não é possível adicionar item com valor zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtValorItem.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion ValidaCamposItemEmpenho

        #region ValidaItensEmpenho
        /// <summary>
        /// Método que valida os itens do empenho
        /// </summary>
        /// <returns>True caso os itens estejam ok<br/>
        /// False caso contrário</returns>
        private bool ValidaItensEmpenho() {
            if (DtItens != null) {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--) {
                    // An item is rejected when value times quantity is zero, and the first such
                    // row stops the loop. double.Parse throws on empty or non-numeric cells.
                    if (double.Parse(DtItens.Rows[i]["vl_ItemEmpenho"].ToString().Trim()) * double.Parse(DtItens.Rows[i]["qt_ItemEmpenho"].ToString().Trim()) == 0) {
                        MessageBox.Show("Existem itens com valor igual a zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion ValidaItensEmpenho

        #region btnGravar_Click
        /// <summary>
        /// Evento Click do botão btnGravar
        /// </summary>
        /// <param name="sender">Referência ao botão disparador do evento</param>
        /// <param name="e">Argumentos de dados do evento</param>
        private void btnGravar_Click(object sender, EventArgs e) {
            // Nothing is validated or saved unless the user confirms.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                if (RequiredControls.IsValid(this, new Control[] { tabItens })) {
                    // Refreshes mskDisponivel so ValidaCampos checks against the current dotação,
                    // not a stale one.
                    AtualizaResumoEmpenho();
                    if (ValidaCampos() && ValidaItensEmpenho()) {
                        try {
                            #region try 1
                            this.Cursor = Cursors.WaitCursor;
                            #region Sd
                            // The total is rounded to 2 places so it compares consistently with
                            // the rounded SD balance.
                            double vlTotalEmpenho = Math.Round(this.getValorEmp(), 2);
                            // Without an SD, or without a balance row, the whole request value
                            // counts as available.
                            vlDisponivelSd = vlSolicitacao;

                            if (dlSolicitacaoDespesa.SelectedValue != "") {
                                Hashtable htConsultaDados = new Hashtable();
                                htConsultaDados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                htConsultaDados["dt_ano"] = mskDataSd.Ano;
                                // The SD balance is taken as of the emission date.
                                htConsultaDados["dt_saldo"] = mskDataEmissao.Text.Trim();
                                htConsultaDados["cd_solicitacao"] = dlSolicitacaoDespesa.SelectedValue;

                                DataTable dtDisponivelNaSd = SolicitacaoDespesa.ConsultarSaldoSD(htConsultaDados);
                                if (dtDisponivelNaSd.Rows.Count > 0) {
                                    vlDisponivelSd = Math.Round(double.Parse(dtDisponivelNaSd.Rows[0]["vl_disponivel"].ToString()), 2);
                                }
                            }

                            // The return statements inside this try still run the finally block,
                            // which restores the cursor.
                            if (Estado == Tipo.Incluir && !string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue) && vlDisponivelSd < vlTotalEmpenho) {
                                MessageBox.Show("O Valor do empenho ultrapassa o valor disponível da SD (" + vlDisponivelSd.ToString("C2").Replace("R$ ", "") + ").", "Valor da SD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            } else if (Estado == Tipo.Alterar && !string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue) && ((vlDisponivelSd + vl_empenhoAntSD) < vlTotalEmpenho)) {
                                MessageBox.Show("O Valor do empenho ultrapassa o valor disponível da SD (" + (vlDisponivelSd + vl_empenhoAntSD).ToString("C2").Replace("R$ ", "") + ").", "Valor da SD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            } else if (Estado == Tipo.Incluir && !string.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue) && dlSolicitacaoDespesa.DataKeys["dt_ano"].ToString().Equals(frmPrincipal.anoReferencia)
                                && vlDisponivelSd > vlTotalEmpenho) {

                                if (MessageBox.Show("Existe um saldo remanescente de " + (vlDisponivelSd - vlTotalEmpenho).ToString("C2") +
                                    ".\nDeseja gerar a anulação do saldo?", "Anulação de SD",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                    baixarSaldoSd = true;
                                }
                            }

                            #endregion Sd
                            // Gravar returns the new empenho number, which is put into mskEmpenho
                            // before the print handler is called.
                            string noEmpenho = Gravar();

                            //Imprimir o empenho
                            if (MessageBox.Show("Deseja imprimir o Empenho Nº " + noEmpenho + "?", "Impressão de Empenho", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                mskEmpenho.Text = noEmpenho;
                                btnImprimir_Click(btnImprimir, e);
                            }

                            //Prepara nova inclusão informando o número do empenho anterior
                            Preparar(Tipo.IncluirNovo);
                            #endregion try 1
                        } catch (Exception ex) {
                            Funcoes.TratarExcecao(ex);
                        } finally {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
        #endregion btnGravar_Click

        #region anulacao_AntesDeInserir
        /// <summary>
        /// Método que será disparado antes da inserção para gerar o número do processo
        /// </summary>
        /// <param name="d">dados</param>
        /// <param name="a">anulacao</param>
        private void anulacao_AntesDeInserir(clsAcessoDados d, AnulacaoSolicitacaoDespesa a) {
            // The process number is generated with the same data-access object d that the insert
            // receives.
            a.NuProcesso = AnulacaoSolicitacaoDespesa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }
        #endregion anulacao_AntesDeInserir

        #region frmCadastro_FormClosing
        /// <summary>
        /// Finaliza a tela.
        /// </summary>
        /// <param name="sender">Referência ao objeto disparador do evento.</param>
        /// <param name="e">Argumentos do evento.</param>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is refused by default and allowed only by the cases below. With Tag null,
            // inclusion and alteration ask first; Excluir, Consultar, VisualizarSD and Imprimir
            // close directly. Tipo.Imprimir equals IncluirNovo, so the form closes without asking
            // after a save. Any other Estado keeps it open.
            e.Cancel = true;
            if (Tag == null) {
                if (Estado == Tipo.Incluir) {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Tipo.Alterar) {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Tipo.Excluir || Estado == Tipo.Consultar || Estado == Tipo.VisualizarSD ||  Estado == Tipo.Imprimir) {
                    e.Cancel = false;
                }
            } else {
                // A Tag of "Close" closes without asking; any other non-null Tag keeps the form
                // open.
                if (Tag != null && Tag.ToString() == "Close") {
                    e.Cancel = false;
                }
            }
        }
        #endregion frmCadastro_FormClosing

        #region txtCodigo_KeyDown
        /// <summary>
        /// Método para pular de campo ao pressionar Enter
        /// </summary>
        /// <param name="sender">Referência ao objeto que disparou o evento</param>
        /// <param name="e">Argumentos de dados do evento</param>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                // Marking the key handled stops Enter from reaching the control before focus moves
                // to the next control in tab order.
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion txtCodigo_KeyDown
    }
}
