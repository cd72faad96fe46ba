/*
 * Manages the dependent and job (cargo) tabs of the employee form: adding a row after validation,
 * removing the rows whose checkbox is ticked, resetting the editor, and opening the editors from
 * the context menu. Adding and removing act only when Estado is 1 or 2. Each "Selecionado" helper
 * scans its DataTable row count and reads the checkbox in column 0 of the grid row at the same
 * index, so grid rows are expected to line up one-to-one with table rows. Mouse handlers on the
 * grids make the clicked cell current.
 */
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using System;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : DevComponents.DotNetBar.Office2007Form
    {
        #region DEPENDENTE FUNCIONARIO

        private void btnAddDependente_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                // Required controls on the tab are checked first, then the duplicate check, then
                // the field rules.
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabDependente))
                {
                    // The add goes ahead when this call returns true. The duplicate message
                    // appears only when it returns false, so a failed field check shows only that
                    // check's own message.
                    Boolean naoDuplicado = ExisteDependenteDuplicado();
                    if (naoDuplicado && ValidaDadosDependente())
                    {
                        AdicionarDependente();
                        Funcoes.LimparCampo(mskCpfDependente, txtNomeDependente, txtRgDependente, txtDataNasctoDependente);
                        chkDepDeficiente.Checked = false;
                        chkEstudante.Checked = false;
                        chkIRRF.Checked = false;
                        chkAuxilioCreche.Checked = false;
                        chkSalarioFamilia.Checked = false;
                        // The cancel handler is reused to clear the whole tab and restore the
                        // defaults after a successful add.
                        btnCancEdtDependente_Click(sender, e);
                    }
                    else if (!naoDuplicado)
                    {
                        MessageBox.Show("Este Dependente já foi Cadastrado!", "Dependente Duplicado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Funcoes.FocarCampo(mskCpfDependente);
                    }
                }
            }
        }

        private Boolean ValidaDadosPensionista()
        {
            // SelectedValue is unmasked and compared to the employee's CPF, so formatting
            // differences are ignored.
            if (dlPensionista.SelectedValue.RemoveMask().Equals(mskCpf.Text.RemoveMask()))
            {
                MessageBox.Show("CPF do Pensionista igual ao CPF do Funcionario!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Funcoes.FocarCampo(dlPensionista);
                return false;
            }
            else
                return true;
        }

        private Boolean ValidaDadosDependente()
        {
            // An empty dependent CPF skips the check digits. The checks then run in order (valid
            // CPF, different from the employee, parseable birth date), and the first failure
            // focuses its field and returns false.
            if (mskCpfDependente.Text != "" && !_ixvivex.Tauro.Funcoes.ValidaCPF(mskCpfDependente.Text.RemoveMask()))
            {
                MessageBox.Show("Verifique o CPF!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Funcoes.FocarCampo(mskCpfDependente);
                return false;
            }
            else
                if (mskCpfDependente.Text.RemoveMask().Equals(mskCpf.Text.RemoveMask()))
                {
                    MessageBox.Show("CPF do Dependente igual ao CPF do Funcionario!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Funcoes.FocarCampo(mskCpfDependente);
                    return false;
                }
                else
                {
                    DateTime piTestDate = new DateTime();
                    if ((!DateTime.TryParse(txtDataNasctoDependente.Text, out piTestDate)))
                    {
                        MessageBox.Show("Data de Nascimento do Dependente inválida!", "Data de Nascimento do Dependente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Funcoes.FocarCampo(txtDataNasctoDependente);
                        return false;
                    }
                    else
                        return true;
                }
        }

        private Boolean DependenteSelecionado()
        {
            if (DtDependente != null)
            {
                for (int j = DtDependente.Rows.Count - 1; 0 <= j; j--)
                {
                    // A null checkbox cell counts as not ticked. Any non-null value must convert
                    // to a boolean.
                    Boolean escolhido = gridDependentes.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridDependentes.Rows[j].Cells[0].Value.ToString()) : false;
                    if (escolhido)
                        return true;
                }
            }

            return false;
        }

        private Boolean FeriasSelecionado()
        {
            for (int j = DtFerias.Rows.Count - 1; 0 <= j; j--)
            {
                Boolean escolhido = gridFerias.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridFerias.Rows[j].Cells[0].Value.ToString()) : false;
                if (escolhido)
                    return true;
            }

            return false;
        }

        private Boolean AfastamentoSelecionado()
        {
            for (int j = DtAfastamento.Rows.Count - 1; 0 <= j; j--)
            {
                Boolean escolhido = gridAfastamento.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridAfastamento.Rows[j].Cells[0].Value.ToString()) : false;
                if (escolhido)
                    return true;
            }

            return false;
        }

        private Boolean PensionistaSelecionado()
        {
            if (DtPensionista != null)
            {
                for (int j = DtPensionista.Rows.Count - 1; 0 <= j; j--)
                {
                    Boolean escolhido = gridPensionista.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridPensionista.Rows[j].Cells[0].Value.ToString()) : false;
                    if (escolhido)
                        return true;
                }
            }

            return false;
        }

        private void btnRmvDependente_Click(object sender, EventArgs e)
        {
            if (DependenteSelecionado())
            {
                if (Estado == 1 || Estado == 2)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Dependente(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rows are deleted from the last index down, so deleting at j does not
                        // shift the indices still to be visited.
                        for (int j = DtDependente.Rows.Count - 1; 0 <= j; j--)
                        {
                            Boolean escolhido = gridDependentes.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridDependentes.Rows[j].Cells[0].Value.ToString()) : false;
                            if (escolhido)
                            {
                                DtDependente.DefaultView[j].Delete();
                            }
                        }
                    }
                    // AcceptChanges runs even when the user answers No, and the grid is rebound
                    // and the editor reset either way.
                    DtDependente.AcceptChanges();
                    gridDependentes.DataSource = DtDependente;
                    btnCancEdtDependente_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Dependente!", "DEPENDENTE", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancEdtDependente_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabDependente);
            btnCancEdtDependente.Visible = false;
            ResetarBGGridViewItem(gridDependentes);
            cbbParentesco.SelectedIndex = 0;
            cbbSexoDependente.SelectedIndex = 0;
            // The RG field is enabled again in case an edit disabled it.
            Funcoes.AtivarCampo(new Control[] { txtRgDependente }, true);
        }

        #endregion

        #region FUNCIONAL FUNCIONARIO

        private void btnAddCargo_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabFuncional))
                {
                    if (ValidaDadosCargo())
                    {
                        // Like the dependent check, a true result allows the add. The admission
                        // date display is then recomputed from the updated job rows.
                        if (ExisteCargoDuplicado())
                        {
                            AdicionarCargo();
                            ExibirDataAdmissao();
                            dlCargo.Clear();
                            dlFuncao.Clear();
                            Funcoes.LimparCampo(txtDataAdmissao, txtSalario);
                            btnCancEdtCargo_Click(sender, e);
                        }
                    }
                }
            }
        }

        private Boolean CargoSelecionado()
        {
            if (DtCargo != null)
            {
                for (int j = DtCargo.Rows.Count - 1; 0 <= j; j--)
                {
                    Boolean escolhido = gridCargos.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridCargos.Rows[j].Cells[0].Value.ToString()) : false;
                    if (escolhido)
                        return true;
                }
            }

            return false;
        }

        private void btnRmvCargo_Click(object sender, EventArgs e)
        {
            if (CargoSelecionado())
            {
                if (Estado == 1 || Estado == 2)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Cargo(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The same reverse deletion is used here, and afterwards the admission
                        // date display is refreshed from the remaining jobs.
                        for (int j = DtCargo.Rows.Count - 1; 0 <= j; j--)
                        {
                            Boolean escolhido = gridCargos.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridCargos.Rows[j].Cells[0].Value.ToString()) : false;
                            if (escolhido)
                            {
                                DtCargo.DefaultView[j].Delete();
                            }
                        }
                    }
                    DtCargo.AcceptChanges();
                    gridCargos.DataSource = DtCargo;
                    ExibirDataAdmissao();
                    btnCancEdtCargo_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Cargo!", "CARGO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancEdtCargo_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabFuncional);
            btnCancEdtCargo.Visible = false;
            // The admission date and job fields are re-enabled, and the row highlight is cleared.
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao, dlCargo }, true);
            ResetarBGGridViewItem(gridCargos);
        }

        #endregion

        private void mitEditarDependente_Click(object sender, EventArgs e)
        {
            // The editor opens only when the grid has at least one row.
            if (gridDependentes.Rows.Count > 0)
            {
                EditarGridViewDependente();
            }
        }

        private void mitEditarCargo_Click(object sender, EventArgs e)
        {
            if (gridCargos.Rows.Count > 0)
            {
                EditarGridViewCargo();
            }
        }

        private void gridDependentes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Header cells report negative indices and are ignored. Otherwise the pressed cell
            // becomes current, so later actions such as the context menu act on that row.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            gridDependentes.CurrentCell = gridDependentes.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void gridCargos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            gridCargos.CurrentCell = gridCargos.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

    }
}
