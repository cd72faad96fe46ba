/*
 * Validates the bid registration form before saving, and decides when the form may close.
 * btnGravar_Click asks the user to confirm, runs the required-controls check and then
 * ValidarCampos, and only when both pass checks for an existing bid in the same modality before
 * calling Gravar and Preparar. ValidarCampos runs a fixed sequence of checks over text boxes,
 * combos, grids and the form's DataTables (DtItens, DtVeiculoPub, DtConvenio). It stops at the
 * first failure after showing a message and focusing the offending control or selecting its tab.
 * frmCadastro_FormClosing cancels closing unless the form's state or Tag allows it.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using System.Data;
using _ixvivex.Funcoes;
using System.Collections;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Tela de cadastro de licitações.
    /// </summary>
    public partial class frmCadLicitacao : Office2007Form
    {
        /// <summary>
        /// Returns true only when every check passes. Each failing check shows its own message,
        /// moves focus or the selected tab, and returns false at once, so the order of the checks
        /// decides which error the user sees first. When the stored quota check fails, it also
        /// rewrites a row of DtItens before returning.
        /// </summary>
        private bool ValidarCampos()
        {
            int nrLicitacao;

            // The number is checked for zero only when the unmasked text parses as an integer, so
            // empty or non-numeric text passes this check.
            if (int.TryParse(txtNumero.Text.RemoveMask(), out nrLicitacao))
            {
                if (nrLicitacao == 0)
                {
                    MessageBox.Show("Nº da licitação não poder ser ZERO", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtNumero.Focus();
                    return false;
                }
            }

            // Row counts are read straight from the grids, so an empty expense request grid sends
            // the user to tabDotacao and an empty item grid sends them to tabItens.
            if (gvSD.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos uma Solicitação de Despesa na licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabDotacao;
                return false;
            }
            if (gvItem.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um item de licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabItens;
                return false;
            }
            // Classification index 2 triggers the lot checks. A nonzero result from ValidarLotes
            // or ValidarLotesEPPME is treated as the number of a lot that has no items and is
            // shown in the message, and 0 means the check passed.
            if (cbbTipoClassificacao.SelectedIndex == 2)
            {
                int lote = ValidarLotes();
                if (lote != 0)
                {
                    MessageBox.Show("Adicione pelo menos um item ao lote nr° " + lote.ToString() + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TabControlItens.SelectedTab = tabItens;
                    return false;
                }

                lote = ValidarLotesEPPME();
                if (lote != 0)
                {
                    MessageBox.Show("Adicione pelo menos um item ao lote EPP/ME nr° " + lote.ToString() + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TabControlItens.SelectedTab = tabItens;
                    return false;
                }
            }

            // dtVerifica only receives TryParse output. Each comparison below parses the texts
            // again with DateTime.Parse, so Parse always gets text that TryParse has just accepted
            // in the same condition.
            DateTime dtVerifica;

            // Each ordering rule below applies only when both dates are filled in and parse. If
            // either is empty or invalid, the pair is skipped, so a partially filled form passes
            // these comparisons. Example: an authorization one day after the judgment publication
            // fails here, and equal dates pass.
            if (!string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataPubJulgamento.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataAutorizacao.Text, out dtVerifica))
            {
                if (DateTime.Parse(mskDataAutorizacao.Text) > DateTime.Parse(mskDataPubJulgamento.Text))
                {
                    MessageBox.Show("Data de Autorização não pode ser posterior a Data de Publicação do Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataPubJulgamento.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataAbertura.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataAutorizacao.Text, out dtVerifica))
            {
                // As in the other pairs, equal dates pass and only a strictly later authorization
                // is rejected.
                if (DateTime.Parse(mskDataAutorizacao.Text) > DateTime.Parse(mskDataAbertura.Text))
                {
                    MessageBox.Show("Data de Autorização não pode ser posterior a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAutorizacao.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataAbertura.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataJulgamento.Text, out dtVerifica))
            {
                // Only a judgment strictly before the opening fails, so a judgment on the opening
                // day is accepted.
                if (DateTime.Parse(mskDataJulgamento.Text) < DateTime.Parse(mskDataAbertura.Text))
                {
                    MessageBox.Show("Data de Julgamento não pode ser inferior a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataJulgamento.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataJulgamento.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataHomologacao.Text, out dtVerifica))
            {
                // Homologation on the same day as the judgment passes, and only an earlier
                // homologation is rejected.
                if (DateTime.Parse(mskDataHomologacao.Text) < DateTime.Parse(mskDataJulgamento.Text))
                {
                    MessageBox.Show("Data de Homologação não pode ser inferior a Data de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataHomologacao.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataAdjudicacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataAdjudicacao.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataHomologacao.Text, out dtVerifica))
            {
                // Adjudication equal to homologation passes, and only a later adjudication date is
                // rejected.
                if (DateTime.Parse(mskDataAdjudicacao.Text) > DateTime.Parse(mskDataHomologacao.Text))
                {
                    MessageBox.Show("Data de Adjudicação não pode ser superior a Data de Homologação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAdjudicacao.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataParecer.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataHomologacao.Text, out dtVerifica))
            {
                // The opinion date is compared with homologation only when both are present, and
                // equal dates pass.
                if (DateTime.Parse(mskDataParecer.Text) > DateTime.Parse(mskDataHomologacao.Text))
                {
                    MessageBox.Show("Data de Parecer não pode ser posterior a Data de Homologação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataParecer.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataJulgamento.Text, out dtVerifica) &&
                !string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()) &&
                DateTime.TryParse(mskDataPubJulgamento.Text, out dtVerifica))
            {
                if (DateTime.Parse(mskDataPubJulgamento.Text) < DateTime.Parse(mskDataJulgamento.Text))
                {
                    MessageBox.Show("Data de Publicação do Julgamento não pode ser inferior a Data de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataHomologacao.Focus();
                    return false;
                }
            }

            // The opening date is mandatory, but it is checked only after the pairwise
            // comparisons. An ordering error involving other dates is therefore reported before a
            // missing opening date. From here on, mskDataAbertura is known to parse.
            if (string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) ||
                !DateTime.TryParse(mskDataAbertura.Text, out dtVerifica))
            {
                MessageBox.Show("Informe a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDataAbertura.Focus();
                return false;
            }

            TimeSpan tsVerifica;

            // Removing the colons detects an empty time mask, and the text must also parse as a
            // TimeSpan.
            if (string.IsNullOrEmpty(txtHoraAbertura.Text.Replace(":", "")) ||
                !TimeSpan.TryParse(txtHoraAbertura.Text, out tsVerifica))
            {
                MessageBox.Show("Informe a Hora de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtHoraAbertura.Focus();
                return false;
            }

            // With publicity index 0 selected, a judgment publication date and a vehicle selection
            // are also checked.
            if (cbbPublicidade.SelectedIndex == 0)
            {
                if (string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()) &&
                    DateTime.TryParse(mskDataPubJulgamento.Text, out dtVerifica))
                {
                    MessageBox.Show("Informe a Data de Publicidade do Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataPubJulgamento.Focus();
                    return false;
                }

                // A SelectedIndex below 0 means no vehicle is chosen in the combo.
                if (cbbVeiculo.SelectedIndex < 0)
                {
                    MessageBox.Show("Informe o Veículo de Publicidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbbVeiculo.Focus();
                    return false;
                }
            }

            // At least one publication vehicle row must exist, whatever the publicity option.
            if (gvVeiculoPub.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um veículo de publicação na licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabVeiculoPublicacao;
                return false;
            }

            if (!ValidaModalidadeCriterio())
            {
                MessageBox.Show("A modalidade não está compatível com o Critério de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Every vehicle row must have a publication date, and only then does the else branch
            // read dates from DtVeiculoPub.
            if (!ValidaVeiculoPublicacao())
            {
                MessageBox.Show("Informe a data de publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                TabControlItens.SelectedTab = tabVeiculoPublicacao;
                return false;

            }
            else
            {
                // The first row of DtVeiculoPub supplies the publication date for all the
                // comparisons that follow.
                DateTime dt = DateTime.Parse(DtVeiculoPub.Rows[0]["dt_publicacao"].ToString());
                // Because the comparison uses >=, an opening on the same day as the publication
                // also fails.
                if (dt >= DateTime.Parse(mskDataAbertura.Text))
                {
                    MessageBox.Show("A data de Abertura tem que ser posterior a data de Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Funcoes.FocarCampo(mskDataAbertura);
                    return false;
                }

                // The modality is compared by its selected value as a string. For value "7", the
                // gap returned by GetDiffDays between publication and opening must be at least 8.
                if (cbbModalidade.SelectedValue.ToString().Equals("7"))
                {
                    if (GetDiffDays(dt, DateTime.Parse(mskDataAbertura.Text)) < 8)
                    {
                        MessageBox.Show("A data de Abertura tem que ser no mínimo 8 dias (úteis) posterior a data de publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskDataAbertura);
                        return false;
                    }
                }

                // For modality values "7" or "4", a filled release date must not come before the
                // publication date. An empty release date skips this check.
                if ((cbbModalidade.SelectedValue.ToString().Equals("7") || 
                    cbbModalidade.SelectedValue.ToString().Equals("4")) && 
                    !string.IsNullOrEmpty(mskDataLicitariLiberacao.Text.RemoveMask()) && 
                    dt > DateTime.Parse(mskDataLicitariLiberacao.Text))
                {
                    MessageBox.Show("A data de liberação para o Licitari é inferior a data de publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Funcoes.FocarCampo(mskDataLicitariLiberacao);
                    return false;
                }
                // This repeats the publicity requirement after the date checks, but it selects
                // tabComplemento instead of focusing the field.
                if (cbbPublicidade.SelectedIndex == 0 && string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()))
                {
                    MessageBox.Show("Informe a data de Publicação do Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    TabControlItens.SelectedTab = tabComplemento;
                    return false;
                }


            }

            // A convention is required only while tabConvenio is present in the tab control. A
            // null or empty DtConvenio then fails.
            if (TabControlItens.TabPages.Contains(tabConvenio) && (DtConvenio == null || DtConvenio.Rows.Count == 0))
            {
                MessageBox.Show("Adicione pelo menos um Convênio na licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabConvenio;
                return false;
            }

            // For classification index 3, the reference numbers in DtItens must be unique. Each
            // non-empty nu_referencia is counted with DataTable.Compute, and a count above 1
            // rejects the save. Example: two rows with nu_referencia 5 give COUNT 2 and fail.
            if (cbbTipoClassificacao.SelectedIndex == 3)
            {
                if (DtItens != null && DtItens.Rows.Count > 0)
                {
                    for (int i = 0; i < DtItens.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(DtItens.Rows[i]["nu_referencia"].ToString()))
                        {
                            // The value is placed in the filter unquoted, so the expression
                            // compares nu_referencia as a number.
                            int count = Convert.ToInt32(DtItens.Compute("COUNT(nu_referencia)", "nu_referencia = " + DtItens.Rows[i]["nu_referencia"].ToString()));

                            if (count > 1)
                            {
                                MessageBox.Show("Existe Item EPP/ME com o mesmo número!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                        }
                    }
                }
            }

            // When frmPrincipal.sg_uf is "SE" and a release date is filled in, docGrid's
            // required-field check must also pass. This method shows no message of its own for
            // that failure.
            if (frmPrincipal.sg_uf == "SE" && !string.IsNullOrEmpty(mskDataLicitariLiberacao.Text.RemoveMask()))
            {
                if (!docGrid.RequiredIsValid())
                {
                    return false;
                }
            }

            // The quota check runs only for a bid that already has a sequence (sqLicitacao above
            // 0), because it reads stored reservations by that key.
            if (sqLicitacao > 0)
            {
                int indice = -1;
                DataRow row;
                if (!ValidarDivisaoDeCotas(out indice, out row))
                {
                    // Both outputs are set only when ValidarDivisaoDeCotas found a mismatching
                    // product. Otherwise false is returned without a message.
                    if (indice >= 0 && row != null)
                    {
                        MessageBox.Show("Não é possível alterar a quantidade do item [ " + row["nm_produto"].ToString() + " ] com quantidade [" + row["qt_reservada"].ToString() + "] pois uma divisão do cotas EPPME por SD já foi realizada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The mismatching item gets the stored reserved quantity back, formatted
                        // with four decimals. It receives a new reference number, and its total is
                        // recomputed as quantity times estimated value. AcceptChanges then commits
                        // these edits before the totals and the summary are refreshed.
                        this.DtItens.Rows[indice]["qt_reservada"] = Convert.ToDecimal(row["qt_reservada"].ToString()).ToString("N4");
                        // Classification index 2 numbers the item after the last lot from
                        // GetUltimoLote with "E", otherwise after the last item from
                        // GetUltimoItem. Both add 1.
                        this.DtItens.Rows[indice]["nu_referencia"] = (cbbTipoClassificacao.SelectedIndex == 2) ? GetUltimoLote("E") + 1 : GetUltimoItem() + 1;
                        this.DtItens.Rows[indice]["vl_total"] = double.Parse(row["qt_ItemLicitacao"].ToString()) * double.Parse(row["vl_estimado"].ToString());
                        this.DtItens.AcceptChanges();
                        this.getValorTotal();
                        this.setResumo();
                    }
                    return false;
                }
            } 
            return true;
        }

        /// <summary>
        /// Loads the stored EPP/ME reservation totals per expense request for this bid and compares
        /// each with the reserved quantity of the matching product in DtItens. Returns true when no
        /// product differs. On the first difference it sets indice to the DtItens position and row
        /// to the product name, stored reservation, item quantity and estimated value, then returns
        /// false.
        /// </summary>
        private bool ValidarDivisaoDeCotas(out int indice, out DataRow row)
        {
            DataTable tb = new DataTable();
            tb.Columns.Add("nm_produto");
            tb.Columns.Add("qt_reservada");
            tb.Columns.Add("qt_ItemLicitacao");
            tb.Columns.Add("vl_estimado");

            // The outputs start as -1 and null, so a true result leaves them unset and the caller
            // shows nothing.
            indice = -1;
            row = null;

            // The query key is the CNPJ, the reference year and the bid sequence.
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["sq_licitacao"] = sqLicitacao;

            DataTable dt = _ixvivex.ContabilisBusinessRules.Licitacao.ObterItensEPPMEPorSDTotal(ht);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    for (int i = 0; i < DtItens.Rows.Count; i++)
                    {
                        // Products are matched by converting both sq_produto values to integers.
                        if (Convert.ToInt32(DtItens.Rows[i]["sq_produto"].ToString()) == Convert.ToInt32(r["sq_produto"].ToString()))
                        {
                            // An empty reserved quantity in the form counts as 0, and the doubles
                            // are compared exactly. Example: an empty form value against a stored
                            // 10 gives 0 != 10 and returns false.
                            double qt_reservada = String.IsNullOrEmpty(DtItens.Rows[i]["qt_reservada"].ToString()) ? 0.0 : Convert.ToDouble(DtItens.Rows[i]["qt_reservada"].ToString());
                            if (qt_reservada != Convert.ToDouble(r["qt_reservada"].ToString()))
                            {
                                indice = i;
                                // tb.NewRow creates a row that is never added to tb. The row only
                                // carries the values back to the caller.
                                row = tb.NewRow();
                                row["nm_produto"] = DtItens.Rows[i]["nm_produto"].ToString();
                                row["qt_reservada"] = r["qt_reservada"].ToString();
                                row["qt_ItemLicitacao"] = DtItens.Rows[i]["qt_ItemLicitacao"].ToString();
                                row["vl_estimado"] = DtItens.Rows[i]["vl_estimado"].ToString();
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Returns false as soon as any vehicle row has an empty publication date after unmasking.
        /// An empty table returns true.
        /// </summary>
        private bool ValidaVeiculoPublicacao()
        {
            foreach (DataRow r in DtVeiculoPub.Rows)
            {
                if (string.IsNullOrEmpty(r["dt_publicacao"].ToString().RemoveMask()))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Looks up the selected modality in dtModalidadeLicitacao, whose tp_julgamento lists the
        /// allowed criterion values separated by '|'. The pair is accepted when the table is null,
        /// the modality is not found, the list is empty, or any entry equals the selected
        /// criterion. Example: "1|3" with criterion "3" returns true, and with "2" returns false.
        /// </summary>
        private bool ValidaModalidadeCriterio()
        {
            bool bOK = false;
            if (dtModalidadeLicitacao != null)
            {
                // The modality value is quoted inside the filter expression, and only the first
                // matching row is used.
                DataRow[] dr = dtModalidadeLicitacao.Select("tp_modalidade='" + cbbModalidade.SelectedValue.ToString() + "'");
                if (dr.Length > 0)
                {
                    if (dr[0]["tp_julgamento"].ToString().Equals(""))
                    {
                        bOK = true;
                    }
                    else
                    {
                        // Each split entry is compared as an exact string with the criterion's
                        // SelectedValue.
                        string[] tp_julgamento = dr[0]["tp_julgamento"].ToString().Split('|');

                        for (int i = 0; i < tp_julgamento.Length; i++)
                        {
                            if (tp_julgamento[i].ToString().Equals(cbbCriterio.SelectedValue.ToString()))
                            {
                                bOK = true;
                            }
                        }

                    }
                }
                else
                {
                    bOK = true;
                }
            }
            else
            {
                bOK = true;
            }

            if (bOK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The order of steps is: confirmation, then RequiredControls.IsValid with the listed tabs,
        /// then ValidarCampos. The duplicate-modality lookup and Gravar run only after all of these
        /// pass, inside a try block whose exceptions go to Funcoes.TratarExcecao.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, tabDotacao, tabItens, tabParticipante, tabDocumento, tabConvenio))
                {
                    if (ValidarCampos())
                    {
                        try
                        {
                            if (!ExisteLicitacaoNaModalidadeSelecionada())
                            {
                                Gravar();
                                // The form is switched to the GRAVAR mode only after Gravar
                                // returns. If Gravar throws, the mode stays unchanged.
                                Preparar((int)Modo.GRAVAR);
                            }
                            else
                            {
                                MessageBox.Show("Não é possível cadastrar. Já existe Licitação com a mesma modalidade!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when every item with a non-null qt_reservada has a reserved quantity that
        /// matches qt_divisaoItemCotas, with empty values counting as 0. Otherwise it returns
        /// false, after checking all rows.
        /// </summary>
        private bool divisaoDeCotaPorSDRealizada()
        {
            bool aptaParaAlterar = true;
            DataRow[] rows = DtItens.Select("qt_reservada is not null");
            foreach (DataRow row in rows)
            {
                double qt_reservada = (row["qt_reservada"] != null && !String.IsNullOrEmpty(row["qt_reservada"].ToString())) ? Convert.ToDouble(row["qt_reservada"].ToString()) : 0.0;
                double qt_divisao_reservada = (row["qt_divisaoItemCotas"] != null && !String.IsNullOrEmpty(row["qt_divisaoItemCotas"].ToString())) ? Convert.ToDouble(row["qt_divisaoItemCotas"].ToString()) : 0.0;

                // Comparing four-decimal strings ignores differences beyond the fourth decimal.
                // Example: 2.5 and 2.50001 both format as 2.5000 and match.
                if(qt_reservada.ToString("N4") != qt_divisao_reservada.ToString("N4"))
                {
                    aptaParaAlterar = false;
                }
            }
            return aptaParaAlterar;
        }

        /// <summary>
        /// Closing is cancelled first and then allowed again only under specific conditions. With
        /// no Tag, the inclusion and alteration states close only after the user confirms, the
        /// GRAVAR, CONSULTAR, CANCELAR and EXCLUIR modes close directly, and any other state keeps
        /// the form open. With a Tag set, only the string "Close" lets the form close.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true; //anula o evento de fechamento do form.
            if (base.Tag == null)
            {
                if (Estado == Constante.Inclusao) //Estado de Inclusão (1)?
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }

                if (Estado == Constante.Alteracao) //Estado de Alteração (2)?
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;


            }
            else
            {
                if (((base.Tag).ToString()) == "Close") e.Cancel = false;
            }
        }



    }
}
