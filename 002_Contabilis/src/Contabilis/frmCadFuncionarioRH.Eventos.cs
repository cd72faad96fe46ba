/*
 * Event handlers and helpers for the employee registration form. They clone one or several
 * registrations through Lancamento.Clonar, change a registration number through
 * Funcionario.AjustarFuncionario, fill txtSenhaContraCheque with a random password, and keep the
 * agency and account input masks in step with what is typed. They also manage the special-event,
 * linked-registration and pension-recipient lists, and several handlers act only when Estado is 1
 * or 2. After a clone or a registration change, RetornarFuncionarioClonado reruns the cancel and
 * include handlers while keeping the CPF. Pension recipients accumulate in the shared
 * DtPensionista table, which is rebound to gridPensionista after each add or removal.
 */
namespace Contabilis
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.Tauro.Validations;

    public partial class frmCadFuncionarioRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Duplicates registrations in one of two modes, chosen by the active tab. From the
        /// consultation tab it clones every checked grid row in a batch with a progress box.
        /// Otherwise it clones the employee loaded in the form and, on success, reopens the form
        /// for a new entry.
        /// </summary>
        private void Clonar()
        {
            string NuMatriculaNova = "";

            bool flCadastroUnico = false;
            // Being on tabConsulta selects batch mode; any other tab means the single record
            // loaded in the form.
            if (this.paginas.SelectedTab == this.tabConsulta)
            {
                flCadastroUnico = true;
            }

            if (flCadastroUnico == false)
            {
                // With automatic numbering off, the user types the new registration number.
                // Cancelling the dialog leaves NuMatriculaNova empty, so nothing is reloaded.
                if (!frmPrincipal.flMatriculaAutomatica)
                {
                    inputDialog.Text = string.Empty;

                    if (this.inputDialog.ShowDialog() == DialogResult.OK)
                    {
                        Hashtable htParam = new Hashtable();
                        // The keys sent to Lancamento.Clonar identify the source: the unmasked
                        // CPF, the company CNPJ, the competence year and the current registration.
                        // nu_novaMatricula carries the number the user typed.
                        htParam["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                        htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htParam["dt_ano"] = frmPrincipal.anoCompetencia;
                        htParam["nu_matricula"] = NuMatricula;
                        htParam["nu_novaMatricula"] = inputDialog.Text;
                        // fl_clonarDependente is added only when it is true, so when it is false
                        // the key is absent rather than holding false.
                        if (fl_clonarDependente == true)
                            htParam["fl_clonarDependente"] = fl_clonarDependente;

                        NuMatriculaNova = Lancamento.Clonar(htParam);
                    }
                }
                else
                {
                    // Automatic numbering sends the same keys without nu_novaMatricula, so the new
                    // number comes back from Clonar instead of from the user.
                    Hashtable htParam = new Hashtable();
                    htParam["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                    htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htParam["dt_ano"] = frmPrincipal.anoCompetencia;
                    htParam["nu_matricula"] = NuMatricula;
                    if (fl_clonarDependente == true)
                        htParam["fl_clonarDependente"] = fl_clonarDependente;

                    NuMatriculaNova = Lancamento.Clonar(htParam);
                }

                // A non-empty result is the new registration number, and it triggers the form
                // reset in RetornarFuncionarioClonado.
                if (!NuMatriculaNova.Equals(""))
                {
                    RetornarFuncionarioClonado(NuMatriculaNova);
                }
            }
            else if (flCadastroUnico)
            {
                string matricula = "";
                string cpf = "";
                string nome = "";

                try
                {
                    int totalLinhasMarcadas = 0;
                    ArrayList lstIndexSelecionados = new ArrayList();

                    //Percorre todo o Grid
                    for (int i = this.gridConsulta.Rows.Count - 1; i >= 0; i--)
                    {
                        // Column 0 is the selection checkbox, and a null cell counts as unchecked.
                        // Scanning from the last row down stores indexes in descending order:
                        // checked rows 1 and 4 give the list [4, 1], so they are cloned bottom-up.
                        bool flMarcada = ((this.gridConsulta.Rows[i].Cells[0]).Value != null) ? Convert.ToBoolean(this.gridConsulta.Rows[i].Cells[0].Value.ToString()) : false;

                        if (flMarcada)
                        {
                            totalLinhasMarcadas++;
                            lstIndexSelecionados.Add(i);
                        }
                    }

                    // The progress maximum equals the checked count, and Value goes up once per
                    // clone, so it reaches the maximum when the loop ends.
                    ProgressBox.Instance.Show("Duplicar Cadastros Múltiplos", 0, totalLinhasMarcadas);

                    for (int i = 0; i < lstIndexSelecionados.Count; i++)
                    {
                        // The ArrayList holds boxed ints, so each index is parsed back from its
                        // string form.
                        int indexGrid = int.Parse(lstIndexSelecionados[i].ToString());

                        // matricula, cpf and nome are declared outside the try so the error
                        // message can report the row being processed when an exception stopped the
                        // batch. Rows handled before it have already been cloned.
                        matricula = this.gridConsulta.Rows[indexGrid].Cells["nu_matricula"].Value.ToString();
                        cpf = this.gridConsulta.Rows[indexGrid].Cells["nu_cpfFunc"].Value.ToString();
                        nome = this.gridConsulta.Rows[indexGrid].Cells["nm_funcionario"].Value.ToString();

                        ProgressBox.Instance.Operation = "Duplicando cadastro";
                        ProgressBox.Instance.Detail = string.Format("Funcionário: {0}", nome);

                        Hashtable htParam = new Hashtable();
                        htParam["nu_cpfFunc"] = cpf;
                        htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htParam["dt_ano"] = frmPrincipal.anoCompetencia;
                        htParam["nu_matricula"] = matricula;
                        if (fl_clonarDependente == true)
                            htParam["fl_clonarDependente"] = fl_clonarDependente;

                        // Each row is cloned with its own CPF and registration taken from the
                        // grid, not from the form fields, and no form reset follows in this mode.
                        NuMatriculaNova = Lancamento.Clonar(htParam);

                        ProgressBox.Instance.Value++;
                    }

                    ProgressBox.Instance.Close();
                    MessageBox.Show("Duplicações realizadas com sucesso.", "Duplicar Cadastros Múltiplos", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    // Any exception ends the whole batch with one error message naming the last
                    // row read. The progress box is closed here because the Close on the success
                    // path was skipped.
                    MessageBox.Show("Ocoreu um erro ao duplicar os cadastros. " +
                                          string.Format("Detalhe: Nome = {0}, CPF = {1}, Matrícula = {2}. ", nome, cpf, matricula) +
                                          string.Format("Error: {0}", ex.Message)
                                        , "Duplicar Cadastros Múltiplos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBox.Instance.Close();
                }
            }
        }

        /// <summary>
        /// Starts a fresh inclusion that carries the same CPF. The unmasked CPF is captured and the
        /// field emptied before the cancel and include handlers run, then written back afterwards,
        /// so the new entry begins with the cloned employee's CPF.
        /// </summary>
        private void RetornarFuncionarioClonado(string NuMatriculaNova)
        {
            string nu_cpfFunc = mskCpf.Text.RemoveMask();
            this.mskCpf.Text = "";
            btnCancelar_Click(this, null);
            btnIncluir_Click(this, null);
            this.mskCpf.Text = nu_cpfFunc;
        }

        private void btnGerarSenha_Click(object sender, EventArgs e)
        {
            // Builds a 10-character password from a 40-symbol alphabet (26 letters, 10 digits and
            // 4 punctuation marks) using a cryptographic random generator.
            int intPasswordLength = 10;
            string chars = "abcdefghijklmnopqrstuvwxyz1234567890@#!?";
            int Indexer = chars.Length;

            StringBuilder password = new StringBuilder(intPasswordLength);

            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < intPasswordLength; i++)
                {
                    random.GetBytes(buffer);
                    // Each character takes 4 fresh random bytes, read as an unsigned 32-bit number
                    // and reduced modulo 40. For example, 1000003 % 40 = 3 picks 'd'.
                    password.Append(chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)Indexer)]);
                }
            }

            this.txtSenhaContraCheque.Text = password.ToString();
        }

        private void mskCpf_Leave(object sender, EventArgs e)
        {
            // An empty CPF (after the mask is removed) is accepted on leaving the field. Only a
            // non-empty, invalid CPF shows the message and returns focus to the field.
            if (mskCpf.Text.RemoveMask() != "")
            {
                if (!Funcoes.ValidaCPF(mskCpf.Text.RemoveMask()))
                {
                    MessageBox.Show("CPF inválido!");
                    this.mskCpf.Focus();
                }
            }
        }

        /// <summary>
        /// Asks the generic confirmation, then runs AlterarMatricula under a wait cursor. Errors go
        /// to Funcoes.TratarExcecao, and the finally block restores the cursor in every case.
        /// </summary>
        private void picAjustarMatricula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_CONFIRMACAO, _ixvivex.Tauro.Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    AlterarMatricula();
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
        }

        /// <summary>
        /// Changes the loaded employee's registration number to one typed in inputDialog, and does
        /// nothing if the dialog is not confirmed.
        /// </summary>
        private void AlterarMatricula()
        {
            string NuMatriculaNova = "";
            inputDialog.Text = string.Empty;

            if (inputDialog.ShowDialog() == DialogResult.OK)
            {
                // The typed number is put into mskMatricula before ValidarMatricula(true) runs. If
                // validation fails, the field is set back to NuMatricula.
                this.mskMatricula.Text = inputDialog.Text;

                if (ValidarMatricula(true))
                {
                    // objFuncionario is keyed by the company CNPJ, the CPF and the current
                    // registration NuMatricula, while AjustarFuncionario receives the CPF and the
                    // new number.
                    Funcionario objFuncionario = new Funcionario();
                    objFuncionario.NuCnpj = frmPrincipal.nu_cnpj;
                    objFuncionario.NuCpffunc = mskCpf.Text.RemoveMask();
                    objFuncionario.NuMatricula = this.NuMatricula;

                    objFuncionario.AjustarFuncionario(mskCpf.Text.RemoveMask(), inputDialog.Text);

                    // After the change, the form is reset through RetornarFuncionarioClonado,
                    // keeping the CPF for a new inclusion.
                    RetornarFuncionarioClonado(NuMatriculaNova);
                }
                else
                {
                    MessageBox.Show("Esse número de matrícula já está sendo usado por outro funcionário!", "Número de Matrícula",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Funcoes.FocarCampo(mskMatricula);
                    this.mskMatricula.Text = this.NuMatricula;
                }
            }
        }

        /// <summary>
        /// Same flow as picAjustarMatricula_Click, but the confirmation warns that the whole
        /// history will be changed.
        /// </summary>
        private void btnAlterarMatricula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente alterar a matrícula do funcionário? Todo o histórico será alterado!", _ixvivex.Tauro.Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    AlterarMatricula();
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
        }

        /// <summary>
        /// Grows the account mask one position ahead of each accepted key so the next character
        /// fits. KeyPress runs before the character is inserted, so with text "1234", typing '5'
        /// sets mask "99999" and typing 'x' sets "9999A". Empty text gets two positions.
        /// </summary>
        private void mskContaCorrente_KeyPress(object sender, KeyPressEventArgs e)
        {
            int parsedValue;
            string ultimoCaracter = "";
            if (!string.IsNullOrEmpty(this.mskContaCorrente.Text))
            {
                ultimoCaracter = this.mskContaCorrente.Text.Substring(this.mskContaCorrente.Text.Length - 1, 1);
            }

            bool isInt = int.TryParse(e.KeyChar.ToString(), out parsedValue);
            bool isAMascara = (e.KeyChar == 'x' || e.KeyChar == 'X') || (e.KeyChar == 'y' || e.KeyChar == 'Y');
            bool flUltimoIsAlfa = ((ultimoCaracter == "x") || (ultimoCaracter == "X") || (ultimoCaracter == "y") || (ultimoCaracter == "Y"));
            // flMascaraIsAlfa is true when either the typed key or the current last character is
            // x/X/y/Y, and in both cases the extra slot becomes 'A' instead of '9'.
            bool flMascaraIsAlfa = (isAMascara) || (flUltimoIsAlfa);
            // `|` binds tighter than `&&`, so the limit of at most 9 characters applies to both
            // digits and x/y letters, and the mask tops out at 10 positions. Other keys leave the
            // mask as it is.
            if (this.mskContaCorrente.Text.Length <= 9 && isInt | isAMascara)
            {
                // The text is saved before Mask is reassigned and written back afterwards, then
                // the caret is placed after the last character.
                string valor = this.mskContaCorrente.Text;
                this.mskContaCorrente.Mask = new string('9', this.mskContaCorrente.Text.Length == 0 ? 1 : this.mskContaCorrente.Text.Length) + (flMascaraIsAlfa ? "A" : "9");
                this.mskContaCorrente.Text = valor;
                this.mskContaCorrente.SelectionStart = this.mskContaCorrente.Text.Length;
            }
        }

        /// <summary>
        /// Click fires after Checked has toggled, so an unchecked box here means the user just
        /// turned automatic entries off. Any answer other than Yes to the warning re-checks it.
        /// </summary>
        private void chkGerarLancamento_Click(object sender, EventArgs e)
        {
            if (!(sender as CheckBox).Checked)
            {
                if (MessageBox.Show("Deseja realmente NÃO GERAR LANÇAMENTOS AUTOMÁTICOS, todas as movimentações do mês serão excluídas?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.chkGerarLancamento.Checked = true;
                }
            }
        }

        /// <summary>
        /// Agency version of the account KeyPress mask logic, limited to text of at most 6
        /// characters, so the mask reaches at most 7 positions. For example, "12" plus '3' gives
        /// "999".
        /// </summary>
        private void mskAgencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            int parsedValue;
            string ultimoCaracter = "";
            if (!string.IsNullOrEmpty(this.mskAgencia.Text))
            {
                ultimoCaracter = this.mskAgencia.Text.Substring(this.mskAgencia.Text.Length - 1, 1);
            }

            bool isInt = int.TryParse(e.KeyChar.ToString(), out parsedValue);
            bool isAMascara = (e.KeyChar == 'x' || e.KeyChar == 'X') || (e.KeyChar == 'y' || e.KeyChar == 'Y');
            bool flUltimoIsAlfa = ((ultimoCaracter == "x") || (ultimoCaracter == "X") || (ultimoCaracter == "y") || (ultimoCaracter == "Y"));
            bool flMascaraIsAlfa = (isAMascara) || (flUltimoIsAlfa);
            if (this.mskAgencia.Text.Length <= 6 && isInt | isAMascara)
            {
                string valor = this.mskAgencia.Text;
                this.mskAgencia.Mask = new string('9', this.mskAgencia.Text.Length == 0 ? 1 : this.mskAgencia.Text.Length) + (flMascaraIsAlfa ? "A" : "9");
                this.mskAgencia.Text = valor;
                this.mskAgencia.SelectionStart = this.mskAgencia.Text.Length;
            }
        }

        private void chkNaoPossuiConta_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the no-account box clears the agency, bank, operation type and account.
            // Clearing them sets empty text, which the TextChanged handlers below ignore, so the
            // box stays ticked.
            if (this.chkNaoPossuiConta.Checked)
            {
                this.mskAgencia.Text = "";
                this.dlBanco.Clear();
                this.mskTipoOperacao.Text = "";
                this.mskContaCorrente.Text = "";
            }
        }

        private void mskAgencia_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty agency text unticks the no-account box, and the agency mask is then
            // recomputed from the current text.
            if (!mskAgencia.Text.Equals(""))
            {
                chkNaoPossuiConta.Checked = false;
            }
            setMaskAgencia();
        }

        private void mskContaCorrente_TextChanged(object sender, EventArgs e)
        {
            // Typing an account number unticks the no-account box, following the same rule as the
            // agency and operation-type handlers.
            if (!mskContaCorrente.Text.Equals(""))
            {
                chkNaoPossuiConta.Checked = false;
            }
        }

        private void mskTipoOperacao_TextChanged(object sender, EventArgs e)
        {
            if (!mskTipoOperacao.Text.Equals(""))
            {
                chkNaoPossuiConta.Checked = false;
            }
        }

        private void btnEventosEspeciais_Click(object sender, EventArgs e)
        {
            // Opens the special-events list only in Estado 1 or 2, seeding it with the list stored
            // in chkOutros.Tag.
            if (this.Estado == 1 ||
                this.Estado == 2)
            {
                try
                {
                    frmListEventoEspecial frmListEventoEspecial = new frmListEventoEspecial();
                    frmListEventoEspecial.listaExcecoes = (this.chkOutros.Tag != null) ? this.chkOutros.Tag.ToString() : "";

                    // Both the OK and the cancel branches copy back the dialog's listaExcecoes, so
                    // its final list is applied either way. A non-empty list checks chkOutros and
                    // shows the list; an empty one unchecks it and clears Tag and text.
                    if (frmListEventoEspecial.ShowDialog() == DialogResult.OK)
                    {
                        //Transferindo para o Texto .TAG da tela. 
                        if (!frmListEventoEspecial.listaExcecoes.Equals(""))
                        {
                            this.chkOutros.Tag = frmListEventoEspecial.listaExcecoes;

                            this.chkOutros.Checked = true;
                            this.txtListaEventosEspeciais.Text = frmListEventoEspecial.listaExcecoes;
                        }
                        else
                        {
                            this.chkOutros.Tag = "";

                            this.chkOutros.Checked = false;
                            this.txtListaEventosEspeciais.Text = "";
                        }
                    }
                    else
                    {
                        if (!frmListEventoEspecial.listaExcecoes.Equals(""))
                        {
                            this.chkOutros.Tag = frmListEventoEspecial.listaExcecoes;

                            this.chkOutros.Checked = true;
                            this.txtListaEventosEspeciais.Text = frmListEventoEspecial.listaExcecoes;
                        }
                        else
                        {
                            this.chkOutros.Tag = "";

                            this.chkOutros.Checked = false;
                            this.txtListaEventosEspeciais.Text = "";
                        }
                    }
                    // The dialog is disposed explicitly, since a form shown with ShowDialog is not
                    // disposed when it closes.
                    frmListEventoEspecial.Dispose();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void chkOutros_Click(object sender, EventArgs e)
        {
            // Unchecking asks before dropping the special events: No re-checks the box, and Yes
            // clears the stored list and its text. Checking opens the events dialog, whose result
            // decides the final checked state.
            if (!(sender as CheckBox).Checked)
            {
                if (MessageBox.Show("Deseja realmente Excluir os Eventos Especiais?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.chkOutros.Checked = true;
                }
                else
                {
                    this.chkOutros.Tag = "";
                    this.txtListaEventosEspeciais.Text = "";
                }
            }
            else
            {
                btnEventosEspeciais_Click(this, null);
            }
        }

        private void btnMatVinculadas_Click(object sender, EventArgs e)
        {
            // Linked-registration list, available only in Estado 1 or 2. The dialog receives the
            // current CPF, the registration and the list kept in chkVinculoMat.Tag.
            if (this.Estado == 1 ||
                this.Estado == 2)
            {
                try
                {
                    frmListVinculoMatricula frmListVinculoMatricula = new frmListVinculoMatricula();
                    frmListVinculoMatricula.cpf = this.mskCpf.Text.RemoveMask();
                    frmListVinculoMatricula.matricula = this.mskMatricula.Text;
                    frmListVinculoMatricula.listaMatricula = (this.chkVinculoMat.Tag != null) ? this.chkVinculoMat.Tag.ToString() : "";

                    // As with special events, the dialog's listaMatricula is applied whether or
                    // not OK was pressed. An empty list unchecks chkVinculoMat and clears its Tag.
                    if (frmListVinculoMatricula.ShowDialog() == DialogResult.OK)
                    {
                        //Transferindo para o Texto .TAG da tela. 
                        if (!frmListVinculoMatricula.listaMatricula.Equals(""))
                        {
                            this.chkVinculoMat.Tag = frmListVinculoMatricula.listaMatricula;
                            this.chkVinculoMat.Checked = true;
                        }
                        else
                        {
                            this.chkVinculoMat.Tag = "";
                            this.chkVinculoMat.Checked = false;
                        }
                    }
                    else
                    {
                        if (!frmListVinculoMatricula.listaMatricula.Equals(""))
                        {
                            this.chkVinculoMat.Tag = frmListVinculoMatricula.listaMatricula;
                            this.chkVinculoMat.Checked = true;
                        }
                        else
                        {
                            this.chkVinculoMat.Tag = "";
                            this.chkVinculoMat.Checked = false;
                        }
                    }

                    frmListVinculoMatricula.Dispose();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnCPF_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 ||
               this.Estado == 2)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Picks a single employee (Multiplo = false) to act as pension recipient,
                    // reading the chosen row from DtConsulta.DefaultView at IndexGrid.
                    frmListFuncionario frmListFuncionario = new frmListFuncionario();
                    frmListFuncionario.Multiplo = false;

                    if (frmListFuncionario.ShowDialog() == DialogResult.OK)
                    {
                        //Valida se o colaborador é do tipo Pensionista  
                        if (!frmListFuncionario.DtConsulta.DefaultView[frmListFuncionario.IndexGrid]["tp_vinculoEmpregado"].ToString().Equals("2"))
                        {
                            // A tp_vinculoEmpregado other than "2" is rejected: an error is shown,
                            // and both event lists plus the recipient and pension-registration
                            // fields are cleared.
                            MessageBox.Show("Funcionário selecionado não é do tipo Pensionista.", "Pensionista!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.dlEventoPensionista.Clear();
                            this.dlEvento.Clear();
                            Funcoes.LimparCampo(this.dlPensionista, this.mskMatriculaPensao);
                        }
                        else
                        {
                            // Otherwise, the recipient's CPF, registration and name fill the
                            // pension fields.
                            this.dlPensionista.SelectedValue = frmListFuncionario.DtConsulta.DefaultView[frmListFuncionario.IndexGrid]["nu_cpfFunc"].ToString();
                            this.mskMatriculaPensao.Text = frmListFuncionario.DtConsulta.DefaultView[frmListFuncionario.IndexGrid]["nu_matricula"].ToString();
                            this.dlPensionista.SelectedText = frmListFuncionario.DtConsulta.DefaultView[frmListFuncionario.IndexGrid]["nm_funcionario"].ToString();
                        }
                    }

                    frmListFuncionario.Dispose();
                    this.dlPensionista.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds or updates one pension-recipient row in DtPensionista, creating the table with its
        /// eight columns on first use, then rebinds the grid.
        /// </summary>
        private void AdicionarPensionista()
        {
            if (DtPensionista == null)
            {
                DtPensionista = new DataTable();
                DtPensionista.Columns.Add(new DataColumn("nm_Pensionista"));
                DtPensionista.Columns.Add(new DataColumn("nu_cpfPensionista"));
                DtPensionista.Columns.Add(new DataColumn("nu_matriculaPensionista"));
                DtPensionista.Columns.Add(new DataColumn("sq_evento"));
                DtPensionista.Columns.Add(new DataColumn("sq_eventoPensao"));
                DtPensionista.Columns.Add(new DataColumn("nm_evento"));
                DtPensionista.Columns.Add(new DataColumn("nm_eventoPensao"));
                DtPensionista.Columns.Add(new DataColumn("dt_anoMes"));
            }

            //Verifica se é uma edição de linha no Grid 
            int indexPensionistaEdicao = getIndicePensionistaEdicao();
            // A non-negative index from getIndicePensionistaEdicao marks an edit of that
            // DefaultView row: its fields are overwritten in place and AcceptChanges commits them.
            // Otherwise a new row is appended.
            if (indexPensionistaEdicao >= 0)
            {
                //Atualiza o Pensionista  
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["nu_cpfPensionista"] = this.dlPensionista.SelectedValue.RemoveMask();
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["nm_Pensionista"] = this.dlPensionista.SelectedText;
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["nu_matriculaPensionista"] = this.mskMatriculaPensao.Text;
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["sq_evento"] = this.dlEvento.SelectedValue;
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["sq_eventoPensao"] = this.dlEventoPensionista.SelectedValue;
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["nm_evento"] = this.dlEvento.SelectedText;
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["nm_eventoPensao"] = this.dlEventoPensionista.SelectedText;
                // dt_anoMes is stamped with frmPrincipal.anoMesReferencia on both edit and insert.
                DtPensionista.DefaultView[indexPensionistaEdicao].Row["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                DtPensionista.AcceptChanges();
            }
            else
            {
                //Insere a Linha ao Grid  
                DataRow drDependente = DtPensionista.NewRow();
                drDependente["nu_cpfPensionista"] = this.dlPensionista.SelectedValue.RemoveMask();
                drDependente["nu_matriculaPensionista"] = this.mskMatriculaPensao.Text;
                drDependente["sq_evento"] = this.dlEvento.SelectedValue;
                drDependente["sq_eventoPensao"] = this.dlEventoPensionista.SelectedValue;

                drDependente["nm_evento"] = this.dlEvento.SelectedText;
                drDependente["nm_eventoPensao"] = this.dlEventoPensionista.SelectedText;
                drDependente["nm_Pensionista"] = this.dlPensionista.SelectedText;
                drDependente["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                DtPensionista.Rows.Add(drDependente);
            }

            // The grid is rebound after every change, so a table created during this call is also
            // shown.
            this.gridPensionista.DataSource = DtPensionista;
        }

        private void btnAddPensionista_Click(object sender, EventArgs e)
        {
            // Adds a recipient only in Estado 1 or 2 and when the required controls of
            // tabPensionista are filled. Afterwards, the entry fields are cleared for the next
            // recipient.
            if (this.Estado == 1 ||
                       this.Estado == 2)
            {
                if (RequiredControls.IsValid(this.tabPensionista, null))
                {
                    // Both ExistePensionistaDuplicado() and ValidaDadosPensionista() must return
                    // true for the add to happen. If either returns false, the duplicate message
                    // is shown and focus goes to dlPensionista.
                    if ((ExistePensionistaDuplicado()) && (ValidaDadosPensionista()))
                    {
                        AdicionarPensionista();
                        dlPensionista.Clear();
                        dlEventoPensionista.Clear();
                        dlEvento.Clear();
                        Funcoes.LimparCampo(mskMatriculaPensao);
                    }
                    else
                    {
                        MessageBox.Show("Este Pensionista já foi Cadastrado!", "Pensionista Duplicado",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(dlPensionista);
                    }
                }
            }
        }

        private void btnRmvPensionista_Click(object sender, EventArgs e)
        {
            // Removes checked recipients after confirmation; with nothing selected, it only shows
            // an error.
            if (PensionistaSelecionado())
            {
                if (this.Estado == 1 ||
                    this.Estado == 2)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Pensionistas(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //Percorre todo o Grid 
                        for (int i = (DtPensionista.Rows.Count) - 1; i >= 0; i--)
                        {
                            // Deleted rows drop out of DefaultView until AcceptChanges, so view
                            // indexes above a deleted row shift. Walking from the end keeps the
                            // indexes still to be visited valid.
                            bool flMarcada = ((this.gridPensionista.Rows[i].Cells[0]).Value != null) ? Convert.ToBoolean(this.gridPensionista.Rows[i].Cells[0].Value.ToString()) : false;

                            if (flMarcada)
                            {
                                DtPensionista.DefaultView[i].Delete();
                            }
                        }
                    }

                    // AcceptChanges finalizes the deletions, the grid is rebound, and the
                    // cancel-edit handler clears the tab and leaves edit mode.
                    DtPensionista.AcceptChanges();
                    this.gridPensionista.DataSource = DtPensionista;
                    this.btnCancEdtPensionista_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Pensionista!", "PENSIONISTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancEdtPensionista_Click(object sender, EventArgs e)
        {
            // Leaving edit mode clears the tab's fields, hides this button and restores the
            // background of the grid rows.
            Funcoes.LimparCampo(this.tabPensionista);
            this.btnCancEdtPensionista.Visible = false;
            ResetarBGGridViewItem(gridPensionista);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Editing is offered only when the grid has rows.
            if (this.gridPensionista.Rows.Count > 0)
            {
                EditarGridViewPensionista();
            }
        }

        private void mskContaCorrente_KeyUp(object sender, KeyEventArgs e)
        {
            // On Backspace, the account mask is rebuilt as digits only with exactly the current
            // length, dropping the spare slot that KeyPress added. For example, "1234" gets
            // "9999".
            if (e.KeyCode == Keys.Back)
            {
                string valor = this.mskContaCorrente.Text;
                this.mskContaCorrente.Mask = new string('9', this.mskContaCorrente.Text.Length);
                this.mskContaCorrente.Text = valor;
                this.mskContaCorrente.SelectionStart = this.mskContaCorrente.Text.Length;
            }
        }

        /// <summary>
        /// Recomputes the account mask from the text alone: length-1 '9' slots plus one final slot
        /// that is 'A' when the last character is x/X/y/Y, so "123x" gets "999A". Empty text gives
        /// "99", and text longer than 9 characters keeps its mask.
        /// </summary>
        private void setMaskContaCorrente()
        {
            string ultimoCaracter = "";
            if (!string.IsNullOrEmpty(this.mskContaCorrente.Text))
            {
                ultimoCaracter = this.mskContaCorrente.Text.Substring(this.mskContaCorrente.Text.Length - 1, 1);
            }

            bool flUltimoIsAlfa = ((ultimoCaracter == "x") || (ultimoCaracter == "X") || (ultimoCaracter == "y") || (ultimoCaracter == "Y"));
            bool flMascaraIsAlfa = (flUltimoIsAlfa);
            if (!(this.mskContaCorrente.Text.Length > 9))
            {
                string valor = this.mskContaCorrente.Text;
                this.mskContaCorrente.Mask = new string('9', this.mskContaCorrente.Text.Length == 0 ? 1 : this.mskContaCorrente.Text.Length - 1) + (flMascaraIsAlfa ? "A" : "9");
                this.mskContaCorrente.Text = valor;
                this.mskContaCorrente.SelectionStart = this.mskContaCorrente.Text.Length;
            }
        }

        /// <summary>
        /// Agency counterpart of setMaskContaCorrente, run on every agency text change, with a
        /// 6-character limit. For example, "12y" gets "99A".
        /// </summary>
        private void setMaskAgencia()
        {
            string ultimoCaracter = "";
            if (!string.IsNullOrEmpty(this.mskAgencia.Text))
            {
                ultimoCaracter = this.mskAgencia.Text.Substring(this.mskAgencia.Text.Length - 1, 1);
            }

            bool flUltimoIsAlfa = ((ultimoCaracter == "x") || (ultimoCaracter == "X") || (ultimoCaracter == "y") || (ultimoCaracter == "Y"));
            bool flMascaraIsAlfa = (flUltimoIsAlfa);
            if (!(this.mskAgencia.Text.Length > 6))
            {
                string valor = this.mskAgencia.Text;
                this.mskAgencia.Mask = new string('9', this.mskAgencia.Text.Length == 0 ? 1 : this.mskAgencia.Text.Length - 1) + (flMascaraIsAlfa ? "A" : "9");
                this.mskAgencia.Text = valor;
                this.mskAgencia.SelectionStart = this.mskAgencia.Text.Length;
            }
        }

        private void mskAgencia_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace on the agency rebuilds an all-digit mask of the current length, as for the
            // account.
            if (e.KeyCode == Keys.Back)
            {
                string valor = this.mskAgencia.Text;
                this.mskAgencia.Mask = new string('9', this.mskAgencia.Text.Length);
                this.mskAgencia.Text = valor;
                this.mskAgencia.SelectionStart = this.mskAgencia.Text.Length;
            }
        }

        private void chkAjustarEnio_CheckedChanged(object sender, EventArgs e)
        {
            // The year-month field is visible only while the box is ticked. It is prefilled with
            // AnoMesCessadoAjusteEnio when that is set, and with frmPrincipal.anoMesReferencia
            // otherwise.
            if (this.chkAjustarEnio.Checked)
            {
                this.mskAnoMesAjusteEnio.Visible = true;

                if (this.AnoMesCessadoAjusteEnio.Equals(""))
                {
                    this.mskAnoMesAjusteEnio.Text = frmPrincipal.anoMesReferencia;
                }
                else
                {
                    this.mskAnoMesAjusteEnio.Text = this.AnoMesCessadoAjusteEnio;
                }
            }
            else
            {
                this.mskAnoMesAjusteEnio.Visible = false;
            }

        }

        private void pnSituacao_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel dashed red border on all four sides of the area being painted.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }

        private void frmCadFuncionarioRH_Shown(object sender, EventArgs e)
        {
        }
    }
}
