/*
 * Searches registered assets and loads a chosen one into the edit form. btnBuscar_Click runs
 * Patrimonio.ConsultarBasico and binds the result to gridConsulta, kept in DtConsulta.
 * btnRetornar_Click copies the basic fields from the selected DtConsulta row at once and sets
 * sqPatrimonio. It then queues five loads on taskManagerPatrimonio: full record, lotations,
 * components, reassessments and transfers. Each load fetches on the worker and posts its control
 * updates back with BeginInvoke. State set here (sqPatrimonio, flUltimoPatrimonio, docGrid.Keys)
 * is what Excluir and bgw_DoWork use later.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using System.Collections;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;

namespace Contabilis
{
    public partial class frmCadPatrimonio : Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Deletes the asset last loaded by btnRetornar_Click, identified by the main form's CNPJ
        /// and the sqPatrimonio field. It does nothing but show an error when the displayed
        /// situation is "Baixado".
        /// </summary>
        private void Excluir()
        {
            var patrimonio = new Patrimonio
            {
                NuCnpj = frmPrincipal.nu_cnpj,
                SqPatrimonio = sqPatrimonio
            };
            // The check is on the displayed text, which btnRetornar_Click fills from ds_situacao,
            // so it is an exact, case-sensitive match against "Baixado".
            if (txtSituacao.Text == "Baixado")
            {
                MessageBox.Show("Este patrimonio não pode ser excluído, pois já foi Baixado!", "patrimonio já foi Baixado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                patrimonio.Excluir();
                // flUltimoPatrimonio is true only when the full load reported qt_itensFoto equal
                // to 1. Only then are the docGrid entries, keyed by the CNPJ and sequence pair set
                // at the end of btnRetornar_Click, removed as well.
                if (flUltimoPatrimonio)
                {
                    docGrid.Excluir();
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs the basic search with the text in txtBuscar and filters taken from the main form's
        /// session values. It replaces DtConsulta and the grid's data source and updates the row
        /// counter. Any exception is passed to Funcoes.TratarExcecao, and the cursor is restored in
        /// finally even after a failure.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable vParam = new Hashtable();

                // The nested ternary picks the superior unit's CNPJ only when both
                // fl_tomboAutomatico and fl_tomboUGSuperior are true. For example, automatic
                // numbering with fl_tomboUGSuperior false still sends nu_cnpj.
                vParam["nu_cnpj"] = frmPrincipal.fl_tomboAutomatico ? frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpj;
                
                vParam["dt_ano"] = frmPrincipal.anoReferencia;
                // The organ and budget-unit lists arrive separated by '|' and are sent separated
                // by ';', so "01|02" becomes "01;02".
                vParam["cd_orgao"] = frmPrincipal.Orgaos.Replace('|', ';');
                vParam["cd_unidOrcamentaria"] = frmPrincipal.UnidOrcs.Replace('|', ';');
                vParam["fl_depreciaPatrimonio"] = frmPrincipal.fl_depreciaPatrimonio;

                // In the superior-unit case the query receives both CNPJs: the superior one as
                // nu_cnpj and the unit's own as nu_cnpjempenho.
                if (frmPrincipal.fl_tomboAutomatico && frmPrincipal.fl_tomboUGSuperior)
                {
                    vParam["nu_cnpjempenho"] = frmPrincipal.nu_cnpj;
                }

                // DtConsulta is kept in a field because getCampoByGrid and btnRetornar_Click read
                // the selected row from it later.
                DtConsulta = Patrimonio.ConsultarBasico(txtBuscar.Text, vParam);
                gridConsulta.DataSource = DtConsulta;
                // Three rows, for example, show "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception f)
            {
                Funcoes.TratarExcecao(f);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Locks or unlocks the organ, budget-unit and sector pickers together, since the three
        /// describe one location. btnRetornar_Click calls it after the transfers load.
        /// </summary>
        private void PermitirAlteracaoLotacaoAtual(bool permitir)
        {
            dlOrgao.ReadOnlyAll = !permitir;
            dlUnidOrc.ReadOnlyAll = !permitir;
            dlSetor.ReadOnlyAll = !permitir;            
        }

        /// <summary>
        /// Loads the selected search row into the form for editing, or switches to state 4 when the
        /// search returned no rows. Errors and a failed parallel run both also fall back to
        /// Preparar(4).
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4); //Novo
            }
            else
            {
                try
                {
                    // Etapa 1 - Prepara os campos para o estado de alteração                    
                    Preparar(2);

                    // Paired with AdicionarEvento in the finally block, which also runs after the
                    // early return or an exception, so handlers are always reattached.
                    RemoverEvento();                                       

                    var patrimonio = new Patrimonio();
                    // Uses the same CNPJ choice as the search, so the record is looked up under
                    // the unit it was listed under.
                    patrimonio.NuCnpj = frmPrincipal.fl_tomboAutomatico ? frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpj;
                    
                    // sqPatrimonio is set before the queued loads and is later used by Excluir and
                    // bgw_DoWork. An empty value makes int.Parse throw, which is caught below and
                    // resets the form to state 4.
                    sqPatrimonio = int.Parse(getCampoByGrid("sq_patrimonio"));
                    patrimonio.SqPatrimonio = sqPatrimonio;                    
                    
                    // Value and text are set separately from the grid row, so the picker shows the
                    // name without a fresh lookup.
                    dlProduto.SelectedValue = getCampoByGrid("sq_produto");
                    dlProduto.SelectedText = getCampoByGrid("nm_produto");                    

                    mskNuPatrimonio.Text = getCampoByGrid("nu_patrimonio");
                    // The asset number can be viewed but not edited once an existing record is
                    // loaded.
                    mskNuPatrimonio.ReadOnly = true;

                    dlOrgao.SelectedValue = getCampoByGrid("cd_orgao");
                    dlOrgao.SelectedText = getCampoByGrid("nm_orgao");

                    dlUnidOrc.SelectedValue = getCampoByGrid("cd_unidOrcamentaria");
                    dlUnidOrc.SelectedText = getCampoByGrid("nm_unidOrcamentaria");

                    dlSetor.SelectedValue = getCampoByGrid("nu_setor");
                    dlSetor.SelectedText = getCampoByGrid("nm_setor");

                    // getCampoByGrid turns DBNull into "", so a row without a sector gives sqSetor
                    // 0 instead of a parse error.
                    sqSetor = !string.IsNullOrEmpty(getCampoByGrid("sq_setor")) ? int.Parse(getCampoByGrid("sq_setor")) : 0;

                    // Kept as text exactly as read from the dt_anoAtual column.
                    dtAno = getCampoByGrid("dt_anoAtual");

                    //// Completando o resto

                    if (!string.IsNullOrEmpty(getCampoByGrid("ds_localFisico")))
                    {
                        // An empty local description leaves whatever txtLocalFisico already held.
                        txtLocalFisico.Text = getCampoByGrid("ds_localFisico");
                    }

                    if (getCampoByGrid("sq_comissao") != null && !string.IsNullOrEmpty(getCampoByGrid("sq_comissao").ToString()))
                    {
                        // An empty commission clears the field in the else branch, so nothing
                        // carries over from a previously loaded asset.
                        mskComissao.Text = getCampoByGrid("sq_comissao").ToString();
                    }
                    else
                    {
                        mskComissao.Text = "";
                    }

                    // Called directly with a null sender so its logic runs for the commission
                    // value just set.
                    mskComissao_TextChanged(null, new EventArgs());

                    txtSituacao.Text = getCampoByGrid("ds_situacao");
                    //Situação de BAIXADO não pode ser alterada pela alteração em patrimonio.O processo é outro e o botão é desativado.
                    if (txtSituacao.Text == "Baixado")
                    {
                        // Assets whose situation is "Baixado" get the print button disabled; any
                        // other situation enables it.
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnImprimir"] }, false);
                    }
                    else
                    {
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnImprimir"] }, true);
                    }
                    // First queued load: it fetches the full record on the worker thread. All
                    // controls are then changed inside BeginInvoke, because WinForms controls may
                    // only be touched on the thread that created them. Every value is read from
                    // the first row only.
                    taskManagerPatrimonio.Push(() =>
                    {
                        //alimenta o datatable DtConsultaCompleto com todos os dados da consultar  
                        DtConsultaCompleto = patrimonio.ConsultarCompleto(frmPrincipal.anoMesReferencia, frmPrincipal.fl_depreciaPatrimonio);

                        BeginInvoke(new Action(() =>
                        {
                            //Situação                    
                            tpSituacao = DtConsultaCompleto.Rows[0]["tp_situacao"].ToString();

                            // An empty code gives -1, meaning no selection; otherwise the stored
                            // number is the combo index, so "2" selects the third item.
                            cbbEstado.SelectedIndex = !DtConsultaCompleto.Rows[0]["tp_estado"].ToString().Equals("") ? int.Parse(DtConsultaCompleto.Rows[0]["tp_estado"].ToString()) : -1;
                            cbbTipoBem.SelectedIndex = !DtConsultaCompleto.Rows[0]["tp_bem"].ToString().Equals("") ? int.Parse(DtConsultaCompleto.Rows[0]["tp_bem"].ToString()) : -1;
                            dlTipoEntrada.SelectedText = DtConsultaCompleto.Rows[0]["nm_tipoEntrada"].ToString();
                            dlTipoEntrada.SelectedValue = DtConsultaCompleto.Rows[0]["tp_entrada"].ToString();
                            // bool.Parse accepts the "True"/"False" text that a boolean column
                            // produces with ToString. An empty value would throw here.
                            chkDoacao.Checked = bool.Parse(DtConsultaCompleto.Rows[0]["fl_doacao"].ToString());
                            txtDsComplemento.Text = DtConsultaCompleto.Rows[0]["ds_complemento"].ToString();
                            txtDsMarca.Text = DtConsultaCompleto.Rows[0]["ds_marca"].ToString();
                            txtDsModelo.Text = DtConsultaCompleto.Rows[0]["ds_modelo"].ToString();
                            txtDsSerie.Text = DtConsultaCompleto.Rows[0]["ds_serie"].ToString();
                            // Both dates are copied as text into the masked fields, with no
                            // conversion.
                            mskDtTombo.Text = DtConsultaCompleto.Rows[0]["dt_tombo"].ToString();
                            mskDtEntrega.Text = DtConsultaCompleto.Rows[0]["dt_entrega"].ToString();

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["cd_centroCusto"].ToString()))
                            {
                                // The cost-centre code and its name are set or cleared together,
                                // so the label never shows a name for an empty code.
                                mskCentroCusto.Text = DtConsultaCompleto.Rows[0]["cd_centroCusto"].ToString();
                                lblNmCentroCusto.Text = DtConsultaCompleto.Rows[0]["nm_centroCusto"].ToString();
                            }
                            else
                            {
                                mskCentroCusto.Text = "";
                                lblNmCentroCusto.Text = "";
                            }

                            mskGrupo.Text = DtConsultaCompleto.Rows[0]["cd_grupo"].ToString();
                            lblNmGrupo.Text = DtConsultaCompleto.Rows[0]["nm_grupo"].ToString();

                            // The photo name is reset before the check, so an asset without a
                            // photo does not keep the previous asset's name in Tag or gdFoto.
                            pbPatrimonio.Tag = null;
                            gdFoto = null;
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["gd_foto"].ToString()))
                            {
                                // The attachment is downloaded by the name before the first dot,
                                // so "abc.jpg" downloads "abc". Tag and gdFoto keep the full name,
                                // extension included.
                                var file = DtConsultaCompleto.Rows[0]["gd_foto"].ToString().Split('.')[0];

                                pbPatrimonio.Image = attachFile.Download(file).StreamToImage();
                                pbPatrimonio.Tag = DtConsultaCompleto.Rows[0]["gd_foto"].ToString();
                                gdFoto = DtConsultaCompleto.Rows[0]["gd_foto"].ToString();
                            }
                            // qt_itensFoto equal to 1 sets the flag that lets Excluir also remove
                            // the docGrid entries.
                            flUltimoPatrimonio = int.Parse(DtConsultaCompleto.Rows[0]["qt_itensFoto"].ToString()) == 1;
                            
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["dt_situacao"].ToString()))
                            {
                                mskDataSituacao.Text = DtConsultaCompleto.Rows[0]["dt_situacao"].ToString();
                            }
                            else
                            {
                                mskDataSituacao.Text = "";
                            }

                            // Informáções sobre o valor do Patrimônio                        
                            int casasDecimais = 2;
                            // Two decimal places is the default. When the record stores its own
                            // count, all six value fields and nudCasasDecimais are switched to it
                            // before any value is formatted below.
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_casasDecimaisVlPatrimonio"].ToString()))
                            {
                                casasDecimais = int.Parse(DtConsultaCompleto.Rows[0]["nu_casasDecimaisVlPatrimonio"].ToString());

                                mskValorAquisicao.CasasDecimais = casasDecimais;
                                mskValorResidual.CasasDecimais = casasDecimais;
                                mskValorDepreciavel.CasasDecimais = casasDecimais;
                                mskValorDepreciacao.CasasDecimais = casasDecimais;
                                mskValorAtual.CasasDecimais = casasDecimais;
                                mskValorPatrimonio.CasasDecimais = casasDecimais;

                                nudCasasDecimais.Value = casasDecimais;
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_patrimonio"].ToString()))
                            {
                                // The value is formatted as currency with casasDecimais places and
                                // the "R$ " prefix is removed. Under a culture that writes "R$
                                // 1.234,50", the value 1234.5 with 2 places becomes "1.234,50". An
                                // empty column gives the literal "0,00" whatever the decimal
                                // count.
                                mskValorPatrimonio.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_patrimonio"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorPatrimonio.Text = "0,00";
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_residual"].ToString()))
                            {
                                mskValorResidual.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_residual"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorResidual.Text = "0,00";
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_percValorResidual"].ToString()))
                            {
                                // Both percentages are kept in decimal fields rather than shown,
                                // and fall back to 0 when the column is empty.
                                nuPercVlResidual = decimal.Parse(DtConsultaCompleto.Rows[0]["nu_percValorResidual"].ToString());
                            }
                            else
                            {
                                nuPercVlResidual = 0;
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_percDepreciacao"].ToString()))
                            {
                                nuPercDepreciacao = decimal.Parse(DtConsultaCompleto.Rows[0]["nu_percDepreciacao"].ToString());
                            }
                            else
                            {
                                nuPercDepreciacao = 0;
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_depreciavel"].ToString()))
                            {
                                mskValorDepreciavel.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_depreciavel"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorDepreciavel.Text = "0,00";
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_atual"].ToString()))
                            {
                                mskValorAtual.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_atual"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorAtual.Text = "0,00";
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_depreciacao"].ToString()))
                            {
                                mskValorDepreciacao.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_depreciacao"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorDepreciacao.Text = "0,00";
                            }
                            //Fim Informações sobre o valor do Patrimônio                      

                            // Informações sobre a Nota Fiscal
                            mskNuNota.Text = DtConsultaCompleto.Rows[0]["nu_notaFiscal"].ToString();
                            // The invoice number, series, issue date and state are copied as raw
                            // text with no empty-value handling, so DBNull shows as blank.
                            mskSerieNF.Text = DtConsultaCompleto.Rows[0]["nu_serie"].ToString();
                            mskDtEmissaoNF.Text = DtConsultaCompleto.Rows[0]["dt_emissao"].ToString();
                            cbbUfNotaFiscal.Text = DtConsultaCompleto.Rows[0]["sg_uf"].ToString();

                            // Fim Informações sobre a Nota Fiscal

                            // Informações sobre o Oberjeto de Aquisição

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_aquisicao"].ToString()))
                            {
                                // Unlike the other values, an empty acquisition value leaves the
                                // field blank instead of "0,00".
                                mskValorAquisicao.Text = double.Parse(DtConsultaCompleto.Rows[0]["vl_aquisicao"].ToString()).ToString("C" + casasDecimais.ToString()).Replace("R$ ", "");
                            }
                            else
                            {
                                mskValorAquisicao.Text = "";
                            }



                            // The issue date decides whether HabilitarCamposObrigatorios gets
                            // false or true. A missing date always gets true.
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["dt_emissao"].ToString()))
                            {
                                // Takes four characters from index 6, which is the year in a
                                // dd/MM/yyyy text: "15/03/2020" gives "2020".
                                var anoEmissao = DtConsultaCompleto.Rows[0]["dt_emissao"].ToString().Substring(6, 4);

                                // An invoice from a year before the reference year, or a donation,
                                // gets false. With reference year 2021, an issue year of 2020
                                // gives false and 2021 gives true unless chkDoacao is checked.
                                if (int.Parse(anoEmissao) < int.Parse(frmPrincipal.anoReferencia) || chkDoacao.Checked)
                                {
                                    HabilitarCamposObrigatorios(false);
                                }
                                else
                                {
                                    HabilitarCamposObrigatorios(true);
                                }
                            }
                            else
                            {
                                HabilitarCamposObrigatorios(true);
                            }

                            // Fim Informações sobre o Oberjeto de Aquisição

                            // Informações sobre a Apólice

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["sq_apolice"].ToString()))
                            {
                                // The policy number is the picker value and the insurer name its
                                // text. sqApolice and cnpjSeguradora keep the keys, and all four
                                // are cleared to ""/0/null when the record has no policy.
                                dlApolice.SelectedValue = DtConsultaCompleto.Rows[0]["nu_apolice"].ToString();
                                sqApolice = int.Parse(DtConsultaCompleto.Rows[0]["sq_apolice"].ToString());
                                dlApolice.SelectedText = DtConsultaCompleto.Rows[0]["nm_seguradora"].ToString();
                                cnpjSeguradora = DtConsultaCompleto.Rows[0]["nu_cnpjSeguradora"].ToString();
                            }
                            else
                            {
                                dlApolice.SelectedValue = "";
                                dlApolice.SelectedText = "";
                                sqApolice = 0;
                                cnpjSeguradora = null;
                            }

                            // Fim Informações sobre a Apólice

                            // Informações sobre o Empenho

                            sqEmpenho = null;
                            // All commitment state is cleared first, so nothing from a previously
                            // loaded asset survives when this record has no commitment.
                            tpRestosApagar = null;
                            nuEmpenho = null;
                            dtAnoEmpenho = "";
                            dlEmpenho.Clear();

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["dt_anoEmpenho"].ToString()))
                            {
                                // For a carried-over commitment (tp_restosApagar filled), the year
                                // field shows dt_ano. Otherwise it shows dt_anoEmpenho.
                                // dtAnoEmpenho and the picker key always get dt_anoEmpenho, and
                                // VerificarAnoEmpenho receives the displayed year.
                                mskAnoEmpenho.Text = string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["tp_restosApagar"].ToString()) ? DtConsultaCompleto.Rows[0]["dt_anoEmpenho"].ToString() : DtConsultaCompleto.Rows[0]["dt_ano"].ToString();
                                dtAnoEmpenho = DtConsultaCompleto.Rows[0]["dt_anoEmpenho"].ToString();
                                dlEmpenho.DataKeys["dt_anoEmpenho"] = dtAnoEmpenho;
                                VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());
                            }
                            else
                            {
                                // Without a commitment year, the external-number field is cleared
                                // and hidden and the commitment picker is shown instead.
                                mskAnoEmpenho.Clear();
                                dtAnoEmpenho = "";
                                mskNuEmpenhoExterior.Clear();
                                mskNuEmpenhoExterior.Visible = false;
                                dlEmpenho.Visible = true;
                            }



                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_empenhoExterior"].ToString()))
                            {
                                mskNuEmpenhoExterior.Text = DtConsultaCompleto.Rows[0]["nu_empenhoExterior"].ToString();
                            }
                            else
                            {
                                mskNuEmpenhoExterior.Text = "";
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_cnpjEmpenho"].ToString()))
                            {
                                dlUnidadeEmpenho.SelectedValue = DtConsultaCompleto.Rows[0]["nu_cnpjEmpenho"].ToString();
                                dlUnidadeEmpenho.SelectedText = DtConsultaCompleto.Rows[0]["nm_unidGestora"].ToString();
                            }
                            else
                            {
                                // A record without a commitment unit defaults to the current
                                // unit's CNPJ and name.
                                dlUnidadeEmpenho.SelectedValue = frmPrincipal.nu_cnpj;
                                dlUnidadeEmpenho.SelectedText = frmPrincipal.nm_unidGestora;
                            }

                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["sq_empenho"].ToString()))
                            {
                                sqEmpenho = int.Parse(DtConsultaCompleto.Rows[0]["sq_empenho"].ToString());
                                dlEmpenho.DataKeys["sq_empenho"] = sqEmpenho;
                            }
                            else
                            {
                                sqEmpenho = null;
                                dlEmpenho.DataKeys["sq_empenho"] = null;
                            }

                            // An empty commitment number clears the picker value. The date, value,
                            // allocation and supplier CNPJ are refreshed only when a number
                            // exists.
                            if (string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_empenho"].ToString()))
                            {
                                dlEmpenho.SelectedValue = "";
                            }
                            else
                            {
                                dlEmpenho.SelectedValue = DtConsultaCompleto.Rows[0]["nu_empenho"].ToString();                     
                               
                                mskDataEmp.Text = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["dt_empenho"].ToString()) ? DtConsultaCompleto.Rows[0]["dt_empenho"].ToString() : "";
                                // The committed value always uses two decimals ("C2"), not
                                // casasDecimais, and drops the "R$ " prefix the same way.
                                mskVlEmpenho.Text = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["vl_empenhado"].ToString()) ? double.Parse(DtConsultaCompleto.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ","") : "";
                                txtDotacao.Text = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["ds_dotacao"].ToString()) ? DtConsultaCompleto.Rows[0]["ds_dotacao"].ToString() : "";
                                nuCnpjForneCredor = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_cnpjCpfForneCredor"].ToString()) ? DtConsultaCompleto.Rows[0]["nu_cnpjCpfForneCredor"].ToString() : "";
                            }

                            // The supplier picker is filled from the record whether or not a
                            // commitment number exists.
                            dlFornecedor.SelectedValue = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nu_cnpjCpfForneCredor"].ToString()) ? DtConsultaCompleto.Rows[0]["nu_cnpjCpfForneCredor"].ToString() : "";
                            dlFornecedor.SelectedText = !string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nm_fornecredor"].ToString()) ? DtConsultaCompleto.Rows[0]["nm_fornecredor"].ToString() : "";

                            // Ajusta se for patronio integrado para não alterar o campo
                            dlFornecedor.Offline = frmPrincipal.fl_patrimonioIntegrado;
                            // When patrimony is integrated with accounting, the supplier picker is
                            // also set offline and read-only.
                            dlFornecedor.ReadOnlyAll = frmPrincipal.fl_patrimonioIntegrado;

                            // A filled tp_restosApagar marks a carried-over commitment. Its type,
                            // year and number go into fields and picker keys, and int.Parse throws
                            // if nu_empenho is empty in that case.
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["tp_restosApagar"].ToString()))
                            {
                                chkRestos.Checked = true;

                                tpRestosApagar = DtConsultaCompleto.Rows[0]["tp_restosApagar"].ToString();
                                dtAnoRestos = DtConsultaCompleto.Rows[0]["dt_anoRestos"].ToString();
                                nuEmpenho = int.Parse(DtConsultaCompleto.Rows[0]["nu_empenho"].ToString());

                                dlEmpenho.SelectedValue = DtConsultaCompleto.Rows[0]["nu_empenho"].ToString();
                                dlEmpenho.DataKeys["tpRestosApagar"] = DtConsultaCompleto.Rows[0]["tp_restosApagar"].ToString();
                            }
                            else
                            {
                                chkRestos.Checked = false;
                            }
                            // Fim Informações sobre o Empenho                      

                            //Verifica se o Empenho é obrigatório
                            HabilitarObrigatoriedadeEmpenho(false);
                            // The commitment requirement starts off. It is switched on only when
                            // integration is enabled and the asset is not a donation, and then
                            // only if the year is empty or not below menorAnoParametros. With
                            // menorAnoParametros "2018", year "2019" makes it mandatory, while
                            // "2017" only enables the year field.
                            if (IntegracaoPatrimonioContabilidadeEstaHabilitada() && !chkDoacao.Checked)
                            {
                                if (!String.IsNullOrEmpty(mskAnoEmpenho.Text))
                                {
                                    if (!(int.Parse(mskAnoEmpenho.Text) < int.Parse(menorAnoParametros)))
                                    {
                                        HabilitarObrigatoriedadeEmpenho(true);
                                    }
                                    else
                                    {
                                        mskAnoEmpenho.Enabled = true;
                                    }
                                }
                                else
                                {
                                    HabilitarObrigatoriedadeEmpenho(true);
                                }
                            }                            
                        }));
                    }, "Carregando dados completos do patrimônio.");

                    //alimenta o datatable DtLotacaoPatrimonio
                    taskManagerPatrimonio.Push(() =>
                    {
                        // Second load: lotations for the reference year-month. A null or empty
                        // result leaves whatever DtLotacaoPatrimonio held before.
                        var DtLotacaoPatrimonioAnoMes = patrimonio.getLotacaoPatrimonioBasico(frmPrincipal.anoMesReferencia);

                        BeginInvoke(new Action(() =>
                        {
                            if (DtLotacaoPatrimonioAnoMes != null && DtLotacaoPatrimonioAnoMes.Rows.Count > 0 )
                            {
                                DtLotacaoPatrimonio = DtLotacaoPatrimonioAnoMes;
                            }
                        }));

                    }, "Carregando lotações.");

                    //alimenta o datatable DtComponente
                    taskManagerPatrimonio.Push(() =>
                    {
                        // Third load: components, bound to their grid on the UI thread.
                        DtComponente = patrimonio.getComponente();

                        BeginInvoke(new Action(() =>
                        {
                            gridComponentes.DataSource = DtComponente;
                        }));
                    }, "Carregando componentes.");

                    //alimenta o datatable DtReavaliacao
                    taskManagerPatrimonio.Push(() =>
                    {
                        // Fourth load: reassessments, bound the same way.
                        DtReavaliacao = patrimonio.getReavaliacaoPatrimonioCompleto();

                        BeginInvoke(new Action(() =>
                        {
                            gridReavaliacao.DataSource = DtReavaliacao;
                        }));
                    }, "Carregando reavaliações.");

                    //alimenta o datatable DtTransferencia   
                    taskManagerPatrimonio.Push(() =>
                    {
                        // Fifth load: transfers. The code after RunWorkParallel reads
                        // DtTransferencia, so this table must be assigned by then.
                        DtTransferencia = patrimonio.getTransferenciasPatrimonioCompleto();

                        BeginInvoke(new Action(() =>
                        {
                            gridTransferencias.DataSource = DtTransferencia;
                        })); ;
                    }, "Carregando transferências.");

                    // A false result sends the form back to state 4 and returns. The finally block
                    // still reattaches the events.
                    var execucaoRealizada = taskManagerPatrimonio.RunWorkParallel();
                    if (!execucaoRealizada)
                    {
                        Preparar(4);
                        return;
                    }

                    // When the asset has any transfer, the location pickers are locked.
                    if (DtTransferencia.Rows.Count > 0)
                    {
                        PermitirAlteracaoLotacaoAtual(false); //Se a Transferencia tiver dados, o Documento Origem faz a alteração da lotação
                    }
                    else
                    {
                        PermitirAlteracaoLotacaoAtual(true);
                    }

                    // These keys are the same CNPJ and sequence pair used to look up the record,
                    // and they scope the docGrid deletion in Excluir.
                    docGrid.Keys = new object[] { patrimonio.NuCnpj, patrimonio.SqPatrimonio };
                }
                catch (Exception f)
                {
                    // Any failure while filling the form is reported and the form goes back to
                    // state 4 instead of staying half loaded.
                    Funcoes.TratarExcecao(f);
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private string getCampoByGrid(string campo)
        {
            // Indexes DefaultView with the grid's current row, so the row matches the sorted or
            // filtered view the grid shows. ToString turns DBNull into "", which is why callers
            // test with IsNullOrEmpty.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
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
        /// Enter on a result row loads it, like the retrieve button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// The clone quantity is visible only while chkClonar is checked.
        /// </summary>
        private void chkClonar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClonar.Checked)
            {
                nudQtClonar.Visible = true;
            }
            else
            {
                nudQtClonar.Visible = false;
            }
        }

        #endregion

        #region Eventos do Form

        /// <summary>
        /// Each time the form becomes active in state 2, the full record is reloaded in the
        /// background. The IsBusy check is needed because RunWorkerAsync throws if the worker is
        /// still running.
        /// </summary>
        private void frmCadpatrimonio_Activated(object sender, EventArgs e)
        {
            if (Estado == 2 && !bgw.IsBusy)
            {
                bgw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and touches no controls. It queries the full record
        /// with the unit's own CNPJ, the reference year-month and sqPatrimonio, and hands the table
        /// to the completion handler through e.Result.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Hashtable vParam = new Hashtable();

            vParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            vParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            vParam["sq_patrimonio"] = sqPatrimonio;

            DataTable dt = Patrimonio.ConsultarCompleto(null, vParam);
            e.Result = dt;
        }

        #endregion
    }
}
