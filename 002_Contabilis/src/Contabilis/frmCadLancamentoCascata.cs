/*
 * Handles the item and employee parts of the group posting screen. Choosing an event in the lookup
 * runs mskEvento_TextChanged, which loads the event, rejects it when it fails the incidence rules
 * for the chosen payroll type, and sets up the value, formula, reference or hours fields that
 * AdicionarItemEvento later reads. Choosing an employee resolves the matrícula through one or two
 * employee queries. The add, remove and cancel-edit handlers keep DtFuncionario and DtEventos in
 * step with their grids, addressing grid rows and default-view rows by the same index. A row under
 * edit is found by the background colour of its first cell.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Funcoes;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.Tauro.Validations;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCadLancamentoCascata : Office2007Form
    {
        #region [M徑ODOS - MANIPULA푒O EVENTOS]

        /// <summary>
        /// M徑odo respons됶el por verificar a janela - Campos obrigat躁ios de Digita巫o.
        /// </summary>
        /// <returns>Booleano indicando se ocorreu erro na valida巫o dos campos.</returns>
        private bool ValidaCamposEvento()
        {

            // A date that is empty once the mask is removed needs no check and passes.
            if (!String.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
            {
                DateTime dtTmp;
                if (DateTime.TryParse(txtDataVigencia.Text, out dtTmp))
                {
                    // Today itself passes; only earlier dates are rejected.
                    if (dtTmp < DateTime.Today)
                    {
                        MessageBox.Show("Data de Vigência deve ser maior que a data de hoje!",
                                "Data Vigência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDataVigencia.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Data de Vigência inválida!",
                                "Data Vigência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataVigencia.Focus();
                    return false;
                }
            }
            // true means the date is empty, or valid and not in the past.
            return true;
        }

        /// <summary>
        /// M徑odo respons됶el por preencher a vari됶el de eventos da empresa.
        /// </summary>
        private void PreecherListaEventos()
        {
            // Starts empty on every call, so earlier contents never accumulate.
            listaEventos = "";

            if (DtEventos != null)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    // Events 5 and 12 give "5;12;", always with a trailing semicolon; a null or
                    // empty table leaves "".
                    listaEventos += DtEventos.Rows[i]["sq_evento"].ToString() + ";";
                }
            }
        }

        /// <summary>
        /// M徑odo respons됶el por verificar se existe algum Evento Duplicado.
        /// </summary>
        /// <returns>Booleano indicando se existe algum Evento Repetido.</returns>
        private bool ExisteEventoDuplicado()
        {
            // While the cancel-edit button is visible, the row under edit is being changed and the
            // repeat check is skipped.
            if (DtEventos != null && !btnCancelarEdicao.Visible)
            {
                // A match on sq_evento against the lookup's value makes the method return false
                // after the message.
                if (DtEventos.Rows.Count != 0 && (DtEventos.Select("sq_evento = '" + dlEvento.SelectedValue + "'").Length != 0))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // On success the lookup is enabled again; true means the event may be added.
            Funcoes.AtivarCampo(new Control[] { dlEvento }, true);
            return true;
        }

        /// <summary>
        /// M徑odo respons됶el por remover Item.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Returns early with an error message when no check cell is marked.
            if (ItemSelecionado(gridEventos, DtEventos))
            {
                int sq_evento = -1;

                if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?",
                                    "CONFIRMAÇÃO",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Runs backwards so that deleting a row does not shift the indexes still to be
                    // visited. Grid row i and DefaultView[i] are assumed to be the same row.
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        // A null check cell counts as unchecked.
                        Boolean boo = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                        if (boo)
                        {
                            sq_evento = Int32.Parse(gridEventos.Rows[i].Cells[1].Value.ToString());
                            DtEventos.DefaultView[i].Delete();
                        }
                    }
                }

                // Deletions are committed only here, after the loop; this also runs when the user
                // answers No.
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
                // Cancelling the edit clears the item fields, so a deleted row cannot stay marked
                // as being edited.
                this.btnCancelarEdicao_Click(sender, e);
                // Reapplies icons and protected-row styling after the rows have shifted.
                ConfiguraGridEventos();
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// M徑odo respons됶el por cancelar a edicao de um item.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears the item fields, hides the cancel button so the repeat check in
            // ExisteEventoDuplicado applies again, and resets the grid background that
            // getIndiceItemEdicao reads.
            Funcoes.LimparCampo(gbxLancamento);
            this.btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem(gridEventos);
            Funcoes.AtivarCampo(new Control[] { dlEvento }, true);
        }

        /// <summary>
        /// M徑odo respons됶el por trocar o evento quando for pressionado a tecla Enter.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void mskEvento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops any further Enter processing; focus moves to the
                // next tab stop, wrapping around and including nested controls.
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// M徑odo respons됶el por efetuar a칞칚o ao preencher o c祚igo do evento.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void mskEvento_TextChanged(object sender, EventArgs e)
        {
            // The message shows and the lookup is cleared with its handler detached, but the
            // method then carries on to the payroll-type check below.
            if (cbbTipoAcao.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário escolher a Ação!", "Ação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.RemoverEvento();
                dlEvento.Clear();
                this.AdicionarEvento();
                cbbTipoAcao.Focus();
            }


            // Index 0 is the blank row inserted by Load, so a real payroll type must be chosen
            // before any event is loaded.
            if (cbbTipoLancamento.SelectedIndex > 0)
            {
                if (dlEvento.SelectedValue != "")
                {
                    this.lblReferencia.Text = "Ref.";
                    // The hours box and spinner are hidden for every new event; only the formula
                    // branches below show them again. The spinner keeps its last value.
                    txtHoraExtra.Visible = false;
                    nudRef.Visible = false;
                    try
                    {
                        // All item fields are reset, so nothing from the previous event leaks into
                        // the new one.
                        txtValor.Text = "";
                        mskRefItem.Text = "";
                        txtFormula.Text = "";
                        nudQtdeParcelas.Value = 1;
                        txtDataVigencia.Text = "";
                        txtTipoEvento.Text = "";
                        nudRef.Visible = false;

                            System.Collections.Hashtable htParam = new System.Collections.Hashtable();
                            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            htParam["sq_evento"] = dlEvento.SelectedValue;
                            htParam["fl_protegido"] = false;
                            htParam["fl_base"] = false;

                            // The event is read with the company, the code, and both protected and
                            // base flags false.
                            DataTable dtEvento = _ixvivex.ContabilisBusinessRules.EventoFinanceiro.ConsultarCompleto(dlEvento.SelectedValue.Trim(), htParam);
                            if (dtEvento != null && dtEvento.Rows.Count > 0)
                            {
                                dlEvento.SelectedText = dtEvento.Rows[0]["nm_evento"].ToString();
                                txtTipoEvento.Text = dtEvento.Rows[0]["tp_evento"].ToString();
                                txtNumParcelaAtual.Text = "1"; //PARCELA INICIAL DA CASCATA

                                if (cbbTipoAcao.SelectedIndex != 2) // Caso n칚o seja excluir
                                {
                                    // For payroll types "18" and "10", an event is accepted only
                                    // when all nine incidence flags, including tp_incFalta, are
                                    // "S"; otherwise it is refused and the lookup cleared.
                                    if ((cbbTipoLancamento.SelectedValue.ToString().Equals("18")
                                       || cbbTipoLancamento.SelectedValue.ToString().Equals("10"))
                                       && (!(dtEvento.Rows[0]["tp_incInss"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incRpps"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incIrrf"].ToString().Equals("S")
                                                    && dtEvento.Rows[0]["tp_incRais"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incSalarioFamilia"].ToString().Equals("S")
                                             && dtEvento.Rows[0]["tp_inc13"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incFgts"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incFerias"].ToString().Equals("S"))
                                             || !dtEvento.Rows[0]["tp_incFalta"].ToString().Equals("S")))
                                    {
                                        MessageBox.Show("Não é possível adicionar eventos que possuem incidências nas " +
                                                        "folhas: Abono Salarial PASEP ou Benefício!", "Tipo da Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dlEvento.Clear();
                                    }
                                    else
                                    {
                                        // By De Morgan this reads: accept when INSS, RPPS and IRRF
                                        // are all "S", or the type is one of the nine listed
                                        // codes, or it is "10". Anything else is refused with the
                                        // message in the else branch.
                                        if (!(!(dtEvento.Rows[0]["tp_incInss"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incRpps"].ToString().Equals("S") && dtEvento.Rows[0]["tp_incIrrf"].ToString().Equals("S"))
                                            && !(cbbTipoLancamento.SelectedValue.ToString().Equals("01")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("02")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("03")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("11")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("16")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("17")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("04")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("05")
                                              || cbbTipoLancamento.SelectedValue.ToString().Equals("12")))
                                             || cbbTipoLancamento.SelectedValue.ToString().Equals("10"))
                                        {
                                            // For these four calculation codes the value comes
                                            // from the formula, so the value field is disabled and
                                            // zeroed and the formula is shown.
                                            if (dtEvento.Rows[0]["tp_calculo"].Equals("PS") ||
                                                dtEvento.Rows[0]["tp_calculo"].Equals("PR") ||
                                                dtEvento.Rows[0]["tp_calculo"].Equals("FO") ||
                                                dtEvento.Rows[0]["tp_calculo"].Equals("PL"))
                                            {


                                                lblFormula.Visible = true;
                                                txtFormula.Visible = true;
                                                txtFormula.Text = dtEvento.Rows[0]["ds_formula"].ToString();
                                                txtValor.Enabled = false;
                                                txtValor.Text = "0,00";
                                                // A "{R}" token with natureza "R" needs a quantity.
                                                // When the spinner is at 0 it is shown, set to 1 and
                                                // given a minimum of 1, so a zero reference cannot
                                                // be entered.
                                                if ((dtEvento.Rows[0]["ds_formula"].ToString().IndexOf("{R}") > -1) && (dtEvento.Rows[0]["tp_natureza"].Equals("R")) && nudRef.Value == 0)
                                                {
                                                    MessageBox.Show("Digite a quantidade no campos Ref.!", "Quantidade", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    nudRef.Visible = true;
                                                    nudRef.Value = 1;
                                                    nudRef.Minimum = 1;
                                                    nudRef.Focus();
                                                }
                                                else if ((dtEvento.Rows[0]["ds_formula"].ToString().IndexOf("{R}") > -1) && (dtEvento.Rows[0]["tp_natureza"].Equals("R")) && nudRef.Value > 0)
                                                {
                                                    MessageBox.Show("Digite a quantidade no campos Ref.!", "Quantidade", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    nudRef.Visible = true;
                                                    nudRef.Minimum = 1;
                                                    nudRef.Focus();

                                                    nudRef_ValueChanged(nudRef, null);
                                                }
                                                else if ((txtFormula.Text.IndexOf("{VH}") > -1) && (dtEvento.Rows[0]["tp_natureza"].Equals("H")) && mskRefItem.Text.Equals("") || dtEvento.Rows[0]["cd_vinculo"].Equals((object)"06") && (txtFormula.Text.IndexOf("{R}") == -1))
                                                {
                                                    lblReferencia.Text = "Horas";
                                                    txtHoraExtra.Visible = true;
                                                    // The hours box starts at "00000" and the value at
                                                    // "0,01".
                                                    txtHoraExtra.Text = "00000";
                                                    txtHoraExtra.Focus();
                                                    txtValor.Text = "0,01";
                                                }
                                            }
                                            else
                                            {
                                                // Other calculation codes take a typed value, so the
                                                // formula is hidden and the value is enabled.
                                                lblFormula.Visible = false;
                                                txtFormula.Visible = false;
                                                txtValor.Enabled = true;
                                            }

                                            // Code "VL" is checked on its own, after the formula
                                            // branch, and fills the value with vl_fixo.
                                            if (dtEvento.Rows[0]["tp_calculo"].Equals("VL"))
                                            {
                                                txtValor.Text = dtEvento.Rows[0]["vl_fixo"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("No momento só é posível adicionar eventos que tem " +
                                                            "incidências em Previdência e Imposto de Renda para as folhas: Mensal e Férias!",
                                                            "Tipo da Folha",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Information);
                                            dlEvento.Clear();
                                        }
                                    }
                                }
                                else
                                {
                                    // se a op巫o selecionada for a de excluir
                                    this.txtValor.Text = "0";
                                }
                            }
                            else
                            {
                                // When no event matches the code, the fields return to a plain
                                // typed-value state.
                                txtTipoEvento.Text = "";
                                lblFormula.Visible = false;
                                txtFormula.Visible = false;
                                txtValor.Enabled = true;
                                txtValor.Text = "";
                            }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }

                }
                else
                {
                    // An empty selected value clears the lookup and the formula text.
                    dlEvento.Clear();
                    txtFormula.Text = "";
                }
            }
            else
            {
                // Without a payroll type the lookup is cleared with its handler detached and focus
                // moves to the payroll-type combo.
                MessageBox.Show("É necessário escolher o tipo da Folha!", "Tipo da Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.RemoverEvento();
                dlEvento.Clear();
                this.AdicionarEvento();
                cbbTipoLancamento.Focus();
            }
        }
        #endregion

        #region [M徑ODOS - MANIPULA츒 FUNCION핾IO EVENTOS]

        /// <summary>
        /// M徑odo respons됶el por efetuar a칞칚o ao selecionar o funcionário.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            // The CPF key is the lookup value with its mask removed.
            String cpf = dlFuncionario.SelectedValue.RemoveMask();

            System.Collections.Hashtable htParam = new System.Collections.Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["nu_cpfFunc"] = cpf;
            // Only active employees for the reference year and month are queried.
            htParam["fl_situacao"] = true;
            htParam["dt_ano"] = frmPrincipal.anoReferencia;
            htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            DataTable dt = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, htParam);

            // Several rows for one CPF mean several matrículas, and the picker opens only when
            // none is typed. It opens with single selection and no filter.
            if (dt.Rows.Count > 1 && mskMatricula.Text.Equals(""))
            {
                
                frmListFuncionario oFrmListFuncionario = new frmListFuncionario();
                
                oFrmListFuncionario.cpf = cpf;
                oFrmListFuncionario.Multiplo = false;
                oFrmListFuncionario.flFolha = true;
                if (oFrmListFuncionario.ShowDialog() == DialogResult.OK)
                {
                    // The choice is read through the picker's default view at its grid index, so
                    // it follows the picker's sort and filter.
                    mskMatricula.Text = oFrmListFuncionario.DtConsulta.DefaultView[oFrmListFuncionario.IndexGrid]["nu_matricula"].ToString();
                }
            }
            else if (dt.Rows.Count > 0 && mskMatricula.Text.Equals(""))
            {
                // A single match fills the matrícula directly.
                mskMatricula.Text = dt.Rows[0]["nu_matricula"].ToString();
            }

            try
            {
                // A second query checks the CPF and matrícula pair. The stored matrícula is
                // written back if found, and the field is cleared if not, so a matrícula from
                // another employee does not stay.
                System.Collections.Hashtable htParamMatricula = new System.Collections.Hashtable();
                htParamMatricula["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParamMatricula["nu_cpfFunc"] = cpf;
                htParamMatricula["nu_matricula"] = mskMatricula.Text;
                htParamMatricula["dt_ano"] = frmPrincipal.anoReferencia;
                htParamMatricula["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                _ixvivex.ContabilisBusinessRules.Funcionario entFunc = new _ixvivex.ContabilisBusinessRules.Funcionario()
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    NuCpffunc = dlFuncionario.SelectedValue.RemoveMask(),
                    NuMatricula = mskMatricula.Text
                };

                DataTable dtMatricula = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, htParamMatricula);
                if (dtMatricula.Rows.Count > 0)
                {
                    mskMatricula.Text = dtMatricula.Rows[0]["nu_matricula"].ToString();
                }
                else
                {
                    mskMatricula.Text = "";
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// M徑odo respons됶el por verificar se existe algum Funcon痙io Duplicado grid campos vazios.
        /// </summary>
        /// <param name="cpf">Cpf do Funcon痙io.</param>
        /// <param name="matricula">N칰mero da Matricula do Funcon痙io.</param>
        /// <returns>Booleano indicando se existe algum Funcon痙io Repetido.</returns>
        private bool ExisteFuncionarioDuplicado(String cpf, String matricula)
        {
            // Skipped while the cancel-edit button is visible, that is, while a row is being
            // edited.
            if (DtFuncionario != null && !btnCancEdicaoFuncioanrios.Visible)
            {
                // Matches on both CPF and matrícula. Unlike the parameterless overload, it shows
                // no message and does not enable the lookup.
                if (DtFuncionario.Rows.Count != 0 && (DtFuncionario.Select("nu_cpffunc = '" + cpf + "' and nu_matricula = '" + matricula + "'").Length != 0))
                {
                    // false means the pair is already in the table; true means it may be added.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// M徑odo respons됶el por indicar em qual linha est痙 editando o item no grid.
        /// </summary>
        /// <returns>Inteiro indicando a linha na qual est痙 editando.</returns>
        private int getIndiceItemEdicao(DataGridView grid)
        {
            // Scans the grid in display order and returns the first row whose first cell has the
            // edit highlight colour.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            // -1 when no row is highlighted.
            return -1;
        }

        #endregion

        #region [M徑ODOS - MANIPULA츒 DE LAN蒒MENTOS]

        /// <summary>
        /// M徑odo respons됶el por adicionar lan．amentos.
        /// </summary>
        private void AdicionarLancamentos()
        {
            // Runs only when the table is missing, so later calls keep the existing table and its
            // rows.
            if (DtLancFormula == null)
            {
                DtLancFormula = new DataTable();
                DtLancFormula.Columns.Add(new DataColumn("nu_cnpj"));
                DtLancFormula.Columns.Add(new DataColumn("dt_ano"));
                DtLancFormula.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtLancFormula.Columns.Add(new DataColumn("nu_matricula"));
                DtLancFormula.Columns.Add(new DataColumn("nm_funcionario"));
                DtLancFormula.Columns.Add(new DataColumn("dt_anoMes"));
                DtLancFormula.Columns.Add(new DataColumn("tp_lancamento"));
                DtLancFormula.Columns.Add(new DataColumn("sq_lancamento"));
                DtLancFormula.Columns.Add(new DataColumn("dt_anomesContabil"));
                DtLancFormula.Columns.Add(new DataColumn("imgStatus", typeof(System.Drawing.Bitmap)));
            }
        }

        #endregion

        #region [M徑ODOS - MANIPULA츒 FUNCION핾IO]

        /// <summary>
        /// Adiciona ao grid os funcionários selecionados que ainda não constam na tabela.
        /// </summary>
        /// <param name="dtFunc">Tabela com os funcionários selecionados.</param>
        private void AdicionarFuncionario(DataTable dtFunc)
        {
            // Each incoming row is checked against DtFuncionario as it grows, so duplicates inside
            // dtFunc itself are skipped as well.
            foreach (DataRow drFunc in dtFunc.Rows)
            {
                // A row is added when no existing row has the same CPF and matrícula.
                if (DtFuncionario == null || (DtFuncionario != null && DtFuncionario.Select("nu_cpfFunc = '" + drFunc["nu_cpfFunc"].ToString() + "' and nu_matricula = '" + drFunc["nu_matricula"].ToString() + "'").Length == 0))
                {
                    if (DtFuncionario == null)
                    {
                        DtFuncionario = new DataTable();
                        DtFuncionario.Columns.Add(new DataColumn("nu_cpfFunc"));
                        DtFuncionario.Columns.Add(new DataColumn("nu_matricula"));
                        DtFuncionario.Columns.Add(new DataColumn("nm_funcionario"));
                        DtFuncionario.Columns.Add(new DataColumn("Recalcular", typeof(bool)));
                        DtFuncionario.Columns.Add(new DataColumn("tp_lancamento"));
                    }

                    // imgStatus is added separately, so it is present even on a table built
                    // elsewhere without it.
                    if (!DtFuncionario.Columns.Contains("imgStatus"))
                    {
                        DtFuncionario.Columns.Add(new DataColumn("imgStatus", typeof(System.Drawing.Bitmap)));
                    }

                    DataRow dr = DtFuncionario.NewRow();
                    dr["nu_cpfFunc"] = drFunc["nu_cpfFunc"].ToString();
                    dr["nu_matricula"] = drFunc["nu_matricula"].ToString();
                    dr["nm_funcionario"] = drFunc["nm_funcionario"].ToString();
                    // A blank 16×16 bitmap holds the status cell until ProgressChanged swaps in
                    // the done icon.
                    dr["imgStatus"] = new System.Drawing.Bitmap(16, 16);
                    // Recalcular starts false and tp_lancamento is left null, so the worker falls
                    // back to tipoRecalculo and skips the 13th branch for these rows.
                    dr["Recalcular"] = false;
                    DtFuncionario.Rows.Add(dr);
                }
            }

            // Commits the new rows, rebinds the grid and refreshes the count.
            DtFuncionario.AcceptChanges();
            gridFuncionario.DataSource = DtFuncionario;
            getTotalFuncionario();
        }

        /// <summary>
        /// M徑odo respons됶el por buscar Funcion痙ios.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void btnCPF_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The event lookup's handler stays detached while the picker dialog is open and is
                // reattached at the end.
                this.RemoverEvento();

                frmListFuncionario frmPesquisaPadraoProva = new frmListFuncionario();

                frmPesquisaPadraoProva.ComFiltro = true;
                frmPesquisaPadraoProva.fl_situacao = true;
                frmPesquisaPadraoProva.Multiplo = true;
                // Multiple selection with grid output, limited to active employees.
                frmPesquisaPadraoProva.TipoRetorno = ListagemPadrao.Tipo.Grade;
                frmPesquisaPadraoProva.flFolha = true;

                if (frmPesquisaPadraoProva.ShowDialog() == DialogResult.OK)
                {
                    MostraEspera espera = new MostraEspera();

                    espera.Executar(true);
                    // ToTable copies only the rows in the picker's current view, with its filter
                    // and sort.
                    System.Data.DataTable dtNovo = frmPesquisaPadraoProva.DtConsulta.DefaultView.ToTable();

                    this.AdicionarFuncionario(dtNovo);

                    // The wait indicator is switched on before the rows are added and off after.
                    espera.Executar(false);
                }

                // The picker is disposed whether the dialog was accepted or not.
                frmPesquisaPadraoProva.Dispose();

                dlFuncionario.Focus();
                this.AdicionarEvento();

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        private void btnAddFuncionario_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the group's required controls are filled.
            if (RequiredControls.IsValid(gbxFuncionario))
            {
                // Duplicates are refused by CPF alone here, so a second matrícula for the same CPF
                // cannot be added through this button.
                if (ExisteFuncionarioDuplicado())
                {
                    AdicionarFuncionario();
                    // Clears the employee fields, then leaves edit mode so the next add is a new
                    // row.
                    Funcoes.LimparCampo(dlFuncionario, mskMatricula);
                    btnCancEdicaoFuncioanrios_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// M徑odo respons됶el por adicionar uma linha a tabela.
        /// </summary>
        private void AdicionarFuncionario()
        {
            // The same lazy table set-up as the bulk overload, so both add paths agree on the
            // columns.
            if (DtFuncionario == null)
            {
                DtFuncionario = new DataTable();
                DtFuncionario.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtFuncionario.Columns.Add(new DataColumn("nu_matricula"));
                DtFuncionario.Columns.Add(new DataColumn("nm_funcionario"));
                DtFuncionario.Columns.Add(new DataColumn("Recalcular", typeof(bool)));
                DtFuncionario.Columns.Add(new DataColumn("tp_lancamento"));
                
            }

            if (!DtFuncionario.Columns.Contains("imgStatus"))
            {
                DtFuncionario.Columns.Add(new DataColumn("imgStatus", typeof(System.Drawing.Bitmap)));
            }

            // A non-negative index overwrites the row being edited in the default view; otherwise
            // a new row is appended.
            int index = getIndiceGridEdicao(gridFuncionario);

            if (index >= 0)
            {
                DtFuncionario.DefaultView[index].Row["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                DtFuncionario.DefaultView[index].Row["nu_matricula"] = mskMatricula.Text;
                DtFuncionario.DefaultView[index].Row["nm_funcionario"] = dlFuncionario.SelectedText;
                DtFuncionario.DefaultView[index].Row["imgStatus"] = new System.Drawing.Bitmap(16, 16);
                // An edited row also gets its status image and Recalcular flag reset, as a new row
                // would.
                DtFuncionario.DefaultView[index].Row["Recalcular"] = false;
            }
            else
            {
                DataRow dr = DtFuncionario.NewRow();
                dr["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                dr["nu_matricula"] = mskMatricula.Text;
                dr["nm_funcionario"] = dlFuncionario.SelectedText;
                dr["imgStatus"] = new System.Drawing.Bitmap(16, 16);
                dr["Recalcular"] = false;
                DtFuncionario.Rows.Add(dr);
            }

            DtFuncionario.AcceptChanges();
            gridFuncionario.DataSource = DtFuncionario;
            getTotalFuncionario();
        }

        /// <summary>
        /// M徑odo respons됶el por verificar se existe algum Funcion痙io Duplicado.
        /// </summary>
        /// <returns>Booleano indicando se existe algum Funcion痙io Repetido.</returns>
        private bool ExisteFuncionarioDuplicado()
        {
            // The check is skipped while editing, so an edited row can keep its own CPF.
            if (DtFuncionario != null && !btnCancEdicaoFuncioanrios.Visible)
            {
                // Matches on CPF only, ignoring the matrícula.
                if (DtFuncionario.Rows.Count != 0 && (DtFuncionario.Select("nu_cpfFunc = '" + dlFuncionario.SelectedValue.RemoveMask() + "'").Length != 0))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     return false;
                }
            }
            // true means the employee may be added; the lookup is enabled again on this path.
            Funcoes.AtivarCampo(new Control[] { dlFuncionario }, true);
            return true;
        }

        /// <summary>
        /// M徑odo respons됶el por remover funcon痙ios.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void btnRmvFuncioanarios_Click(object sender, EventArgs e)
        {
            // Same pattern as event removal: the checked rows are deleted from the end, using
            // matching grid and default-view indexes.
            if (ItemSelecionado(gridFuncionario, DtFuncionario))
            {
                if (MessageBox.Show("Deseja realmente remover o(s) Funcionário(ns)?",
                                    "CONFIRMAÇÃO",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = DtFuncionario.Rows.Count - 1; i >= 0; i--)
                    {
                        // A null check cell counts as unchecked.
                        Boolean boo = gridFuncionario.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFuncionario.Rows[i].Cells[0].Value.ToString()) : false;
                        if (boo)
                        {
                            DtFuncionario.DefaultView[i].Delete();
                        }
                    }
                }

                // Committed only after the loop, and also when the user declines.
                DtFuncionario.AcceptChanges();
                gridFuncionario.DataSource = DtFuncionario;
                btnCancEdicaoFuncioanrios_Click(sender, e);
                // Unchecks select-all, since its rows may be gone; doing so also clears the check
                // cells of the rows that remain.
                if (chkAll.Checked) chkAll.Checked = false;
                getTotalFuncionario();
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Funcionário", "FUNCIONÁRIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// M徑odo respons됶el por cancelar a edic巫o do item.
        /// </summary>
        /// <param name="sender">Controle que executou o evento.</param>
        /// <param name="e">EventArgs com os dados do evento.</param>
        private void btnCancEdicaoFuncioanrios_Click(object sender, EventArgs e)
        {
            // Clears the employee fields and the edit highlight that getIndiceGridEdicao relies
            // on, then re-enables the lookup.
            Funcoes.LimparCampo(gbxFuncionario);
            this.btnCancEdicaoFuncioanrios.Visible = false;
            ResetarBGGridViewItem(gridFuncionario);
            Funcoes.AtivarCampo(new Control[] { this.dlFuncionario }, true);
        }

        #region [M徑ODOS - MANIPULA츒 FUNCION핾IO EVENTOS]

        #region [EVENTOS X FUNCION핾IOS]

        /// <summary>
        /// M徑odo respons됶el por configuarar o grid eventos configurando as imagens e as cores dos itens no grid.
        /// </summary>
        private void ConfiguraGridEventos()
        {
            // imgTipo is added when missing, so the icon assignment below has a column to write
            // to.
            if (!DtEventos.Columns.Contains("imgTipo"))
            {
                DtEventos.Columns.Add(new DataColumn("imgTipo", typeof(System.Drawing.Bitmap)));
            }

            // Grid row i is styled while DtEventos.Rows[i] gets the icon: an add icon for
            // tp_evento "P" and a remove icon otherwise. This relies on the two orders matching.
            for (int i = 0; i < gridEventos.Rows.Count; i++)
            {
                // Configura imagem
                DtEventos.Rows[i]["imgTipo"] = DtEventos.Rows[i]["tp_evento"].ToString().Equals("P") ? Contabilis.Properties.Resources.btnAdicionarPeq : Contabilis.Properties.Resources.btnRemoverPeq;

                // A row is protected when fl_protegido reads "true" in any letter case.
                if (gridEventos.Rows[i].Cells["fl_protegido"].Value != null && gridEventos.Rows[i].Cells["fl_protegido"].Value.ToString().ToLower() == "true")
                {
                    // The checkbox cell becomes a text cell and the row is read-only with blue
                    // text, so a protected row cannot be marked for removal.
                    gridEventos.Rows[i].Cells["chkItem"] = new DataGridViewTextBoxCell();
                    gridEventos.Rows[i].ReadOnly = true;
                    DataGridViewCellStyle cor = new DataGridViewCellStyle();
                    cor.ForeColor = Color.Blue;
                    gridEventos.Rows[i].DefaultCellStyle = cor;
                }
                else if (gridEventos.Rows[i].Cells["tp_evento"].Value.ToString() == "D")
                {
                    System.Drawing.Font oFont = new System.Drawing.Font("Microsoft Sans Serif", 6.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    DataGridViewCellStyle cor = new DataGridViewCellStyle();
                    cor.Font = oFont;
                    cor.ForeColor = Color.Red;
                }
                else if (gridEventos.Rows[i].Cells["tp_evento"].Value.ToString() == "P")
                {
                    System.Drawing.Font oFont = new System.Drawing.Font("Microsoft Sans Serif", 6.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    DataGridViewCellStyle cor = new DataGridViewCellStyle();
                    cor.Font = oFont;
                    cor.ForeColor = Color.Blue;
                }
            }
        }

        #endregion

        #endregion

    }
}
