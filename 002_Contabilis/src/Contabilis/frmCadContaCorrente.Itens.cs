/*
 * Handles the bank-account form's actions for renumbering the account's agency or account number
 * and for editing its grid of funding-source items. The two renumber handlers each ask for a new
 * value in a dialog, then call ContaCorrente.AlterarConta keyed by the current CNPJ, bank, agency,
 * account and reference year. Item editing works on the in-memory DtItens table bound to grdItem,
 * and dlFonte.ReadOnlyAll is the shared flag for edit versus add. Edit is entered from the grid's
 * context menu and left through btnCancelarEdicao_Click, which adding and removing also call to
 * reset the inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;


namespace Contabilis
{
    public partial class frmCadContaCorrente : Office2007Form
    {
        /// <summary>
        /// Estados que o formulário pode estar
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };

        private void btnAlterarAgencia_Click(object sender, EventArgs e)
        {
            // Created before the try so the finally block can always call Executar(false), even
            // when the user declines the dialog and Executar(true) never ran.
            MostraEspera xForm = new MostraEspera();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso xfrm = new frmMsgAlterarNuProcesso();
                xfrm.mensagem = "Deseja alterar o Número da Agência " + dlAgencia.SelectedValue + " - " + dlAgencia.SelectedText + "?";
                xfrm.Text = "Alterar Número Agência";
                xfrm.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Agencia;
                if (xfrm.ShowDialog() == DialogResult.Yes)
                {
                    xForm.Executar(true);
                    System.Collections.Hashtable htAgencia = new System.Collections.Hashtable();
                    htAgencia["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htAgencia["cd_banco"] = dlBanco.SelectedValue;
                    htAgencia["cd_agencia"] = xfrm.NovoNumero;
                    // Looks up the typed agency number under the current CNPJ and bank, so only an
                    // agency that is already registered can become the account's new agency.
                    DataTable dtAgencia = Agencia.Consultar("", htAgencia);
                    if (dtAgencia.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Confirma a Agência selecionada " + dtAgencia.Rows[0]["cd_agencia"].ToString() + " - " + dtAgencia.Rows[0]["nm_agencia"].ToString() + "?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The key is built from the values still on screen, meaning the old
                            // agency and current account, so AlterarConta can find the existing
                            // record before renumbering it.
                            ContaCorrente agenciaConta = new ContaCorrente();
                            agenciaConta.NuCnpj = frmPrincipal.nu_cnpj;
                            agenciaConta.CdBanco = dlBanco.SelectedValue;
                            agenciaConta.CdAgencia = dlAgencia.SelectedValue.Trim();
                            agenciaConta.NuContacorrente = mskConta.Text;
                            agenciaConta.DtAno = frmPrincipal.anoReferencia;

                            // Passes the new agency with the unchanged account number, and a false
                            // result is reported as the agency number already being in use.
                            if (agenciaConta.AlterarConta(xfrm.NovoNumero, agenciaConta.NuContacorrente, frmPrincipal.nu_cnpjSuperior))
                            {
                                MessageBox.Show("Número da Agência alterada com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Updates the dropdown only after a successful change, so the
                                // screen keeps pointing at the record as it is now stored.
                                dlAgencia.SelectedValue = xfrm.NovoNumero;
                                dlAgencia.SelectedText = dtAgencia.Rows[0]["nm_agencia"].ToString();
                            }
                            else
                            {
                                MessageBox.Show("O Número da Agência já está sendo usado.\nO Número da Agência não foi alterada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Agência não cadastrada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                xForm.Executar(false);
            }
        }
        private void btnAlterarConta_Click(object sender, EventArgs e)
        {
            MostraEspera xForm = new MostraEspera();            
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso xfrm = new frmMsgAlterarNuProcesso();
                xfrm.mensagem = "Deseja alterar o Número da Conta " + mskConta.Text + "?";
                xfrm.Text = "Alterar Número Conta";
                xfrm.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.ContaCorrente;
                if (xfrm.ShowDialog() == DialogResult.Yes)
                {
                    xForm.Executar(true);
                    ContaCorrente agenciaConta = new ContaCorrente();
                    agenciaConta.NuCnpj = frmPrincipal.nu_cnpj;
                    agenciaConta.CdBanco = dlBanco.SelectedValue;
                    agenciaConta.CdAgencia = dlAgencia.SelectedValue.Trim();
                    agenciaConta.NuContacorrente = mskConta.Text;
                    agenciaConta.DtAno = frmPrincipal.anoReferencia;

                    // Passes null in the agency position and the new number in the account
                    // position, the reverse of the agency handler's call.
                    if (agenciaConta.AlterarConta(null, xfrm.NovoNumero, frmPrincipal.nu_cnpjSuperior))
                    {
                        MessageBox.Show("Número da Conta alterada com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskConta.Text = xfrm.NovoNumero;
                    }
                    else
                    {
                        MessageBox.Show("O Número da Conta já está sendo usado.\nO Número da Conta não foi alterada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                xForm.Executar(false);
            }
        }

        

       

        /// <summary>
        /// Adds a new funding-source row, or updates the row being edited, and only while the form
        /// is in include or alter mode.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabFontes))
                {
                    if (ValidaCamposItens())
                    {

                        // Builds the table on first use; fl_primaria holds "1" or "0" for the
                        // data, and str_primaria holds the "Sim" or "Não" text shown in the grid.
                        if ((DtItens == null))
                        {
                            DtItens = new DataTable();
                            DtItens.Columns.AddRange(new DataColumn[] { new DataColumn("nu_cnpj"), new DataColumn("cd_banco"), new DataColumn("cd_agencia"), new DataColumn("nu_contaCorrente"), new DataColumn("sg_uf"), new DataColumn("cd_fonteRecurso"), new DataColumn("dt_desativacao"), new DataColumn("nm_fonteRecurso"), new DataColumn("fl_primaria", Type.GetType("System.String")), new DataColumn("str_primaria") });
                        }
                        grdItem.DataSource = DtItens;
                        //Se for marcado Primária então atualiza o resto

                        if (chkPrimaria.Checked)
                        {
                            // Clears the primary flag on every existing row first, so the row
                            // saved next with the box checked is the only primary. For example,
                            // with A primary and B present, adding C as primary leaves A and B as
                            // "0"/"Não" and C as "1"/"Sim".
                            foreach (DataRow dtw in DtItens.Rows)
                            {
                                dtw["fl_primaria"] = "0";
                                dtw["str_primaria"] = "Não";
                                
                            }
                        }

                        // ReadOnlyAll false means add mode and appends a new row; true means an
                        // edit started from the context menu, so the existing row with that source
                        // code is updated.
                        if (!dlFonte.ReadOnlyAll)
                        {
                            DataRow dr = DtItens.NewRow();                                                        
                            dr["cd_fonteRecurso"] = dlFonte.SelectedValue;
                            dr["nm_fonteRecurso"] = dlFonte.SelectedText;
                            // An input whose text is empty once the mask is removed is stored as
                            // DBNull rather than as the masked placeholder text.
                            if (!string.IsNullOrEmpty(mskDesativacaoFonte.Text.RemoveMask()))
                                dr["dt_desativacao"] = mskDesativacaoFonte.Text;
                            else
                                dr["dt_desativacao"] = DBNull.Value;

                            dr["fl_primaria"] = (chkPrimaria.Checked ? "1" : "0");
                            dr["str_primaria"] = (chkPrimaria.Checked ? "Sim" : "Não");                           
                            DtItens.Rows.Add(dr);
                        }
                        else
                        {
                            // In edit mode ValidaCamposItens skips the duplicate check, so this
                            // lookup expects the row that was loaded for editing to still be in
                            // the table.
                            DataRow dr = DtItens.Select("cd_fonteRecurso = '" + dlFonte.SelectedValue + "'")[0];
                            dr["cd_fonteRecurso"] = dlFonte.SelectedValue;
                            dr["nm_fonteRecurso"] = dlFonte.SelectedText;
                            if (!string.IsNullOrEmpty(mskDesativacaoFonte.Text.RemoveMask()))
                                dr["dt_desativacao"] = mskDesativacaoFonte.Text;
                            else
                                dr["dt_desativacao"] = DBNull.Value;

                            dr["fl_primaria"] = (chkPrimaria.Checked ? "1" : "0");
                            dr["str_primaria"] = (chkPrimaria.Checked ? "Sim" : "Não");
                        }                        

                        // Commits every change so all rows are left Unchanged in the table.
                        DtItens.AcceptChanges();

                        // Resets the inputs and leaves edit mode once the row is saved.
                        btnCancelarEdicao_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Blocks adding a source code that is already in the table. An empty or null table, or
        /// edit mode, always passes.
        /// </summary>
        private bool ValidaCamposItens()
        {
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                if (!dlFonte.ReadOnlyAll && DtItens.Select("cd_fonteRecurso = '" + dlFonte.SelectedValue + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }                
            }
            return true;
        }

        /// <summary>
        /// Right-click on a data cell only, since header clicks give index -1. It selects that cell
        /// and opens the context menu there.
        /// </summary>
        private void grdItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the clicked cell, so the cell's display rectangle
                // offset turns them into grid coordinates for the menu.
                System.Drawing.Rectangle r = (((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true));
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// Loads the current grid row into the inputs and locks the source dropdown, which switches
        /// btnAdicionar into update mode.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            int i = grdItem.CurrentRow.Index;            
            if (i > -1)
            {
                dlFonte.ReadOnlyAll = true;
                dlFonte.SelectedText = grdItem.Rows[i].Cells["nm_fonteRecurso"].Value.ToString();
                dlFonte.SelectedValue = grdItem.Rows[i].Cells["cd_fonteRecurso"].Value.ToString();
                mskDesativacaoFonte.Text = grdItem.Rows[i].Cells["dt_desativacaoFonte"].Value.ToString();
                chkPrimaria.Checked = (grdItem.Rows[i].Cells["fl_primaria"].Value.ToString() == "1" ? true : false);                    
                btnCancelarEdicao.Visible = true;
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // The chained assignment sets ReadOnlyAll to false and then the checkbox to false,
            // which leaves edit mode and clears the primary option.
            chkPrimaria.Checked = dlFonte.ReadOnlyAll = false;
            mskDesativacaoFonte.Text = "";
            dlFonte.Clear();
            btnCancelarEdicao.Visible = false;
        }

        /// <summary>
        /// Deletes every item whose first grid column, a checkbox, is ticked, after the user
        /// confirms.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == Modo.INCLUIR || Estado == Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        // Walks backward so that deleting a view row does not shift the indexes
                        // still to be visited.
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // A checkbox cell that was never set holds null and is treated as
                            // unticked.
                            bool istrue = grdItem.Rows[i].Cells[0].Value == null ? false : Convert.ToBoolean(grdItem.Rows[i].Cells[0].Value.ToString());
                            if (istrue)
                                DtItens.DefaultView[i].Delete();
                        }
                        DtItens.AcceptChanges();
                        grdItem.DataSource = DtItens;
                        btnCancelarEdicao_Click(sender, e);
                        // Pre-checks Primária only when the table is now empty, so the next item
                        // added is marked primary by default.
                        chkPrimaria.Checked = DtItens.Rows.Count == 0;
                    }

                }

            }
        }

        

        /// <summary>
        /// Copies the header checkbox state into the first column of every grid row, ticking or
        /// unticking them all for removal.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grdItem.Rows.Count; i++)
            {
                grdItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        

       

        private void pnlMensagem_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid red border on all four sides of the area being repainted.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(0xFF, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(0xFF, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(0xFF, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(0xFF, 0, 0), 1, ButtonBorderStyle.Solid);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

       
    }
}
