/*
 * Part of the employee HR registration form: it fills the form's lookup combos, switches fields on
 * and off as other fields change, and manages the monthly postings (lotação) grid and the SIOPE
 * tab. Postings live as rows of DtLotacaoFuncionario, keyed by month (cd_mes) and year
 * (dt_anoLotacao), and SIOPE data is written into those same rows instead of a separate table. A
 * row with a non-null sq_tipoSIOPE therefore counts as having a SIOPE setting, which blocks
 * removing it. Whether btnLotacaoCancelar is visible tells the code that a grid row is loaded into
 * the editor, which changes how duplicate months are checked.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Actions.Customizations;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using _ixvivex.Store;

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : DevComponents.DotNetBar.Office2007Form
    {
		/// <summary>
		/// Metodo que carrega informações inicais do funcionário caso ele seja novo
		/// </summary>
		public void CarregarInicial()
		{
            // Fire-and-forget outer task, so the form is not blocked while lookup tables load; the
            // three synchronous combo loads at the end of this method run on the caller's thread
            // at the same time as these loads.
            Task.Factory.StartNew(() =>
            {
                // Any failure in a load reports the error, cancels the shared token and closes the
                // form; a plain cancellation is swallowed.
                try
                {
                    // Each loader queries on a worker thread and then marshals the binding onto
                    // the UI thread through Invoke, because WinForms controls may only be touched
                    // from the thread that created them.
                    var taskLoadEscolaridade = Task.Factory.StartNew(() => 
                    {
                        var dtEscolaridade = Escolaridade.Consultar();
                        Invoke(new Action(() =>
                        {
                            // Skips binding once the shared token is cancelled, for example after
                            // another loader failed and the form is closing.
                            if (!cancellationTokenSource.Token.IsCancellationRequested)
                            {
                                /* Carrega Combo */
                                var newDrCbbEscolaridade = dtEscolaridade.NewRow();
                                // Inserting an empty row at index 0 gives the combo an empty first
                                // choice, so a new employee starts with nothing selected.
                                dtEscolaridade.Rows.InsertAt(newDrCbbEscolaridade, 0);
                                cbbEscolaridade.DataSource = dtEscolaridade;
                                cbbEscolaridade.ValueMember = "cd_Escolaridade";
                                cbbEscolaridade.DisplayMember = "nm_Escolaridade";
                            }
                        }));
                    });
                    // Same query, blank first row and bind pattern as the education combo, for the
                    // kinship combo.
                    var taskLoadParentesco = Task.Factory.StartNew(() =>
                    {
                        var dtParentesco = Parentesco.Consultar();
                        Invoke(new Action(() =>
                        {
                            if (!cancellationTokenSource.Token.IsCancellationRequested)
                            {
                                var newDrCbbParentesco = dtParentesco.NewRow();
                                dtParentesco.Rows.InsertAt(newDrCbbParentesco, 0);
                                cbbParentesco.DataSource = dtParentesco;
                                cbbParentesco.ValueMember = "cd_parentesco";
                                cbbParentesco.DisplayMember = "nm_parentesco";
                            }
                        }));
                    });
                    // Competitions are limited to the current company, using the CNPJ held by
                    // frmPrincipal.
                    var taskLoadConcurso = Task.Factory.StartNew(() =>
                    {
                        var filtroConcurso = new Hashtable { { "nu_cnpj", frmPrincipal.nu_cnpj } };
                        var dtConcurso = _ixvivex.ContabilisBusinessRules.Concurso.Consultar(filters: filtroConcurso);
                        Invoke(new Action(() =>
                        {
                            if (!cancellationTokenSource.Token.IsCancellationRequested)
                            {
                                var newDrCbbConcurso = dtConcurso.NewRow();
                                dtConcurso.Rows.InsertAt(newDrCbbConcurso, 0);
                                cbbConcurso.DataSource = dtConcurso;
                                cbbConcurso.ValueMember = "nu_concurso";
                                cbbConcurso.DisplayMember = "nu_concurso";

                            }
                        }));
                    });
                    // Own-pension regimes are filtered by company and by the reference year-month,
                    // so the list depends on the period open in frmPrincipal.
                    var taskLoadRpps = Task.Factory.StartNew(() =>
                    {
                        var filtroRpps = new Hashtable
                                                    {
                                                        {"nu_cnpj", frmPrincipal.nu_cnpj},
                                                        {"dt_anoMes", frmPrincipal.anoMesReferencia}
                                                    };
                        var dtRegimes = Rpps.ConsultarCompleto(filters: filtroRpps);
                        Invoke(new Action(() =>
                        {
                            if (!cancellationTokenSource.Token.IsCancellationRequested)
                            {
                                var newDrCbbRegime = dtRegimes.NewRow();
                                dtRegimes.Rows.InsertAt(newDrCbbRegime, 0);
                                cbbRegimeProprio.DataSource = dtRegimes;
                                cbbRegimeProprio.ValueMember = "sq_regime";
                                cbbRegimeProprio.DisplayMember = "ds_regime";
                                // Visibility follows the checkbox at bind time, matching what
                                // chkRegimeProprio_CheckedChanged does later.
                                cbbRegimeProprio.Visible = chkRegimeProprio.Checked;
                            }
                        }));

                    });

                    // Builds the attachment helper with its maximum image size set to the crop
                    // area of cutImageFuncionario, then stores it in the attachFile field; unlike
                    // the other loaders it does no Invoke.
                    var taskLoadAttachFile = Task.Factory.StartNew(() =>
                    {
                        if (!cancellationTokenSource.Token.IsCancellationRequested)
                        {
                            AttachFile newAttachFile = null;
                            newAttachFile = new AttachFile(frmPrincipal.nu_cnpj) { ShowProgress = true };
                            newAttachFile.MaxSizeImage(cutImageFuncionario.AreaCropImage.Width, cutImageFuncionario.AreaCropImage.Height);
                            attachFile = newAttachFile;
                        }
                    });

                    // Waits for all five loaders; passing the token makes the wait throw
                    // OperationCanceledException if the form cancels, and a faulted loader
                    // surfaces as an AggregateException.
                    Task.WaitAll(new[] { taskLoadEscolaridade, taskLoadParentesco, taskLoadConcurso, taskLoadRpps, taskLoadAttachFile }, cancellationTokenSource.Token);
                    // Runs only after every load succeeded; builds a day-first string for the
                    // first day of the reference period, e.g. month "MM" and year "AAAA" give
                    // "01/MM/AAAA".
                    dtDesativacao = "01/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia;

                }
                catch (AggregateException agEx)
                {
                    // Only the first inner exception is reported, even if several loaders failed.
                    Funcoes.TratarExcecao(agEx.InnerException);

                    // Cancelling first makes any loader still running skip its binding, and then
                    // the form is closed on the UI thread.
                    cancellationTokenSource.Cancel();
                    Invoke(new Action(() => Close()));
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Handles errors thrown outside the awaited tasks, with the same report,
                    // cancel and close sequence.
                    Funcoes.TratarExcecao(ex);

                    cancellationTokenSource.Cancel();
                    Invoke(new Action(() => Close()));
                }
            });

            // These loads run synchronously and are not tied to the cancellation token.
            CarregarComboTipoRegimePessoal();
            CarregarComboModalidadeSefip();
            CarregarComboFuncaoServidor();
		}

        /// <summary>
        /// Shows the regime combo only while the checkbox is checked; unchecking also resets it to
        /// the blank first row and clears its Tag, and checking sets the Tag to the field's
        /// caption.
        /// </summary>
        private void chkRegimeProprio_CheckedChanged(object sender, EventArgs e)
        {
            cbbRegimeProprio.Visible = chkRegimeProprio.Checked;
            if (!chkRegimeProprio.Checked)
            {
                // Index 0 is the empty row inserted when the combo was loaded, so this clears the
                // selection.
                cbbRegimeProprio.SelectedIndex = 0;
                cbbRegimeProprio.Tag = "";
            }
            else
                cbbRegimeProprio.Tag = "Regime Prórpio";
        }

        /// <summary>
        /// Synchronous version of the RPPS loader in CarregarInicial, with the same filters and the
        /// same blank first row, but it does not touch the combo's visibility.
        /// </summary>
        private void CarregarComboRegimeProprio()
        {
            var hashStaticRpps = new Hashtable
            {
                {"nu_cnpj", frmPrincipal.nu_cnpj},
                {"dt_anoMes", frmPrincipal.anoMesReferencia}
            };

            var dtRegimes = Rpps.ConsultarCompleto(filters: hashStaticRpps);
            var newDr = dtRegimes.NewRow();
            dtRegimes.Rows.InsertAt(newDr, 0);
            cbbRegimeProprio.DataSource = dtRegimes;
            cbbRegimeProprio.ValueMember = "sq_regime";
            cbbRegimeProprio.DisplayMember = "ds_regime";
        }

        /// <summary>
        /// Unchecking clears both the code and the text of the chosen transport line; checking
        /// changes nothing.
        /// </summary>
        private void chkValeTransporte_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkValeTransporte.Checked)
            {
                dlLinhaTransporte.SelectedValue = string.Empty;
                dlLinhaTransporte.SelectedText = string.Empty;
            }
        }

        /// <summary>
        /// Opens the lower-unit list only after the user confirms the transfer with Yes.
        /// </summary>
        private void btnTransferirVinculo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente transferir este funcionário?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                dlUGInferior.ShowList(this);
        }

        /// <summary>
        /// Allows the WhatsApp box to stay checked only when the unmasked, trimmed phone has
        /// exactly 11 characters; a 10-character number is rejected and the box is unchecked again.
        /// </summary>
        private void chkCelularWhatsapp_Click(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                if (mskCelular.Text.RemoveMask().Trim().Equals("") ||
                    !(mskCelular.Text.RemoveMask().Trim().Length == 11))
                {
                    MessageBox.Show("O celular informado não está válido!", "Celular Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    chkCelularWhatsapp.Checked = false;
                    return;
                }
            }
        }

        /// <summary>
        /// When the job title is cleared, the function and the salary, level description and level
        /// fields are cleared with it, so the values that go with the old title do not stay behind.
        /// </summary>
        private void dlCargo_AfterCleanValueMember(object sender, EventArgs e)
        {
            dlFuncao.Clear();
            Funcoes.LimparCampo(txtSalario, txtDescricaoNivel, mskNivel);
        }

        private void taskManagerFuncionario_RunWorkCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null) { }
        }

        /// <summary>
        /// Metodo que Habilita o campo de Valor contribuição 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlTpOcorrencia_ValueChanged(object sender, EventArgs e)
        {
            // Three cases. With the SEFIP combo at index 2 and an occurrence code of 5 or more,
            // the field is enabled and its required marker shown. With index 2 and any other code,
            // or no code, it is disabled and cleared. Otherwise it is enabled but not marked.
            // Example: code "07" with index 2 gives the first case. The code must parse as an
            // integer.
            if (!string.IsNullOrEmpty(dlTpOcorrencia.SelectedValue) &&
                Int32.Parse(dlTpOcorrencia.SelectedValue) >= 5 &&
                cbbDeclaraSefip.SelectedIndex == 2)
            {
                txtValorContribucao.Enabled = true;
                txtValorContribucao.Tag = "Valor Contribuição";
                lblObrValorContribuicao.Visible = true;
                txtValorContribucao.Cursor = Cursors.IBeam;
            }
            else if (cbbDeclaraSefip.SelectedIndex == 2)
            {
                txtValorContribucao.Enabled = false;
                txtValorContribucao.Clear();
                txtValorContribucao.Tag = "";
                lblObrValorContribuicao.Visible = false;
                txtValorContribucao.Cursor = Cursors.No;
            }
            else
            {
                txtValorContribucao.Enabled = true;
                txtValorContribucao.Tag = "";
                lblObrValorContribuicao.Visible = false;
                txtValorContribucao.Cursor = Cursors.IBeam;
            }

        }

        /// <summary>
        /// Reapplies the contribution-field rules after the occurrence type is loaded from the
        /// database; the handler ignores sender and e, so null is passed for both.
        /// </summary>
        private void dlTpOcorrencia_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlTpOcorrencia_ValueChanged(null, null);
        }

        /// <summary>
        /// Recomputes which posting fields are required whenever the employee link type changes.
        /// </summary>
        private void cbbVinculoEmpregado_SelectedIndexChanged(object sender, EventArgs e)
        {
            vinculoFuncionarioObrigatório();
        }

        private void vinculoFuncionarioObrigatório()
        {
            // Convert.ToString of a null item returns an empty string, so with nothing selected
            // both lookups stop being required.
            dlOrgao.Required = Convert.ToString(cbbVinculoEmpregado.SelectedItem) == "Funcionário";
            dlUnidOrc.Required = Convert.ToString(cbbVinculoEmpregado.SelectedItem) == "Funcionário";
        }

        private void tabCadastro_Click(object sender, EventArgs e)
        {

        }

        private void chkMenorAprendiz_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Public wrappers that let code outside this form trigger its private button handlers with
        /// the same sender and arguments.
        /// </summary>
        public void btnBuscarExterno(Object sender, EventArgs e)
        {
            btnBuscar_Click(sender, e);
        }

        public void btnRetornarExterno(Object sender, EventArgs e)
        {
            btnRetornar_Click(sender, e);
        }

        public void btnCancelarExterno(Object sender, EventArgs e)
        {
            btnCancelar_Click(sender, e);
        }

        public void btnConsultarExterno(Object sender, EventArgs e)
        {
            btnConsultar_Click(sender, e);
        }

        /// <summary>
        /// Después dei carregar os dados vindo do banco
        /// Muda a mascara de tipo de operação se for Caixa, para não aplicar a máscara tipo conta poupança/ corrente no campo (ps aceitar digitar 100)
        /// </summary>
        private void dlBanco_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Only the bank value "104" gets a four-digit operation mask; any other bank, or none,
            // gets three digits.
            mskTipoOperacao.Mask = !string.IsNullOrEmpty(dlBanco.SelectedValue) && dlBanco.SelectedValue == "104" ? "9999" : "999";
        }

        /// <summary>
        ///Muda a mascara de tipo de operação se for Caixa, para não aplicar a máscara tipo conta poupança/ corrente no campo (ps aceitar digitar 100)
        /// </summary>
        private void dlBanco_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as after loading, applied when the user picks a different bank.
            mskTipoOperacao.Mask = !string.IsNullOrEmpty(dlBanco.SelectedValue) && dlBanco.SelectedValue == "104" ? "9999" : "999";
        }

        /// <summary>
        /// Após o DataLookBox ser preenchido via banco de dados pega sua chave e joga para o integer
        /// </summary>
        private void dlSiope_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the SIOPE type key in sqTipoSiope, which AdicionarRowSiope later writes into
            // the posting row; the key must parse as an integer.
            sqTipoSiope = Int32.Parse(dlSiope.DataKeys["sq_tiposiope"].ToString());
        }



        #region Tab Lotacao
        /// <summary>
        /// Valida o que é necessario para adicionar uma nova lotacao em RH
        /// </summary>
        /// <returns></returns>
        [Action("Adicionar", "English=Add")]
        private bool ValidarAdicionarItensLotacaoFuncionario()
        {
            // Always passes; the Action attribute marks it as the Add action's validation.
            return true;
        }

        private void btnLotacaoAdicionar_Click(object sender, EventArgs e)
        {
            // Adding is allowed only while Estado is 1 or 2. The gates run in order: action
            // validation, required controls of the posting tab, then the duplicate-month check,
            // which returns true when the month is free.
            if (Estado == 1 || Estado == 2)
            {
                if (ValidarAdicionarItensLotacaoFuncionario())
                    if (RequiredControls.IsValid(tabLotacao))
                        if (ExisteLotacaoFuncionarioDuplicado())
                        {
                            // Clears the grid search box, adds the posting, empties the tab, and
                            // then the cancel handler leaves edit mode by hiding
                            // btnLotacaoCancelar.
                            findBoxLotacao.ClearText();
                            AdicionarLotacaoFuncionario();
                            LimparTabLotacaoFuncionario();
                            btnLotacaoCancelar_Click(sender, e);
                        }
            }

            // Runs even when nothing was added, so the SIOPE tab's posting lookup always lists the
            // current table.
            dlLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
        }

        /// <summary>
        /// Verifica se a lotacao não é duplicado 
        /// </summary>
        private bool ExisteLotacaoFuncionarioDuplicado()
        {

            // Returns true, meaning no duplicate, when no table exists yet.
            if (DtLotacaoFuncionario != null)
            {
                // A hidden cancel button means a new posting, so the table is searched directly
                // for the same month index in the reference year.
                if (!btnLotacaoCancelar.Visible)
                {
                    // The month code is the combo's SelectedIndex;
                    // EditarGridViewLotacaoFuncionario sets SelectedIndex from cd_mes, so both use
                    // the same numbering.
                    DataRow[] dr = DtLotacaoFuncionario.Select("cd_mes = '" + cbbMeses.SelectedIndex + "' and dt_ano = '"+frmPrincipal.anoReferencia+"'");
                    if (dr.Length > 0)
                    {
                        MessageBox.Show("Já existe uma lotação no mês de \"" + cbbMeses.SelectedItem + "\".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return false;
                    }
                }
                else//Alteração
                {
                    // Editing: the new month is written into the current row for a moment, so the
                    // count below includes the row being edited.
                    var row = gridLotacaoFuncionario.CurrentRow;
                    var mesAntigo = row.Cells["cd_mes"].Value.ToString();
                    row.Cells["cd_mes"].Value = cbbMeses.SelectedIndex;
                    int qtdDuplicado = 0;
                    // Counts grid rows with the new month in the reference year. The edited row
                    // itself counts once, so 2 or more means another posting already uses that
                    // month. Example: editing a month-3 row to month 5 while a month-5 row exists
                    // gives a count of 2 and the edit is rejected.
                    for (int i = 0; i < gridLotacaoFuncionario.Rows.Count; i++)
                    {
                        if (gridLotacaoFuncionario.Rows[i].Cells["cd_mes"].Value.ToString() == cbbMeses.SelectedIndex.ToString() &&
                            gridLotacaoFuncionario.Rows[i].Cells["dt_anoLotacao"].Value.ToString() == frmPrincipal.anoReferencia)
                        {
                            qtdDuplicado++;
                        }
                    }
                    if (qtdDuplicado >= 2)
                    {
                        // Both branches restore the old month, so the check leaves the grid
                        // unchanged; the actual update happens elsewhere.
                        row.Cells["cd_mes"].Value = int.Parse(mesAntigo);
                        MessageBox.Show("Já existe uma lotação no mês de \"" + cbbMeses.SelectedItem + "\".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        row.Cells["cd_mes"].Value = int.Parse(mesAntigo);
                    }
                    
                }
            }

            return true;
        }
        /// <summary>
        /// Limpa todos os campos da aba de lotacao
        /// </summary>
        private void LimparTabLotacaoFuncionario()
        {
            // Empties the posting fields, including the cost-centre labels and the month combo.
            Funcoes.LimparCampo(dlOrgao, dlLocalTrabalho, dlRegimeFuncao, dlUnidOrc, mskCCusto,
                mskCCustoSuperior, lblCCustoSuperior, lblCCusto, cbbMeses);
        }
        /// <summary>
        /// Limpa todos os campos da aba SIOPE
        /// </summary>
        private void LimparTabSiope()
        {
            // Also clears the posting lookup and resets sqTipoSiope to 0, so the next SIOPE entry
            // does not reuse the previous type key.
            Funcoes.LimparCampo(cbbFuncaoServidor, dlSiope, txtCategoriaSiope, lblListCategoriaSiope, dlLotacaoFuncionario,dlSiopeSituacao);
            sqTipoSiope = 0;
        }

        /// <summary>
        /// Método de validação executado para verificar se é possível excluir um item do grid de lotação
        /// Verificar se existe um SIOPE para aquele ano e se não é um ano anterior, caso seja não deixa deletar
        /// </summary>
        /// <returns></returns>
        public bool AntesRemoverLotacaoFuncionarioValicadao()
        {
            // Collects the data rows behind every bound grid row whose checkbox cell holds a value
            // that converts to true.
            var marcadas = (from DataGridViewRow g in gridLotacaoFuncionario.Rows
                            where g.DataBoundItem is DataRowView && g.Cells["chkItensLotacaoFuncionario"].Value != null &&
                                  Convert.ToBoolean(g.Cells["chkItensLotacaoFuncionario"].Value.ToString())
                            select ((DataRowView)g.DataBoundItem).Row).ToList();
            // A checked posting that carries a SIOPE type cannot be removed; only the first such
            // row is named in the message.
            var l = (from row in marcadas where row.Field<int?>("sq_tipoSIOPE") != null select row).ToList();
            if (l.Count() > 0) {
                DataRow row = l[0];
                MessageBox.Show("Não é possível excluir a lotação de \"" + row["ds_lotacaoAnoMes"] + "\", porque existe uma configuração do SIOPE para esse mês.", "CONFIRMAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //Ano anterior
            var anoAnterior = GetLotacaoAnoAnterior().Where(marcadas.Contains).ToList();
            if (anoAnterior.Count() > 0)
            {
                DataRow row = anoAnterior[0];
                MessageBox.Show("Não é possível excluir a lotação de \"" + row["ds_lotacaoAnoMes"] + "\". Permissão somente para visualização.", "CONFIRMAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ao apagar o lotacao valida se é do ano anterior para verificar se existe algum siope lancado nesse ultimo ano
        /// </summary>
        public bool AntesRemoverSiopeValidacao()
        {
            // Blocks if the table has any posting from a year other than the reference year, no
            // matter which rows are selected.
            List<DataRow> l = GetLotacaoAnoAnterior();
            if (l.Count() > 0)
            {
                DataRow row = l[0];
                MessageBox.Show("Não é possível excluir a lotação de \"" + row["ds_lotacaoAnoMes"] + "\". Permissão somente para visualização.", "CONFIRMAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pega a lotacao do ano anterior
        /// </summary>
        /// <returns></returns>
        private List<DataRow> GetLotacaoAnoAnterior()
        {
            //Ano anterior
            var l = (from row in DtLotacaoFuncionario.AsEnumerable() where row.Field<string>("dt_anoLotacao") != frmPrincipal.anoReferencia select row).ToList();
            return l;
        }

        /// <summary>
        /// Remove a Lotação
        /// </summary>
        [Action("Remover")]
        private void btnLotacaoRemover_Click(object sender, EventArgs e)
        {
            // Removal runs only while Estado is 1 or 2, and the validation runs only when a table
            // exists.
            if (Estado == 1 || Estado == 2)
            {
                if (DtLotacaoFuncionario != null)
                    if (!AntesRemoverLotacaoFuncionarioValicadao())
                        return;

                if (MessageBox.Show("Deseja realmente remover o item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtLotacaoFuncionario != null)
                    {
                        // Walks backwards so that deleting a view row does not shift the rows
                        // still to be checked. The view index is also used as the grid row index,
                        // so the grid rows must be in the same order as DefaultView.
                        for (int i = DtLotacaoFuncionario.DefaultView.Count - 1; i >= 0; i--)
                        {
                            var ckItemLotacao = gridLotacaoFuncionario.Rows[i].Cells["chkItensLotacaoFuncionario"].Value != null ?
                                Convert.ToBoolean(gridLotacaoFuncionario.Rows[i].Cells["chkItensLotacaoFuncionario"].Value.ToString()) : false;
                            if (ckItemLotacao)
                                DtLotacaoFuncionario.DefaultView[i].Delete();
                        }
                        // AcceptChanges commits the deletions, dropping the rows from the table
                        // before the grid is bound again.
                        DtLotacaoFuncionario.AcceptChanges();
                        gridLotacaoFuncionario.DataSource = DtLotacaoFuncionario;

                        // Leaves edit mode and clears the tab after removing.
                        btnLotacaoCancelar_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the posting tab, hides the cancel button, which switches the duplicate check back
        /// to insert mode, and removes the highlight from the grid rows.
        /// </summary>
        private void btnLotacaoCancelar_Click(object sender, EventArgs e)
        {
            LimparTabLotacaoFuncionario();
            Funcoes.LimparCampo(this.tabLotacao);
            btnLotacaoCancelar.Visible = false;
            ResetarBGGridViewItem(gridLotacaoFuncionario);

        }

        /// <summary>
        /// Editing is limited to the posting in the reference year whose month equals
        /// frmPrincipal.mesCompetenciaRH; any other row shows a message and stops.
        /// </summary>
        private void mitEditarLotacaoFuncionario_Click(object sender, EventArgs e)
        {
            if (gridLotacaoFuncionario.Rows.Count > 0)
            {
                var rowIndexLotacaoFuncionario = gridLotacaoFuncionario.CurrentCell.RowIndex;
                if (!PodeEditarLotacao(rowIndexLotacaoFuncionario))
                {
                    var ano = gridLotacaoFuncionario.Rows[rowIndexLotacaoFuncionario].Cells["ds_lotacaoAnoMes"].Value.ToString();
                    MessageBox.Show("Não é possível editar a lotação do ano \"" + ano + " \".", Constante.MSG_CONFIRMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // If the selected month already has a SIOPE setting, the user must confirm before the
            // row is loaded for editing.
            if (gridLotacaoFuncionario.Rows.Count > 0 && VerificarSeExisteSiopeNoMes())
            {//Verifico se existe um siope naquele mes
                var rowIndex2 = gridLotacaoFuncionario.CurrentCell.RowIndex;
                var ano = gridLotacaoFuncionario.Rows[rowIndex2].Cells["ds_lotacaoAnoMes"].Value.ToString();
                if (MessageBox.Show("Existe uma configuração do SIOPE em \"" + ano + " \", deseja continuar?", Constante.MSG_CONFIRMACAO,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;//não quer editar continuar
                }
            }

            EditarGridViewLotacaoFuncionario();
        }

        /// <summary>
        /// Uses the month and year of the current grid row to look in the table for a matching
        /// posting with a SIOPE type set; the values are compared as strings.
        /// </summary>
        private bool VerificarSeExisteSiopeNoMes()
        {
            var rowIndex = gridLotacaoFuncionario.CurrentCell.RowIndex;
            var mesRow = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_mes"].Value.ToString();
            var anoRow = gridLotacaoFuncionario.Rows[rowIndex].Cells["dt_anoLotacao"].Value.ToString();
            return DtLotacaoFuncionario.AsEnumerable().Any(r => (r.Field<string>("cd_mes") == mesRow) && ( r.Field<string>("dt_anoLotacao") == anoRow)
                                                                && (r.Field<int?>("sq_tipoSIOPE") != null) );

        }

       private bool PodeEditarLotacao(int currentRow)
       {
            var ano = gridLotacaoFuncionario.Rows[currentRow].Cells["dt_anoLotacao"].Value.ToString();
            var mes = gridLotacaoFuncionario.Rows[currentRow].Cells["cd_mes"].Value.ToString();
            // The month is compared as an integer, so "03" and "3" match. Example: with reference
            // year "AAAA" and competence month "04", only the row with year "AAAA" and month 4 is
            // editable.
            return ano == frmPrincipal.anoReferencia && int.Parse(mes) == int.Parse(frmPrincipal.mesCompetenciaRH);
        }

        /// <summary>
        /// Takes the year from the given row of the SIOPE grid and reports whether any posting in
        /// that year has a SIOPE type set.
        /// </summary>
        private bool VerificarSeExisteSiopeAnoAnterior(int currentRow)
        {
            var ano = gridSiope.Rows[currentRow].Cells["dt_anoSiope"].Value.ToString();
            return DtLotacaoFuncionario.AsEnumerable().Any(r => (r.Field<string>("dt_anoLotacao") == ano)
                                                                && (r.Field<int?>("sq_tipoSIOPE") != null));

        }

        /// <summary>
        /// Guarda os itens que deseja editar na tela para serem editados
        /// </summary>
        private void EditarGridViewLotacaoFuncionario()
        {
            // Copies the current row's codes and names into the editor controls; every cell must
            // be non-null, because Value.ToString() is called on each one.
            var rowIndex = gridLotacaoFuncionario.CurrentCell.RowIndex;
            cbbMeses.SelectedIndex = int.Parse(gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_mes"].Value.ToString());
            dlOrgao.SelectedValue = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_orgao"].Value.ToString();
            dlOrgao.SelectedText = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_orgao"].Value.ToString();
            dlLocalTrabalho.SelectedValue = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_localtrabalho"].Value.ToString();
            dlLocalTrabalho.SelectedText = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_localtrabalho"].Value.ToString();
            dlRegimeFuncao.SelectedValue = gridLotacaoFuncionario.Rows[rowIndex].Cells["sq_tipo"].Value.ToString();
            dlRegimeFuncao.SelectedText = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_tiporegime"].Value.ToString();
            dlUnidOrc.SelectedValue = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_unidorcamentaria"].Value.ToString();
            dlUnidOrc.SelectedText = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_unidorcamentaria"].Value.ToString();
            mskCCusto.Text = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_centrocusto"].Value.ToString();
            lblCCusto.Text = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_centrocusto"].Value.ToString();
            mskCCustoSuperior.Text = gridLotacaoFuncionario.Rows[rowIndex].Cells["cd_centrocustoSuperior"].Value.ToString();
            lblCCustoSuperior.Text = gridLotacaoFuncionario.Rows[rowIndex].Cells["nm_centrocustoSuperior"].Value.ToString();

            // Clears earlier highlights and then paints only the edited row light yellow.
            ResetarBGGridViewItem(gridLotacaoFuncionario);
            MudarBGCell(gridLotacaoFuncionario, rowIndex, Color.FromArgb(255, 255, 192));
            // A visible cancel button puts ExisteLotacaoFuncionarioDuplicado into its edit branch
            // for the next Add.
            btnLotacaoCancelar.Visible = true;
        }

        #endregion

        private void chkTodosItensLotacao_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's checkbox to the state of the "all" box, including rows that the
            // removal code skips because they have no bound data row.
            for (int i = 0; i < gridLotacaoFuncionario.Rows.Count; i++)
            {
                gridLotacaoFuncionario.Rows[i].Cells["chkItensLotacaoFuncionario"].Value = chkTodosItensLotacao.Checked;
            }
        }

        private void gridLotacaoFuncionario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the current cell to the clicked row so that the edit and SIOPE checks, which
            // read CurrentCell, act on that row; clicks on the header row, index -1, are ignored.
            if (e.RowIndex >= 0)
            {
                gridLotacaoFuncionario.CurrentCell = gridLotacaoFuncionario.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #region Tab SIOPE
        /// <summary>
        /// Adiciona na grid de SIOPE
        /// </summary>
        private void btnSiopeAdicionar_Click(object sender, EventArgs e)
        {
            // Same gate order as the posting Add. The posting lookup's selected value is the month
            // code, which picks the posting row that receives the SIOPE data.
            if (Estado == 1 || Estado == 2)
            {
                if (ValidarAdicionarItensSIOPE())
                    if (RequiredControls.IsValid(tabSiope))
                        if (ExisteSiopeDuplicado(dlLotacaoFuncionario.SelectedValue))
                        {
                            findBoxSiope.ClearText();
                            AdicionarRowSiope(dlLotacaoFuncionario.SelectedValue);
                            LimparTabSiope();
                            btnSiopeCancelar_Click(sender, e);
                            // Unlocks the posting lookup after the SIOPE data is saved.
                            dlLotacaoFuncionario.ReadOnlyAll = false;
                        }
            }

        }
        /// <summary>
        /// Valida o que é necessario para adicionar uma nova lotacao em RH
        /// </summary>
        /// <returns></returns>
        [Action("Adicionar", "English=Add")]
        private bool ValidarAdicionarItensSIOPE()
        {
            // Always passes; it exists so the Add action can hook validation here.
            return true;
        }
        /// <summary>
        /// Adiciona um dataRow na grid de "SIOPE" pesquisando pelo mês da lotação selecionado 
        /// </summary>
        /// <param name="mesSelecionado"></param>
        private void AdicionarRowSiope(string mesSelecionado)
        {
            //Busca a lotação de acordo com o mês selecionado no combo
            var dataRow = (from r in DtLotacaoFuncionario.AsEnumerable() where r.Field<string>("cd_mes") == mesSelecionado && r.Field<string>("dt_anoLotacao") == frmPrincipal.anoReferencia select r).Single();
            // Writes into the same ten SIOPE columns that DeletarRowSiope clears; a non-null
            // sq_tipoSIOPE is what later blocks removing the posting.
            dataRow["sq_tipoSIOPE"] = sqTipoSiope;
            dataRow["tp_aplicacaoSIOPE"] = cbbFuncaoServidor.SelectedValue.ToString();
            dataRow["nm_aplicacaoSIOPE"] = cbbFuncaoServidor.Text.ToString();
            dataRow["cd_categoria"] = dlSiope.SelectedValue;
            dataRow["nm_categoria"] = dlSiope.SelectedText;
            dataRow["tp_categoria"] = txtCategoriaSiope.Text;
            dataRow["nm_tipoCategoria"] = lblListCategoriaSiope.Text;
            // The situation key must parse as an integer.
            dataRow["id_siopeSituacao"] = Int32.Parse(dlSiopeSituacao.DataKeys["id_siopeSituacao"].ToString());
            dataRow["cd_siopeSituacao"] = dlSiopeSituacao.SelectedValue;
            dataRow["nm_siopesituacao"] = dlSiopeSituacao.SelectedText;
            // AcceptChanges marks the row as unchanged right away.
            DtLotacaoFuncionario.AcceptChanges();
        }

        /// <summary>
        /// Deleta um dataRow na grid de "SIOPE" pesquisando pelo mês da lotação selecionado 
        /// (Attribuindo o valor de cada coluna em null)
        /// </summary>
        /// <param name="row"></param>
        private void DeletarRowSiope(DataRow row)
        {
            // Setting these ten columns back to DBNull removes the SIOPE setting while keeping the
            // posting itself, which makes the posting removable again.
            row["sq_tipoSIOPE"] = DBNull.Value; 
            row["tp_aplicacaoSIOPE"] = DBNull.Value;
            row["nm_aplicacaoSIOPE"] = DBNull.Value;
            row["cd_categoria"] = DBNull.Value;
            row["nm_categoria"] = DBNull.Value;
            row["tp_categoria"] = DBNull.Value;
            row["nm_tipoCategoria"] = DBNull.Value;
            row["id_siopeSituacao"] = DBNull.Value;
            row["cd_siopeSituacao"] = DBNull.Value;
            row["nm_siopesituacao"] = DBNull.Value;
            DtLotacaoFuncionario.AcceptChanges();
        }
        #endregion
    }
}
