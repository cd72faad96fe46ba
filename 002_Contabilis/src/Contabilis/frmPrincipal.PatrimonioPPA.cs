/*
 * Event handlers for the main ribbon window. Most of them create a new form and pass it to the
 * shared `formulario` object. Some first check VerificarBaseEmExecucao, the entity code in
 * tp_UnidGestora, or nu_cnpjSuperior. Setting and month-closing dialogs open through
 * formulario.ShowDialog; when one returns OK, the handler reloads state through
 * SetParametrosPrincipal and usually AtualizarParametrosTela. The month selector handler sets
 * MesEncerrado, mesPadrao, mesReferencia and anoMesReferencia from the texts of btnMes and btnAno,
 * and a ribbon tab change runs it again. The recent-forms menu is rebuilt from
 * formulario.Top10Forms, and its items create forms again by reflection from their button names.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using _ixvivex;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Web;
using ContabilisComponents.Processo;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {

        #region Eventos

        /// <summary>
        /// Builds a bar chart of paid expense per item for the current nu_cnpj and anoCompetencia,
        /// and only does so when VerificarBaseEmExecucao returns true. The query gets its filters
        /// through a Hashtable. Each returned row becomes one set element in the chart XML, and the
        /// finished XML goes to a new frmGrafico together with the chart file name.
        /// </summary>
        private void btnGrfDespesaCategoria_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                try
                {
                    MostraEspera espera = new MostraEspera();
                    // The wait indicator is switched on before the query and switched off after
                    // the chart form is handed over, on the path with no exception.
                    espera.Executar(true);

                    Hashtable conditions = new Hashtable();
                    conditions["nu_cnpj"] = nu_cnpj;
                    conditions["dt_ano"] = anoCompetencia;

                    DataTable dt = _ixvivex.ContabilisBusinessRules.Graficos.getDespesaPorCategoria(conditions);
                    
                    // When the query returns no rows, no chart form is created and the user gets
                    // no message; the indicator is still switched off below.
                    if (dt.Rows.Count > 0)
                    {
                        System.Text.StringBuilder strXML = new System.Text.StringBuilder();
                        strXML.Append("<chart palette='2' caption='Despesa de " + anoCompetencia + " Categoria Econômica' xAxisName='" + anoCompetencia + "' yAxisName='Valores' formatNumberScale='0' thousandSeparator='.' decimalPrecision='2' decimalSeparator=',' useRoundEdges='1'>");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // ToString follows the current culture, so a value printed as
                            // "1234,56" becomes "1234.56". The value attribute therefore always
                            // carries a dot. The display format comes from the thousandSeparator
                            // and decimalSeparator attributes on the chart element.
                            string vl_pago = dt.Rows[i]["vl_pago"].ToString().Replace(",", ".");
                            strXML.Append("<set label='" + dt.Rows[i]["nm_itemDespesa"].ToString() + "' value='" + vl_pago + "'  /> ");
                        }
                        strXML.Append("</chart>");

                        formulario.Show(new frmGrafico("Bar2D.swf", strXML.ToString()), "getDespesaPorCategoria");
                    }
                    espera.Executar(false);
                }
                catch (Exception ex)
                {
                    // Any exception from the query, the XML building or the form creation is
                    // passed to Funcoes.TratarExcecao.
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Each accounting handler from here to btnParametrizacaoContabil opens its form only when
        /// VerificarBaseEmExecucao returns true; otherwise the click does nothing.
        /// </summary>
        private void btnAberturaSaldosContabeis_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadAberturaSaldos());
        }

        private void btnContaContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadContaContabil());
        }

        private void btnMovContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadMovContabil());
        }

        private void btnLancContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmLancamento());
        }

        private void btnParametrizacaoTC_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmParametrizacaoTC());
        }

        private void btnParametrizacaoContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmParametrizacaoContabil());
        }

        #region Botões Almoxarifado

        /// <summary>
        /// Of the stock handlers, only this one is gated by VerificarBaseEmExecucao.
        /// </summary>
        private void btnIndices_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmAnaliseIndice());
        }

        /// <summary>
        /// This handler and the other stock handlers below open their forms with no precondition.
        /// </summary>
        private void btnInventario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInventario());
        }

        private void btnProduto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProduto());
        }

        private void btnRequisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRequisicao());
        }

        private void btnBaixaRequisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBaixaRequisicao());
        }

        private void btnAvaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAvaria());
        }

        private void btnRelAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioAlmoxarifado());
        }

        #endregion Botões Almoxarifado

        /// <summary>
        /// Form.Shown is raised the first time the window is displayed. Both start-up calls
        /// therefore run after the window exists, and the background call receives this form.
        /// </summary>
        private void frmPrincipal_Shown(object sender, EventArgs e)
        {
            //chama a atualização do componente FrmGrafico por background
            usuario.Parceiro.getBackground(this);

            //Inicia o serviço de comunicação XMPP
            Xmpp.Instance.Connect(usuario);
        }

        #region Botões Patrimônio

        /// <summary>
        /// The asset handlers open their forms unconditionally and ignore sender and e.
        /// </summary>
        private void btnSeguradora_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSeguradora());
        }

        private void btnApoliceSeguro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadApoliceSeguro());
        }

        private void btnPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPatrimonio());
        }

        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTransferencia());
        }

        private void btnManutencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencao());
        }

        private void btnBaixaPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBaixaPatrimonio());
        }

        private void btnRelPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioPatrimonio());
        }

        #endregion Botões Patrimônio

        #region Botões RH

        /// <summary>
        /// The HR handlers open their forms with no base or entity check.
        /// </summary>
        private void btnOrgao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadOrgao());
        }

        private void btnEvento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEvento());
        }

        private void btnAtoAdministrativo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAtoAdministrativo());
        }

        private void btnFaltas_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFalta());
        }

        private void btnDirf_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDirf());
        }

        private void btnRais_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRais());
        }

        // frmGerarDadosIniciais é a cópia dos dados iniciais de uma unidade modelo (frmCopiaDadosIniciais)
        private void btnEventoManual_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCopiaDadosIniciais());
        }

        private void btnLancamentoNormal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLancamento());
        }

        private void btnLancamentoCascata_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLancamentoCascata());
        }

        private void btnAfastamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAfastamento());
        }

        private void btnFerias_Click(object sender, EventArgs e)
        {
        }

        private void btnFolhaMensal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFolhaPagamento());
        }

        private void btnRelatoriosRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioRH());
        }

        private void btnCadSindicato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSindicato());
        }

        private void btnFuncaoCargo_Click(object sender, EventArgs e)
        {
        }

        private void btnAjusteSalarial_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteSalarial());
        }

        private void btnEstornoBaixa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEstornoBaixaRequisicao());
        }

        #endregion Botões RH

        #region Botões Geral

        private void btnCbo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCbo());
        }
        private void btnEscolaridade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEscolaridade());
        }

        /// <summary>
        /// MesEncerrado starts at false on every call. It becomes true only when the first submenu
        /// item whose Text equals btnMes.Text carries an image. The loop stops at that first match;
        /// if no item matches, the month counts as open.
        /// </summary>
        private void btnMes_TextChanged(object sender, EventArgs e)
        {
            MesEncerrado = false;
            for (int i = 0; i < btnMes.SubItems.Count; i++)
            {
                if (btnMes.Text == btnMes.SubItems[i].Text)
                {
                    if ((btnMes.SubItems[i] as ButtonItem).Image != null)
                    {
                        MesEncerrado = true;
                    }
                    break;
                }
            }

            // The mesPadrao update runs only when the selected tab has a non-empty Tag and the
            // sender is not a RibbonControl. A call forwarded from the ribbon's tab-change event
            // therefore leaves mesPadrao as it was.
            if (ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString() != "" && !(sender is RibbonControl))
            {
                int modulo = int.Parse(ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());
                // An empty text or the placeholder "Mês" keeps the previous mesPadrao, so the
                // default month is never overwritten by an unselected combo.
                mesPadrao = !btnMes.Text.Equals("") && !btnMes.Text.Equals("Mês") ? btnMes.Text : mesPadrao;
            }

            // o mês mostrado é o mês de referência (após um fechamento, AlterarMesAposFechamento só muda o texto)
            string mesMostrado = Funcoes.MesNumerico(btnMes.Text);
            // When MesNumerico yields "0" or an empty string, mesReferencia and anoMesReferencia
            // keep their previous values. Otherwise anoMesReferencia is the year text followed
            // directly by the month text, with no separator.
            if (mesMostrado != "0" && mesMostrado != "")
            {
                mesReferencia = mesMostrado;
                anoMesReferencia = btnAno.Text + mesReferencia;
            }
        }

        /// <summary>
        /// The closed-year label appears only when AnoEncerrado is set and the RH tab is the
        /// selected one. The month combo is reloaded before the per-tab behaviour in
        /// getGraficoByTab runs.
        /// </summary>
        private void TabItemSelecionada(object sender, EventArgs e)
        {
            lblAnoEncerrado.Visible = AnoEncerrado && ribbonControlPrincipal.SelectedRibbonTabItem == ribbonTabRH;
            this.CarregarComboMesReferencia();
            this.getGraficoByTab();
        }

        /// <summary>
        /// Chooses what to do by the selected tab's Name. The planning tab does nothing, so
        /// Processo stays as it was. The process tab shows the Processo singleton maximized inside
        /// this window, but only when fl_empresaPossuiProtocolo is set. Every other tab resets
        /// frmGraficoBg to ModuloSistema.Default and detaches and hides Processo.
        /// </summary>
        private void getGraficoByTab() 
        {
            switch (ribbonControlPrincipal.SelectedRibbonTabItem.Name)
            {
                case "ribbonTabPlanejamento":

                    break;
                case "ribbonTabProcesso":

                    if (fl_empresaPossuiProtocolo)
                    {
                        ribbonTabProcesso.Icon = null;
                        // MdiParent is set before Show, so the window opens as a child of this
                        // form; WindowState makes it fill the client area.
                        Processo.Instance.MdiParent = this;
                        Processo.Instance.WindowState = FormWindowState.Maximized;
                        Processo.Instance.Show();
                    }
                    
                    break;
                default:

                    this.frmGraficoBg.ModuloSistema = ModuloSistema.Default;

                    // The null check lets a tab switch pass without error when no Processo
                    // instance exists.
                    if (Processo.Instance != null)
                    {
                        // Clearing MdiParent before Hide detaches the window from this form. The
                        // process tab sets it again the next time it is selected.
                        Processo.Instance.MdiParent = null;
                        Processo.Instance.Hide();
                    }

                    break;
            }
        }

        /// <summary>
        /// After a confirmed closing, parameters are reloaded, the screen is refreshed, and only
        /// then is AlterarMesAposFechamento called with this module's value, 3. A cancelled dialog
        /// changes nothing.
        /// </summary>
        private void btnFechamentoMesAlmoxarifado_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmEncerramentoMesAlmoxarifado()) == DialogResult.OK) { SetParametrosPrincipal(); AtualizarParametrosTela(); AlterarMesAposFechamento(3); }
        }

        private void btnEventoPcasp_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadEventoPCASP());
        }

        private void btnFechamentoMesPatrimonio_Click(object sender, EventArgs e)
        {
            // Same sequence as the stock closing, except that this module passes 8 to
            // AlterarMesAposFechamento.
            if (formulario.ShowDialog(new frmEncerramentoMesPatrimonio()) == DialogResult.OK) { SetParametrosPrincipal(); AtualizarParametrosTela(); AlterarMesAposFechamento(8); }
        }

        private void btnFechamentoMesFrota_Click(object sender, EventArgs e)
        {
        }

        private void btnLocalTrabalho_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLocalTrabalho());
        }

        private void ribbonControlPrincipal_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tab change reuses the month handler and passes the ribbon's own sender along, so the
        /// closed-month flag and the reference month are recomputed without touching mesPadrao.
        /// </summary>
        private void ribbonControlPrincipal_SelectedRibbonTabChanged(object sender, EventArgs e)
        {
            btnMes_TextChanged(sender, e);
        }

        #endregion Botões Geral

        private void btnFuncaoFuncionario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncaoCargo());
        }

        private void btnRegimeFuncao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoRegimeFuncionario());
        }

        private void btnCheklist_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCheckList());
        }

        #region Botões Frota

        private void btnVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadVeiculo());
        }
        #endregion Botões Frota

        private void btnCadFuncionarioRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncionarioRH());
        }

        #region Help Desck

        /// <summary>
        /// Any exception from HelpDesk.Show is replaced by a fixed error message box, and the
        /// exception itself is not shown.
        /// </summary>
        private void btnHelpDesk_Click(object sender, EventArgs e)
        {
            try
            {
                _ixvivex.Dominus.HelpDesk.Show();
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível abrir o Help Desk!", "Help Desk", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #endregion Eventos

        /// <summary>
        /// Most PPA handlers below open their form only when tp_UnidGestora is "001" or "015". Any
        /// other code gets the same informational message and no form.
        /// </summary>
        private void btnPpaOrgao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAOrgao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPPAIndicador_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAIndicador());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaMacroAcao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAMacroAcao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void btnPpaObjetivoEstrategico_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAObjetivoEstrategico());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaInscricao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPA());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaUnidOrcamentaria_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAUnidOrcamentaria());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaPrograma_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAPrograma());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAcaoDotacao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAAcao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Unlike the other PPA handlers, the report accepts only "001"; an entity with "015" gets
        /// the refusal message.
        /// </summary>
        private void btnRelPPA_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001")
                formulario.Show(new frmRelatorioPPA());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaItemReceita_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAElementoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Here, and for regions below, access depends on membership in listUnidGeraOrcamento
        /// instead of the two fixed codes.
        /// </summary>
        private void btnPpaPrevisaoReceita_Click(object sender, EventArgs e)
        {
            if (listUnidGeraOrcamento.Contains(tp_UnidGestora))
                formulario.Show(new frmCadPPAPrevisaoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaRegiao_Click(object sender, EventArgs e)
        {
            if (listUnidGeraOrcamento.Contains(tp_UnidGestora))
                formulario.Show(new frmCadPPARegiao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaIniciativa_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAIniciativa());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAreaTematica_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAAreaTematica());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaEixoEstruturante_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAEixoEstruturante());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAtualizacaoReceita_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmPPAAtualizacaoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnComissaoLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissao());
        }

        /// <summary>
        /// Meta follows the same two-code rule as the other PPA handlers.
        /// </summary>
        private void btnMeta_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAMeta());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the dialog modally with false as the constructor argument and ignores its result.
        /// </summary>
        private void btnItemOrgaoExterno_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadInteressado(false));
        }

        private void btnItemRelatorioProtocolo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioProtocolo());
        }

        /// <summary>
        /// frmGerarOrcamentoPPA receives this window in its constructor. btn_Click relies on this
        /// when it rebuilds the form from the recent list.
        /// </summary>
        private void btnGeraOrcamento_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmGerarOrcamentoPPA(this));
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnItemTipoProcesso_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadTipoProcesso());
        }

        private void btnCadLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLicitacao());
        }

        private void btnCadCancelamentoLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoLicitacao());
        }

        private void btnCadDispensa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDispensa());
        }

        /// <summary>
        /// Rebuilds the recent-forms submenu each time the popup opens: it clears the items, adds
        /// the title label back, then adds one ButtonItem per entry in formulario.Top10Forms. For
        /// example, the third entry, named frmCadProduto, gives the name "btn_frmCadProduto" and
        /// text "&amp;3. " followed by that form's Text. The &amp; makes the digit the item's
        /// access key.
        /// </summary>
        private void btnalriRia_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            itemFormularioRecente.SubItems.Clear();
            itemFormularioRecente.SubItems.Add(lblTituloFormRecente);
            int i = 1;
            for (int j = 0; j < formulario.Top10Forms.Count; j++)
            {
                var btn = new ButtonItem("btn_" + formulario.Top10Forms[j].Name, "&" + i + ". " + formulario.Top10Forms[j].Text);
                // Every generated item shares btn_Click, which finds the form to open from the
                // item's Name alone.
                btn.Click += btn_Click;
                itemFormularioRecente.SubItems.Add(btn);
                i++;
            }
        }

        /// <summary>
        /// Turns a recent-menu item back into a form: removes "btn_" from the item name and
        /// resolves "Contabilis." plus that name with Type.GetType. It then creates a new instance
        /// rather than reusing the listed one. frmCadOrcamento and frmGerarOrcamentoPPA take this
        /// window as a constructor argument; every other form must have a parameterless
        /// constructor.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            var btn = sender as ButtonItem;
            var nomeForm = btn.Name.Replace("btn_", "");
            var type = Type.GetType("Contabilis." + nomeForm);
            if (nomeForm == "frmCadOrcamento" || nomeForm == "frmGerarOrcamentoPPA")
            {
                var form = (Form)Activator.CreateInstance(type, this);
                formulario.Show(form);
            }
            else
            {
                var form = (Form)Activator.CreateInstance(type);
                formulario.Show(form);
            }
        }

        /// <summary>
        /// ExitThread ends the message loop on this thread, and Restart then starts a new instance
        /// of the application, which returns the user to start-up.
        /// </summary>
        private void btnLogOffSistema_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente efetuar o logoff?", "Logoff", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resp == DialogResult.OK)
            {
                Application.ExitThread();
                Application.Restart();
            }
        }

        private void btnCalculadora_Click(object sender, EventArgs e)
        {
            // Starts the system calculator by executable name and does not wait for it.
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void btnBlocoNotas_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe");
        }

        /// <summary>
        /// Application.Exit asks every open form to close, after the user confirms with OK.
        /// </summary>
        private void btnSairSistema_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente Sair do Sistema?", "Sair", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resp == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void btnConfigRelDinamico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioConfiguracao());
        }

        private void btnRelDinamico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioDinamico());
        }

        /// <summary>
        /// Reselects the managing unit by calling getUnidadeGestora with true.
        /// </summary>
        private void btnSelecionarUG_Click(object sender, EventArgs e)
        {
            getUnidadeGestora(true);
        }

        /// <summary>
        /// A confirmed opening of the fiscal year reloads the main parameters and refreshes the
        /// screen; a cancel leaves both unchanged.
        /// </summary>
        private void btnAberturaExercicio_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmAberturaExercicio()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        /// <summary>
        /// Opens the renumbering dialog modally; its result does not trigger any parameter reload.
        /// </summary>
        private void btnRenumeracao_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmRenumerarDocumento());
        }
       
        #region Parâmetros
        /// <summary>
        /// Each parameter dialog that returns OK reloads the main parameters with
        /// SetParametrosPrincipal, then refreshes the displayed values with
        /// AtualizarParametrosTela, in that order.
        /// </summary>
        private void btnParametrosContabilidade_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosContabilidade()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnParametrosRH_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosRH()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnParametrosPatrimonio_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosPatrimonio()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnParametrosAlmoxarifado_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosAlmoxarifado()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        /// <summary>
        /// The process parameters reload only SetParametrosPrincipal and skip
        /// AtualizarParametrosTela.
        /// </summary>
        private void btnParametrosProcesso_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosProcesso()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
            }
        }

        #endregion Parâmetros

        /// <summary>
        /// The log form gets the current usuario and moduloSistema through its constructor.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            formulario.Show(new _ixvivex.Dominus.frmLog(usuario, moduloSistema));
        }


        /// <summary>
        /// Importing from the superior unit is allowed only when nu_cnpjSuperior is neither null
        /// nor empty; otherwise the user gets an informational refusal.
        /// </summary>
        private void btnImportarOrcUGSuperior_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(nu_cnpjSuperior))
                formulario.Show(new frmImportarOrcSuperior());
            else
                MessageBox.Show("Essa entidade não tem UG Superior.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The import and export handlers from here on open their forms with no base, entity or
        /// superior-unit check.
        /// </summary>
        private void btnImportarRPExercicioAnterior_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarRestosApagar());
        }

        private void btnImportarSaldosExercicioAnterior_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarSaldos());
        }

        private void btnImportacaoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportacaoRH());
        }

        private void btnImportacaoContabilidade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportacaoContabilidade());
        }

        private void btnExportacaoContabilidade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacao());
        }

        private void btnExportacaoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoRH());
        }

        private void btnExportacaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoPatrimonio());
        }

        /// <summary>
        /// The INSS and RPPS handlers open their forms unconditionally.
        /// </summary>
        private void btnINSS_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInss());
        }

        private void btnRPPS_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRpps());
        }
    }
}
