/*
 * When the commitment number or year field loses focus during inclusion, the form looks for an
 * existing restos a pagar record by company CNPJ, reference year, commitment, type, commitment
 * year and creditor. If one exists, it switches to alteration mode, fills the header fields and
 * the liquidation, retention and document grids, and enables or disables the tabs based on
 * flPodeCadastrar and the year. The header fill runs between RemoverEvento and AdicionarEvento.
 * Smaller handlers update the consult counter, build a deactivation date, clear the current
 * account tab and dispose components.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System.Data;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        private void CarregaRPCadastrado()//verifica se é para ativar ou desativar a tela*
        {
            // The lookup runs only in Modo.INCLUIR, with a type selected, a non-empty commitment
            // and a trimmed year of exactly four characters: "2023" proceeds, "23" does nothing.
            if (Estado == Modo.INCLUIR && cbbTipoRP.SelectedIndex > -1 && !String.IsNullOrEmpty(mskEmpenho.Text) && !String.IsNullOrEmpty(mskAno.Text) && mskAno.Text.Trim().Length == 4)
            {
                try
                {
                    // The finally block restores the default cursor even when the query or a parse
                    // throws.
                    Cursor = Cursors.WaitCursor;

                    _ixvivex.ContabilisBusinessRules.RestosApagar obj = new _ixvivex.ContabilisBusinessRules.RestosApagar();
                    obj.NuCnpj = frmPrincipal.nu_cnpj;
                    obj.DtAno = frmPrincipal.anoReferencia;
                    // Int32.Parse throws on text that is not numeric, and the catch below handles
                    // it.
                    obj.NuEmpenho = Int32.Parse(mskEmpenho.Text);
                    // Combo index 0 maps to type "1" and every other index maps to "2".
                    obj.TpRestosapagar = cbbTipoRP.SelectedIndex == 0 ? "1" : "2";
                    obj.DtAnoempenho = mskAno.Text;
                    // The creditor's value, with its mask removed, is part of the search key, so
                    // the same commitment under another creditor is not found.
                    obj.NuCnpjcpffornecredor = dlCredor.SelectedValue.RemoveMask(); //CONTABILIS-1092
                    DataTable dtRP = obj.ObterRestosAPagar();

                    // With no rows the form stays in inclusion mode and keeps what the user typed.
                    if (dtRP.Rows.Count > 0)
                    {
                        Preparar(Modo.ALTERAR);
                        RemoverEvento();

                        // Stored types are 1-based while combo indexes are 0-based: "2" selects
                        // index 1. The same applies to tp_empenho below.
                        cbbTipoRP.SelectedIndex = Int32.Parse(dtRP.Rows[0]["tp_restosApagar"].ToString()) - 1;
                        mskEmpenho.Text = dtRP.Rows[0]["nu_empenho"].ToString();
                        mskAno.Text = dtRP.Rows[0]["dt_anoEmpenho"].ToString();
                        mskDataEmissao.Text = dtRP.Rows[0]["dt_emissao"].ToString();
                        cbbTipo.SelectedIndex = Int32.Parse(dtRP.Rows[0]["tp_empenho"].ToString()) - 1;

                        // An 11-character document selects the person suggester and any other
                        // length selects the company suggester. The data type is set before the
                        // value is assigned.
                        if (dtRP.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim().Length == 11)//CONTABILIS-1232
                            dlCredor.DataType = DataList.DataListType.CreditorPFSuggester;
                        else
                            dlCredor.DataType = DataList.DataListType.CreditorPJSuggester;

                        dlCredor.SelectedValue = dtRP.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                        dlCredor.SelectedText = dtRP.Rows[0]["nm_ForneCredor"].ToString();

                        mskOrgao.Text = dtRP.Rows[0]["cd_Orgao"].ToString();
                        mskUnidOrc.Text = dtRP.Rows[0]["cd_UnidOrcamentaria"].ToString();
                        dlFuncao.SelectedValue = dtRP.Rows[0]["cd_funcao"].ToString();
                        dlFuncao.SelectedText = dtRP.Rows[0]["nm_funcao"].ToString();
                        dlSubFuncao.SelectedValue = dtRP.Rows[0]["cd_SubFuncao"].ToString();
                        dlSubFuncao.SelectedText = dtRP.Rows[0]["nm_SubFuncao"].ToString();

                        // An empty action leaves mskAcao with its previous text.
                        if (!String.IsNullOrEmpty(dtRP.Rows[0]["cd_acao"].ToString()))
                        {
                            mskAcao.Text = dtRP.Rows[0]["cd_acao"].ToString();
                        }

                        dlElemento.SelectedValue = dtRP.Rows[0]["cd_itemDespesa"].ToString();
                        dlElemento.SelectedText = dtRP.Rows[0]["nm_itemDespesa"].ToString();
                        dlFonteRecurso.SelectedValue = dtRP.Rows[0]["cd_fonteRecurso"].ToString();
                        dlFonteRecurso.SelectedText = dtRP.Rows[0]["nm_fonteRecurso"].ToString();
                        txtHistorico.Text = dtRP.Rows[0]["ds_historico"].ToString();
                        mskContrato.Text = dtRP.Rows[0]["nu_contrato"].ToString();
                        mskAnoContrato.Text = dtRP.Rows[0]["dt_anoContrato"].ToString();
                        dlContaContabil.SelectedValue = dtRP.Rows[0]["cd_contaContabil"].ToString();
                        dlContaContabil.SelectedText = dtRP.Rows[0]["nm_contaContabil"].ToString();
                        // The value is formatted as currency with two decimals and the "R$ "
                        // prefix is removed. Under pt-BR culture, 1234.5 becomes "1.234,50".
                        mskValorBaixado.Text = double.Parse(dtRP.Rows[0]["vl_Baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                        dlSubElemento.SelectedValue = dtRP.Rows[0]["cd_itemDespesaExecucao"].ToString();
                        dlSubElemento.SelectedText = dtRP.Rows[0]["nm_itemDespesaExecucao"].ToString();
                        dlFuncao.SelectedValue = dtRP.Rows[0]["cd_funcao"].ToString();
                        dlFuncao.SelectedText = dtRP.Rows[0]["nm_funcao"].ToString();
                        dlSubFuncao.SelectedValue = dtRP.Rows[0]["cd_SubFuncao"].ToString();
                        dlSubFuncao.SelectedText = dtRP.Rows[0]["nm_SubFuncao"].ToString();
                        dlModalidade.SelectedValue = dtRP.Rows[0]["cd_modalidade"].ToString();
                        dlModalidade.SelectedText = dtRP.Rows[0]["nm_modalidade"].ToString();
                        dlBaseLegal.SelectedValue = dtRP.Rows[0]["cd_baseLegal"].ToString();
                        dlBaseLegal.SelectedText = dtRP.Rows[0]["nm_baseLegal"].ToString();
                        

                        AdicionarEvento();

                        // The item queries are keyed by the values read back from the stored row,
                        // not by the typed fields.
                        _ixvivex.ContabilisBusinessRules.RestosApagar objRPItens = new _ixvivex.ContabilisBusinessRules.RestosApagar();
                        objRPItens.NuCnpj = frmPrincipal.nu_cnpj;
                        objRPItens.DtAno = frmPrincipal.anoReferencia;
                        objRPItens.TpRestosapagar = dtRP.Rows[0]["tp_restosApagar"].ToString();
                        objRPItens.DtAnoempenho = dtRP.Rows[0]["dt_anoEmpenho"].ToString();
                        objRPItens.NuEmpenho = Int32.Parse(dtRP.Rows[0]["nu_empenho"].ToString());

                        // DtItensLiq, DtItensRet and DtItensDoc keep the bound tables as class
                        // fields.
                        DtItensLiq = objRPItens.getLiquidacaoRestosApagarCompleto();
                        gridViewLiquidacao.DataSource = DtItensLiq;
                        //CONTABILIS-1180
                        mskValorRP.Text = double.Parse(dtRP.Rows[0]["vl_Rp"].ToString()).ToString("C2").Replace("R$ ", "");

                        DtItensRet = objRPItens.getRetencaoRestosApagarCompleto();
                        gridViewRetencao.DataSource = DtItensRet;
                        // The retained total is filled only after the retention table has been
                        // loaded and bound.
                        mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");//CONTABILIS-1180

                        DtItensDoc = objRPItens.getDocumentoLiquidacaoRestosApagarCompleto();
                        gridViewDocumento.DataSource = DtItensDoc;
                        
                        // AjustarTelaRP runs after all three grids have their data.
                        AjustarTelaRP();

                        // Without flPodeCadastrar the creditor cannot be changed on a loaded
                        // record.
                        if (!flPodeCadastrar)
                        {
                            dlCredor.Enabled = false;
                        }
                        //CORREÇÃO CONTABILIS 1260
                        if (!flPodeCadastrar && Estado == Modo.ALTERAR)
                        {
                            // Both years are parsed as integers. A commitment year of 2019 against
                            // a parameter of 2021 locks the registration and liquidation tabs,
                            // then re-enables the liquidation panel and the liquidation and
                            // document grids; otherwise both tabs and the document grid are
                            // enabled.
                            if (Int32.Parse(mskAno.Text) < Int32.Parse(menorAnoParametros))
                            {

                                AtivarCamposRecursivamente(tabCadastro, false);
                                AtivarCamposRecursivamente(tabLiquidacao, false);
                                AtivarCamposRecursivamente(pnLiquidacao, true);
                                AtivarCamposRecursivamente(gridViewLiquidacao, true);
                                AtivarCamposRecursivamente(gridViewDocumento, true);

                            }
                            else
                            {
                                AtivarCamposRecursivamente(tabCadastro, true);
                                AtivarCamposRecursivamente(tabLiquidacao, true);
                                AtivarCamposRecursivamente(gridViewDocumento, true);

                            }
                        }
                        //FIM CORREÇÃO CONTABILIS 1260
                        AdicionarEvento();

                    }
                }
                catch (Exception ex)
                {
                    // Any exception from parsing, querying or filling is passed to TratarExcecao,
                    // and the form keeps whatever was filled before the failure.
                    ex.TratarExcecao();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

            }
        }

        /// <summary>
        /// Leaving either the commitment or the year field triggers the lookup, so the record loads
        /// once both are filled, whichever is completed last.
        /// </summary>
        private void mskEmpenho_Leave(object sender, EventArgs e)
        {
            CarregaRPCadastrado();
        }

        private void mskAno_Leave(object sender, EventArgs e)
        {
            CarregaRPCadastrado();
        }

        private void gridConsulta_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The counter reads DtConsulta's row count, not the grid's visible rows.
            tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
        }

        private void dlSubFuncao_Enter(object sender, EventArgs e)
        {
            // The mask is removed from the year and the result is prefixed with January 1st:
            // "2022" gives "01/01/2022".
            dataDesativacao =  "01/01/" + mskAno.Text.RemoveMask();
        }

        private void dlCredor_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the creditor also clears the fields of tabContaCorrente.
            tabContaCorrente.LimparCampo(); //CONTABILIS-1146
        }

        /// <summary>
        /// components is disposed only when disposing is true and it exists; the base form is
        /// disposed in every case.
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
