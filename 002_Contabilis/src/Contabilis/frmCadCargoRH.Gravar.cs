/*
 * Saves, deletes and searches job positions (cargos) and handles the form's keyboard shortcuts and
 * closing. btnGravar_Click confirms the save, then Gravar copies each field into a Cargo together
 * with the level and salary tables. Gravar then inserts or updates according to Estado.
 * btnBuscar_Click loads the matching cargos and keeps one row per cd_cargo, because the query
 * returns one row per level. It then adds a status image before binding the grid. F2 to F6 call
 * the button handlers only while the matching button is enabled. FormClosing decides whether
 * Close, including the one from Escape, really closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Gravação, exclusão e busca do cadastro de cargos, com os atalhos e o fechamento da tela.
    /// </summary>
    public partial class frmCadCargoRH
    {
        #region Gravar e Excluir

        /// <summary>
        /// Asks for confirmation, and RequiredControls.IsValid must accept the form before anything
        /// is written. Any exception from Gravar lands in the catch, including a DateTime.Parse or
        /// int.Parse failure on a half-filled field. In that case Preparar(5), the number Modo
        /// gives GRAVAR, is skipped.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabNiveis }))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        Preparar(5);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        // The cursor is restored in finally, so a failed save never leaves the
                        // wait cursor showing.
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new Cargo from the screen: text is trimmed, the CBO is unmasked, and an empty
        /// field becomes null for nullable dates and numbers instead of zero. Malformed text makes
        /// a Parse call throw before InserirCompleto or AtualizarCompleto runs, so nothing is
        /// written.
        /// </summary>
        private void Gravar()
        {
            Cargo cargo = new Cargo();
            cargo.NuCnpj = frmPrincipal.nu_cnpj;
            cargo.CdCargo = txtCodigo.Text.Trim();
            cargo.CdCargotc = txtCodigoTC.Text.Trim();
            cargo.DsSimbolo = txtSimbolo.Text.Trim();
            cargo.NmCargo = txtNome.Text.Trim();
            cargo.CdCbo = mskCBO.Text.RemoveMask();
            cargo.TpFundamento = cbbFundamento.SelectedValue == null ? null : cbbFundamento.SelectedValue.ToString();
            cargo.NuLeiautorizativa = mskLei.Text.Trim();
            // A date becomes null only when the masked Text is exactly empty. Otherwise
            // DateTime.Parse reads it in the current culture's date order.
            cargo.DtPublicacao = mskDataPublicacao.Text.Equals("") ? (DateTime?)null : DateTime.Parse(mskDataPublicacao.Text);
            cargo.DtCriacao = mskDataCriacao.Text.Equals("") ? (DateTime?)null : DateTime.Parse(mskDataCriacao.Text);
            cargo.DtDesativacao = mskDataDesativacao.Text.Equals("") ? (DateTime?)null : DateTime.Parse(mskDataDesativacao.Text);
            cargo.TpCargo = dlTpCargo.SelectedValue.Equals("") ? (int?)null : int.Parse(dlTpCargo.SelectedValue);
            cargo.TpFuncao = cbbTipoFuncao.SelectedValue == null ? null : cbbTipoFuncao.SelectedValue.ToString();
            cargo.TpFuncaoservidor = cbbFuncaoServidor.SelectedValue == null ? null : cbbFuncaoServidor.SelectedValue.ToString();
            // TpFuncaotemporario is set only when the combo is visible and holds a non-empty
            // value. Otherwise the property keeps whatever a new Cargo starts with.
            if (cbbFuncaoTemporario.Visible && cbbFuncaoTemporario.SelectedValue != null && !cbbFuncaoTemporario.SelectedValue.ToString().Equals(""))
                cargo.TpFuncaotemporario = int.Parse(cbbFuncaoTemporario.SelectedValue.ToString());
            cargo.QtVagas = mskVagasCargo.Text.Trim().Equals("") ? (int?)null : int.Parse(mskVagasCargo.Text.Trim());
            cargo.QtHorasmensal = mskQtdHorasMesal.Text.Trim().Equals("") ? (int?)null : int.Parse(mskQtdHorasMesal.Text.Trim());
            cargo.QtHorassemanal = mskQtdHorasSemanal.Text.Trim().Equals("") ? (int?)null : int.Parse(mskQtdHorasSemanal.Text.Trim());
            cargo.QtHorasdia = mskQtdHorasDiaria.Text.Trim().Equals("") ? (int?)null : int.Parse(mskQtdHorasDiaria.Text.Trim());
            // The insalubridade percentage is parsed from the combo's displayed Text, not from
            // SelectedValue.
            cargo.NuPercinsalubridade = cbbInsalubridade.Text.Equals("") ? (double?)null : double.Parse(cbbInsalubridade.Text);
            cargo.FlPericulosidade = chkPericulosidade.Checked;
            cargo.FlEscala = chkEscala.Checked;
            cargo.SqEvento = dlEvento.SelectedValue.Equals("") ? (int?)null : int.Parse(dlEvento.SelectedValue);
            // The NumericUpDown values are decimal and are cast to double. They are never null, so
            // the current Value is always saved.
            cargo.NuPercprimeiraparcela13 = (double)nudPerc13.Value;
            cargo.NuPercmedia13 = (double)nudPercMedia13.Value;
            cargo.NuPercmediaferias = (double)nudPercMediaFerias.Value;
            cargo.NuPercmargemconsignavel = (double)nudPercMargConsig.Value;
            // The list's SelectedValue only decides between null and set. The stored ids come from
            // the fields idSiopeSituacao and sqCategoriaSiope, which btnRetornar_Click fills when
            // a cargo is loaded.
            cargo.IdSiopesituacao = dlSiopeSituacao.SelectedValue.Equals("") ? (int?)null : idSiopeSituacao;
            cargo.SqTiposiope = dlSiope.SelectedValue.Equals("") ? (int?)null : sqCategoriaSiope;
            cargo.SgUf = frmPrincipal.sg_uf;
            cargo.FlFolha = true;
            // DtNivel and DtSalario are the in-memory level and salary-adjustment tables edited in
            // the Salarios code. They are passed whole with the cargo.
            cargo.Nivel = DtNivel;
            cargo.CargoSalario = DtSalario;

            // Estado 1 inserts and Estado 2 updates. In any other state the Cargo is built but
            // nothing is written.
            if (Estado == 1)
                cargo.InserirCompleto();
            else if (Estado == 2)
                cargo.AtualizarCompleto();
        }

        /// <summary>
        /// Only the company CNPJ and the trimmed code are set on the Cargo given to
        /// ExcluirCompleto. On success Preparar(3), the number Modo gives EXCLUIR, runs. On failure
        /// the error goes to TratarExcecao and Preparar is not called.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Cargo cargo = new Cargo();
                    cargo.NuCnpj = frmPrincipal.nu_cnpj;
                    cargo.CdCargo = txtCodigo.Text.Trim();
                    cargo.ExcluirCompleto();
                    Preparar(3);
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
        /// Um nível precisa de salário maior que zero.
        /// </summary>
        private bool ValidarSalario()
        {
            double salario;
            // TryParse uses the current culture's separators. Empty text, letters, zero and
            // negative values show the message, focus the salary box and return false.
            if (!double.TryParse(txtSalario.Text, out salario) || salario <= 0)
            {
                MessageBox.Show("Informe o salário do nível.", "NÍVEL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSalario.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Buscar

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Makes the image status column sortable by clicking its header.
                this.gridConsulta.Columns["im_status"].SortMode = DataGridViewColumnSortMode.Automatic;

                Hashtable hashListaID = new Hashtable();
                // The company CNPJ is passed in the parameter table alongside the typed search
                // text.
                hashListaID["nu_cnpj"] = frmPrincipal.nu_cnpj;

                this.DtConsulta = Cargo.ConsultarCompleto(txtBuscar.Text, hashListaID);
                // Keeps only the first row for each cd_cargo. The record count shown below is
                // therefore the number of cargos, not of levels.
                this.DtConsulta = SelectDistinct(this.DtConsulta, "cd_cargo", "cd_cargo");
                this.AplicarImagemDtConsulta();
                // Accepting changes here means the image and status values written by
                // AplicarImagemDtConsulta are not left as pending row edits.
                this.DtConsulta.AcceptChanges();
                this.gridConsulta.DataSource = this.DtConsulta;
                this.tsContador.Text = this.DtConsulta.Rows.Count + " Registro(s)";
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

        /// <summary>
        /// Uma linha por valor da coluna (a consulta traz uma linha por nível do cargo).
        /// </summary>
        private DataTable SelectDistinct(DataTable origem, string nomeTabela, string coluna)
        {
            // Clone copies only the schema. Rows are imported in their original order, and a
            // Hashtable of the column values already seen skips repeats. Example: cd_cargo values
            // 10, 10, 11 give the rows for 10 and 11. All DBNull values count as one key, so they
            // collapse into one row.
            DataTable dt = origem.Clone();
            dt.TableName = nomeTabela;
            Hashtable vistos = new Hashtable();
            foreach (DataRow row in origem.Rows)
            {
                if (vistos.ContainsKey(row[coluna]))
                    continue;
                vistos.Add(row[coluna], null);
                dt.ImportRow(row);
            }
            return dt;
        }

        /// <summary>
        /// Situação do cargo (ativo: sem desativação) em imagem na coluna im_status.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            // Both columns are added only if missing, so running this again on the same table does
            // not fail.
            if (!DtConsulta.Columns.Contains("im_status"))
                DtConsulta.Columns.Add(new DataColumn("im_status", typeof(System.Drawing.Bitmap)));
            if (!DtConsulta.Columns.Contains("fl_situacao"))
                DtConsulta.Columns.Add(new DataColumn("fl_situacao", typeof(bool)));

            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                // When fl_situacao is DBNull, which is every row right after the column is added,
                // a cargo counts as active when its dt_desativacao is empty. Otherwise the stored
                // flag decides.
                bool ativo = DtConsulta.Rows[i]["fl_situacao"] == DBNull.Value ? DtConsulta.Rows[i]["dt_desativacao"].ToString().Equals("") : Convert.ToBoolean(DtConsulta.Rows[i]["fl_situacao"]);
                // Active rows get the btnAplicarPeq resource and inactive rows a blank 16x16
                // bitmap, so the cell is never empty.
                DtConsulta.Rows[i]["im_status"] = ativo ? Contabilis.Properties.Resources.btnAplicarPeq : new System.Drawing.Bitmap(16, 16);
            }
        }

        #endregion

        #region Atalhos e fechamento

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter behaves like Tab: it moves forward through tab stops, nested controls
                // included, and wraps at the end. Handled stops the key from reaching the text
                // box.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Each shortcut calls the button's handler only while that button is enabled, so keys
            // and mouse follow the same rules. Escape calls Close, which goes through
            // frmCadastro_FormClosing.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
                btnIncluir_Click(btnIncluir, e);
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
                btnGravar_Click(btnGravar, e);
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
                btnCancelar_Click(btnCancelar, e);
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
                btnExcluir_Click(btnExcluir, e);
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
                btnConsultar_Click(btnConsultar, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default, and each branch below has to re-enable it.
            e.Cancel = true;

            if (Tag == null)
            {
                // States 1 and 2 close only when the user answers Yes to the include or alter
                // warning.
                if (Estado == 1)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == 2)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                // States 3 to 6 close with no question. Any other Estado value keeps the form
                // open.
                if (Estado == 3 || Estado == 4 || Estado == 5 || Estado == 6)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                // A Tag of "Close" closes without asking. Any other non-null Tag keeps the form
                // open.
                e.Cancel = false;
            }
        }

        #endregion
    }
}
