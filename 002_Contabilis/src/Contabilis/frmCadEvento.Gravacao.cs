/*
 * Validates and saves a payroll event edited on this form. Its radio groups, checkboxes, incidence
 * buttons and fields become an EventoFinanceiro that is inserted or updated. btnGravar_Click
 * drives the path: confirmation, required-control check, ValidaCampos, TemProtecao,
 * VerificarViculosAnteriores, and only then Gravar. PossuiAlteracaoCritica compares the screen
 * with the stored row and is used twice: in restricted mode to block edits of events linked to
 * closed payrolls, and in full mode inside Gravar to decide whether fixed entries are reprocessed.
 * Estado selects insert (1) or update (2), and ObterTag reads a radio group's choice through its
 * Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using Contabilis.Shared;
using _ixvivex.Tauro.Validations;
using Region = System.Drawing.Region;
using System.Linq.Expressions;

namespace Contabilis
{
    public partial class frmCadEvento : Office2007Form
    {
      /// <summary>
      /// Runs the checks in a fixed order and stops at the first failure: it shows a message,
      /// focuses the offending control where one is named, and returns false. The calculation type
      /// is the Tag of the checked radio in gbxCalculo, and an empty tag means none is checked.
      /// </summary>
      private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(this.ObterTag(this.gbxCalculo)))
            {
                MessageBox.Show("Selecione uma Opção de Cálculo!", "Fórmula Inválida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            else if (this.ObterTag(this.gbxCalculo) == "FO" && (!VerificarStatusDaFormula() || this.rtxtFormula.Text.Trim().Equals("")))
            {
                // Reached when FO is chosen and either VerificarStatusDaFormula reports the
                // formula as not valid or the editor is blank after trimming.
                MessageBox.Show("Fórmula inválida, por favor elimine todos os erros da fórmula!", "Fórmula Inválida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.rtxtFormula.Focus();
                return false;
            }
            else if (this.ObterTag(this.gbxCalculo) == "PS" && this.nudPorcentagemSB.Value <= 0)
            {
                // Each percentage option (PS, PR, PL) requires its own numeric field to be above
                // zero. The other two fields are not checked here, and Gravar later sends them as
                // null.
                MessageBox.Show("O campo [Porcetagem sobre SB] deve conter um valor maior que zero!", "Porcetagem sobre SB", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.nudPorcentagemSB.Focus();
                return false;
            }
            else if (this.ObterTag(this.gbxCalculo) == "PR" && this.nudPorcentagemREM.Value <= 0)
            {
                MessageBox.Show("O campo [Porcetagem sobre REM] deve conter um valor maior que zero!", "Porcetagem sobre REM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.nudPorcentagemREM.Focus();
                return false;
            }
            else if (this.ObterTag(this.gbxCalculo) == "PL" && this.nudPorcentagemLIQUIDO.Value <= 0)
            {
                MessageBox.Show("O campo [Porcetagem sobre LIQUIDO] deve conter um valor maior que zero!", "Porcetagem sobre LIQUIDO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.nudPorcentagemLIQUIDO.Focus();
                return false;
            }
            else if (this.ObterTag(this.gbxCalculo) == "VL" && (this.txtValor.Text.Equals("") || double.Parse(this.txtValor.Text) <= 0))
            {

                // For VL the text must be non-empty and parse with double.Parse to a value above
                // zero, so "0" is rejected.
                MessageBox.Show("O campo [Valor Fixo] deve conter um valor maior que zero!", "Valor Fixo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtValor.Focus();
                return false;
            }

            else if (this.chkEConsignacao.Checked == true && string.IsNullOrEmpty(this.dlBanco.SelectedValue))
            {
                // A consignment event needs a bank selected in dlBanco. Gravar copies that bank
                // only while the box is checked.
                MessageBox.Show("Escolha o banco para a consignação!", "Banco Consignação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dlBanco.Focus();
                return false;
            }

            else if (this.rbtNatHora.Checked && !this.rtxtFormula.Text.Contains("VH"))
            {
                // These two nature checks run for every calculation type, not only FO. They are
                // plain substring tests on the formula text, so any uppercase R anywhere in the
                // text satisfies the Reference rule.
                MessageBox.Show("Para natureza como Hora é necessário usar o campo Hora!", "Natureza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (this.rbtNatReferencia.Checked && !this.rtxtFormula.Text.Contains("R"))
            {
                MessageBox.Show("Para natureza como Referência é necessário usar o campo Referência!", "Natureza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Reached only when every earlier check passed. For formulas it enforces the
                // reverse direction: a field used in the text must match the chosen nature.
                if (this.ObterTag(this.gbxCalculo) == "FO")
                {
                    if (this.rtxtFormula.Text.Contains("VH") && !this.rbtNatHora.Checked)
                    {
                        MessageBox.Show("Para utilizar o campo Hora é necessário definir a natureza como Hora!", "Natureza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    if (this.rtxtFormula.Text.Contains("R") && !this.rbtNatReferencia.Checked)
                    {
                        MessageBox.Show("Para utilizar o campo Referência é necessário definir a natureza com Referência, ou Dia (quando calcular com base nos dias trabalhados)!", "Natureza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // The Value field is recognised only by the literal token {V}, braces
                    // included.
                    if (this.rtxtFormula.Text.Contains("{V}") && !this.rbtNatValor.Checked)
                    {
                        MessageBox.Show("Para utilizar o campo Valor é necessário definir a natureza com Valor!", "Natureza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                // With automatic averages enabled, an incidence button tagged P for the 13th or
                // vacation average requires a choice of the event that will receive that average.
                if (frmPrincipal.fl_pagarMediaFerias13Aut)
                {
                    if (this.btnMedia13.Tag.ToString().Equals("P") &&
                        string.IsNullOrEmpty(this.dlEventoMedia13.SelectedValue))
                    {
                        MessageBox.Show("Informe o evento que será lançada o valor da média de 13º!",
                            "Média 13º",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Funcoes.FocarCampo(this.dlEventoMedia13);
                        return false;
                    }
                    if (this.btnMediaFerias.Tag.ToString().Equals("P") &&
                        string.IsNullOrEmpty(this.dlEventoMediaFerias.SelectedValue))
                    {
                        MessageBox.Show("Informe o evento que será lançada o valor da média de Férias!",
                            "Média Férias",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Funcoes.FocarCampo(this.dlEventoMediaFerias);
                        return false;
                    }
                }


                return true;
            }
        }


        /// <summary>
        /// Returns the formula state held in the statusFormula field. ValidaCampos consults it only
        /// when the calculation type is FO.
        /// </summary>
        private bool VerificarStatusDaFormula()
        {
            return statusFormula;
        }



        /// <summary>
        /// Save entry point, also reached through F3 in frmCadastro_KeyUp. Each gate must pass in
        /// order. A No at the confirmation, a failed check or a true TemProtecao ends the click
        /// without saving.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {

            DialogResult d = MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d == DialogResult.Yes)
            {
                // RequiredControls.IsValid receives the form and these five containers, and a
                // false result ends the click.
                if ((RequiredControls.IsValid(this, new Control[] { 
                    gbxIncidencia,
                    gbxCalculo,
                    gbxNatureza,
                    tabExcecao,
                    tabMedia
                })))
                {
                    // PreecherListaRetencoes is called before the checks and before Gravar, which
                    // later reads listaContaRetencao.
                    PreecherListaRetencoes();
                    if (ValidaCampos() && !TemProtecao())
                    {
                        // The save is attempted only when VerificarViculosAnteriores allows it;
                        // otherwise the user is told the event is linked to a closed payroll.
                        if (VerificarViculosAnteriores())
                        {

                            // Any exception from Gravar or Preparar goes to Funcoes.TratarExcecao,
                            // and the finally block restores the cursor either way. Preparar(5)
                            // runs only after Gravar returned normally.
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;

                                Gravar();

                                Preparar(5);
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
                        else
                        {
                            MessageBox.Show("Este evento não pode ser alterado, pois já foi vinculado em uma Folha Fechada!",
                                        "Evento vinculado em outra folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Verificar se o evento não foi vinculado em folhas já fechadas
        /// </summary>
        /// <returns></returns>
        private bool VerificarViculosAnteriores()
        {
            // Se for perfil root pode alterar normalmente
            if (RH.AllowRootAccess(RH.ACESS_TYPE.EXCLUSIVO))
                return true;

            // A new event (Estado 1) skips this check. PossuiAlteracaoCritica(true) leaves out the
            // formula, nature, percentage, exception and most incidence comparisons, so only a
            // changed event type, a changed INSS/IRRF/FGTS/RPPS incidence or a changed event order
            // leads to the lookup.
            if (this.Estado != 1)
            {

                if (PossuiAlteracaoCritica(true)) // Traz a comparação sem validar alteração de campos de fórmula do evento
                {
                    // Lookup keys are the company CNPJ, the reference year-month and year, and the
                    // event code as typed in mskCodigo.
                    Hashtable htConsultaVinculos = new Hashtable();
                    htConsultaVinculos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htConsultaVinculos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    htConsultaVinculos["dt_ano"] = frmPrincipal.anoReferencia;
                    htConsultaVinculos["sq_evento"] = mskCodigo.Text;

                    DataTable dtConsulattaVinculos =
                        EventoFinanceiro.ConsultarVinculosAnteriores(htConsultaVinculos);

                    // An empty result or a qt_vinculos of zero lets the edit proceed. Only a
                    // positive count in the first row blocks it.
                    if (dtConsulattaVinculos.Rows.Count > 0)
                    {
                        if (int.Parse(dtConsulattaVinculos.Rows[0]["qt_vinculos"].ToString()) > 0)
                        {
                            return false;
                        }
                    }
                }

            }

            // todas as demais condições o evento está apto para a alteração
            return true;
        }


        /// <summary>
        /// Maps function keys to the toolbar buttons, each only while its button is enabled, so a
        /// shortcut does nothing a disabled button would not do. Escape calls Close and therefore
        /// goes through the confirmation in frmCadastro_FormClosing.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled == true)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled == true)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled == true)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled == true)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled == true)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled == true)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Closing is refused by default and then allowed case by case. A Tag of "Close" allows it,
        /// insert (1) and edit (2) ask the user first, and states 3 to 6 close without asking. Any
        /// other non-null Tag, or a null Tag with another Estado, keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Alterei a estrutura do Load do fomulario para dentro do 
            // Shown, e assim necessitando que necessita ter cancelamento 
            // no FormClosing
            e.Cancel = true;

            if (this.Tag == null)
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
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab-stop control, searching nested controls and wrapping
        /// around. Setting Handled keeps the key from being processed further.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds a fresh EventoFinanceiro from the screen and inserts or updates it according to
        /// Estado. It then saves any change of event order and, for critical edits, reprocesses
        /// fixed entries. Exceptions from any step propagate to btnGravar_Click.
        /// </summary>
        private void Gravar()
        {
            EventoFinanceiro objEventoFinanceiro = new EventoFinanceiro();

            // Dados regra de Sistema
            objEventoFinanceiro.NuCnpj = frmPrincipal.nu_cnpj;

            // Dados tabela
            objEventoFinanceiro.TpEvento = cbbTipoEvento.Text.Substring(0, 1);
            objEventoFinanceiro.FlFixo = chkFixo.Checked;
            objEventoFinanceiro.FlRendimento = chkRendimento.Checked;
            objEventoFinanceiro.FlSubstituirsalario = chkSalario.Checked;
            objEventoFinanceiro.FlProtegido = chkProtegido.Checked;
            objEventoFinanceiro.FlGeradsr = chkGeraDSR.Checked;
            objEventoFinanceiro.FlBase = chkBase.Checked;
            objEventoFinanceiro.NmEvento = txtNome.Text.ToUpper();
            objEventoFinanceiro.TpCalculo = ObterTag(gbxCalculo);
            objEventoFinanceiro.TpNatureza = ObterTag(gbxNatureza);

            // Each incidence button keeps its current option in Tag, and the value is copied as
            // text, so every one of these buttons must have a non-null Tag.
            objEventoFinanceiro.TpIncinss = btnInss.Tag.ToString();
            objEventoFinanceiro.TpIncirrf = btnIrrf.Tag.ToString();
            objEventoFinanceiro.TpIncfgts = btnFgts.Tag.ToString();
            objEventoFinanceiro.TpIncpis = btnPis.Tag.ToString();
            objEventoFinanceiro.TpInc13 = btn13.Tag.ToString();
            objEventoFinanceiro.TpInccaged = btnCaged.Tag.ToString();
            objEventoFinanceiro.TpIncrais = btnRais.Tag.ToString();
            objEventoFinanceiro.TpIncsalariofamilia  = btnSalFamilia.Tag.ToString();
            objEventoFinanceiro.TpIncferias = btnFerias.Tag.ToString();
            objEventoFinanceiro.TpIncrpps = btnRpps.Tag.ToString();
            objEventoFinanceiro.TpIncfalta = btnFalta.Tag.ToString();
            objEventoFinanceiro.TpIncmediaferias = btnMediaFerias.Tag.ToString();
            objEventoFinanceiro.TpIncmedia13 = btnMedia13.Tag.ToString();
            objEventoFinanceiro.TpIncmargemconsignavel = btnMargemConsig.Tag.ToString();

            objEventoFinanceiro.TpInterno = dlEventoInterno.SelectedValue;

            // Optional links are set only when a dropdown has a selection. An empty value leaves
            // the property at whatever a new EventoFinanceiro holds.
            if (!dlGrupoEvento.SelectedValue.Equals(""))
            {
                objEventoFinanceiro.SqGrupoevento =
                    int.Parse(dlGrupoEvento.SelectedValue);
            }
            if (!dlEventoMedia13.SelectedValue.Equals(""))
            {
                objEventoFinanceiro.SqEventomedia13 =
                    int.Parse(dlEventoMedia13.SelectedValue);
            }
            if (!dlEventoMediaFerias.SelectedValue.Equals(""))
            {
                objEventoFinanceiro.SqEventomediaferias =
                    int.Parse(dlEventoMediaFerias.SelectedValue);
            }
            if (!dlEventoFeriasVinculado.SelectedValue.Equals(""))
            {
                objEventoFinanceiro.SqEventoferiasvinculado =
                    int.Parse(dlEventoFeriasVinculado.SelectedValue);
            }

            // Only the percentage that matches the calculation type is kept. The other two are
            // sent as null, and so is VlFixo unless the type is VL.
            if (!nudPorcentagemSB.Value.Equals("0") && (objEventoFinanceiro.TpCalculo == "PS"))
                objEventoFinanceiro.NuPercsb = double.Parse(nudPorcentagemSB.Value.ToString());
            else
                objEventoFinanceiro.NuPercsb = null;

            if (!nudPorcentagemREM.Value.Equals("0") && (objEventoFinanceiro.TpCalculo == "PR"))
                objEventoFinanceiro.NuPercrem = double.Parse(nudPorcentagemREM.Value.ToString());
            else
                objEventoFinanceiro.NuPercrem = null;

            if (!nudPorcentagemLIQUIDO.Value.Equals("0") && (objEventoFinanceiro.TpCalculo == "PL"))
                objEventoFinanceiro.NuPercliquido = double.Parse(nudPorcentagemLIQUIDO.Value.ToString());
            else
                objEventoFinanceiro.NuPercliquido = null;

            if (!txtValor.Text.Equals("") && (objEventoFinanceiro.TpCalculo == "VL"))
                objEventoFinanceiro.VlFixo = double.Parse(txtValor.Text);
            else
                objEventoFinanceiro.VlFixo = null;

            // For percentage types the stored formula is a token times the fraction. For example,
            // 12.5% on PS gives "{1} * 0.125". Replace turns a comma decimal separator from the
            // current culture into a dot, so the text is the same under any culture.
            if (objEventoFinanceiro.TpCalculo == "PS")
            {
                objEventoFinanceiro.DsFormula = "{1} * " + (nudPorcentagemSB.Value / 100).ToString().Replace(',', '.');
            }
            else if (objEventoFinanceiro.TpCalculo == "VL")
            {
                objEventoFinanceiro.DsFormula = "";
            }
            else if (objEventoFinanceiro.TpCalculo == "PR")
            {
                objEventoFinanceiro.DsFormula = "{0} * " + (nudPorcentagemREM.Value / 100).ToString().Replace(',', '.');
            }
            else if (objEventoFinanceiro.TpCalculo == "PL")
            {
                objEventoFinanceiro.DsFormula = "{L} * " + (nudPorcentagemLIQUIDO.Value / 100).ToString().Replace(',', '.');
            }
            else if (objEventoFinanceiro.TpCalculo == "FO")
            {
                // Formula events keep the editor text after IdentarTexto, while VL and SC events
                // store an empty formula.
                objEventoFinanceiro.DsFormula = IdentarTexto(this.rtxtFormula.Text);
            }
            else if (objEventoFinanceiro.TpCalculo == "SC")
            {
                objEventoFinanceiro.DsFormula = "";
            }

            // The bank is set only for consignment events; otherwise CdBanco is left as the new
            // object has it.
            if (chkEConsignacao.Checked)
            {
                objEventoFinanceiro.CdBanco = this.dlBanco.SelectedValue;
            }

            // The TC link is copied whatever its selection, empty included.
            objEventoFinanceiro.CdVinculo = this.dlVinculoTC.SelectedValue;

            // RemoveMask strips the mask characters, so an unfilled date field counts as empty.
            // Otherwise the text is parsed with DateTime.Parse in the current culture.
            if (!string.IsNullOrEmpty(this.txtDataDesativacao.Text.RemoveMask()))
            {
                objEventoFinanceiro.DtDesativacao = DateTime.Parse(this.txtDataDesativacao.Text);
            }

            // When DtContaRetencao has rows, the row for the reference year in
            // DtContaRetencaoEvento is reused or, if missing, appended. The table itself is
            // created with its four columns when absent. The whole table, not only this row, is
            // then attached to the event.
            DataRow drContaRetencaoEvento = null;
            // Inseri ou atualiza a conta contábil de retenção baseado-se no Ano de referência
            if ((DtContaRetencao != null) && (DtContaRetencao.Rows.Count > 0))
            {
                if ((DtContaRetencaoEvento != null) && (DtContaRetencaoEvento.Rows.Count > 0))
                {
                    if (DtContaRetencaoEvento.Select("dt_ano = '" + frmPrincipal.anoReferencia + "'").Length > 0)
                        drContaRetencaoEvento = DtContaRetencaoEvento.Select("dt_ano = '" + frmPrincipal.anoReferencia + "'")[0];
                    else
                    {
                        drContaRetencaoEvento = DtContaRetencaoEvento.NewRow();
                        DtContaRetencaoEvento.Rows.Add(drContaRetencaoEvento);
                    }
                }
                else
                {
                    DtContaRetencaoEvento = new DataTable();
                    DtContaRetencaoEvento.Columns.Add("nu_cnpj");
                    DtContaRetencaoEvento.Columns.Add("dt_ano");
                    DtContaRetencaoEvento.Columns.Add("ds_contacontabil");
                    DtContaRetencaoEvento.Columns.Add("sq_evento");
                    drContaRetencaoEvento = DtContaRetencaoEvento.NewRow();
                    DtContaRetencaoEvento.Rows.Add(drContaRetencaoEvento);
                }

                // Atribui os valores
                drContaRetencaoEvento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                drContaRetencaoEvento["dt_ano"] = frmPrincipal.anoReferencia;
                // The column was created as ds_contacontabil. DataTable column lookup falls back
                // to a case-insensitive match, so this name reaches the same column.
                drContaRetencaoEvento["ds_contaContabil"] = this.listaContaRetencao;
                // When mskCodigo is empty, sq_evento is left unset in this row.
                if (!mskCodigo.Text.Equals(""))
                {
                    drContaRetencaoEvento["sq_evento"] = int.Parse(mskCodigo.Text);
                }

                objEventoFinanceiro.EventoFinanceiroContaContabil = DtContaRetencaoEvento;
            }
            else
            {
                // Without retention accounts for the year, an empty listaContaRetencao clears the
                // stored rows. The table, cleared or not and possibly null, is attached either
                // way.
                if (string.IsNullOrEmpty(this.listaContaRetencao) && (DtContaRetencaoEvento != null) && (DtContaRetencaoEvento.Rows.Count > 0))
                {
                    if (string.IsNullOrEmpty(this.listaContaRetencao) && (DtContaRetencaoEvento != null) && (DtContaRetencaoEvento.Rows.Count > 0))
                    {
                        DtContaRetencaoEvento.Clear();
                    }
                }
                objEventoFinanceiro.EventoFinanceiroContaContabil = DtContaRetencaoEvento;
            }

         

            // Builds listaExcecoes before PossuiAlteracaoCritica(false) compares it with the
            // stored exceptions. An empty list leaves DsEventoexcecao unset.
            PreecherListaExcecoes();

            if (listaExcecoes != "")
                objEventoFinanceiro.DsEventoexcecao = listaExcecoes;

            // Obtem os eventos atuais para comparar se houve alteração de ordem
            Hashtable htParametrosBD = new Hashtable();
            htParametrosBD["nu_cnpj"] = frmPrincipal.nu_cnpj;

            // Read before the insert or update so it reflects the stored order. Its row count
            // becomes a new event's SqOrdem, and it is the baseline for the order comparison after
            // saving.
            DataTable dtEventosEmOrdemBD =
                EventoFinanceiro.ConsultarCompleto(null, htParametrosBD);

            // Must run before the save: once the row is written, the stored values equal the
            // screen and no change would be found.
            bool blAlteracaoCritica = PossuiAlteracaoCritica(false);

            // On insert the Base and Protegido boxes are ignored unless Rendimento is checked,
            // which forces Fixo, Protegido and Base on. For example, with 40 events stored, the
            // new one gets SqOrdem 40.
            if (Estado == 1)
            {
                objEventoFinanceiro.FlBase = false;
                objEventoFinanceiro.FlProtegido = false;

                if (chkRendimento.Checked)
                {
                    objEventoFinanceiro.FlFixo = true;
                    objEventoFinanceiro.FlProtegido = true;
                    objEventoFinanceiro.FlBase = true;
                }

                objEventoFinanceiro.SqOrdem = dtEventosEmOrdemBD.Rows.Count;

                objEventoFinanceiro.InserirCompleto();
            }
            else if (Estado == 2)
            {
                // On update the code comes from mskCodigo, and the checkbox values stand except
                // when Rendimento forces the three flags on. The order is taken from the sqOrdem
                // field.
                objEventoFinanceiro.SqEvento = int.Parse(mskCodigo.Text);
                objEventoFinanceiro.FlProtegido = chkProtegido.Checked;

                if (chkRendimento.Checked)
                {
                    objEventoFinanceiro.FlFixo = true;
                    objEventoFinanceiro.FlProtegido = true;
                    objEventoFinanceiro.FlBase = true;
                }

                objEventoFinanceiro.SqOrdem = this.sqOrdem;
                objEventoFinanceiro.AtualizarCompleto();
            }

            // Após alterar, verifica se houve alteração de ordem
            if (DtEventosEmOrdem != null)
            {
                // DtEventosEmOrdem holds the order edited on screen. It is written only when it
                // differs, row by row, from the database copy read before saving.
                if (!CompareDatatable(dtEventosEmOrdemBD, DtEventosEmOrdem))
                {
                    // Alterar sequencia dos eventos
                    objEventoFinanceiro.AlterarOrdemEvento(DtEventosEmOrdem);
                }
            }

            // Se a alteração for critica, realiza o processamento automático de fixos
            if (blAlteracaoCritica && Estado == 2)
            {
                // Fixed entries are reprocessed only for the edit of an existing event with a
                // critical change. MostraEspera is shown before and hidden after the two
                // ProcessarFixos calls.
                MostraEspera me = new MostraEspera();
                me.Executar(true);

                Hashtable htProcessamentoFixos = new Hashtable();
                htProcessamentoFixos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htProcessamentoFixos["dt_ano"] = frmPrincipal.anoReferencia;
                htProcessamentoFixos["sq_evento"] = int.Parse(mskCodigo.Text);
                htProcessamentoFixos["tp_lancamento"] = "02"; //Somente lançamentos fixos

                //Verifica se irá lançar as Ferias do próximo mês
                if (frmPrincipal.flTercoFeriasNaFolhaMensal)
                {
                    // When the vacation third is posted in the monthly payroll, fixed entries are
                    // processed for the next month. The accounting month follows it only when it
                    // is set to equal the reference month. For example, reference 202412 gives
                    // dt_anoMes 202501.
                    htProcessamentoFixos["dt_anoMes"] = ProximoAnoMes(frmPrincipal.anoMesReferencia);

                    //Verifica se o mês Contabil da Ferias esta como Mesmo Mês da Folha
                    if (frmPrincipal.flMesContabilFeriasIgualAMesReferencia)
                    {
                        htProcessamentoFixos["dt_anoMesContabil"] = ProximoAnoMes(frmPrincipal.anoMesReferencia);
                    }
                    else
                    {
                        htProcessamentoFixos["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                    }
                }
                else
                {
                    htProcessamentoFixos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    htProcessamentoFixos["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
                }

                // First pass, limited to entry type 02.
                Lancamento.ProcessarFixos(htProcessamentoFixos);

                // 13º
                htProcessamentoFixos.Remove("tp_lancamento");

                // Força para o mês "Folha" nos lançamentos em 13º
                htProcessamentoFixos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // The second pass has no type filter and uses the reference month for both keys,
                // whatever the first pass used.
                htProcessamentoFixos["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;

                Lancamento.ProcessarFixos(htProcessamentoFixos);

                me.Executar(false);
            }
        }

        /// <summary>
        /// Advances a yyyymm string by one month. December adds 89 to roll the year (202412 + 89 =
        /// 202501), and other months add 1 (202403 becomes 202404). The input must parse as a whole
        /// number in that form.
        /// </summary>
        private static string ProximoAnoMes(string anoMes)
        {
            int valor = int.Parse(anoMes);
            return (valor % 100 == 12 ? valor + 89 : valor + 1).ToString();
        }

        /// <summary>
        /// Verifica se os campos que podem alterar o cálculo do evento foram modificados, mas não grava no banco
        /// </summary>
        private bool PossuiAlteracaoCritica(bool verificarVinculosAnteriores)
        {
            // Returns true on the first difference between the stored event and the screen. It
            // returns false when there is no code, no stored row or no difference. With
            // verificarVinculosAnteriores true, only the event type, the INSS, IRRF, FGTS and RPPS
            // incidences and the event order are compared. With false, the formula, fixed value,
            // percentages, nature, calculation type, exceptions and further incidences are checked
            // first.
            if (!mskCodigo.Text.Equals("")) // Se conseguiu obter o número do evento
            {
                Hashtable htParametrosBD = new Hashtable();
                htParametrosBD["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametrosBD["sq_evento"] = int.Parse(mskCodigo.Text);

                DataTable dtEventoBD =
                    EventoFinanceiro.ConsultarCompleto(null, htParametrosBD);

                if (dtEventoBD.Rows.Count > 0)
                {
                    string dsTCalculo = this.ObterTag(this.gbxCalculo);

                    if (!verificarVinculosAnteriores)
                    {
                        // For the current calculation type, the matching stored value is compared:
                        // formula and fixed value as text, percentages as decimals. A null stored
                        // percentage is skipped at this step.
                        if (dsTCalculo == "FO" && dtEventoBD.Rows[0]["ds_formula"].ToString() != this.rtxtFormula.Text)
                        {
                            return true;
                        }
                        else if (dsTCalculo == "VL" && dtEventoBD.Rows[0]["vl_fixo"].ToString() != this.txtValor.Text)
                        {
                            return true;
                        }
                        else if (dsTCalculo == "PS" && (dtEventoBD.Rows[0]["nu_percSB"].ToString() != "" && decimal.Parse(dtEventoBD.Rows[0]["nu_percSB"].ToString()) != this.nudPorcentagemSB.Value))
                        {
                            return true;
                        }
                        else if (dsTCalculo == "PR" && (dtEventoBD.Rows[0]["nu_percREM"].ToString() != "" && decimal.Parse(dtEventoBD.Rows[0]["nu_percREM"].ToString()) != this.nudPorcentagemREM.Value))
                        {
                            return true;
                        }
                        else if (dsTCalculo == "PL" && (dtEventoBD.Rows[0]["nu_percLIQUIDO"].ToString() != "" && decimal.Parse(dtEventoBD.Rows[0]["nu_percLIQUIDO"].ToString()) != this.nudPorcentagemLIQUIDO.Value))
                        {
                            return true;
                        }

                        // The nature is compared by object equality with the stored column value.
                        string dsTNatureza = this.ObterTag(this.gbxNatureza);

                        if (!dtEventoBD.Rows[0]["tp_natureza"].Equals(dsTNatureza))
                        {
                            return true;
                        }

                        else if (!(dtEventoBD.Rows[0]["tp_calculo"].Equals(dsTCalculo) &&
                            this.nudPorcentagemSB.Value.ToString().Equals(dtEventoBD.Rows[0]["nu_percSB"] != null && dtEventoBD.Rows[0]["nu_percSB"].ToString() != "" ? dtEventoBD.Rows[0]["nu_percSB"].ToString() : "0") &&
                            this.nudPorcentagemREM.Value.ToString().Equals(dtEventoBD.Rows[0]["nu_percREM"] != null && dtEventoBD.Rows[0]["nu_percREM"].ToString() != "" ? dtEventoBD.Rows[0]["nu_percREM"].ToString() : "0") &&
                            this.nudPorcentagemLIQUIDO.Value.ToString().Equals(dtEventoBD.Rows[0]["nu_percLIQUIDO"] != null && dtEventoBD.Rows[0]["nu_percLIQUIDO"].ToString() != "" ? dtEventoBD.Rows[0]["nu_percLIQUIDO"].ToString() : "0")))
                        {
                            // The preceding condition compares the calculation type and all three
                            // percentage fields as text, with a null or empty stored percentage
                            // read as "0". A change in any of them counts, even one not used by
                            // the current type.
                            return true;
                        }

                        // Compared with listaExcecoes, which Gravar rebuilds just before calling
                        // here with false.
                        string dsExcecoesBD = dtEventoBD.Rows[0]["ds_eventoExcecao"] == null ? "" : dtEventoBD.Rows[0]["ds_eventoExcecao"].ToString();

                        if (!dsExcecoesBD.Equals(listaExcecoes))
                        {
                            return true;
                        }

                        if (
                            !(dtEventoBD.Rows[0]["tp_incInss"].ToString().Equals(this.btnInss.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incIrrf"].ToString().Equals(this.btnIrrf.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incFgts"].ToString().Equals(this.btnFgts.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incSalarioFamilia"].ToString().Equals(this.btnSalFamilia.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incCAGED"].ToString().Equals(this.btnCaged.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incPis"].ToString().Equals(this.btnPis.Tag.ToString()) &&
                            dtEventoBD.Rows[0]["tp_incRpps"].ToString().Equals(this.btnRpps.Tag.ToString())
                            ) ||
                            !(dtEventoBD.Rows[0]["tp_incFalta"].ToString().Equals(this.btnFalta.Tag.ToString()))
                            )
                        {
                            // Any difference in the INSS, IRRF, FGTS, family allowance, CAGED,
                            // PIS, RPPS or absence incidence is critical. The 13th, vacation,
                            // average, RAIS and consignable margin tags are not compared.
                            return true;
                        }
                    }

                    // Mesmo com permissões especiais os usuários não podem alterar o tipo de evento
                    if (dtEventoBD.Rows[0]["tp_evento"].ToString() != this.cbbTipoEvento.Text.Substring(0, 1))
                    {
                        return true;
                    }

                    // These four incidences are compared in both modes, so they also count when
                    // only links to closed payrolls are being checked.
                    if (!(dtEventoBD.Rows[0]["tp_incInss"].ToString().Equals(this.btnInss.Tag.ToString()) &&
                        dtEventoBD.Rows[0]["tp_incIrrf"].ToString().Equals(this.btnIrrf.Tag.ToString()) &&
                        dtEventoBD.Rows[0]["tp_incFgts"].ToString().Equals(this.btnFgts.Tag.ToString()) &&
                        dtEventoBD.Rows[0]["tp_incRpps"].ToString().Equals(this.btnRpps.Tag.ToString())
                        ))
                    {
                        return true;
                    }

                    // Obtem os eventos atuais para comparar se houve alteração de ordem
                    Hashtable htParametrosOrdemBD = new Hashtable();
                    htParametrosOrdemBD["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    DataTable dtEventosEmOrdemBD =
                        EventoFinanceiro.ConsultarCompleto(null, htParametrosOrdemBD);

                    // The event order is compared last, against every event of the company, and
                    // only when an edited order exists.
                    if (DtEventosEmOrdem != null && !CompareDatatable(dtEventosEmOrdemBD, DtEventosEmOrdem))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the Tag text of the first checked RadioButton directly inside the container, or
        /// an empty string when none is checked. Nested containers are not searched, and a checked
        /// button needs a non-null Tag.
        /// </summary>
        public string ObterTag(Control controle)
        {
            Control.ControlCollection conjunto = controle.Controls;

            for (int i = 0; i < conjunto.Count; i++)
            {
                if (conjunto[i] is RadioButton)
                    if (((RadioButton)conjunto[i]).Checked)
                        return conjunto[i].Tag.ToString();
            }

            return "";
        }


        /// <summary>
        /// Compares two tables row by row and column by column using object Equals, so row order
        /// matters and DBNull equals DBNull. Different row counts give false at once. The column
        /// count is taken from the second table's rows.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    object[] itens1 = dt1.Rows[i].ItemArray;
                    object[] itens2 = dt2.Rows[i].ItemArray;

                    for (int x = 0; x < itens2.Length; x++)
                    {
                        if (!itens1[x].Equals(itens2[x]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only events with a code above 81 are deleted; lower codes get a message and stay. The
        /// code in mskCodigo must parse as an integer.
        /// </summary>
        private void Excluir()
        {
            if (int.Parse(mskCodigo.Text) > 81)
            {
                EventoFinanceiro objEventoFinanceiro = new EventoFinanceiro();
                objEventoFinanceiro.NuCnpj = frmPrincipal.nu_cnpj;
                objEventoFinanceiro.SqEvento = int.Parse(mskCodigo.Text);
                objEventoFinanceiro.Excluir();
            }
            else
            {
                MessageBox.Show("Não é possível excluir este evento.",
                    "Exclusão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
