/*
 * Saves, deletes, searches and bulk-imports bank current accounts for the CNPJ, year and state
 * held in frmPrincipal, moving data between the form controls and the ContaCorrente business
 * object. A search or an account-number lookup fills the controls from a result row.
 * PreencherContaContabil then loads the linked superior accounts, their TC codes and the
 * resource-source rows into DtContaContabil and DtItens. Gravar and Excluir read those same
 * controls and tables back, so they depend on an earlier load when the account already exists. The
 * podeExcluir flag, set while loading, gates both Gravar and Excluir, and each superior-account
 * list drives its paired TC list through the AfterLoaded and Leave handlers.
 */
#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using _ixvivex.Report;

#endregion

namespace Contabilis
{
    public partial class frmCadContaCorrente : Office2007Form
    {
        #region Comandos

        /// <summary>
        /// Builds a ContaCorrente from the controls and inserts or updates it according to Estado.
        /// Parsing errors and the exception raised when podeExcluir is false are not caught here,
        /// so they reach the caller.
        /// </summary>
        private void Gravar()
        {
            // podeExcluir is set to false when the loaded account has an nm_baseContaInferior
            // value, and the warning already shown in lblMensagem becomes the exception text.
            if (!podeExcluir)
                throw new Exception(lblMensagem.Text);

            ContaCorrente conta = new ContaCorrente();

            // realiza o preenchimento do objeto de negócio
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.CdBanco = dlBanco.SelectedValue;
            conta.CdAgencia = dlAgencia.SelectedValue.Trim();
            conta.NuContacorrente = Convert.ToString(mskConta.Text);
            conta.NmConta = txtNome.Text;
            conta.NuConvenio = mskConvenio.Text;
            // When sg_uf is "BA" the type is fixed to "01" and cbbTipo is ignored. For any other
            // state the combo must have a value, because ToString on a null SelectedValue throws.
            conta.TpConta = !frmPrincipal.sg_uf.Equals("BA") ? cbbTipo.SelectedValue.ToString() : "01";
            conta.TpCompromisso = mskCompromisso.Text;
            // The mask is stripped first, so a masked field left untouched counts as empty and
            // DtDesativacao stays unset. A partly typed date makes DateTime.Parse throw.
            if (!String.IsNullOrEmpty(mskDesativacao.Text.RemoveMask()))
            {
                conta.DtDesativacao = DateTime.Parse(mskDesativacao.Text);
            }
            // sequencial do FEBRABAN
            if (!String.IsNullOrEmpty(mskSeqFebraban.Text))
            {
                // Convert.ToInt32 throws a FormatException when the text is not numeric.
                conta.NuSeqfebraban = Convert.ToInt32(mskSeqFebraban.Text);
            }
            // cnpj do convênio
            if (!String.IsNullOrEmpty(dlCnpjConvenio.SelectedValue.RemoveMask()))
            {
                conta.NuCnpjconvenio = dlCnpjConvenio.SelectedValue.RemoveMask();
            }
            // Records whether a superior bank account was chosen. The flag is passed to the insert
            // or update call and also decides whether the accounting account is replicated
            // afterwards.
            bool podeDeletarContaContabil = true;
            // With no superior account selected, the year, superior-account and TC fields are all
            // left unset on the object.
            if (String.IsNullOrEmpty(dlContaCorrente.SelectedValue.Trim()))
            {
                podeDeletarContaContabil = false;
            }
            else
            {
                conta.DtAno = frmPrincipal.anoReferencia;
                conta.CdContabancariasuperior = dlContaCorrente.SelectedValue;
                // AplicacaoParaStrig(false) joins the five investment superior accounts and
                // AplicacaoParaStrig(true) joins their five TC codes, both in the same fixed order
                // of investment types.
                conta.CdContaaplicacaosuperior = AplicacaoParaStrig(false);
                conta.NuSequencialtcbancaria = dlTcMovimento.SelectedValue;
                conta.NuSequencialtcaplicacao = AplicacaoParaStrig(true);
            }

            // percorre e verifica se há aplicações a serem inserias ou removidas
            if (DtItens != null)
            {
                // Each resource-source row is stamped with the account key and the state before
                // the table is attached, so rows added in the grid carry the key of the account
                // being saved.
                foreach (DataRow itemFonte in DtItens.Rows)
                {
                    itemFonte["nu_cnpj"] = conta.NuCnpj;
                    itemFonte["cd_banco"] = conta.CdBanco;
                    itemFonte["cd_agencia"] = conta.CdAgencia;
                    itemFonte["nu_contacorrente"] = conta.NuContacorrente;
                    itemFonte["sg_uf"] = frmPrincipal.sg_uf;
                }

                conta.ContaCorrenteFonteRecurso = DtItens;
            }
            // grava conta
            if (Estado == Modo.INCLUIR)
            {
                // Only the INCLUIR and ALTERAR states write the account; any other Estado skips
                // both calls.
                conta.InserirCompleto(podeDeletarContaContabil, frmPrincipal.nu_cnpjSuperior);
            }
            else if (Estado == Modo.ALTERAR)
            {
                conta.AtualizarCompleto(podeDeletarContaContabil, frmPrincipal.nu_cnpjSuperior);
            }
            // Replication runs only when a superior bank account was chosen and frmPrincipal holds
            // a superior CNPJ. The accounting-account key uses anoCompetencia, while the account
            // itself was filled with anoReferencia.
            if (podeDeletarContaContabil && !String.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                ContaContabil conta_contabil = new ContaContabil();
                conta_contabil.NuCnpj = frmPrincipal.nu_cnpj;
                conta_contabil.DtAno = frmPrincipal.anoCompetencia;
                conta_contabil.CdBanco = conta.CdBanco;
                conta_contabil.CdAgencia = conta.CdAgencia;
                conta_contabil.NuContacorrente = conta.NuContacorrente;
                conta_contabil.ReplicarContaContabilParaFundos();
            }
        }

