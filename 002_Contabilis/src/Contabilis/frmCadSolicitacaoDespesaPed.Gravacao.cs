/*
 * Validates, saves, deletes and prints a budget expense request from a Windows Forms screen, and
 * shows its situation. Saving runs in a fixed order: btnGravar_Click confirms with the user,
 * checks required controls, checks the stored request is not approved, refreshes the balance
 * fields with ObterResumoDotacao, runs ValidaCampos, and then calls Gravar. Gravar either inserts
 * or updates the request, depending on Estado. The methods share form state: DtItens,
 * cdSolicitacao, vl_SolicitacaoAnterior, the *Ant snapshot fields and the desatualizada flag. Any
 * exception from the update path is rethrown as InvalidOperationException, which btnGravar_Click
 * handles as an outdated request by searching again and returning.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadSolicitacaoDespesaPed : DevComponents.DotNetBar.Office2007Form
    {
        #region tela
        
        #region métodos
        /// <summary>
        /// Returns false at the first failed check, after showing its message. The checks run in
        /// this order: issue year, items, item values, on-screen balance, server balance, schedule
        /// quota, then the object and justification text.
        /// </summary>
        private bool ValidaCampos()
        {

            // If the dotation fields changed since loading, the amount the request held before no
            // longer frees any balance. The ALTERAR checks below then compare only against the new
            // balance.
            if (isDotacaoAlterada())
            {
                vl_SolicitacaoAnterior = 0;
            }

            // The year of the issue date must match the working fiscal year in
            // frmPrincipal.anoReferencia. For example, 15/03/2023 fails when the reference year is
            // "2024". DateTime.Parse throws if the mask text is not a valid date.
            if (DateTime.Parse(mskData.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da data de emissão está inconsistente com o exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }


            // A null or empty DtItens opens the items tab, so the user lands where the missing
            // data goes.
            if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Informe os itens da solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Detalhe.SelectedTab = tabItensSolicitacao;
                return false;
            }

            else if (!ValidaCamposItens())
            {
                MessageBox.Show("Informe o valor estimado dos itens.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Detalhe.SelectedTab = tabItensSolicitacao;
                return false;
            }

            else if (Estado == Modo.INCLUIR && !chkRegistroPreco.Checked && !btnModoRascunho.Checked && double.Parse(mskValorEstimado.Text) > (string.IsNullOrEmpty(mskSaldoAtual.Text) ? 0 : double.Parse(mskSaldoAtual.Text)))
            {
                MessageBox.Show("O valor estimado não pode ser maior que o saldo atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (Estado == Modo.ALTERAR && !chkRegistroPreco.Checked && !btnModoRascunho.Checked && 
                (double.Parse(mskValorEstimado.Text) > ((string.IsNullOrEmpty(mskSaldoAtual.Text) ? 0 : double.Parse(mskSaldoAtual.Text)) + vl_SolicitacaoAnterior)))
            {
                MessageBox.Show("O valor estimado não pode ser maior que o saldo disponível.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // The server checks below use the same skip rule as the on-screen balance checks.
                if (!chkRegistroPreco.Checked && !btnModoRascunho.Checked)
                {
                    ProgressBox.Instance.Show("Validação da Dotação");
                    ProgressBox.Instance.Timeout = false;
                    ProgressBox.Instance.Operation = "Validando o saldo disponível atual";

                    var sd = new Hashtable();
                    sd["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    sd["dt_ano"] = frmPrincipal.anoReferencia;
                    // The query asks for the balance through December of the reference year. This
                    // catches commitments made in months after the issue date, which the on-screen
                    // monthly balance does not show.
                    sd["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
                    sd["sg_uf"] = frmPrincipal.sg_uf;
                    sd["cd_acao"] = cdAcao;
                    sd["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue;
                    sd["cd_itemDespesa"] = dlElemento.SelectedValue;
                    double saldoDotacao = Acao.ObterResumoDotacao(sd);

                    // Setting Value to 100 ends the progress display before any message box
                    // appears.
                    ProgressBox.Instance.Value = 100;

                    if (double.Parse(mskValorEstimado.Text) > (saldoDotacao + vl_SolicitacaoAnterior))
                    {
                        MessageBox.Show("O valor da dotação foi comprometido em meses posteriores.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    //VALIDANDO SALDO DISPONÍVEL DO CRONOGRAMA DA DOTAÇÃO
                    if (frmPrincipal.fl_validaSaldoCronograma && frmPrincipal.fl_bloqueiaSdEmAnalise && frmPrincipal.fl_validaSaldoCronogramaSD)
                    {
                        ProgressBox.Instance.Show("Validação Cronograma da Dotação");
                        ProgressBox.Instance.Timeout = false;
                        ProgressBox.Instance.Operation = "Validando o saldo disponível do Cronograma Dotação";

                        // This refreshes mskSaldoCronograma before it is parsed below. A false
                        // result means there is no schedule, and the quota check is skipped.
                        bool fl_possuiCronograma = ObterResumoCronograma();

                        ProgressBox.Instance.Value = 100;

                        if (fl_possuiCronograma == true)
                        {
                            if (Estado == Modo.INCLUIR)
                            {
                                if (double.Parse(mskValorEstimado.Text) > double.Parse(mskSaldoCronograma.Text))
                                {
                                    MessageBox.Show("Valor da Solicitação superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                            else
                            {
                                if (double.Parse(mskValorEstimado.Text) > (double.Parse(mskSaldoCronograma.Text) + vl_SolicitacaoAnterior))
                                {
                                    MessageBox.Show("Valor da Solicitação superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        }
                    }


                }

                // The object and justification are checked last, even for drafts and price
                // registrations.
                if (string.IsNullOrEmpty(txtObjeto.Text))
                {
                    MessageBox.Show("Preencha o objeto da Solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (string.IsNullOrEmpty(txtJustificativa.Text))
                {
                    MessageBox.Show("Preencha a justificativa da Solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Only when frmPrincipal.fl_alterarValorItemSD is true does any item whose
        /// vl_itemSolicitacaoDespesa text is exactly "0,00" fail the check. Otherwise the item
        /// values are accepted as they are.
        /// </summary>
        private bool ValidaCamposItens()
        {
            if (frmPrincipal.fl_alterarValorItemSD == true)
            {
                return (from row in DtItens.AsEnumerable() where row.Field<string>("vl_itemSolicitacaoDespesa") == "0,00" select row).Count() == 0;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a SolicitacaoDespesa from the form fields, inserts or updates it according to
        /// Estado, and returns its CdSolicitacao. btnGravar_Click uses that code to fill
        /// mskSolicitacao before printing.
        /// </summary>
        private int Gravar()
        {
            var oSolicitacao = new SolicitacaoDespesa();
            oSolicitacao.NuCnpj = frmPrincipal.nu_cnpj;
            oSolicitacao.DtAno = frmPrincipal.anoReferencia;
            oSolicitacao.DtSolicitacao = DateTime.Parse(mskData.Text);
            oSolicitacao.SgUf = frmPrincipal.sg_uf;
            oSolicitacao.DsObjeto = txtObjeto.Text.Trim();
            oSolicitacao.DsJustificativa = txtJustificativa.Text.Trim();

            // A sqPedidoCompra of 0 means the request is not linked to a purchase order, so it is
            // stored as null.
            if (sqPedidoCompra == 0)
                oSolicitacao.SqPedidocompra = null;
            else
                oSolicitacao.SqPedidocompra = sqPedidoCompra;

            // The cost centre is optional. It is parsed only when filled, and otherwise keeps the
            // object's default.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                oSolicitacao.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }
            oSolicitacao.NuProcadmin = mskProcAdmin.Text;
            oSolicitacao.DtAnoprocadmin = mskAnoProcAdmin.Text;
            // chaveResponsavel is a pipe-separated key. Field 0 is the CPF and field 1 the
            // registration number, as dlResponsavel_AfterLoadedValueMember stores them.
            oSolicitacao.NuCpffunc = chaveResponsavel.Split('|')[0];
            oSolicitacao.NuMatricula = chaveResponsavel.Split('|')[1];
            oSolicitacao.SqLotacao = sqLotacao;

            oSolicitacao.VlSolicitacao = !string.IsNullOrEmpty(mskValorEstimado.Text) ? double.Parse(mskValorEstimado.Text) : 0;

            // When item values cannot be changed and the table has fl_itemCotado, only the rows
            // with fl_itemCotado = 1 are saved. The filter is applied to DtItens.DefaultView, and
            // ToTable copies the filtered rows.
            if (DtItens.Columns.Contains("fl_itemCotado") && frmPrincipal.fl_alterarValorItemSD == false)
            {
                DtItens.DefaultView.RowFilter = "fl_itemCotado = 1";
                oSolicitacao.ItemSolicitacaoDespesa = DtItens.DefaultView.ToTable();
            }
            else
            {
                oSolicitacao.ItemSolicitacaoDespesa = DtItens;
            }

            // The creditor document is stored with its mask removed and trimmed.
            oSolicitacao.NuCnpjcpffornecredor = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(dlCredor.SelectedValue).Trim();
            oSolicitacao.FlRegistropreco = chkRegistroPreco.Checked;

            oSolicitacao.CdAcao = cdAcao;
            oSolicitacao.CdItemdespesa = dlElemento.SelectedValue;
            oSolicitacao.CdItemdespesaexecucao = dlSubElemento.SelectedValue;
            oSolicitacao.CdFonterecurso = dlFonteRecurso.SelectedValue;
            oSolicitacao.CdBaselegal = dlBaseLegal.SelectedValue;


            if (Estado == Modo.INCLUIR)
            {
                oSolicitacao.NuCpfinclusao = frmPrincipal.nu_cpfUsuario;
                // A new request starts as Rascunho (4) when draft mode is on, and as EmAnalise (1)
                // otherwise.
                oSolicitacao.TpSituacao = btnModoRascunho.Checked ? ((int)TpSituacao.Rascunho).ToString() : ((int)TpSituacao.EmAnalise).ToString();
                oSolicitacao.InserirCompleto();
            }
            else if (Estado == Modo.ALTERAR)
            {
                // An update keeps the original inclusion CPF and the approval data loaded with the
                // request.
                oSolicitacao.NuCpfinclusao = this.nu_CpfInclusao;
                oSolicitacao.NuCpfaprovacao = nuCpfAprovacao;
                oSolicitacao.DtAprovacao = dtAprovacao;

                if (btnModoRascunho.Checked == true)
                {
                    oSolicitacao.TpSituacao = ((int)TpSituacao.Rascunho).ToString();
                }
                else
                {
                    // A stored draft saved with draft mode off moves to EmAnalise. Any other
                    // stored situation is kept as it is.
                    if (tpSituacao == ((int)TpSituacao.Rascunho).ToString())
                    {
                        oSolicitacao.TpSituacao = ((int)TpSituacao.EmAnalise).ToString();
                    }
                    else
                    {
                        oSolicitacao.TpSituacao = tpSituacao;
                    }
                }
                oSolicitacao.CdSolicitacao = cdSolicitacao;

                try
                {

                    // The update runs only when VerificarStatus returns false. If it returns true,
                    // nothing is written and the method still returns cdSolicitacao.
                    if (oSolicitacao.VerificarStatus() == false)
                    {

                        // Retificada has the same value, 5, as EmOcorrencia. So a request kept at
                        // situation "5" saves its occurrence with FlRetificada set.
                        if (oSolicitacao.TpSituacao == ((int)TpSituacao.Retificada).ToString())
                        {
                            ocorrenciaSD.FlRetificada = true;
                        }

                        oSolicitacao.AtualizarCompleto(ocorrenciaSD);
                    }

                } catch (Exception e)
                {
                    // Only the message is kept. btnGravar_Click catches this type and treats it as
                    // an outdated request.
                    throw new InvalidOperationException(e.Message);
                }
       
            }

            // The attachments grid is keyed to the CNPJ, year and code that the saved object holds
            // after the insert or update.
            dgAnexos.Keys = new object[] { oSolicitacao.NuCnpj, oSolicitacao.DtAno, oSolicitacao.CdSolicitacao };

            return oSolicitacao.CdSolicitacao;
        }

        /// <summary>
        /// The attachments are deleted first, then the request, both keyed by CNPJ, year and
        /// cdSolicitacao.
        /// </summary>
        private void Excluir()
        {
            var oSolicitacao = new SolicitacaoDespesa();
            oSolicitacao.NuCnpj = frmPrincipal.nu_cnpj;
            oSolicitacao.DtAno = frmPrincipal.anoReferencia;
            oSolicitacao.CdSolicitacao = cdSolicitacao;
            dgAnexos.Excluir();
            oSolicitacao.Excluir();
        }

        /// <summary>
        /// Fills the search grid using the text in txtBuscar. Users with an organ restriction only
        /// see their organs and budget units.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e) {
            try
            {
                Cursor = Cursors.WaitCursor;

                var hstData = new Hashtable();
                hstData["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hstData["dt_ano"] = frmPrincipal.anoReferencia;

                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    hstData["orgaos"] = frmPrincipal.Orgaos;
                    hstData["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                hstData["tp_consulta"] = 1;

                // After an outdated save, the search is narrowed to that one request.
                if (desatualizada)
                {
                    hstData["cd_solicitacao"] = cdSolicitacao;
                }

                DtConsulta = SolicitacaoDespesa.ConsultarCompleto(txtBuscar.Text, hstData);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " " + "Registro(s)";
                // The selection is cleared after every search.
                cdSolicitacao = 0;
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when any dotation field differs from the *Ant values loaded with the
        /// request: action, element, funding source, date or the price registration flag. With all
        /// five unchanged it returns false.
        /// </summary>
        private bool isDotacaoAlterada()
        {
            if (dlAcao.SelectedValue == cd_acaoAnt && dlElemento.SelectedValue == cd_itemDespesaAnt && dlFonteRecurso.SelectedValue == cd_fonteRecursoAnt && mskData.Text == dataAnterior && chkRegistroPreco.Checked == flRegistroPrecoAnt)
            {
                return false;
            }else{
                return true;
            }
        }

        /// <summary>
        /// Runs only when the date, action, source and element are all filled. When the dotation
        /// changed, both balances are queried again; when it did not, the values loaded with the
        /// request are restored.
        /// </summary>
        private void ObterResumoDotacao()
        {
            if (!string.IsNullOrEmpty(mskData.Text.Trim()) && !string.IsNullOrEmpty(dlAcao.SelectedValue) && !string.IsNullOrEmpty(dlFonteRecurso.SelectedValue) && !string.IsNullOrEmpty(dlElemento.SelectedValue))
            {

                if (isDotacaoAlterada())
                {

                    var hstData = new Hashtable();
                    hstData["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hstData["dt_ano"] = frmPrincipal.anoReferencia;
                    hstData["dt_anoMes"] = mskData.AnoMes;
                    hstData["sg_uf"] = frmPrincipal.sg_uf;
                    hstData["cd_acao"] = cdAcao;
                    hstData["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue;
                    hstData["cd_itemDespesa"] = dlElemento.SelectedValue;

                    // The current balance is queried without dt_dotacao. "C2" formatting plus
                    // removing "R$ " leaves just the number, for example "1.234,50".
                    mskSaldoAtual.Text = Acao.ObterResumoDotacao(hstData).ToString("C2").Replace("R$ ", "");

                    // dt_dotacao is added to the same hashtable after the first call, so only the
                    // second query returns the balance on the issue date.
                    hstData["dt_dotacao"] = mskData.Text.Trim();

                    mskSaldoDia.Text = Acao.ObterResumoDotacao(hstData).ToString("C2").Replace("R$ ", "");

                }else{
                    mskSaldoDia.Text = vl_SaldoDiaAnt.ToString("C2").Replace("R$ ", "");
                    mskSaldoAtual.Text = vl_SaldoAtualAnt.ToString("C2").Replace("R$ ", "");
                }
            }
        }

        /// <summary>
        /// Returns whether the dotation has a schedule, and writes the schedule balance to
        /// mskSaldoCronograma. It returns false without touching the field when the flag is off or
        /// a dotation field is empty.
        /// </summary>
        private bool ObterResumoCronograma()
        {
            if (frmPrincipal.fl_validaSaldoCronograma)
            {
                if (!string.IsNullOrEmpty(mskData.Text.Trim()) && !string.IsNullOrEmpty(dlAcao.SelectedValue) && !string.IsNullOrEmpty(dlFonteRecurso.SelectedValue) && !string.IsNullOrEmpty(dlElemento.SelectedValue))
                {
                    var hstData = new Hashtable();
                    hstData["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hstData["dt_ano"] = frmPrincipal.anoReferencia;
                    hstData["dt_anoMes"] = mskData.AnoMes;
                    hstData["sg_uf"] = frmPrincipal.sg_uf;
                    hstData["cd_acao"] = cdAcao;
                    hstData["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue;
                    hstData["cd_itemDespesa"] = dlElemento.SelectedValue;
                    hstData["tp_cronograma"] = "O";

                    DataTable retorno = DotacaoCronograma.ConsultarSaldoCronograma(hstData);
                    // The code reads only the first row of the result, so the query must return at
                    // least one row.
                    mskSaldoCronograma.Text = Convert.ToDecimal(retorno.Rows[0]["vl_saldo"]).ToString("#,##0.00");
                    return Convert.ToBoolean(retorno.Rows[0]["fl_possuiCronograma"]);

                }
            }

            return false;
        }
        #endregion

        

        #region Eventos
        /// <summary>
        /// Deletes only after the user confirms and AprovadaStatusSD finds no approval.
        /// AprovadaStatusSD shows its own message when the request is approved.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
		{
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (AprovadaStatusSD() == false)
                    {
                        Cursor = Cursors.WaitCursor;
                        Excluir();
                        Preparar(Modo.EXCLUIR);
                    }

                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
		}

        /// <summary>
        /// Builds the report for the code typed in mskSolicitacao and opens it in the shared
        /// viewer. Only the "Root" profile may edit the report.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            var oEspera = new MostraEspera();
            var oRel = new _ixvivex.Report.Relatorio("relSolicitacaoDespesa.frx");
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                oEspera.Executar(true);

                var parametros = new Hashtable();
                parametros["@Titulo"] = "Solicitação / Reserva de Dotação";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label is the month name of the reference month, a slash, and the
                // year.
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                var campos = new Hashtable();
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                campos["dt_ano"] = frmPrincipal.anoReferencia;
                campos["dt_anoMes"] = mskData.AnoMes;
                campos["cd_solicitacao"] = mskSolicitacao.Text.Trim();

                DataSet dsDataSource = _ixvivex.Report.Relatorio.getSource(campos, "relSolicitacaoDespesa.frx");

                oRel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The signature setup receives dsDataSource by ref, so it must run before
                // RegistrarDados registers the data.
                AssinaturaRelatorio.setAssinaturaRelatorio(oRel, ref dsDataSource, campos, frmPrincipal.flExibirAssinaturaDigitalizada);

                oRel.RegistrarDados(dsDataSource);

                oRel.AddParametro(parametros);
                // The wait indicator is closed before the viewer opens, and again in finally if an
                // exception occurs.
                oEspera.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(oRel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                oEspera.Executar(false);
            }
        }

		/// <summary>
		/// Saves only after confirmation and the required-control check. An approved request is not
		/// saved; instead its search row is refreshed and the screen returns.
		/// </summary>
		private void btnGravar_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
			    if (RequiredControls.IsValid(this, tabItensSolicitacao))
			    {
                    if (AprovadaStatusSD() == false)
                    {
                        // Refreshes mskSaldoAtual and mskSaldoDia before ValidaCampos compares the
                        // estimate against them.
                        ObterResumoDotacao();

                        if (ValidaCampos())
                        {
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                var oSolicitacaoDespesa = Gravar();

                                // Printing is offered only when draft mode is available and off.
                                // The report reads the code from mskSolicitacao, so it is filled
                                // first.
                                if(btnModoRascunho.Enabled && btnModoRascunho.Checked == false)
                                {
                                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Deseja imprimir a Solicitação de Despesa?", "Impressão de Solicitação de Despesa", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                                    if (dr == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        mskSolicitacao.Text = oSolicitacaoDespesa.ToString();
                                        btnImprimir_Click(btnImprimir, e);
                                    }                                 
                                }
                                
                                // DtItens is cleared before Preparar(Modo.GRAVAR) resets the
                                // screen.
                                DtItens.Clear();
                                
                                Preparar(Modo.GRAVAR);     
                           
                            }
                            catch (InvalidOperationException execeptionDesatualizada)
                            {
                                System.Windows.Forms.MessageBox.Show(execeptionDesatualizada.Message, "Solicitação de Despesa Desatualizada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                // Sets desatualizada so that btnBuscar_Click searches only this
                                // request, then the screen returns to the search.
                                desatualizada = true;
                                btnBuscar_Click(null, null);
                                btnRetornar_Click(null, null);

                            }
                            catch (Exception ex)
                            {
                                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                    else
                    {
                        var campos = new Hashtable();
                        campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        campos["dt_ano"] = frmPrincipal.anoReferencia;
                        campos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                        campos["cd_solicitacao"] = mskSolicitacao.Text.Trim();
                        // "2" is the Aprovada situation code, so the query returns the request
                        // only if it is approved.
                        campos["tp_situacaoSD"] = "2";
                       
                        var dtConsultaLocal = SolicitacaoDespesa.ConsultarCompleto(null, campos);

                        if (dtConsultaLocal.Rows.Count > 0)
                        {
                            // The loop runs backward and stops at the first row with this code.
                            // Delete marks the row, and ImportRow appends the fresh record at the
                            // end.
                            for (int i = DtConsulta.Rows.Count - 1 ; i >= 0; i--)
                            {
                                if (DtConsulta.Rows[i]["cd_solicitacao"].ToString() == campos["cd_solicitacao"].ToString())
                                {
                                    DtConsulta.Rows[i].Delete();
                                    DtConsulta.ImportRow(dtConsultaLocal.Rows[0]);
                                    break;
                                }
                            }

                            // AcceptChanges removes the row marked as deleted.
                            DtConsulta.AcceptChanges();

                            // Selects the last grid row, which is where ImportRow appended the
                            // refreshed record when the grid is not sorted.
                            gridConsulta.Rows[gridConsulta.Rows.Count - 1].Cells[0].Selected = true;
                        }

                        btnRetornar_Click(btnRetornar, e);
                    }
				}
			}
		}

        /// <summary>
        /// Closing is cancelled by default. With no Tag, INCLUIR and ALTERAR ask for confirmation,
        /// and GRAVAR, CONSULTAR, CANCELAR and EXCLUIR close at once; any other state stays open. A
        /// Tag of "Close" closes without asking, and any other Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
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
        /// Shows an icon and a label for the codes "1" to "5". Any other code leaves the previous
        /// image and text in place, but the panel is still made visible.
        /// </summary>
        private void getSituacao()
        {
            switch (tpSituacao)
            {
                case "1":
                    pbSituacao.Image = Properties.Resources.Erro;
                    lblSituacao.Text = "Em Análise";
                    break;
                case "2":
                    pbSituacao.Image = Properties.Resources.icoPositivo;
                    lblSituacao.Text = "Aprovada";
                    break;
                case "3":
                    pbSituacao.Image = Properties.Resources.icoNegativo;
                    lblSituacao.Text = "Não Aprovada";
                    break;
                case "4":
                    pbSituacao.Image = Properties.Resources.icoRascunho;
                    lblSituacao.Text = "Modo Rascunho";
                    break;
                case "5":
                    pbSituacao.Image = Properties.Resources.icoOcorrencia;
                    lblSituacao.Text = "Em Ocorrência";
                    break;
            }

            pnSituacao.Visible = true;
            pnSituacao.Refresh();
        }
#endregion
        #endregion tela
    }   
}
