/*
 * Fills and resets the document part of the empenho liquidation form as lookups are chosen or
 * cleared. Choosing a queued creditor document (dlDocumentoFila) or a payable account
 * (dlContasApagar) does the following: it sets cbbTipoDoc, copies the document data into the
 * matching fields or grid, locks the type combo and recomputes the liquidation value through
 * getValorLiq. Clearing the empenho or the payable account undoes this through LimparCamposEmpenho
 * and the clean handlers. Form state written here, such as sqEmpenho, sqProcesso, cdEventoPcasp,
 * DtItens and DtItensRet, is read by the other handlers. It also shows the financial schedule
 * balance and keeps the retention percentage and value in step.
 */
namespace Contabilis
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using _ixvivex.Tauro;
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro.Components;

    public partial class frmCadLiqEmpenho : Office2007Form
    {
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the employee's registration number in nuMatriculaFunc, then moves focus to the
            // daily-allowance value so entry continues there.
            nuMatriculaFunc = dlFuncionario.DataKeys["nu_matricula"].ToString();
            this.txmValorDiaria.Focus();
        }
        private void dlNota_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The invoice's remaining amount arrives as currency text; stripping the "R$ " prefix
            // leaves a number that double.Parse reads with the current culture.
            vlAliquidarNf = double.Parse(dlNota.DataKeys["vl_aLiquidar"].ToString().Replace("R$ ", ""));
        }
        private void dlContaRetencao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.mskValorRetencao.Focus();
        }
        private void dlItemSubEventoLiq_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.mskValorEvento.Focus();
        }

        private void dlEmpenho_AfterCleanValueMember(object sender, EventArgs e)
        {
            LimparCamposEmpenho();
        }

        /// <summary>
        /// Resets everything derived from the selected empenho: text fields and item pages,
        /// sqEmpenho to 0, sqProcesso and sqFilaPagamento to null, and the creditor document and
        /// category. Document fields that a queued document or the resolution rule may have locked
        /// become editable again. The type combo stays disabled until a new empenho enables it.
        /// Exceptions go to Funcoes.TratarExcecao instead of the caller.
        /// </summary>
        private void LimparCamposEmpenho()
        {
            try
            {
                Funcoes.LimparCampo(paginasItem, txtDotacao, txtObservacaoLiq, mskDataEmp, txtFornecedor, txtTipoEmp);
                sqEmpenho = 0;
                sqProcesso = null;
                sqFilaPagamento = null;
                cnpjCpfCredor = "";
                
                // SetTipoDocumento compares codCategoria with "02", "03" and "04"; an empty value
                // matches none of them, so no category rule is applied to the next empenho.
                codCategoria = "";
                //DESBLOQUEIA DADOS DO DOC FISCAL/RECIBO
                mskRecibo.ReadOnly = dlNota.ReadOnlyAll = mskSerie.ReadOnly = mskDataNota.ReadOnly = mskValorNota.ReadOnly = mskValidade.ReadOnly = mskDoc.ReadOnly = mskDataDoc.ReadOnly = txmValorDoc.ReadOnly = txmValorRecibo.ReadOnly = false;
                mskDataRecibo.ReadOnly = txtNomeDoc.ReadOnly = mskBilhete.ReadOnly = mskBeneficiario.ReadOnly = txtNomeBeneficiario.ReadOnly = mskValorBilhete.ReadOnly = mskSaidaBilhete.ReadOnly = mskChegadaBilhete.ReadOnly = false;
                cbbUf.Enabled = true;
                
                cbbTipoDoc.Enabled = false;

                // The sub-event table may not exist yet, hence the null check before clearing its
                // rows.
                if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count > 0)
                {
                    DtItensSubEventoLiq.Rows.Clear();
                }

                dlContasApagar.Clear();
                dlSubEventoLiq.Clear();

                bloquearEventoPcasp();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Runs when the creditor's queued document is chosen. It keeps the process and queue keys,
        /// copies the document into the fields of its type and applies the resolution lock. It then
        /// registers the attachment download and adds the document as a liquidation item. An empty
        /// key makes int.Parse throw, and the exception is handled by Funcoes.TratarExcecao.
        /// </summary>
        private void dlDocumentoFila_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                sqProcesso = int.Parse(dlDocumentoFila.DataKeys["sq_processo"].ToString());
                sqFilaPagamento = int.Parse(dlDocumentoFila.DataKeys["sq_filaPagamento"].ToString());
                
                // Maps the document code to the cbbTipoDoc index: "02" recibo to 1, "04" bilhete
                // to 3, "05" nota fiscal to 4, "99" diverso to 6. Any other code fills nothing,
                // but the steps after the switch still run. Amounts lose the "R$ " prefix and are
                // reformatted with N2.
                switch(dlDocumentoFila.DataKeys["tp_documento"].ToString())
                {
                    case "02":
                        cbbTipoDoc.SelectedIndex = 1;
                        mskRecibo.Text = dlDocumentoFila.DataKeys["nu_documento"].ToString();
                        mskDataRecibo.Text = dlDocumentoFila.DataKeys["dt_emissao"].ToString();
                        txmValorRecibo.Text = double.Parse(dlDocumentoFila.DataKeys["vl_documento"].ToString().Replace("R$ ", "")).ToString("N2");
                        break;
                    case "04":
                        cbbTipoDoc.SelectedIndex = 3;
                        mskBilhete.Text = dlDocumentoFila.DataKeys["nu_documento"].ToString();
                        mskEmissaoBilhete.Text = dlDocumentoFila.DataKeys["dt_emissao"].ToString();
                        mskValorBilhete.Text = double.Parse(dlDocumentoFila.DataKeys["vl_documento"].ToString().Replace("R$ ", "")).ToString("N2");
                        mskBeneficiario.Text = dlDocumentoFila.DataKeys["nu_cpfBeneficiario"].ToString();
                        txtNomeBeneficiario.Text = dlDocumentoFila.DataKeys["nm_beneficiario"].ToString();
                        txtDestinoBilhete.Text = dlDocumentoFila.DataKeys["nm_destinoViagem"].ToString();
                        mskSaidaBilhete.Text = dlDocumentoFila.DataKeys["dt_saida"].ToString();
                        mskChegadaBilhete.Text = dlDocumentoFila.DataKeys["dt_chegada"].ToString();
                        break;
                    case "05":
                        cbbTipoDoc.SelectedIndex = 4;
                        // For a nota fiscal the UF comes from the queued document, so the combo is
                        // disabled before its text is set.
                        cbbUf.Enabled = false;
                        
                        dlNota.SelectedValue = dlDocumentoFila.DataKeys["nu_documento"].ToString();
                        mskDataNota.Text = dlDocumentoFila.DataKeys["dt_emissao"].ToString();
                        mskValorNota.Text = double.Parse(dlDocumentoFila.DataKeys["vl_documento"].ToString().Replace("R$ ", "")).ToString("N2");
                        mskSerie.Text = dlDocumentoFila.DataKeys["nu_serie"].ToString();
                        cbbUf.Text = dlDocumentoFila.DataKeys["sg_uf"].ToString();
                        mskValidade.Text = dlDocumentoFila.DataKeys["dt_validade"].ToString();
                        break;
                    case "99":
                        cbbTipoDoc.SelectedIndex = 6;
                        mskDoc.Text = dlDocumentoFila.DataKeys["nu_documento"].ToString();
                        txtNomeDoc.Text = dlDocumentoFila.DataKeys["nm_documento"].ToString();
                        mskDataDoc.Text = dlDocumentoFila.DataKeys["dt_emissao"].ToString();
                        txmValorDoc.Text = double.Parse(dlDocumentoFila.DataKeys["vl_documento"].ToString().Replace("R$ ", "")).ToString("N2");
                        break;
                }

                // sqProcesso has just been parsed and is not null, so the fields are editable only
                // when the process number is 0.
                HabilitarCamposResolucao(dlDocumentoFila.DataKeys["tp_documento"].ToString(), sqProcesso != null ? sqProcesso == 0 : true);

                //*REGISTRANDO MENU PARA DOWNLOAD DOS ANEXOS*//
                object[] @params = { frmPrincipal.nu_cnpjReferencia, frmPrincipal.anoCompetencia, sqProcesso };
                // Lists the process attachments read-only, keyed by reference CNPJ, competence
                // year and sqProcesso.
                docGridAnexos.GetReadOnlyFiles(@params, 2, "frmCadProcesso");

                cbbTipoDoc.Enabled = false;
                // The combo handler runs for the new type before btnAdicionar_Click adds the
                // filled fields as an item; the liquidation value is then recomputed by
                // getValorLiq.
                cbbTipoDocumento_SelectedIndexChanged(null, null);
                btnAdicionar_Click(null, null);
                mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        /// <summary>
        /// Acts only when frmPrincipal.fl_resolucao296Tce is set; otherwise field states are left
        /// as they are. habilitar true unlocks the fields of the given type, and false makes them
        /// read-only. For a nota fiscal the UF combo follows habilitar directly. Codes other than
        /// "02", "04", "05" and "99" change nothing.
        /// </summary>
        private void HabilitarCamposResolucao(string tpDocumento, bool habilitar)
        {
            if (frmPrincipal.fl_resolucao296Tce)
            {
                switch (tpDocumento)
                {
                    case "02": //Recibo
                        mskRecibo.ReadOnly = mskDataRecibo.ReadOnly = txmValorRecibo.ReadOnly = !habilitar;
                        break;
                    case "04": //Bilhete de passagem
                        mskBilhete.ReadOnly = mskBeneficiario.ReadOnly = txtNomeBeneficiario.ReadOnly = mskValorBilhete.ReadOnly = !habilitar;
                        mskSaidaBilhete.ReadOnly = mskChegadaBilhete.ReadOnly = !habilitar;
                        break;
                    case "05": //Nota fiscal
                        dlNota.ReadOnlyAll = !habilitar;
                        mskSerie.ReadOnly = mskDataNota.ReadOnly = mskValidade.ReadOnly = mskValorNota.ReadOnly = !habilitar;
                        cbbUf.Enabled = habilitar;
                        break;
                    case "99": //Doc diverso
                        mskDoc.ReadOnly = mskDataDoc.ReadOnly = txmValorDoc.ReadOnly = txtNomeDoc.ReadOnly = !habilitar;
                        break;
                }
            }
        }

        /// <summary>
        /// Loads a payable account chosen for the liquidation. It records its year and sequence in
        /// anoContasAPagar and sqContasApagar and loads the document rows of its type plus its
        /// retentions. It then recomputes the liquidation value and fixes the sub-event from the
        /// account.
        /// </summary>
        private void dlContasApagar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            cdEventoPcasp = 16; // SUBEVENTO DE LIQUIDAÇÃO POR RECONHECIMENTO DA OBRIGAÇÃO

            ContasApagar contasApagar = new ContasApagar();
            contasApagar.NuCnpj = frmPrincipal.nu_cnpj;
            contasApagar.DtAno = dlContasApagar.DataKeys["dt_ano"].ToString();
            contasApagar.SqContasapagar = int.Parse(dlContasApagar.DataKeys["sq_contasApagar"].ToString());

            anoContasAPagar = contasApagar.DtAno;
            sqContasApagar = contasApagar.SqContasapagar;
            
            // tp_documento picks the cbbTipoDoc index (one less than the code for 1 to 6, and 6
            // for code 99) and the loader and grid for DtItens. A code outside these cases leaves
            // DtItens unchanged.
            switch (int.Parse(dlContasApagar.DataKeys["tp_documento"].ToString()))
            {
                case 1: //Folha de pagamento
                    cbbTipoDoc.SelectedIndex = 0;
                    DtItens = contasApagar.getFolhaPagEmpresa();
                    for (int row = 0; row < DtItens.Rows.Count; row++)
                    {
                        // Each stored month is replaced by its written-out name from
                        // Funcoes.MesExtenso before the grid is bound.
                        DtItens.Rows[row]["dt_mesreferencia"] = Funcoes.MesExtenso(DtItens.Rows[row]["dt_mesreferencia"].ToString());
                    }
                    gridViewFolha.DataSource = DtItens;
                    break;
                case 2: //Recibo
                    cbbTipoDoc.SelectedIndex = 1;
                    DtItens = contasApagar.getReciboEmpresa();
                    gridViewRecibo.DataSource = DtItens;
                    break;
                case 3: //Diaria
                    cbbTipoDoc.SelectedIndex = 2;
                    DtItens = contasApagar.getDiariaEmpresaCompleto();
                    gridViewDiaria.DataSource = DtItens;
                    break;
                case 4: //Bilhete de passagem
                    cbbTipoDoc.SelectedIndex = 3;
                    DtItens = contasApagar.getBilhetePassagemEmpresa();                            
                    gridViewBilhete.DataSource = DtItens;
                    break;
                case 5: //Nota fiscal
                    cbbTipoDoc.SelectedIndex = 4;
                    DtItens = contasApagar.getNotaFiscalEmpresa();
                    gridViewNota.DataSource = DtItens;              
                    break;
                case 6: //Repasse recurso/convênio/diversos
                    cbbTipoDoc.SelectedIndex = 5;
                    DtItens = contasApagar.getRepasseRecursoEmpresaCompleto();
                    gridViewRepasse.DataSource = DtItens;                    
                    break;
                case 99: //Doc diverso
                    cbbTipoDoc.SelectedIndex = 6;
                    DtItens = contasApagar.getDocDiversoEmpresa();
                    gridViewDoc.DataSource = DtItens;
                    break;
            }

            DtItensRet = contasApagar.getRetencaoEmpresaCompleto();
            gridViewRetencao.DataSource = DtItensRet;

            mskValorLiquidacao.Text = mskVlLiquidacaoCota.Text = getValorLiq().ToString("C2").Replace("R$ ", "");
            
            //PREENCHE SUBEVENTO
            dlSubEventoLiq.ReadOnlyAll = true;
            // The sub-event comes from the payable account and its lookup was just made read-only;
            // dlContasApagar_AfterCleanValueMember unlocks it again.
            dlSubEventoLiq.SelectedValue = dlContasApagar.DataKeys["cd_subEventoPcasp"].ToString();
            dlSubEventoLiq.SelectedText = dlContasApagar.DataKeys["nm_subEventoPcasp"].ToString();

            cbbTipoDoc.Enabled = false;
        }

        /// <summary>
        /// Undoes the payable-account selection: cdEventoPcasp returns to 4, the sub-event items
        /// are cleared, and the sub-event lookup and type combo become editable.
        /// </summary>
        private void dlContasApagar_AfterCleanValueMember(object sender, EventArgs e)
        {
            cdEventoPcasp = 4;
            if (DtItensSubEventoLiq != null)
                DtItensSubEventoLiq.Rows.Clear();

            dlSubEventoLiq.ReadOnlyAll = false;
            cbbTipoDoc.Enabled = true;
        }

        /// <summary>
        /// Runs only when frmPrincipal.fl_validaSaldoCronograma is set and a dotação is filled. The
        /// action, resource source and expense item are cut from txtDotacao, splitting on "." if
        /// present and otherwise on "/". For "A.B-C" the action is A, the item B and the source C.
        /// </summary>
        private void AtualizarResumoCota()
        {
            if(frmPrincipal.fl_validaSaldoCronograma){
                if(!String.IsNullOrEmpty(txtDotacao.Text))
                {
                    Hashtable carregar = new Hashtable();
                    carregar["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    carregar["dt_ano"] = frmPrincipal.anoReferencia;
                    carregar["sg_uf"] = frmPrincipal.sg_uf;
                    carregar["cd_acao"] = txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.')[0] : txtDotacao.Text.Split('/')[0];
                    carregar["cd_fonteRecurso"] = txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.')[1].Split('-')[1] : txtDotacao.Text.Split('/')[1].Split('-')[1];
                    carregar["cd_itemDespesa"] = txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.')[1].Split('-')[0] : txtDotacao.Text.Split('/')[1].Split('-')[0];
                    carregar["dt_anoMes"] = mskDataLiq.AnoMes;
                    carregar["tp_cronograma"] = "F"; //FINANCEIRO

                    // vl_saldo is read from the first row, so the query must return at least one
                    // row.
                    DataTable dtSaldo = DotacaoCronograma.ConsultarSaldoCronograma(carregar);
                    decimal vlSaldo = Convert.ToDecimal(dtSaldo.Rows[0]["vl_saldo"]);

                    //SE GRAVAR APENAS A LIQUIDAÇÃO, O VALOR ANTIGO DEVE SE SOMADO AO DISPONIVEL
                    if (Estado == 2)
                    {
                        // When Estado is 2 the previous liquidation value is added back to the
                        // balance: a balance of 100 with a previous liquidation of 40 shows 140.
                        mskVlSaldoAnteriorCota.Text = (vlSaldo + vl_liquidacaoAnt).ToString("#,##0.00");
                    }
                    else mskVlSaldoAnteriorCota.Text = "";

                    mskVlLiquidacaoCota.Text = getValorLiq().ToString("#,##0.00");
                    mskVlDisponivelCota.Text = vlSaldo.ToString("#,##0.00");
                }
            }
        }

        /// <summary>
        /// Empty fields count as zero; 5 percent of a liquidation of 1000 gives a retention of 50
        /// with two decimals. The other field's handler is detached while writing, so the two
        /// handlers do not set each other off.
        /// </summary>
        private void mskPercentualRetencao_TextChanged(object sender, EventArgs e)
        {
            double perc = double.Parse(String.IsNullOrEmpty(mskPercentualRetencao.Text) ? "0.00" : mskPercentualRetencao.Text);
            double vlrLiq = double.Parse(String.IsNullOrEmpty(mskValorLiquidacao.Text) ? "0.00" : mskValorLiquidacao.Text);

            mskValorRetencao.TextChanged -= new EventHandler(mskValorRetencao_TextChanged);
            mskValorRetencao.Text = (((perc / 100) * vlrLiq)).ToString("C2").Replace("R$ ", "");
            mskValorRetencao.TextChanged += new EventHandler(mskValorRetencao_TextChanged);
        }

        /// <summary>
        /// Returns early when the liquidation value is empty or "0.00", which avoids dividing by
        /// zero. A retention of 50 over a liquidation of 1000 gives 5, formatted as currency with
        /// the "R$ " prefix removed.
        /// </summary>
        private void mskValorRetencao_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(mskValorLiquidacao.Text) || mskValorLiquidacao.Text == "0.00") return;
            double vlrRetencao = double.Parse(String.IsNullOrEmpty(mskValorRetencao.Text) ? "0.00" : mskValorRetencao.Text);
            double vlrLiq = double.Parse(mskValorLiquidacao.Text);

            mskPercentualRetencao.TextChanged -= new EventHandler(mskPercentualRetencao_TextChanged);
            mskPercentualRetencao.Text = ((vlrRetencao / vlrLiq) * 100).ToString("C2").Replace("R$ ", "");
            mskPercentualRetencao.TextChanged += new EventHandler(mskPercentualRetencao_TextChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