        /// <summary>
        /// Converte a aplicação em um string fake (codigo, codigo, codigo)
        /// </summary>
        /// <param name="sequencialTc"></param>
        /// <returns></returns>
        private string AplicacaoParaStrig(bool sequencialTc)
        {
            // Appends each non-empty selection followed by ";" in a fixed order: títulos públicos,
            // poupança, fundo de investimento, CDB, liquidez imediata. For example, if only
            // títulos is "A" and CDB is "B", the result is "A;B;". With nothing selected the
            // result is "". The true branch reads the TC lists and the false branch reads the
            // superior-account lists.
            string retorno = "";
            if (sequencialTc)
            {
                if (!String.IsNullOrEmpty(dlTcTitulosPublicos.SelectedValue))
                {
                    retorno += dlTcTitulosPublicos.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlTcPoupanca.SelectedValue))
                {
                    retorno += dlTcPoupanca.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlTcFundoInvestimento.SelectedValue))
                {
                    retorno += dlTcFundoInvestimento.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlTcCdb.SelectedValue))
                {
                    retorno += dlTcCdb.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlTcLiqImediata.SelectedValue))
                {
                    retorno += dlTcLiqImediata.SelectedValue + ";";
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(dlTitulosPublicos.SelectedValue))
                {
                    retorno += dlTitulosPublicos.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlPoupanca.SelectedValue))
                {
                    retorno += dlPoupanca.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlFundoInvestimento.SelectedValue))
                {
                    retorno += dlFundoInvestimento.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlCdb.SelectedValue))
                {
                    retorno += dlCdb.SelectedValue + ";";
                }
                if (!String.IsNullOrEmpty(dlAplicLiqImediata.SelectedValue))
                {
                    retorno += dlAplicLiqImediata.SelectedValue + ";";
                }
            }
            return retorno;
        }

        /// <summary>
        /// Deletes the account currently shown in the form. ExcluirCompleto receives the stamped
        /// resource-source rows and the accounting link loaded earlier.
        /// </summary>
        private void Excluir()
        {
            // The same lock as Gravar: an account flagged with a lower-level base cannot be
            // deleted, and the shown message becomes the exception text.
            if (!podeExcluir)
                throw new Exception(lblMensagem.Text);

            ContaCorrente conta = new ContaCorrente();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.DtAno = frmPrincipal.anoReferencia;
            conta.CdBanco = dlBanco.SelectedValue;
            conta.CdAgencia = dlAgencia.SelectedValue;
            conta.NuContacorrente = mskConta.Text;
            // DtContaContabil comes from the most recent PreencherContaContabil call, so deleting
            // relies on the account having been loaded through a search or an account-number
            // lookup first.
            conta.DtContaContabil = DtContaContabil;
            // percorre e verifica se há aplicações a serem inserias ou removidas
            if (DtItens != null)
            {
                foreach (DataRow itemFonte in DtItens.Rows)
                {
                    itemFonte["nu_cnpj"] = conta.NuCnpj;
                    itemFonte["cd_banco"] = conta.CdBanco;
                    itemFonte["cd_agencia"] = conta.CdAgencia;
                    itemFonte["nu_contacorrente"] = conta.NuContacorrente;
                    itemFonte["sg_uf"] = frmPrincipal.sg_uf;
                }
            }
            // This assignment sits outside the null check, so a null DtItens is passed on as it
            // is.
            conta.ContaCorrenteFonteRecurso = DtItens;
            // grava
            conta.ExcluirCompleto();
        }
        #endregion

        #region Buscas

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor whether or not the query fails.
                Cursor = Cursors.WaitCursor;
                // build no filtro da consulta para pesquisar apenas de cnpj Certo
                Hashtable ht = new Hashtable();
                // Restricts the search to the current company, reference year and state; the text
                // in txtBuscar is passed separately as the search term.
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = ContaCorrente.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                // The counter shows the number of rows in the table, not the number of rows the
                // grid currently displays.
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler and the grid keeps its previous
                // contents.
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the record selected in the search grid into the edit tab. It needs DtConsulta to
        /// come from an earlier search.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result set cancels editing instead of reading a row.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Switches to ALTERAR before the fields are filled, so a later Gravar updates
                    // the record instead of inserting it.
                    Preparar(Modo.ALTERAR);
                    dlBanco.SelectedValue = setCampoByGrid("cd_banco");
                    dlBanco.SelectedText = setCampoByGrid("nm_banco");
                    dlAgencia.SelectedValue = setCampoByGrid("cd_Agencia");
                    dlAgencia.SelectedText = setCampoByGrid("nm_agencia");
                    mskConta.Text = setCampoByGrid("nu_ContaCorrente");
                    cbbTipo.SelectedValue = setCampoByGrid("tp_Conta");
                    txtNome.Text = setCampoByGrid("nm_conta");
                    mskConvenio.Text = setCampoByGrid("nu_convenio");
                    mskSeqFebraban.Text = setCampoByGrid("nu_seqFebraban");
                    dlCnpjConvenio.SelectedValue = setCampoByGrid("nu_cnpjConvenio");
                    lbUGCnpjConvenio.Text = setCampoByGrid("nm_unidGestora");
                    mskDesativacao.Text = setCampoByGrid("dt_desativacao");
                    // The desativação date can be edited only while it is empty, or when the
                    // profile is Root or Administrador. Once a date is set, other profiles cannot
                    // change it.
                    mskDesativacao.Enabled = String.IsNullOrEmpty(mskDesativacao.Text.RemoveMask()) || (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    mskCompromisso.Text = setCampoByGrid("tp_compromisso");
                    PreencherContaContabil();
                    // The account and agency change buttons appear only for Root or Administrador,
                    // and stay hidden when either the account number or the bank code is "999".
                    btnAlterarConta.Visible = btnAlterarAgencia.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") && (mskConta.Text != "999" && dlBanco.SelectedValue != "999");

                    // A non-empty nm_baseContaInferior locks the record. The warning is shown, the
                    // tab's fields are disabled, the change buttons are hidden and podeExcluir
                    // becomes false, which makes both Gravar and Excluir throw.
                    if (!String.IsNullOrEmpty(setCampoByGrid("nm_baseContaInferior")))
                    {
                        lblMensagem.Text = String.Format(mensagemContaInferior, setCampoByGrid("nm_baseContaInferior"));
                        pnlMensagem.Visible = true;
                        Funcoes.AtivarCampo(tabCadastro, false);
                        btnAlterarConta.Visible = btnAlterarAgencia.Visible = podeExcluir = false;
                    }
                    else
                    {
                        pnlMensagem.Visible = false;
                        Funcoes.AtivarCampo(tabCadastro, true);
                        podeExcluir = true;
                    }
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    // Any error while loading resets the form through CANCELAR, so no half-filled
                    // record is left in ALTERAR mode.
                    Preparar(Modo.CANCELAR);
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView rather than Rows, so the grid's row position is read in the
            // view's current sort and filter order. A DBNull value becomes "" through ToString
            // before the trim.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion

        #region Binds

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the search box runs the search as if the button had been
                // clicked.
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the result grid loads the current row as if Retornar had been
                // clicked.
                this.btnRetornar_Click(btnRetornar, e);
            }

        }

        /// <summary>
        /// In INCLUIR mode, leaving a non-empty account field checks whether the company, bank,
        /// agency and number already exist. If they do, the form switches to editing that record.
        /// </summary>
        private void mskConta_Leave(object sender, EventArgs e)
        {
            if (Estado == Modo.INCLUIR)
            {
                if (!String.IsNullOrEmpty(mskConta.Text))
                {
                    try
                    {
                        // Upper-casing before the lookup means that "x" and "X" produce the same
                        // key.
                        mskConta.Text = mskConta.Text.ToUpper();
                        Hashtable ht = new Hashtable();
                        ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        ht["cd_banco"] = dlBanco.SelectedValue.Trim();
                        ht["cd_agencia"] = dlAgencia.SelectedValue.Trim();
                        ht["nu_contaCorrente"] = Convert.ToString(mskConta.Text.Trim());
                        // Unlike btnBuscar, this lookup filters only by the four key fields, with
                        // no year or state.
                        DataTable dtConsulta = ContaCorrente.ConsultarCompleto(null, ht);
                        if (dtConsulta.Rows.Count != 0)
                        {
                            // Only the first matching row is loaded into the controls.
                            Preparar(Modo.ALTERAR);
                            dlBanco.SelectedValue = dtConsulta.Rows[0]["cd_banco"].ToString().Trim();
                            dlBanco.SelectedText = dtConsulta.Rows[0]["nm_banco"].ToString().Trim();
                            dlAgencia.SelectedValue = dtConsulta.Rows[0]["cd_agencia"].ToString().Trim();
                            dlAgencia.SelectedText = dtConsulta.Rows[0]["nm_agencia"].ToString().Trim();
                            mskConta.Text = dtConsulta.Rows[0]["nu_contaCorrente"].ToString().Trim();
                            txtNome.Text = dtConsulta.Rows[0]["nm_conta"].ToString().Trim();
                            cbbTipo.SelectedValue = dtConsulta.Rows[0]["tp_conta"].ToString().Trim();
                            dlCnpjConvenio.SelectedValue = dtConsulta.Rows[0]["nu_cnpjConvenio"].ToString().Trim();
                            lbUGCnpjConvenio.Text = dtConsulta.Rows[0]["nm_unidGestora"].ToString().Trim();
                            mskConvenio.Text = dtConsulta.Rows[0]["nu_convenio"].ToString().Trim();
                            mskSeqFebraban.Text = dtConsulta.Rows[0]["nu_seqFebraban"].ToString().Trim();
                            mskCompromisso.Text = dtConsulta.Rows[0]["tp_compromisso"].ToString().Trim();
                            mskDesativacao.Text = dtConsulta.Rows[0]["dt_desativacao"].ToString().Trim();
                            // Applies the same desativação editing rule as btnRetornar, using the
                            // raw column value with its mask removed.
                            mskDesativacao.Enabled = String.IsNullOrEmpty(dtConsulta.Rows[0]["dt_desativacao"].ToString().RemoveMask().Trim()) || (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                            PreencherContaContabil();
                            // Applies the same lower-level-base lock as btnRetornar: the warning
                            // is shown, the fields are disabled and podeExcluir becomes false.
                            if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["nm_baseContaInferior"].ToString()))
                            {
                                lblMensagem.Text = String.Format(mensagemContaInferior, dtConsulta.Rows[0]["nm_baseContaInferior"].ToString());
                                pnlMensagem.Visible = true;
                                Funcoes.AtivarCampo(tabCadastro, false);
                                btnAlterarConta.Visible = btnAlterarAgencia.Visible = podeExcluir = false;
                            }
                            else
                            {
                                pnlMensagem.Visible = false;
                                Funcoes.AtivarCampo(tabCadastro, true);
                                podeExcluir = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only reported; unlike btnRetornar, the form is not reset to
                        // CANCELAR.
                        _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the superior-account and TC lists and the resource-source grid for the account
        /// identified by the bank, agency and number currently in the form.
        /// </summary>
        private void PreencherContaContabil()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["cd_banco"] = dlBanco.SelectedValue;
            ht["cd_agencia"] = dlAgencia.SelectedValue;
            ht["nu_contaCorrente"] = mskConta.Text;
            // The accounting link is queried with anoReferencia, and the result is kept in
            // DtContaContabil for a later Excluir.
            DtContaContabil = ContaCorrente.ConsultarContaContabil(ht);
            // When no accounting link exists, the twelve lists keep whatever they already held.
            if (DtContaContabil.Rows.Count != 0)
            {
                // Each block sets a superior account and its TC code, value and text: first bank
                // movement, then títulos, poupança, fundo, CDB, and the "Outros" columns for
                // liquidez imediata.
                dlContaCorrente.SelectedValue = DtContaContabil.Rows[0]["cd_contaBancariaSuperior"].ToString();
                dlContaCorrente.SelectedText = DtContaContabil.Rows[0]["nm_contaBancariaSuperior"].ToString();
                dlTcMovimento.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCBancaria"].ToString();
                dlTcMovimento.SelectedText = DtContaContabil.Rows[0]["nm_contaTCBancaria"].ToString();

                dlTitulosPublicos.SelectedValue = DtContaContabil.Rows[0]["cd_contaTituloSuperior"].ToString();
                dlTitulosPublicos.SelectedText = DtContaContabil.Rows[0]["nm_contaTituloSuperior"].ToString();
                dlTcTitulosPublicos.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCTitulo"].ToString();
                dlTcTitulosPublicos.SelectedText = DtContaContabil.Rows[0]["nm_contaTCTitulo"].ToString();

                dlPoupanca.SelectedValue = DtContaContabil.Rows[0]["cd_contaPoupancaSuperior"].ToString();
                dlPoupanca.SelectedText = DtContaContabil.Rows[0]["nm_contaPoupancaSuperior"].ToString();
                dlTcPoupanca.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCPoupanca"].ToString();
                dlTcPoupanca.SelectedText = DtContaContabil.Rows[0]["nm_contaTCPoupanca"].ToString();

                dlFundoInvestimento.SelectedValue = DtContaContabil.Rows[0]["cd_contaInvestimentoSuperior"].ToString();
                dlFundoInvestimento.SelectedText = DtContaContabil.Rows[0]["nm_contaInvestimentoSuperior"].ToString();
                dlTcFundoInvestimento.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCInvestimento"].ToString();
                dlTcFundoInvestimento.SelectedText = DtContaContabil.Rows[0]["nm_contaTCInvestimento"].ToString();

                dlCdb.SelectedValue = DtContaContabil.Rows[0]["cd_contaCdbSuperior"].ToString();
                dlCdb.SelectedText = DtContaContabil.Rows[0]["nm_contaCdbSuperior"].ToString();
                dlTcCdb.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCCdb"].ToString();
                dlTcCdb.SelectedText = DtContaContabil.Rows[0]["nm_contaTCCdb"].ToString();

                dlAplicLiqImediata.SelectedValue = DtContaContabil.Rows[0]["cd_contaOutrosSuperior"].ToString();
                dlAplicLiqImediata.SelectedText = DtContaContabil.Rows[0]["nm_contaOutrosSuperior"].ToString();
                dlTcLiqImediata.SelectedValue = DtContaContabil.Rows[0]["nu_sequencialTCOutros"].ToString();
                dlTcLiqImediata.SelectedText = DtContaContabil.Rows[0]["nm_contaTCOutros"].ToString();
            }
            // percorre e busca o fundos utilizados pela na conta corrente
            ContaCorrente conta = new ContaCorrente();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.DtAno = frmPrincipal.anoCompetencia;
            conta.NuContacorrente = mskConta.Text;
            conta.CdAgencia = dlAgencia.SelectedValue;
            conta.CdBanco = dlBanco.SelectedValue;
            // The resource-source rows are fetched with anoCompetencia. Gravar and Excluir later
            // stamp and send this same table.
            DtItens = conta.getContaCorrenteFonteRecursoCompleto();

            // mostra no grid de fonte
            grdItem.DataSource = DtItens;
            // chkPrimaria is checked exactly when the account has no resource-source rows.
            chkPrimaria.Checked = DtItens.Rows.Count == 0;
            ObrigarGeracaoConta(true);
        }
        #endregion

        #region Validadores

        /// <summary>
        /// While inserting, rebuilds the mask on every keystroke so it grows one position ahead of
        /// the text, up to ten positions.
        /// </summary>
        private void mskConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Deixa o campo no tamanho fixo pela largura do campo (10).
            if (mskConta.Text.Length <= 9 && Estado == Modo.INCLUIR)
            {
                string text = mskConta.Text;
                // The mask is built from the text length before the new key is applied, plus one
                // slot for that key. An "x" or "X" gets an alphanumeric slot and every other key a
                // digit slot. For example, with text "123" the key "5" gives "9999" and the key
                // "x" gives "999A". Empty text gives a two-position mask.
                mskConta.Mask = new string('9', mskConta.Text.Length == 0 ? 1 : mskConta.Text.Length) + (e.KeyChar == 'x' || e.KeyChar == 'X' ? "A" : "9");
                mskConta.Text = text;
                // Reassigning the mask and the text would move the caret, so it is put back at the
                // end.
                mskConta.SelectionStart = mskConta.Text.Length;
            }
            else if (Estado == Modo.ALTERAR)
            {
                // In ALTERAR mode the mask allows ten alphanumeric positions.
                mskConta.Mask = new string('A', 10);
            }
        }

        private void chkGeraAplicacao_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// importar contas da arquivo txt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Each line of the chosen text file must hold ten pipe-separated fields in this order:
            // bank, agency, account, name, type, convênio, gera-aplicação flag, FEBRABAN sequence,
            // desativação date and convênio CNPJ.
            var arquivo = new OpenFileDialog();
            arquivo.Filter = "Arquivo txt|*.txt";
            if (arquivo.ShowDialog(this) != DialogResult.Cancel)
            {
                // prepara arquivo para leitura
                StreamReader txtBanco = new StreamReader(arquivo.FileName, Encoding.GetEncoding(1252), true);
                string linha;
                // prepara os bjs para inserção
                List<ContaCorrente> contas = new List<ContaCorrente>();
                // Lines whose key already exists in the database are kept apart so the user can
                // decide whether to overwrite them.
                List<ContaCorrente> contasExistentes = new List<ContaCorrente>();
                ContaCorrente conta = null;

                // percorre o arquivo de contas
                while ((linha = txtBanco.ReadLine()) != null)
                {
                    conta = new ContaCorrente();
                    conta.NuCnpj = frmPrincipal.nu_cnpj;
                    // faz split da string exportada pelo modelo
                    string[] linhas = linha.Split('|');
                    // verifica se a quantidade de campo está de acordo com o modelo
                    if (linhas.Length != 10)
                    {
                        MessageBox.Show("O arquivo informado está em um formato inválido!", "Arquivo inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBanco.Dispose();
                        txtBanco.Close();
                        return;
                    }
                    // ordena os campos de acordo com o objeto de negócio
                    conta.CdBanco = linhas[0];
                    conta.CdAgencia = linhas[1];
                    conta.NuContacorrente = linhas[2];
                    conta.NmConta = linhas[3];
                    conta.TpConta = linhas[4];
                    conta.NuConvenio = linhas[5];
                    // Only the text "1" sets the flag; any other value clears it.
                    conta.FlGeraaplicacao = linhas[6].Equals("1");
                    // casting dos campos
                    if (!String.IsNullOrEmpty(linhas[7]))
                        conta.NuSeqfebraban = Int32.Parse(linhas[7]);
                    if (!String.IsNullOrEmpty(linhas[8]))
                        conta.DtDesativacao = DateTime.Parse(linhas[8]);
                    conta.NuCnpjconvenio = linhas[9];
                    // Each line checks for an existing record using the four key fields built by
                    // getKeys.
                    if (ContaCorrente.Existe(getKeys(conta)))
                    {
                        contasExistentes.Add(conta);
                    }
                    else
                    {
                        contas.Add(conta);
                    }
                }
                
                txtBanco.Dispose();
                txtBanco.Close();
                conta = new ContaCorrente();
                // All new accounts are inserted in one call, which still runs when the list is
                // empty.
                conta.Inserir(contas, new Hashtable());
                int contasAtt = 0;
                if (contasExistentes.Count > 0)
                {
                    // Existing accounts are updated one by one, and only after the user answers
                    // Yes; otherwise contasAtt stays 0.
                    if (MessageBox.Show("Existem " + contasExistentes.Count + " contas já existentes na base. Deseja sobrescrever as informações?", "Contas Existentes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ContaCorrente contasEx in contasExistentes)
                        {
                            contasEx.Atualizar();
                            contasAtt++;
                        }
                    }
                }
                // Builds the summary from the two counters. For example, 3 new accounts and no
                // updates give "Foram importadas 3 conta(s).".
                string msg = "Fo" + (contas.Count == 1 ? "i" : "ram") + " importada" + (contas.Count == 1 ? "" : "s ") + contas.Count;
                if (contasAtt != 0)
                    msg += " e fo" + (contasAtt == 1 ? "i" : "ram") + " atualizada" + (contasAtt == 1 ? "" : "s ") + contasAtt;
                msg += " conta(s).";
                MessageBox.Show(msg, "Importação de Contas");
            }
        }

        private Hashtable getKeys(ContaCorrente conta)
        {
            // Holds the four columns that identify an account. They match the filter keys used by
            // the account-number lookup in mskConta_Leave.
            Hashtable htRetorno = new Hashtable();
            htRetorno["nu_cnpj"] = conta.NuCnpj;
            htRetorno["cd_banco"] = conta.CdBanco;
            htRetorno["cd_agencia"] = conta.CdAgencia;
            htRetorno["nu_contaCorrente"] = conta.NuContacorrente;
            return htRetorno;
        }
        /// <summary>
        /// Busca se a conta tem utilizada em sua conta contabil
        /// </summary>
        /// <param name="ano"></param>
        /// <param name="cdContaBancaria"></param>
        /// <returns></returns>
        private bool ContaEmUso(string ano, string cdContaBancaria)
        {
            // Asks ContaContabil whether the bank account code is used by an accounting account of
            // the current company in the given year.
            return _ixvivex.ContabilisBusinessRules.ContaContabil.ContaContabilEmUso(
                frmPrincipal.nu_cnpj,
                ano,
                cdContaBancaria
            );
        }


        /// <summary>
        /// Se tiver selecionando RPPS, marca o codigo de acordo com o tipo
        /// </summary>
        /// <param name="contaSuperior"></param>
        /// <param name="dtSequencialTC"></param>
        private void SetCodigoTCBanco(string contaSuperior, _ixvivex.Tauro.Components.DataList dtSequencialTC)
        {
            // For any state other than "SE" the TC lookup always runs. For "SE" it runs only when
            // anoCompetencia is 2017 or later and tp_UnidGestora is not "005". Thanks to
            // short-circuiting, Int32.Parse runs only for "SE".
            if ((frmPrincipal.sg_uf.Equals("SE") && Int32.Parse(frmPrincipal.anoCompetencia) >= 2017 && frmPrincipal.tp_UnidGestora != "005")
                || !(frmPrincipal.sg_uf.Equals("SE"))
                )
            {
                // The bank-movement TC list is matched against bank TC accounts, and every other
                // list against investment TC accounts.
                DataRow registro = GetContaTC(String.Empty, contaSuperior, dtSequencialTC == dlTcMovimento ? TpContaEnum.Bancaria : TpContaEnum.Aplicacao);
                if (registro != null)
                {
                    dtSequencialTC.SelectedValue = registro["nu_sequencialtc"].ToString();
                    dtSequencialTC.SelectedText = registro["nm_contaTC"].ToString();
                }
                else
                {
                    // When no TC account matches the superior account, the TC list is cleared, so
                    // a code from an earlier selection is not kept.
                    dtSequencialTC.Clear();
                }
            }
            else
            {
                dtSequencialTC.Clear();
            }
        }

        /// <summary>
        /// Busca a conta TC
        /// </summary>
        /// <param name="nuSequencialtc"></param>
        /// <param name="cdContaSuperior"></param>
        /// <param name="tpConta"></param>
        private DataRow GetContaTC(string nuSequencialtc, string cdContaSuperior, TpContaEnum tpConta)
        {
            // Returns the first TC account row matching the state, STN plan, company, reference
            // year, type and superior account, or null when there is none.
            Hashtable ht = new Hashtable();
            ht["sg_uf"] = frmPrincipal.sg_uf;
            // The sequence filter is added only when a value is given; SetCodigoTCBanco passes
            // String.Empty, so it filters by superior account alone.
            if (!String.IsNullOrWhiteSpace(nuSequencialtc))
                // conta já definida
                ht["nu_sequencialtc"] = nuSequencialtc.Trim();
            ht["fl_planoSTN"] = frmPrincipal.fl_planoSTN;
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            // Passes January 1 of the reference year as a "dd/MM/yyyy"-style string for the
            // deactivation filter.
            ht["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;
            // The first letter of the enum name is used as the type code: Bancaria becomes "B" and
            // Aplicacao becomes "A".
            ht["tp_conta"] = tpConta.ToString().Substring(0, 1);
            ht["cd_contaSuperior"] = cdContaSuperior.Trim();
            DataTable dtConsulta = ElencoContaTc.ConsultarCompleto(null, ht);
            if (dtConsulta.Rows.Count != 0)
                return dtConsulta.Rows[0];
            else
                return null;
        }
        #region Eventos de AfterLoad



        private void dlContaCorrente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Each AfterLoaded handler pairs a superior-account list with its TC list, in the same
            // pairs that AplicacaoParaStrig reads, and refreshes the TC code once the superior
            // value is loaded.
            SetCodigoTCBanco(dlContaCorrente.SelectedValue, dlTcMovimento);
        }

        private void dlTitulosPublicos_AfterLoadedValueMember(object sender, EventArgs e)
        {
            SetCodigoTCBanco(dlTitulosPublicos.SelectedValue, dlTcTitulosPublicos);
        }

        private void dlPoupanca_AfterLoadedValueMember(object sender, EventArgs e)
        {
            SetCodigoTCBanco(dlPoupanca.SelectedValue, dlTcPoupanca);
        }

        private void dlFundoInvestimento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            SetCodigoTCBanco(dlFundoInvestimento.SelectedValue, dlTcFundoInvestimento);
        }

        private void dlCdb_AfterLoadedValueMember(object sender, EventArgs e)
        {
            SetCodigoTCBanco(dlCdb.SelectedValue, dlTcCdb);
        }

        private void dlAplicLiqImediata_AfterLoadedValueMember(object sender, EventArgs e)
        {
            SetCodigoTCBanco(dlAplicLiqImediata.SelectedValue, dlTcLiqImediata);
        }
        #endregion

        #region EventoDevStarter
        private void dlContaCorrente_Leave(object sender, EventArgs e)
        {
            // Each Leave handler clears the paired TC list when its superior account has been
            // emptied, so Gravar does not send a TC code without its superior account.
            if (String.IsNullOrEmpty(dlContaCorrente.SelectedValue))
                dlTcMovimento.Clear();
        }

        private void dlTitulosPublicos_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlTitulosPublicos.SelectedValue))
                dlTcTitulosPublicos.Clear();
        }

        private void dlPoupanca_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlPoupanca.SelectedValue))
                dlTcPoupanca.Clear();
        }

        private void dlFundoInvestimento_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlFundoInvestimento.SelectedValue))
                dlTcFundoInvestimento.Clear();
        }

        private void dlCdb_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlCdb.SelectedValue))
                dlTcCdb.Clear();
        }

        private void dlAplicLiqImediata_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(dlAplicLiqImediata.SelectedValue))
                dlTcLiqImediata.Clear();
        }
        #endregion
    }

}
