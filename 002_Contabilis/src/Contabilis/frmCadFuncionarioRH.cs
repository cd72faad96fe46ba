/*
 * Handles part of the employee registration form: editing rows of the dependents, job position and
 * pensioner grids, shortcut keys, closing, and detecting critical changes. Each Editar* method
 * copies the grid's current row into the editing controls. It then paints that row yellow after
 * restoring the striped background of every row. Closing starts out cancelled and is allowed only
 * by the form's Estado, the user's answer or a Tag of "Close", and only then is
 * cancellationTokenSource cancelled. ObterAlteracoesCriticas reloads the stored employee and
 * compares it field by field with the form, using CompareDatatable for the grids, to build an
 * array of change flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : DevComponents.DotNetBar.Office2007Form
    {
        #region gridDependentes
        private void EditarGridViewDependente()
        {
            int row = gridDependentes.CurrentCell.RowIndex;

            txtNomeDependente.Text = gridDependentes.Rows[row].Cells["nm_dependente"].Value.ToString();
            mskCpfDependente.Text = gridDependentes.Rows[row].Cells["nu_cpf"].Value.ToString();
            txtRgDependente.Text = gridDependentes.Rows[row].Cells["nu_rg"].Value.ToString();
            cbbParentesco.SelectedValue = gridDependentes.Rows[row].Cells["cd_parentesco"].Value.ToString();
            // "M" selects index 1; any other value, including an empty cell, selects index 2.
            cbbSexoDependente.SelectedIndex = gridDependentes.Rows[row].Cells["fl_sexo"].Value.ToString() == "M" ? 1 : 2;
            // bool.Parse accepts only "True" or "False" (any case, surrounding spaces allowed);
            // any other text in these flag cells throws FormatException.
            chkDepDeficiente.Checked = bool.Parse(gridDependentes.Rows[row].Cells["fl_deficiente"].Value.ToString());
            chkEstudante.Checked = bool.Parse(gridDependentes.Rows[row].Cells["fl_estudante"].Value.ToString());
            chkIRRF.Checked = bool.Parse(gridDependentes.Rows[row].Cells["fl_irrf"].Value.ToString());
            chkAuxilioCreche.Checked = bool.Parse(gridDependentes.Rows[row].Cells["fl_auxilioCreche"].Value.ToString());
            chkSalarioFamilia.Checked = bool.Parse(gridDependentes.Rows[row].Cells["fl_salarioFamilia"].Value.ToString());
            txtDataNasctoDependente.Text = gridDependentes.Rows[row].Cells["dt_nascimento"].Value.ToString();
            txtMaeDependente.Text = gridDependentes.Rows[row].Cells["nm_mae"].Value.ToString();
            mskCertidaoNasc.Text = DtDependente.Rows[row]["nu_certidaonascimento"].ToString();
            cbEstadoCivilDep.SelectedIndex = getEstadoCivil(DtDependente.Rows[row]["tp_estadocivil"].ToString());
            mskSus.Text = DtDependente.Rows[row]["nu_cartaosus"].ToString();
            txtMotivoDep.Text = DtDependente.Rows[row]["ds_motivodependencia"].ToString();

            //Bloquear o campo Data Admissão do Funcionário durante a edição do dependente
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao }, false);

            // Resetting first is required because the reset repaints every row, which would wipe
            // out the highlight if it ran second.
            ResetarBGGridViewItem(gridDependentes);
            MudarBGCell(gridDependentes, row, Color.FromArgb(255, 255, 192));

            // Shown so the user can leave edit mode for this dependent.
            btnCancEdtDependente.Visible = true;
        }
        #endregion

        #region gridCargos
        private void EditarGridViewCargo()
        {
            int row = gridCargos.CurrentCell.RowIndex;

            dlCargo.SelectedValue = gridCargos.Rows[row].Cells["cd_cargo"].Value.ToString();
            dlCargo.SelectedText = gridCargos.Rows[row].Cells["nm_cargo"].Value.ToString();

            // Formats the salary as currency with two decimals and strips an "R$ " prefix, so with
            // a pt-BR culture 1500.5 becomes "R$ 1.500,50" and then "1.500,50".
            txtSalario.Text = double.Parse(gridCargos.Rows[row].Cells["vl_salario"].Value.ToString()).ToString("C2").Replace("R$ ", "");

            // Function and union cells are optional; a null Value falls back to an empty string
            // instead of calling ToString on null.
            dlFuncao.SelectedValue = gridCargos.Rows[row].Cells["sq_funcao"].Value != null ? gridCargos.Rows[row].Cells["sq_funcao"].Value.ToString() : "";
            dlFuncao.SelectedText = gridCargos.Rows[row].Cells["nm_funcao"].Value != null ? gridCargos.Rows[row].Cells["nm_funcao"].Value.ToString() : "";
            dlSindicato.SelectedValue = gridCargos.Rows[row].Cells["nu_cnpjSindicato"].Value != null ? gridCargos.Rows[row].Cells["nu_cnpjSindicato"].Value.ToString() : "";
            dlSindicato.SelectedText = gridCargos.Rows[row].Cells["nm_sindicato"].Value != null ? gridCargos.Rows[row].Cells["nm_sindicato"].Value.ToString() : "";
            txtDataAdmissao.Text = gridCargos.Rows[row].Cells["dt_admissao"].Value.ToString();

            txtDescricaoNivel.Text = gridCargos.Rows[row].Cells["nm_nivel"].Value.ToString();
            mskNivel.Text = gridCargos.Rows[row].Cells["sq_nivel"].Value.ToString();

            txtHorasMensal.Text = gridCargos.Rows[row].Cells["qt_horasMensal"].Value.ToString();
            txtSimbolo.Text = gridCargos.Rows[row].Cells["ds_simbolo"].Value.ToString();
            //Bloquear o campo Data Admissão e o campo de cargo para que não possam ser alterados durante a edição
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao, dlCargo}, false);

            // Same reset-then-highlight order as the dependents grid.
            ResetarBGGridViewItem(gridCargos);
            MudarBGCell(gridCargos, row, Color.FromArgb(255, 255, 192));

            btnCancEdtCargo.Visible = true;
        }
        #endregion

        #region gridPensionsta
        private void EditarGridViewPensionista()
        {
            int row = gridPensionista.CurrentCell.RowIndex;

            // Only the selected pensioner, registration and the two event selections are loaded;
            // unlike cargo editing, no field is locked here.
            dlPensionista.SelectedValue = gridPensionista.Rows[row].Cells["nu_cpfPensionista"].Value.ToString();
            mskMatriculaPensao.Text = gridPensionista.Rows[row].Cells["nu_matriculaPensionista"].Value.ToString();
            dlEvento.SelectedValue = gridPensionista.Rows[row].Cells["sq_evento"].Value.ToString();
            dlEventoPensionista.SelectedValue = gridPensionista.Rows[row].Cells["sq_eventoPensao"].Value.ToString();

            ResetarBGGridViewItem(gridPensionista);
            MudarBGCell(gridPensionista, row, Color.FromArgb(255, 255, 192));

            btnCancEdtPensionista.Visible = true;
        }
        #endregion

        //ATIVAR ALGUMA CELL DO GRIDVIEW <color>Cor Amarelo</color>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            // Repaints every row, so it runs on each edit and costs one pass over all rows and
            // columns.
            for (int i = 0; i < grid.Rows.Count; i++)
                MudarBGCell(grid, i, System.Drawing.Color.White);
        }

        /// <summary>
        /// White acts as a signal to restore striping rather than as a literal color: with White,
        /// row 3 becomes Lavender and row 2 becomes White, and any other color paints every cell of
        /// the row.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = ((linha % 2 == 1) ? Color.Lavender : Color.White);
                }
            }
        }

        //------------------------> Eventos do formulário
        #region Eventos do formulário

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e) //fiscalizar teclas de atalho (F1, F2 , etc ) com o foco no formulario
        {
            // A shortcut fires only while its button is enabled, so keys follow the same rules as
            // clicks; F1 and Escape have no such check, and Escape goes through Close and so
            // through the FormClosing handler.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled) { btnIncluir_Click(btnIncluir, e); }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled) { btnGravar_Click(btnGravar, e); }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled) {btnCancelar_Click(btnCancelar, e); }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled) { btnExcluir_Click(btnExcluir, e); }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled) { btnConsultar_Click(btnConsultar, e); }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled) { btnImprimir_Click(btnImprimir, e); }
            else if (e.KeyCode == Keys.Escape) { this.Close(); }
            else if (e.KeyCode == Keys.F1) { btnAjuda_Click(btnAjuda, e); }
        }

        /// <summary>
        /// Cancel starts as true, so closing goes ahead only when a branch below sets it to false.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Todo o processo de fechar a janela virá de dentro da proprio janela
            e.Cancel = true;

            if (this.Tag == null) //Se o fechamento do form não for requisitado de outro formulario
            {
                //Verificar alterações do registro atual e questionar se deseja descartar as alterações antes de fechar o form
                if (this.Estado == Constante.MODO_INCLUSAO)
                {
                    // In insert mode, closing proceeds only when the user answers Yes to
                    // discarding the data.
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }
                // Same confirmation for edit mode, with its own message.
                if (this.Estado == Constante.MODO_ALTERACAO)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes) e.Cancel = false;
                }
                
                //Se os estados estiverem parados, o formulario fecha sem perguntar nada
                if (this.Estado == Constante.MODO_IMPRESSAO || this.Estado == Constante.MODO_DETALHE || this.Estado == Constante.MODO_EXCLUSAO || this.Estado == Constante.MODO_CONSULTA)
                {
                    e.Cancel = false;
                }
            }
            else  //Se o fechamento do form for requisitado de outro formulario
            {
                // A Tag set to any value other than "Close" keeps the form open.
                if (this.Tag != null && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false; //Cancelar o desenho de pergunta
                }
            }



            // The token source is cancelled only when closing really proceeds, so a refused close
            // leaves work that uses its token running.
            if (!e.Cancel)
            {
                cancellationTokenSource.Cancel();
            }

        }

        /// <summary>
        /// Returns nine slots addressed through Constante.CASE_* indexes. Even slots start as
        /// false, and odd slots start as the integers 3, 0, 3, 3. Each detected change sets a flag
        /// to true, or sets a situation slot to 0 or 2.
        /// </summary>
        private object[] ObterAlteracoesCriticas()
        {
            object[] retorno = new object[9];

            retorno[0] = new Boolean();
            retorno[1] = 3;
            retorno[2] = new Boolean();
            retorno[3] = 0;
            retorno[4] = new Boolean();
            retorno[5] = 3;
            retorno[6] = new Boolean();
            retorno[7] = 3;
            retorno[8] = new Boolean();

            // The CPF is unmasked so it matches the stored key used by ObterDadosFuncionario.
            string cpf = (this.mskCpf.Text).RemoveMask();

            Funcionario ofun = new Funcionario();
            ofun.NuCnpj = frmPrincipal.nu_cnpj;
            ofun.NuCpffunc = cpf;
            ofun.NuMatricula = NuMatricula;
            DataTable dtOfun = ofun.ObterDadosFuncionario(frmPrincipal.anoMesReferencia);

            // With no stored row for this company, CPF, registration and reference month, the
            // initial values are returned unchanged.
            if (dtOfun.Rows.Count > 0)
            {
                //01 - Regras Régime Próprio
                if (this.chkValeTransporte.Checked != bool.Parse(dtOfun.Rows[0]["fl_valeTransporte"].ToString()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }
                if (this.chkRegimeProprio.Checked != bool.Parse(dtOfun.Rows[0]["fl_regimeProprio"].ToString()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }
                // Amounts are compared as raw text, so the form text must equal the stored value's
                // ToString output exactly, or a change is flagged.
                if (this.txtValorContribucao.Text != dtOfun.Rows[0]["vl_contriVinculos"].ToString())
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }
                if (this.txtValorRemExterna.Text != dtOfun.Rows[0]["vl_remuneracaoExterna"].ToString())
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //Valores do IRRF
                if (this.txtValorIsentoIRRF.Text != dtOfun.Rows[0]["vl_isentoIRRF"].ToString())
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //Quantidade Máxima ENIO do Funcionário
                if (nudLimiteEnioAno.Value != decimal.Parse((!dtOfun.Rows[0]["qt_maxEnio"].ToString().Equals("")) ? dtOfun.Rows[0]["qt_maxEnio"].ToString() : "0"))
                {
                    // An empty qt_maxEnio is read as 0, so a spinner at 0 with an empty column
                    // counts as unchanged.
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //02 - Regras Eventuais
                //Data de Nascimento - para o caso de ter calculado a rescisão
                if (!string.IsNullOrEmpty(dtOfun.Rows[0]["dt_nascimento"].ToString()) && this.txtDataNascimento.Text != DateTime.Parse(dtOfun.Rows[0]["dt_nascimento"].ToString()).ToString("dd/MM/yyyy"))
                {
                    // Reached only when a stored birth date exists; it is reformatted as
                    // dd/MM/yyyy to match the textbox.
                    retorno[Constante.CASE_REGRAS_EVENTUAIS] = true;
                }
                //Escolaridade
                var escolaridade = this.cbbEscolaridade.SelectedValue == null ? "" : this.cbbEscolaridade.SelectedValue.ToString();
                // A missing escolaridade selection is compared as "", so it matches an empty
                // stored code.
                if (escolaridade != dtOfun.Rows[0]["cd_escolaridade"].ToString())
                {
                    retorno[Constante.CASE_REGRAS_EVENTUAIS] = true;
                }
                //Alteração de Sexo
                if (
                    (this.cbbSexoFun.SelectedIndex == 2 && "M".Equals(dtOfun.Rows[0]["tp_sexo"].ToString())) ||
                    (this.cbbSexoFun.SelectedIndex == 1 && "F".Equals(dtOfun.Rows[0]["tp_sexo"].ToString()))
                   )
                {
                    // Index 1 means "M" and index 2 means "F", matching the dependents combo; any
                    // other index never flags a sex change.
                    retorno[Constante.CASE_REGRAS_EVENTUAIS] = true;
                }

                //03 - Dependentes
                this.AtualizarSexo(TipoSexo.Sigla);
                if (!this.CompareDatatable(DtDependente, ofun.getDependenteCompleto()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }


                //04 - Pensionistas
                if (!this.CompareDatatable(DtPensionista, ofun.getFuncionarioPensionistaCompleto()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //05 - TAURO : Analisar alterações do grid de movimentações
                DataTable dtc = ofun.getCargoFuncionarioCompleto();
                // A null DtCargo skips the comparison and goes to the else branch, like an
                // unchanged grid.
                if (DtCargo != null && !this.CompareDatatable(DtCargo, dtc))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                    // When both tables have rows, Select with "dt_admissao desc" puts the latest
                    // admission first, so only the newest position's cd_cargo decides whether this
                    // is a move.
                    if (DtCargo.Rows.Count > 0 && dtc.Rows.Count > 0)
                    {
                        //Se o cargo inicial tiver sido alterado, será uma movimentação
                        if (DtCargo.Select("", "dt_admissao desc")[0]["cd_cargo"].ToString() != dtc.Select("", "dt_admissao desc")[0]["cd_cargo"].ToString())
                        {
                            // A different newest position flags both the move slot and the
                            // eventual-rules slot.
                            retorno[Constante.CASE_MOVIMENTACAO_FUNCIONARIO] = true;
                            retorno[Constante.CASE_REGRAS_EVENTUAIS] = true;
                        }
                    }
                    else //Se tiver insercao de valores na grid no formulario
                    {
                        // A difference where one of the tables is empty, such as the first
                        // position added on the form, is treated as a move.
                        retorno[Constante.CASE_MOVIMENTACAO_FUNCIONARIO] = true;
                    }
                }
                else
                {
                    // Slot 4 is forced to false when the positions are unchanged or DtCargo is
                    // null.
                    retorno[4] = false;
                }

                //06 - Alteração de Situação
                if (this.chkAtivo.Checked != bool.Parse(dtOfun.Rows[0]["fl_situacao"].ToString())) 
                {
                    // Stores 0 when the employee is now active and 2 when now inactive.
                    retorno[Constante.CASE_SITUACAO_INATIVO] = this.chkAtivo.Checked ? 0 : 2;
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //07 - Qualificação Cooperativa
                if (this.chkGerarLancamento.Checked != bool.Parse(dtOfun.Rows[0]["fl_gerarLancamento"].ToString())) 
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                    // Stores 0 when launches are now generated and 2 when not.
                    retorno[Constante.CASE_SITUACAO_SEM_MOVIMENTO] = this.chkGerarLancamento.Checked ? 0 : 2;
                }

                //008 - Gerar Adiantamentos
                if (this.chkGerarAdiantamento.Checked != bool.Parse(dtOfun.Rows[0]["fl_adiantamentoQuinzenal"].ToString())) 
                {
                    // Only the advance slot changes here; the payment-table flag is not set.
                    retorno[Constante.CASE_SITUACAO_ADIANTAMENTOS] = this.chkGerarAdiantamento.Checked ? 0 : 2;
                }

                //009 - Gerar Falta Dia
                if (this.chkFaltaDia.Checked != bool.Parse(dtOfun.Rows[0]["fl_faltaDia"].ToString()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //010 - Lancamento Zerado
                if (this.chkLancamentoZerado.Checked != bool.Parse(dtOfun.Rows[0]["fl_lancamentoZerado"].ToString()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //011 - Primeiro Lancamento Mes Posterior
                if (this.chkPrimeiroLancamentoMesPosterior.Checked != bool.Parse(dtOfun.Rows[0]["fl_primeiroLancamentoMesPosterior"].ToString()))
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //012 - Adicionais de Tempo EM ANOS e Ano e Mês Cessado do ENIO
                if (this.chkAnuenio.Checked != bool.Parse(dtOfun.Rows[0]["fl_anuenio"].ToString()) ||
                    this.chkBienio.Checked != bool.Parse(dtOfun.Rows[0]["fl_bienio"].ToString()) ||
                    this.chkTrienio.Checked != bool.Parse(dtOfun.Rows[0]["fl_trienio"].ToString()) ||
                    this.chkQuadrienio.Checked != bool.Parse(dtOfun.Rows[0]["fl_quadrienio"].ToString()) ||
                    this.chkQuinquenio.Checked != bool.Parse(dtOfun.Rows[0]["fl_quinquenio"].ToString()) ||
                    AnoMesCessadoAjusteEnio != dtOfun.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString())
                {
                    // A change in any of the five seniority flags, or in the stored cessation
                    // year/month, counts as a single payment-table change.
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //013 - Data Base da Contribuicao
                if (this.txtDataBaseContribuicao.Text.RemoveMask() != dtOfun.Rows[0]["dt_baseContribuicao"].ToString())
                {
                    // The mask is removed from the date so it can be compared with the stored raw
                    // value.
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //014 - Limite Trienio
                if (this.txtDataLimiteTrienio.Text.RemoveMask() != dtOfun.Rows[0]["dt_limitetrienio"].ToString())
                {
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                //Eventos Especiais
                if (Convert.ToString(this.chkOutros.Tag) != (dtOfun.Rows[0]["ds_eventoEspecial"] != null ? dtOfun.Rows[0]["ds_eventoEspecial"].ToString() : ""))
                {
                    // Convert.ToString turns a null Tag into "", and a null stored value is also
                    // read as "", so both empty cases compare equal.
                    retorno[Constante.CASE_TABELA_PAGAMENTO] = true;
                }

                // Restores the text form of sex after the comparisons that needed the
                // abbreviation.
                this.AtualizarSexo(TipoSexo.Texto);
            }

            return retorno;
        }

        /// <summary>
        /// Compares position by position: same row count, and for each row the items in the same
        /// order, using object.Equals. Boxed values must match in both type and value, so an int 5
        /// and a long 5 differ.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            // A missing form table counts as equal to a stored table with no rows.
            if (dt1 == null && dt2 != null && dt2.Rows.Count == 0)
            {
                return true;
            }
            else if (dt1 == null || dt2 == null || (dt1 == null && dt2 != null))
            {
                // Every other null case is unequal, including both tables being null.
                return false;
            }
            else
            {
                if (dt1.Rows.Count == dt2.Rows.Count)
                {
                    // Row order matters: the same rows in a different order compare unequal.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        object[] drow1 = dt1.Rows[i].ItemArray;
                        object[] drow2 = dt2.Rows[i].ItemArray;

                        for (int j = 0; j < drow2.Length; j++)
                        {
                            // For rows [5, "A"] and [5, "B"], the check passes at j=0 and returns
                            // false at j=1.
                            if (!drow1[j].Equals(drow2[j]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // Different row counts mean a difference without checking any values.
                    return false;
                }
                // Reached only when all rows matched item by item, including when both tables have
                // zero rows.
                return true;
            }
        }

        #endregion


    }
}
