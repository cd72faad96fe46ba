/*
 * Event handlers and helpers for a form that edits an employee record with address, driver's
 * licence (CNH) fields and a table of cargo rows. A search fills DtConsulta and its grid. Picking
 * a row, or typing an 11-digit CPF, loads the record through Funcionario into the controls and
 * into DtCargo. Gravar and Excluir write the record back according to Estado, so Estado,
 * NuMatricula, DtConsulta and DtCargo are state shared across these handlers. Cloning and
 * renumbering finish by resetting the form and re-entering the CPF, which reloads the record
 * through mskCpf_TextChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadMotorista : DevComponents.DotNetBar.Office2007Form
    {
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a branch below allows it. A Tag of "Close" skips every
            // prompt. Any other non-null Tag keeps the form open, and so does an Estado that none
            // of the checks below lists.
            e.Cancel = true;
            if (Tag == null)
            {
                // In the inclusion and edit modes unsaved input could be lost, so closing needs
                // the user's Yes.
                if (Estado == Constante.MODO_INCLUSAO)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Constante.MODO_ALTERACAO)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                    

                // These modes have nothing pending, so the form closes without asking.
                if (Estado == Constante.MODO_CONSULTA || Estado == Constante.MODO_INICIAL || Estado == Constante.MODO_CLONAR || Estado == Constante.MODO_AJUSTAR_MATRICULA)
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
        /// Returns a five-slot array whose defaults are false, 3, false, 0 and false. Only slot 0
        /// can change here: it becomes true when a stored record exists for this CNPJ, CPF and
        /// NuMatricula, DtCargo is loaded, and DtCargo differs from the stored cargo table. If no
        /// record exists, the defaults are returned unchanged.
        /// </summary>
        private object[] ObterAlteracoesCriticas()
        {
            object[] arrAlteracoes = new object[5];
            arrAlteracoes[0] = false;
            arrAlteracoes[1] = 3;
            arrAlteracoes[2] = false;
            arrAlteracoes[3] = 0;
            arrAlteracoes[4] = false;

            string CpfFunc = mskCpf.Text.RemoveMask();
            Hashtable htFiltro = new Hashtable();
            htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htFiltro["nu_cpfFunc"] = CpfFunc;
            htFiltro["nu_matricula"] = NuMatricula;
            DataTable nregistros = Funcionario.ConsultarCompleto(null,htFiltro);

            // Cargo rows are compared only when the employee is already stored; a new employee
            // cannot have changed cargo rows.
            if (nregistros.Rows.Count > 0)
            {
                Funcionario funcionario = new Funcionario();
                funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
                funcionario.NuMatricula = NuMatricula;
                DataTable DtFuncCargo = funcionario.getCargoFuncionarioCompleto();                
                if (DtCargo != null && !CompareDatatable(DtCargo, DtFuncCargo))
                {
                    arrAlteracoes[0] = true;
                }
                else
                {
                    arrAlteracoes[4] = false;
                }

            }

            return arrAlteracoes;
        }

        /// <summary>
        /// Tables are equal only if they have the same row count and every value matches by
        /// position using Equals. Rows are paired by index, so the same rows in a different order
        /// count as different. For example, two empty tables compare as equal.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Object[] myObjArr2 = dt1.Rows[i].ItemArray;
                    Object[] myObjArr3 = dt2.Rows[i].ItemArray;
                    // The column count is taken from dt2's rows, so both tables are expected to
                    // share the same column layout.
                    for (int j = 0; j < myObjArr3.Length; j++)
                    {
                        if (myObjArr2[j].Equals(myObjArr3[j]) == false)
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
        /// Builds a Funcionario from the form fields. It then inserts or updates it according to
        /// Estado, and in every case finishes with SalvarNosFundos for the competence year.
        /// </summary>
        private void Gravar()
        {
            Funcionario FuncionarioGlobal = new Funcionario();            
            FuncionarioGlobal.NuCnpj = frmPrincipal.nu_cnpj;
            FuncionarioGlobal.NuCpffunc = mskCpf.Text.RemoveMask();
            // The spaces left by the mask are stripped out of the registration number.
            FuncionarioGlobal.NuMatricula = mskMatricula.Text.Replace(" ", "");
            FuncionarioGlobal.NmFuncionario = txtNome.Text.ToUpper();
            // Index 0 stores DBNull.Value.ToString(), which is an empty string. Indexes 1 and 2
            // store "M" and "F", the reverse of the mapping used when a record is loaded.
            FuncionarioGlobal.TpSexo = cbbSexoFun.SelectedIndex == 0 ? DBNull.Value.ToString() : cbbSexoFun.SelectedIndex == 1 ? "M" : "F";
            FuncionarioGlobal.DsEndereco = txtEndereco.Text.ToUpper();
            FuncionarioGlobal.DsComplemento = txtComplemento.Text.ToUpper();
            FuncionarioGlobal.CdMunicipio = dlMunicipio.SelectedValue;
            FuncionarioGlobal.NmBairro = txtBairro.Text.ToUpper();
            FuncionarioGlobal.NuCep = mskCep.Text.RemoveMask();
            FuncionarioGlobal.SgUf = cbbUf.Text;
            FuncionarioGlobal.FlFolha = false;
            FuncionarioGlobal.NuTelefone = mskTelefone.Text;
            FuncionarioGlobal.TpCnh = cbbCategoriaCNH.Text;
            FuncionarioGlobal.NuCnh = mskCNH.Text;
            // The validity date is converted only when the masked field holds digits, so an empty
            // date leaves DtValidadecnh unset.
            if (!String.IsNullOrEmpty(txtDataValidadeCNH.Text.RemoveMask()))
                FuncionarioGlobal.DtValidadecnh = Convert.ToDateTime(txtDataValidadeCNH.Text);
            FuncionarioGlobal.CargoFuncionario = DtCargo;


            if (Estado == Constante.MODO_INCLUSAO)
            {
                // With automatic numbering the next number is fetched and the user is asked to
                // confirm. Answering No replaces the typed number with the fetched one, so the
                // number is read again from the field before inserting.
                if (frmPrincipal.flMatriculaAutomatica)
                {
                    string NuMatriculaAuto = Funcionario.ObterProximaMatricula(frmPrincipal.nu_cnpj);

                    if (MessageBox.Show("A matrícula sugerida pela sistema está diferente da informada, deseja continuar?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        mskMatricula.Text = NuMatriculaAuto;
                    }
                }

                FuncionarioGlobal.NuMatricula = mskMatricula.Text.Replace(" ", "");
                FuncionarioGlobal.InserirFuncionarioGlobal();
            }
            else if (Estado == Constante.MODO_ALTERACAO)
            {
                FuncionarioGlobal.AtualizarFuncionarioGlobal();
            }

            // DtAno is set after the insert or update and is used only by SalvarNosFundos.
            FuncionarioGlobal.DtAno = frmPrincipal.anoCompetencia;
            FuncionarioGlobal.SalvarNosFundos(false);
        }

        /// <summary>
        /// Deletes by CNPJ, CPF and the NuMatricula field, not the text box. The record removed is
        /// therefore the one that was loaded, even if the box was edited.
        /// </summary>
        private void Excluir()
        {
            Funcionario FuncionarioGlobal = new Funcionario();
            FuncionarioGlobal.NuCpffunc = mskCpf.Text.RemoveMask();            
            FuncionarioGlobal.NuCnpj = frmPrincipal.nu_cnpj;
            FuncionarioGlobal.NuMatricula = NuMatricula;
            FuncionarioGlobal.ExcluirCompletoNosFundos();
        }

        /// <summary>
        /// Searches with the text box as free text, limited to the reference year and month and to
        /// fl_situacao 1. The result is then shown in the consultation grid with a row counter.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;                

                Hashtable htCampos = new Hashtable();
                htCampos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htCampos["dt_ano"] = frmPrincipal.anoReferencia;
                htCampos["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                htCampos["fl_situacao"] = 1;

                DtConsulta = Funcionario.ConsultarCondutorCompleto(txtBuscar.Text, htCampos);
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
                // Images are applied to DtConsulta before it is bound, so the grid shows them on
                // its first paint.
                AplicarImagemDtConsulta();
                gridConsulta.DataSource = DtConsulta;
                DtConsulta.EndLoadData();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The wait cursor is reset in finally, so a failed query never leaves it on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the grid's current row into the form in edit mode; an empty result just returns
        /// the form to its initial mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Constante.MODO_INICIAL);
            }
            else
            {
                try
                {
                    Preparar(Constante.MODO_ALTERACAO);
                    // RemoverEvento and AdicionarEvento bracket the field filling, and the finally
                    // block ensures AdicionarEvento runs even when loading fails.
                    RemoverEvento();

                    txtNome.Text = setCampoByGrid("nm_funcionario");
                    mskMatricula.Text = setCampoByGrid("nu_matricula");
                    // NuMatricula keeps the loaded number as the record key, separate from the
                    // editable mskMatricula box.
                    NuMatricula = setCampoByGrid("nu_matricula");
                    mskCpf.Text = setCampoByGrid("nu_cpfFunc");

                    Funcionario funcionario = new Funcionario();
                    funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                    funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
                    funcionario.NuMatricula = NuMatricula;
                    DtDadosFuncionario = funcionario.ObterDadosFuncionario(frmPrincipal.anoMesReferencia);
                    // Only the first row of the returned table is read. "M" maps to index 1, "F"
                    // to 2, and anything else to 0.
                    cbbSexoFun.SelectedIndex = DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "M" ? 1 : DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "F" ? 2 : 0;
                    cbbUf.Text = DtDadosFuncionario.Rows[0]["sg_uf"].ToString();
                    txtEndereco.Text = DtDadosFuncionario.Rows[0]["ds_endereco"].ToString();
                    txtBairro.Text = DtDadosFuncionario.Rows[0]["nm_bairro"].ToString();
                    mskTelefone.Text = DtDadosFuncionario.Rows[0]["nu_telefone"].ToString();
                    txtComplemento.Text = DtDadosFuncionario.Rows[0]["ds_complemento"].ToString();
                    mskCep.Text = DtDadosFuncionario.Rows[0]["nu_cep"].ToString();
                    dlMunicipio.SelectedValue = DtDadosFuncionario.Rows[0]["cd_municipio"].ToString();
                    dlMunicipio.SelectedText = DtDadosFuncionario.Rows[0]["nm_municipio"].ToString();
                    // Only the text "0" means false; any other value, including an empty one, sets
                    // funcFolha to true.
                    funcFolha = DtDadosFuncionario.Rows[0]["fl_funcFolha"].ToString() == "0" ? false : true;
                    txtDataValidadeCNH.Text = DtDadosFuncionario.Rows[0]["dt_validadeCnh"].ToString();
                    mskCNH.Text = DtDadosFuncionario.Rows[0]["nu_cnh"].ToString();
                    cbbCategoriaCNH.Text = DtDadosFuncionario.Rows[0]["tp_cnh"].ToString();
                   
                    // The cargo query runs as a task of taskManagerFuncionario. BeginInvoke hands
                    // the grid binding back to the UI thread, because a control must not be
                    // touched from the worker.
                    taskManagerFuncionario.Push(() =>
                    {
                        //Cargo
                        DtCargo = funcionario.getCargoFuncionarioCompleto();
                        BeginInvoke((Action)(() =>
                        {
                            gridCargos.DataSource = DtCargo;
                        }));
                    }, "Carregando dados do cargo.");

                    //Começa o processamento multiThread
                    bool isCorrect = taskManagerFuncionario.RunWorkParallel();

                    // If the parallel work reports failure, the half-filled form is discarded by
                    // resetting to the initial mode.
                    if (!isCorrect)
                    {
                        Preparar(Constante.MODO_INICIAL);
                        return;
                    }

                    PrepararAmbiente();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Constante.MODO_INICIAL);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the result grid loads the current row, as the return button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Maps a two-letter code to a combo index from 1 to 6, for example "VI" gives 3. An
        /// unknown code or null gives 0.
        /// </summary>
        private int getEstadoCivil(string Sigla)
        {
            int sel = 0;
            switch (Sigla)
            {
                case "SO":
                    sel = 1;
                    break;
                case "CA":
                    sel = 2;
                    break;
                case "VI":
                    sel = 3;
                    break;
                case "SE":
                    sel = 4;
                    break;
                case "DI":
                    sel = 5;
                    break;
                case "OU":
                    sel = 6;
                    break;
            }
            return sel;
        }

        /// <summary>
        /// Reads through DefaultView using the grid's current row index, so it follows the view's
        /// sort order rather than the raw row order. A current cell must exist, and the value is
        /// returned trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled before moving focus keeps Enter from being processed
                // again by the masked box.
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnCargo_Click(object sender, EventArgs e)
        {     
        }

        private void btnListTpCategoria_Click(object sender, EventArgs e)
        {
        }

        private void mskBanco_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnAddCargo_Click(object sender, EventArgs e)
        {
            // Cargo rows can be added only while the record is being created or edited.
            if (Estado == Constante.MODO_INCLUSAO || Estado == Constante.MODO_ALTERACAO)
            {
                //Validações
                if (tabLotacao.IsValid())
                {
                    if (ValidaDadosCargo())
                    {
                        if (ExisteCargoDuplicado())
                        {
                            // A row is added only after the tab validation, ValidaDadosCargo and
                            // ExisteCargoDuplicado all return true. The entry fields are then
                            // cleared and the edit state is reset through the cancel handler.
                            AdicionarCargo();
                            dlCargo.Clear();
                            Funcoes.LimparCampo(txtDataAdmissao, txtDescricaoNivel);
                            btnCancEdtCargo_Click(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans the checkbox in column 0 of the first DtCargo.Rows.Count grid rows. A null cell
        /// counts as unchecked, and the value is parsed from its string form ("True"/"False").
        /// </summary>
        private bool CargoSelecionado()
        {
            for (int i = DtCargo.Rows.Count - 1; i >= 0; i--)
            {
                bool Selecionado = gridCargos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridCargos.Rows[i].Cells[0].Value.ToString()) : false;
                if (Selecionado) return true;
            }

            return false;
        }

        private void btnRmvCargo_Click(object sender, EventArgs e)
        {
            if (CargoSelecionado())
            {
                if (Estado == Constante.MODO_INCLUSAO || Estado == Constante.MODO_ALTERACAO)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Cargo(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The loop runs backwards so deleting a view row does not shift the
                        // indexes of rows not yet visited. Grid row i is assumed to match
                        // DefaultView[i].
                        for (int i = DtCargo.Rows.Count - 1; i >= 0; i--)
                        {
                            bool Selecionado = gridCargos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridCargos.Rows[i].Cells[0].Value.ToString()) : false;
                            if (Selecionado)
                            {
                                DtCargo.DefaultView[i].Delete();
                            }
                        }
                    }
                    // AcceptChanges commits the deletions so the deleted rows leave the table
                    // before it is rebound.
                    DtCargo.AcceptChanges();
                    gridCargos.DataSource = DtCargo;
                    btnCancEdtCargo_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Cargo?", "CARGO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the cargo panel, hides this button, enables the admission date again and resets
        /// the grid row backgrounds, leaving cargo editing in its neutral state.
        /// </summary>
        private void btnCancEdtCargo_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(pCargo);
            btnCancEdtCargo.Visible = false;
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao }, true);
            ResetarBGGridViewItem(gridCargos);
        }

        private void mitEditarCargo_Click(object sender, EventArgs e)
        {
            // Editing needs at least one grid row.
            if (gridCargos.Rows.Count > 0)
            {
                EditarGridViewCargo();
            }
        }

        /// <summary>
        /// The lookup runs only for a full 11-digit CPF while the field is editable. Any other
        /// length, or a read-only field, clears the cargo rows instead.
        /// </summary>
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            //Quando o CPF possuir 11 digitos ele faz a busca do Funcionário
            string NuCPF = mskCpf.Text.RemoveMask();
            if (NuCPF.Length == 11 && !mskCpf.ReadOnly)
            {
                if (!Funcoes.ValidaCPF(NuCPF))
                {
                    MessageBox.Show("Verifique o CPF!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing the text raises TextChanged again with an empty value, which
                    // reaches the else branch and clears DtCargo.
                    mskCpf.Text = "";
                    mskCpf.Focus();
                }
                else
                {
                    Hashtable htFiltro = new Hashtable();
                    htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htFiltro["nu_cpfFunc"] = NuCPF;
                    htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                    htFiltro["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                    DataTable nregistros = Funcionario.ConsultarCompleto(null, htFiltro);

                    // A CPF with several registrations lets the user pick one in
                    // frmListFuncionario. A cancelled pick, or no registration at all, leaves
                    // NuMatricula at its previous value.
                    if (nregistros.Rows.Count > 1)
                    {
                        frmListFuncionario frmListFunc = new frmListFuncionario();
                        frmListFunc.cpf = NuCPF;
                        frmListFunc.Multiplo = false;
                        if (frmListFunc.ShowDialog() == DialogResult.OK)
                        {
                            mskMatricula.Text = frmListFunc.DtConsulta.DefaultView[frmListFunc.IndexGrid]["nu_matricula"].ToString();
                            NuMatricula = frmListFunc.DtConsulta.DefaultView[frmListFunc.IndexGrid]["nu_matricula"].ToString();
                        }
                    }
                    else
                    {
                        if (nregistros.Rows.Count > 0)
                        {
                            mskMatricula.Text = nregistros.Rows[0]["nu_matricula"].ToString();
                            NuMatricula = nregistros.Rows[0]["nu_matricula"].ToString();
                        }
                    }
                    
                    try
                    {
                        Funcionario funcionario = new Funcionario();
                        funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                        funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
                        funcionario.NuMatricula = NuMatricula;
                        DataTable DtDadosFuncionario = funcionario.ObterDadosFuncionario(frmPrincipal.anoMesReferencia);

                        // The form switches to edit mode only when data is found. With no rows it
                        // stays in its current mode with the typed CPF.
                        if (DtDadosFuncionario.Rows.Count > 0)
                        {
                            Preparar(Constante.MODO_ALTERACAO);

                            txtNome.Text = DtDadosFuncionario.Rows[0]["nm_funcionario"].ToString();
                            mskMatricula.Text = DtDadosFuncionario.Rows[0]["nu_matricula"].ToString();
                            NuMatricula = DtDadosFuncionario.Rows[0]["nu_matricula"].ToString();
                            cbbSexoFun.SelectedIndex = DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "M" ? 1 : DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "F" ? 2 : 0;
                            funcFolha = DtDadosFuncionario.Rows[0]["fl_funcFolha"].ToString() == "0" ? false : true;
                            cbbUf.Text = DtDadosFuncionario.Rows[0]["sg_uf"].ToString();
                            txtEndereco.Text = DtDadosFuncionario.Rows[0]["ds_endereco"].ToString();
                            txtBairro.Text = DtDadosFuncionario.Rows[0]["nm_bairro"].ToString();
                            txtComplemento.Text = DtDadosFuncionario.Rows[0]["ds_complemento"].ToString();
                            mskCep.Text = DtDadosFuncionario.Rows[0]["nu_cep"].ToString();
                            dlMunicipio.SelectedValue = DtDadosFuncionario.Rows[0]["cd_municipio"].ToString();
                            dlMunicipio.SelectedText = DtDadosFuncionario.Rows[0]["nm_municipio"].ToString();
                            txtDataValidadeCNH.Text = DtDadosFuncionario.Rows[0]["dt_validadeCnh"].ToString();
                            mskCNH.Text = DtDadosFuncionario.Rows[0]["nu_cnh"].ToString();
                            cbbCategoriaCNH.Text = DtDadosFuncionario.Rows[0]["tp_cnh"].ToString();

                            // Unlike the grid path, the cargo rows are loaded here synchronously
                            // on the UI thread.
                            DtCargo = funcionario.getCargoFuncionarioCompleto();
                            gridCargos.DataSource = DtCargo;

                            PrepararAmbiente();
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
            else
            {
                if (DtCargo != null) DtCargo.Clear();
            }
        }

        private void mskFuncao_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation, then clones under a wait cursor. Any exception goes to
        /// TratarExcecao and the cursor is always restored.
        /// </summary>
        private void btnClonar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Clonar();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Without automatic numbering the user types the new registration number, which is sent as
        /// nu_novaMatricula. With automatic numbering that key is omitted and Lancamento.Clonar
        /// supplies the number.
        /// </summary>
        private void Clonar()
        {
            string NuMatriculaNova = "";
            if (!frmPrincipal.flMatriculaAutomatica)
            {
                inputDialog.Text = string.Empty;
                if (inputDialog.ShowDialog() == DialogResult.OK)
                {
                    Hashtable htCampos = new Hashtable();
                    htCampos["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                    htCampos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htCampos["dt_ano"] = frmPrincipal.anoCompetencia;
                    htCampos["nu_matricula"] = NuMatricula;
                    htCampos["nu_novaMatricula"] = inputDialog.Text;

                    NuMatriculaNova = Lancamento.Clonar(htCampos);
                }
            }
            else
            {
                Hashtable htCampos = new Hashtable();
                htCampos["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                htCampos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htCampos["dt_ano"] = frmPrincipal.anoCompetencia;
                htCampos["nu_matricula"] = NuMatricula;

                NuMatriculaNova = Lancamento.Clonar(htCampos);
            }


            // An empty result, as when the input dialog is cancelled, skips the reload.
            if (!NuMatriculaNova.Equals(""))
            {
                RetornarFuncionarioClonado(NuMatriculaNova);
            }
        }

        /// <summary>
        /// Keeps the CPF, clears the field, cancels and starts an inclusion, then writes the CPF
        /// back. Writing it back raises TextChanged, which looks the CPF up again and reloads it in
        /// edit mode. The parameter is not read.
        /// </summary>
        private void RetornarFuncionarioClonado(string NuMatriculaNova)
        {
            string NuCpfFuncClonado = mskCpf.Text.RemoveMask();
            mskCpf.Text = "";
            btnCancelar_Click(this, null);
            btnIncluir_Click(this, null);
            mskCpf.Text = NuCpfFuncClonado;
        }

        private void mskCpf_Leave(object sender, EventArgs e)
        {
            // An empty CPF is accepted on leaving. A non-empty invalid one shows a message and
            // takes focus back.
            if (mskCpf.Text.RemoveMask() != "")
            {
                if (!Funcoes.ValidaCPF(mskCpf.Text.RemoveMask()))
                {
                    MessageBox.Show("CPF inválido!");
                    mskCpf.Focus();
                }
            }
        }

        /// <summary>
        /// Same flow as btnAlterarMatricula_Click, behind the generic confirmation message.
        /// </summary>
        private void picAjustarMatricula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    AlterarMatricula();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The typed number is placed in mskMatricula before ValidarMatricula(true) so that the
        /// validation sees the new value. AjustarFuncionario is keyed by the old NuMatricula and
        /// receives the new number, and the form is then reloaded from the CPF.
        /// </summary>
        private void AlterarMatricula()
        {
            string NuMatriculaNova = "";
            inputDialog.Text = string.Empty;
            if (inputDialog.ShowDialog() == DialogResult.OK)
            {

                mskMatricula.Text = inputDialog.Text;
                if (ValidarMatricula(true))
                {
                    Funcionario funcionario = new Funcionario();
                    funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                    funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
                    funcionario.NuMatricula = NuMatricula;
                    funcionario.AjustarFuncionario(mskCpf.Text.RemoveMask(), inputDialog.Text);

                    RetornarFuncionarioClonado(NuMatriculaNova);

                }
                else
                {
                    // On rejection the box is restored to the current registration number.
                    MessageBox.Show("Esse número de matrícula já está sendo usado por outro funcionário!", "Número de Matrícula", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskMatricula.Focus();
                    mskMatricula.Text = NuMatricula;
                }
            }            
        }


        /// <summary>
        /// Warns that the whole history changes, then renumbers under a wait cursor and sends
        /// exceptions to TratarExcecao.
        /// </summary>
        private void btnAlterarMatricula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente alterar a matrícula do funcionário? Todo o histórico será alterado!", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    AlterarMatricula();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Clearing the selected cargo also clears its level code and description, so no stale
        /// level stays attached.
        /// </summary>
        private void dlCargo_AfterCleanValueMember(object sender, EventArgs e)
        {
            mskNivel.Text = "";
            txtDescricaoNivel.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when called from Dispose(); a finalizer
            // call skips managed cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
