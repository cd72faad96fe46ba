/*
 * Loads, saves, searches and deletes an additional-credit decree on this form, working per entity
 * (nu_cnpj) under one decree number. AtualizaResumoCredito reads the header and item rows and
 * splits the items into the supplement and annulment tables. It also records each
 * nu_cnpj/sq_credito pair in DtCredito through AddSequencialCredito. Gravar and Excluir walk
 * DtCredito to build one CreditoAdicional per pair and pass the whole list to one business-rule
 * call, so an item is saved only if its pair has a DtCredito row. btnGravar_Click and Excluir
 * refuse to act when frmPrincipal.nu_cnpjSuperior is set, and Excluir runs ValidarExcluir first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using System.Data;

/// <summary>
/// Formulario destinado para Cadastro de Créditos Adicionais
/// </summary>
namespace Contabilis
{
    public partial class frmCadCreditoAdicional : Office2007Form
    {
        /// <summary>
        /// Reloads the decree numbered in mskCredito for the current entity and year from the
        /// consolidated query. When the query returns no rows, the form is left as it was.
        /// Otherwise the caches and both item tables are emptied and refilled, the grids are
        /// rebound and the totals recomputed, so the form then mirrors what is stored.
        /// </summary>
        private void AtualizaResumoCredito()
        {
            System.Collections.Hashtable chaves = new System.Collections.Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["dt_ano"] = frmPrincipal.anoReferencia;
            chaves["tp_fundamento"] = "01";
            // Throws if mskCredito does not hold an integer, before any query runs.
            chaves["nu_credito"] = Int32.Parse(mskCredito.Text);
            chaves["fl_consolidado"] = true;

            DataTable DtTmp = _ixvivex.ContabilisBusinessRules.CreditoAdicional.ConsultarCompleto(null, chaves);
            if (DtTmp.Rows.Count != 0)
            {
                // RemoverEvento here and AdicionarEvento at the end bracket all the programmatic
                // field and table updates in between.
                RemoverEvento();
                cacheValorAnterior.Clear();
                cacheValorAnteriorDataBase.Clear();
                // The item tables may not exist yet, hence the null checks.
                if (DtItensSuplementacao != null) DtItensSuplementacao.Rows.Clear();
                if (DtItensAnulacao != null) DtItensAnulacao.Rows.Clear();

                mskCredito.Text = DtTmp.Rows[0]["nu_credito"].ToString();
                mskDataCredito.Text = DtTmp.Rows[0]["dt_pubCredito"].ToString();
                txtObservacao.Text = DtTmp.Rows[0]["ds_observacao"].ToString();
                cbbTipoOperacao.SelectedValue = DtTmp.Rows[0]["tp_creditoFundamento"].ToString();
                dlLeiAutorizativa.SelectedValue = DtTmp.Rows[0]["nu_leiAutorizativa"].ToString();
                dlLeiAutorizativa.SelectedText = DtTmp.Rows[0]["nm_leiAutorizativa"].ToString();
                mskDataPubLei.Text = DtTmp.Rows[0]["dt_pubLeiAutorizativa"].ToString();

                // An empty amount column shows as "0". Otherwise the value is formatted with two
                // decimals in the current culture's currency format and the "R$ " prefix is
                // removed, e.g. 1234.5 gives "1.234,50" under pt-BR.
                mskTotalSuperavit.Text = !String.IsNullOrEmpty(DtTmp.Rows[0]["vl_superavit"].ToString()) ? Double.Parse(DtTmp.Rows[0]["vl_superavit"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                mskTotalExcesso.Text = !String.IsNullOrEmpty(DtTmp.Rows[0]["vl_excessoArrec"].ToString()) ? Double.Parse(DtTmp.Rows[0]["vl_excessoArrec"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                mskTotalOperacaoCredito.Text = !String.IsNullOrEmpty(DtTmp.Rows[0]["vl_OperacaoCredito"].ToString()) ? Double.Parse(DtTmp.Rows[0]["vl_OperacaoCredito"].ToString()).ToString("C2").Replace("R$ ", "") : "0";

                _ixvivex.ContabilisBusinessRules.CreditoAdicional cad = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                cad.NuCnpj = frmPrincipal.nu_cnpj;
                cad.DtAno = frmPrincipal.anoReferencia;
                cad.TpFundamento = "01";
                cad.NuCredito = Int32.Parse(mskCredito.Text);
                // IniciarDataTables runs before the item loop, which adds rows to
                // DtItensSuplementacao and DtItensAnulacao.
                IniciarDataTables();
                DataTable DsItens = cad.getItemCreditoAdicionalCompleto();

                // Each item row registers its nu_cnpj/sq_credito pair in DtCredito. The row then
                // goes to the supplement table when tp_alteracao is "1" and to the annulment table
                // when it is "2"; any other value puts it in neither table.
                for(int i=0;i<DsItens.Rows.Count;i++){
                    AddSequencialCredito(DsItens.Rows[i]["nu_cnpj"].ToString(),DsItens.Rows[i]["sq_credito"].ToString());
                    if (DsItens.Rows[i]["tp_alteracao"].ToString() == "1")
                    {
                        DataRow DrNew = DtItensSuplementacao.NewRow();
                        DrNew["nu_cnpj"] = DsItens.Rows[i]["nu_cnpj"].ToString();
                        DrNew["nm_unidGestora"] = DsItens.Rows[i]["nm_unidGestora"].ToString();
                        DrNew["ds_entidade"] = DsItens.Rows[i]["ds_entidade"].ToString();
                        DrNew["sq_credito"] = DsItens.Rows[i]["sq_credito"].ToString();
                        DrNew["tp_Alteracao"] = DsItens.Rows[i]["tp_alteracao"].ToString();
                        DrNew["cd_programa"] = DsItens.Rows[i]["cd_programa"].ToString();
                        DrNew["nm_programa"] = DsItens.Rows[i]["nm_programa"].ToString();
                        DrNew["cd_orgao"] = DsItens.Rows[i]["cd_orgao"].ToString();
                        DrNew["nm_orgao"] = DsItens.Rows[i]["nm_orgao"].ToString();
                        DrNew["cd_unidOrcamentaria"] = DsItens.Rows[i]["cd_unidOrcamentaria"].ToString();
                        DrNew["nm_unidOrcamentaria"] = DsItens.Rows[i]["nm_unidOrcamentaria"].ToString();
                        DrNew["cd_funcao"] = DsItens.Rows[i]["cd_funcao"].ToString();
                        DrNew["nm_funcao"] = DsItens.Rows[i]["nm_funcao"].ToString();
                        DrNew["cd_subFuncao"] = DsItens.Rows[i]["cd_subFuncao"].ToString();
                        DrNew["nm_subFuncao"] = DsItens.Rows[i]["nm_subFuncao"].ToString();
                        DrNew["cd_acaoDsp"] = DsItens.Rows[i]["cd_acaoDsp"].ToString();
                        DrNew["cd_acao"] = DsItens.Rows[i]["cd_acao"].ToString();
                        DrNew["nm_acao"] = DsItens.Rows[i]["nm_acao"].ToString();
                        DrNew["sg_uf"] = frmPrincipal.sg_uf;
                        DrNew["cd_fonteRecurso"] = DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DrNew["nm_fonteRecurso"] = DsItens.Rows[i]["nm_fonteRecurso"].ToString();
                        DrNew["cd_itemDespesa"] = DsItens.Rows[i]["cd_itemDespesa"].ToString();
                        DrNew["nm_itemDespesa"] = DsItens.Rows[i]["nm_itemDespesa"].ToString();
                        DrNew["vl_alteracao"] = Decimal.Parse(DsItens.Rows[i]["vl_alteracao"].ToString());
                        // dotacao joins action, expense item and source as acao.item-fonte, e.g.
                        // cd_acao 2001, cd_itemDespesa 3390 and cd_fonteRecurso 100 give
                        // "2001.3390-100". dotacaoDsp does the same with cd_acaoDsp.
                        DrNew["dotacao"] = DsItens.Rows[i]["cd_acao"].ToString() + "." +DsItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DrNew["dotacaoDsp"] = DsItens.Rows[i]["cd_acaoDsp"].ToString()+ "." + DsItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DtItensSuplementacao.Rows.Add(DrNew);
                        // AcceptChanges marks the loaded row Unchanged, so stored items do not
                        // show as added rows in the table's change tracking.
                        DtItensSuplementacao.AcceptChanges();
                        // The cache key is the dotacao text plus "-S", e.g. "2001.3390-100-S",
                        // stored with 0 in cacheValorAnteriorDataBase.
                        String cache = DrNew["cd_acao"].ToString() + "." + DrNew["cd_itemDespesa"].ToString() + "-" + DrNew["cd_fonteRecurso"].ToString() + "-S";
                        cacheValorAnteriorDataBase.Add(cache, 0);
                    }
                    if (DsItens.Rows[i]["tp_alteracao"].ToString() == "2")
                    {
                        DataRow DrNew = DtItensAnulacao.NewRow();
                        DrNew["nu_cnpj"] = DsItens.Rows[i]["nu_cnpj"].ToString();
                        DrNew["nm_unidGestora"] = DsItens.Rows[i]["nm_unidGestora"].ToString();
                        DrNew["ds_entidade"] = DsItens.Rows[i]["ds_entidade"].ToString();
                        DrNew["sq_credito"] = DsItens.Rows[i]["sq_credito"].ToString();
                        DrNew["tp_Alteracao"] = DsItens.Rows[i]["tp_alteracao"].ToString();
                        DrNew["cd_programa"] = DsItens.Rows[i]["cd_programa"].ToString();
                        DrNew["nm_programa"] = DsItens.Rows[i]["nm_programa"].ToString();
                        DrNew["cd_orgao"] = DsItens.Rows[i]["cd_orgao"].ToString();
                        DrNew["nm_orgao"] = DsItens.Rows[i]["nm_orgao"].ToString();
                        DrNew["cd_unidOrcamentaria"] = DsItens.Rows[i]["cd_unidOrcamentaria"].ToString();
                        DrNew["nm_unidOrcamentaria"] = DsItens.Rows[i]["nm_unidOrcamentaria"].ToString();
                        DrNew["cd_funcao"] = DsItens.Rows[i]["cd_funcao"].ToString();
                        DrNew["nm_funcao"] = DsItens.Rows[i]["nm_funcao"].ToString();
                        DrNew["cd_subFuncao"] = DsItens.Rows[i]["cd_subFuncao"].ToString();
                        DrNew["nm_subFuncao"] = DsItens.Rows[i]["nm_subFuncao"].ToString();
                        DrNew["cd_acaoDsp"] = DsItens.Rows[i]["cd_acaoDsp"].ToString();
                        DrNew["cd_acao"] = DsItens.Rows[i]["cd_acao"].ToString();
                        DrNew["nm_acao"] = DsItens.Rows[i]["nm_acao"].ToString();
                        DrNew["sg_uf"] = frmPrincipal.sg_uf;
                        DrNew["cd_fonteRecurso"] = DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DrNew["nm_fonteRecurso"] = DsItens.Rows[i]["nm_fonteRecurso"].ToString();
                        DrNew["cd_itemDespesa"] = DsItens.Rows[i]["cd_itemDespesa"].ToString();
                        DrNew["nm_itemDespesa"] = DsItens.Rows[i]["nm_itemDespesa"].ToString();
                        DrNew["vl_alteracao"] = Decimal.Parse(DsItens.Rows[i]["vl_alteracao"].ToString());
                        DrNew["dotacao"] = DsItens.Rows[i]["cd_acao"].ToString() + "." + DsItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DrNew["dotacaoDsp"] = DsItens.Rows[i]["cd_acaoDsp"].ToString() + "." + DsItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + DsItens.Rows[i]["cd_fonteRecurso"].ToString();
                        DtItensAnulacao.Rows.Add(DrNew);
                        DtItensAnulacao.AcceptChanges();
                        // Same key scheme with the "-A" suffix, keeping annulment keys apart from
                        // supplement keys for the same dotacao.
                        String cache = DrNew["cd_acao"].ToString() + "." + DrNew["cd_itemDespesa"].ToString() + "-" + DrNew["cd_fonteRecurso"].ToString() + "-A"; ;
                        cacheValorAnteriorDataBase.Add(cache, 0);
                    }
                }

                gridViewSuplementacao.DataSource = DtItensSuplementacao;
                gridViewAnulacao.DataSource = DtItensAnulacao;
                // The totals are taken after both tables are bound. lblTotal joins the three
                // amounts with ten spaces between each.
                totalAdicao = getTotSuplementacao();
                totalAnulacao = getTotAnulacao();
                totalRecurso = getTotRecursos();
                lblTotal.Text = "Adições: " + totalAdicao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10)+ "Anulações: " + totalAnulacao.ToString("C2").Replace("R$ ", "")  + Funcoes.Replicate(" ", 10) + "Recursos: " + totalRecurso.ToString("C2").Replace("R$ ", "");
                // The loaded totals and row counts go into the ...Ant fields and
                // vlTotalDecretoAnterior as the baseline of the decree as it was read.
                vlTotalAdicaoAnt = totalAdicao;
                vlTotalRecursoAnt = totalRecurso;
                qtAdicaoAnt = DtItensSuplementacao == null ? 0 : DtItensSuplementacao.Rows.Count;
                qtAnulacaoAnt = DtItensAnulacao == null ? 0 : DtItensAnulacao.Rows.Count;
                vlTotalDecretoAnterior = totalRecurso;

                AdicionarEvento();
            }
        }

        /// <summary>
        /// Saves only after a Yes confirmation, RequiredControls.IsValid on the form with tabItens,
        /// and ValidaCampos. Entities with nu_cnpjSuperior set are refused before any prompt. In
        /// ALTERAR mode, if getExisteAlteracao() reports a change, nothing is saved: the user is
        /// told and AtualizaResumoCredito reloads the current version.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Não é possível Incluir/Alterar Créditos Adicionais na Entidade.\nContacte a Prefeitura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult grava = MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (grava == DialogResult.Yes)
                {
                    if (RequiredControls.IsValid(this, tabItens))
                    {
                        // Only ALTERAR checks for a newer stored version; INCLUIR goes straight to
                        // ValidaCampos.
                        if (Estado == (int)Modo.ALTERAR && getExisteAlteracao())
                        {
                            MessageBox.Show("O Decreto foi atualizado recentemente. O sistema trará a versão mais atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            AtualizaResumoCredito();
                        }
                        else
                        {
                            if (ValidaCampos())
                            {
                                try
                                {
                                    // The cursor is restored in finally even when Gravar throws.
                                    // Exceptions go to Funcoes.TratarExcecao, so Preparar runs
                                    // only after a successful Gravar.
                                    this.Cursor = Cursors.WaitCursor;

                                    Gravar();
                                    Preparar((int)Modo.GRAVAR);
                                }
                                catch (Exception ex) { Funcoes.TratarExcecao(ex); }
                                finally { this.Cursor = Cursors.Default; }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Closing is cancelled unless a rule below allows it. With no Tag, INCLUIR and ALTERAR ask
        /// for confirmation, while GRAVAR, CONSULTAR, CANCELAR and EXCLUIR close at once; any other
        /// state keeps the form open. A Tag of "Close" closes without asking, and any other Tag
        /// value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null) 
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        e.Cancel = false;
                    }
                }
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Builds one CreditoAdicional per DtCredito row. Each one gets the shared header fields,
        /// its own share of the resource amounts and its own item rows. The whole list is then
        /// saved with one GravarCreditoAdicional call.
        /// </summary>
        private void Gravar()
        {
            System.Collections.Generic.List<_ixvivex.ContabilisBusinessRules.CreditoAdicional> Lcredito = new System.Collections.Generic.List<_ixvivex.ContabilisBusinessRules.CreditoAdicional>();
            _ixvivex.ContabilisBusinessRules.CreditoAdicional cad;

            // Works on a copy merged with the annulment rows, so the RowFilter set per entity
            // below changes neither bound grid table.
            DataTable DtTmp = DtItensSuplementacao.Copy(); 
            if(DtItensAnulacao!=null){
                 DtTmp.Merge(DtItensAnulacao);
            }
            for (int i = 0; i < DtCredito.Rows.Count; i++)
            { 
                cad = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                cad.NuCnpj = DtCredito.Rows[i]["nu_cnpj"].ToString();
                cad.DtAno = frmPrincipal.anoReferencia;
                cad.TpFundamento = "01";
                cad.NuCredito = Int32.Parse(mskCredito.Text);
                // SqCredito is set only for a non-empty, non-zero sq_credito; otherwise it keeps
                // whatever a new object holds.
                if (!String.IsNullOrEmpty(DtCredito.Rows[i]["sq_credito"].ToString()) && DtCredito.Rows[i]["sq_credito"].ToString() != "0")
                {
                    cad.SqCredito = Int32.Parse(DtCredito.Rows[i]["sq_credito"].ToString());
                }
                cad.DtPubcredito = DateTime.Parse(mskDataCredito.Text);
                cad.DsObservacao = txtObservacao.Text.Trim();
                cad.SgUf = frmPrincipal.sg_uf;
                cad.TpCreditofundamento = cbbTipoOperacao.SelectedValue.ToString();
                cad.NuLeiautorizativa = Int32.Parse(dlLeiAutorizativa.SelectedValue);
                // Takes characters 6 to 9 of the law publication date, which in dd/MM/yyyy form is
                // the four-digit year. A shorter text throws.
                cad.DtAnolei = mskDataPubLei.Text.Substring(6, 4);
                // Net resource for this entity is the supplement sum minus the annulment sum.
                // Compute returns DBNull when no row matches, which counts as 0 here.
                object totSup = DtItensSuplementacao.Compute("sum(vl_alteracao)", "nu_cnpj = '" + cad.NuCnpj + "' and tp_alteracao = 1");
                double totalFontesRecurso = (totSup != null && totSup != DBNull.Value) ? Double.Parse(totSup.ToString()) : 0;
                object totAnul = DtItensAnulacao != null ? DtItensAnulacao.Compute("sum(vl_alteracao)", "nu_cnpj = '" + cad.NuCnpj + "'") : null;
                if (totAnul != null && totAnul != DBNull.Value) totalFontesRecurso -= Double.Parse(totAnul.ToString());
                double vlSuperavit = 0;
                double vlExcesso = 0;
                double vlOpCred = 0;
                double totSuperavit = (double)Valor(mskTotalSuperavit.Text);
                double totExcesso = (double)Valor(mskTotalExcesso.Text);
                double totOpCred = (double)Valor(mskTotalOperacaoCredito.Text);
                double totInformado = totSuperavit + totExcesso + totOpCred;
                // The net amount is split in proportion to the three totals typed in. E.g. net 800
                // with a surplus field of 300, an excess field of 100 and a credit-operation field
                // of 0 gives a total of 400, so the shares are 600, 200 and 0. When all three
                // fields are 0, every share stays 0.
                if (totInformado != 0)
                {
                    vlSuperavit = totalFontesRecurso * totSuperavit / totInformado;
                    vlExcesso = totalFontesRecurso * totExcesso / totInformado;
                    vlOpCred = totalFontesRecurso * totOpCred / totInformado;
                }
                cad.VlSuperavit = vlSuperavit;
                cad.VlExcessoarrec = vlExcesso;
                cad.VlOperacaocredito = vlOpCred;
                cad.DtAnomes = mskDataCredito.AnoMes;
                //////Incluir Dataview por cpnj
                DtTmp.DefaultView.RowFilter = "nu_cnpj = '" + cad.NuCnpj + "'";
                cad.ItemCreditoAdicional = DtTmp.DefaultView.ToTable();
                Lcredito.Add(cad);
            }

            // One call saves the list for all entities together.
            _ixvivex.ContabilisBusinessRules.CreditoAdicional cadNR = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
            cadNR.GravarCreditoAdicional(Lcredito);
        }

        /// <summary>
        /// Returns true only when deletion may proceed. In ALTERAR mode each supplement row must
        /// have enough dotation balance to take back its amount, checked twice through
        /// getSaldoDotacao. Then each distinct unit from getUnidadeAdcAnulacaoDistinct is checked
        /// against its reference month. A failed balance check shows a message and returns false.
        /// </summary>
        private bool ValidarExcluir() 
        {
            //Validar Saldo
            if (DtItensSuplementacao != null)
            {
                for (int i = DtItensSuplementacao.Rows.Count - 1; i >= 0; i--)
                {
                    if (Estado == (int)Modo.ALTERAR)
                    {
                        // An exception while checking a row goes to Funcoes.TratarExcecao, and the
                        // loop continues with the next row without returning false.
                        try
                        {
                            String cd_acao = DtItensSuplementacao.Rows[i]["cd_acao"].ToString();
                            String cd_item = DtItensSuplementacao.Rows[i]["cd_itemDespesa"].ToString();
                            String cd_fontrecurso = DtItensSuplementacao.Rows[i]["cd_fonteRecurso"].ToString();
                            String cd_dotacao = DtItensSuplementacao.Rows[i]["dotacao"].ToString();

                            _ixvivex.ContabilisBusinessRules.CreditoAdicional cad = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                            cad.NuCnpj = DtItensSuplementacao.Rows[i]["nu_cnpj"].ToString();
                            cad.DtAno = frmPrincipal.anoReferencia;
                            cad.DtAnomes = mskDataCredito.AnoMes;

                            // The value cached for this dotacao under "S" is used when it is
                            // positive; otherwise the row's own vl_alteracao is used. E.g. cached
                            // 0, row 500 and balance 400 give 500 > 400, so deletion is refused.
                            decimal valorAnterior = getValorAnteriorByCache(cd_acao, cd_item, cd_fontrecurso, "S");
                            decimal vlBase = valorAnterior > 0 ? valorAnterior : Decimal.Parse(DtItensSuplementacao.Rows[i]["vl_alteracao"].ToString());
                            decimal totAvailableSaldo = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[i]["nu_cnpj"].ToString(), cd_acao, cd_item, cd_fontrecurso));//Buscar o Saldo
                            if (vlBase > totAvailableSaldo)
                            {
                                MessageBox.Show("Não é possível excluir a Dotação " + cd_dotacao + "! Saldo insuficiente.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            //Saldo disponivel menor que dta decreto
                            totAvailableSaldo = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.Rows[i]["nu_cnpj"].ToString(), cd_acao, cd_item, cd_fontrecurso,false));//Buscar o Saldo
                            // The second check passes false to getSaldoDotacao, for the balance
                            // the message describes as later than the decree. The same base value
                            // must fit both balances.
                            if (vlBase > totAvailableSaldo)
                            {
                                MessageBox.Show("Não é possível excluir a Dotação " + cd_dotacao + "! Saldo insuficiente posterior ao decreto.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        catch (Exception ex) { Funcoes.TratarExcecao(ex); }
                    }
                }
            }
            String unMes = "";
            // Units taking part in the decree, one row each, used for the closed-month check.
            DataTable DtDisUG = getUnidadeAdcAnulacaoDistinct();
            DateTime DtCredAnt = DateTime.Parse(mskDataCredito.Text);
            foreach (DataRow dr in DtDisUG.Rows)
            {
                Hashtable chaves2 = new Hashtable();
                chaves2["nu_cnpj"] = dr["nu_cnpj"];
                chaves2["dt_ano"] = frmPrincipal.anoCompetencia;
                DataTable DtPar = _ixvivex.ContabilisBusinessRules.Parametros.Consultar(null, chaves2);
                // Reads dt_mesReferencia from the first parameter row for this unit in
                // frmPrincipal.anoCompetencia. A unit with no parameter row throws here.
                int mes = Convert.ToInt32(DtPar.Rows[0]["dt_mesReferencia"]);

                // In ALTERAR the check runs only when the credit date changed, and it lists the
                // unit if either the new date's month or the previous one's is before mes. In
                // INCLUIR the unit is listed if the new date's month is before mes. E.g. mes 5
                // with a March date gives 3 < 5, so the unit is listed.
                if (Estado == (int)Modo.ALTERAR && DtCredAnt != dataCreditoAnt)
                {
                    if ((DtCredAnt.Month < mes || dataCreditoAnt.Value.Month < mes)) 
                        unMes = unMes + dr["nm_unidGestora"].ToString() + "\n";
                }
                else if (Estado == (int)Modo.INCLUIR && DtCredAnt.Month<mes) unMes = unMes + dr["nm_unidGestora"].ToString() + "\n";
            }
            // Any listed unit blocks deletion.
            if (!String.IsNullOrEmpty(unMes))
            {
                if (!String.IsNullOrEmpty(unMes))
                {
                    // Substring drops the final newline from the list of units.
                    if (Estado == (int)Modo.ALTERAR) MessageBox.Show("A(s) entidade(s) abaixo está(ão) com o mês " + dataCreditoAnt.Value.MesExtenso() + " e/ou " + DtCredAnt.MesExtenso() + " encerrados:\n" + unMes.Substring(0,unMes.Length -1), Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else MessageBox.Show("A(s) entidade(s) abaixo está(ão) com o mês de " + DtCredAnt.MesExtenso() + " encerrado:\n" + unMes.Substring(0, unMes.Length - 1), Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            return false; }
            return true;
        }

        /// <summary>
        /// Deletes each entity's part of the decree once ValidarExcluir returns true. It builds one
        /// CreditoAdicional per DtCredito row with that row's nu_cnpj and sq_credito, and passes
        /// them together to a single Excluir call. Entities with nu_cnpjSuperior set are refused.
        /// </summary>
        private void Excluir()
        {
            if (!String.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Não é possível Excluir Créditos Adicionais na Entidade.\nContacte a Prefeitura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (ValidarExcluir())
                {
                    _ixvivex.ContabilisBusinessRules.CreditoAdicional cad;
                    System.Collections.Generic.List<_ixvivex.ContabilisBusinessRules.CreditoAdicional> Lcredito = new System.Collections.Generic.List<_ixvivex.ContabilisBusinessRules.CreditoAdicional>();
                    for (int i = 0; i < DtCredito.Rows.Count; i++)
                    { 
                        cad = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                        cad.NuCnpj = DtCredito.Rows[i]["nu_cnpj"].ToString();
                        cad.DtAno = frmPrincipal.anoReferencia;
                        cad.TpFundamento = "01";
                        // Each DtCredito row's sq_credito must parse as an integer here.
                        cad.SqCredito = Int32.Parse(DtCredito.Rows[i]["sq_credito"].ToString());

                        Lcredito.Add(cad);
                    }

                    cad = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                    cad.Excluir(Lcredito);
                }
            }
        }

        /// <summary>
        /// Searches the current entity's decrees for the year using txtBuscar's text. The result is
        /// kept in DtConsulta, bound to gridConsulta and counted in tsContador. Failures go to
        /// Funcoes.TratarExcecao, and the cursor is restored either way.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable DtTmp;
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                DtTmp = _ixvivex.ContabilisBusinessRules.CreditoAdicional.ConsultarCompleto(txtBuscar.Text, chaves);
                DtConsulta = DtTmp;
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex) { Funcoes.TratarExcecao(ex); }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Adds a trimmed nu_cnpj/sq_credito pair to DtCredito only when no row with the same pair
        /// exists, so an entity with many items still gives one row. sq_credito sits unquoted in
        /// the filter, so it is compared as a number.
        /// </summary>
        private void AddSequencialCredito(String nuCnpj,String sqCredito)
        {
            if (DtCredito.Select("nu_cnpj = '" + nuCnpj.Trim() + "' and sq_credito = " + sqCredito.Trim()).Length == 0)
            {
                DataRow DrNew = DtCredito.NewRow();
                DrNew["nu_cnpj"] = nuCnpj.Trim();
                DrNew["sq_credito"] = sqCredito.Trim();
                DtCredito.Rows.Add(DrNew);
            }
        }
    }
}
