/*
 * Loads a chosen search row back into the form and maintains two in-memory tables that Gravar
 * sends with the cargo: levels (DtNivel) and their salary adjustments (DtSalario). Adding a level
 * creates a DtNivel row plus an opening adjustment dated the first day of the reference month.
 * Editing marks the grid row with a light-yellow background, and that colour is later read back to
 * find the row to update. Removing levels first checks for linked employees and deletes the
 * levels' adjustments with them. Removing adjustments checks the reference month and recalculates
 * the level's salary from its newest remaining adjustment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using System.Collections;
using System.Data.Common;

namespace Contabilis
{
    public partial class frmCadCargoRH : DevComponents.DotNetBar.Office2007Form
    {
        #region Buscar
        /// <summary>
        /// With an empty result it calls Preparar(4), the number Modo gives CANCELAR. Otherwise it
        /// calls Preparar(2) (ALTERAR) and fills every field from the current row. Any exception
        /// during loading shows the error and falls back to Preparar(4).
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    // RemoverEvento runs before the fields are set, and AdicionarEvento runs in
                    // finally. The pair stays balanced even when loading throws.
                    RemoverEvento();

                    // Dados do Cargo
                    txtCodigo.Text = setCampoByGrid("cd_cargo");
                    txtCodigoTC.Text = setCampoByGrid("cd_cargotc");
                    txtSimbolo.Text = setCampoByGrid("ds_simbolo");
                    mskCBO.Text = setCampoByGrid("cd_cbo");
                    lblCbo.Text = setCampoByGrid("nm_cbo");
                    mskDataCriacao.Text = setCampoByGrid("dt_criacao");
                    mskDataDesativacao.Text = setCampoByGrid("dt_desativacao");
                    mskDataPublicacao.Text = setCampoByGrid("dt_publicacao");
                    mskLei.Text = setCampoByGrid("nu_leiAutorizativa");
                    mskVagasCargo.Text = setCampoByGrid("qt_vagas");
                    mskVagasOcupadas.Text = setCampoByGrid("qt_vagasOcupadas");
                    mskVagasInativas.Text = setCampoByGrid("qt_vagasInativas");
                    mskQtdHorasMesal.Text = setCampoByGrid("qt_horasMensal");
                    mskQtdHorasSemanal.Text = setCampoByGrid("qt_horasSemanal");
                    mskQtdHorasDiaria.Text = setCampoByGrid("qt_horasDia");
                    dlEvento.SelectedValue = setCampoByGrid("sq_evento");
                    dlEvento.SelectedText = setCampoByGrid("nm_evento");
                    txtNome.Text = setCampoByGrid("nm_cargo");
                    cbbFundamento.SelectedValue = setCampoByGrid("tp_fundamento");
                    // An empty tp_funcaoTemporario selects value 0 instead of leaving the previous
                    // selection.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_funcaoTemporario")))
                    {
                        cbbFuncaoTemporario.SelectedValue = setCampoByGrid("tp_funcaoTemporario");
                    }
                    else
                    {
                        cbbFuncaoTemporario.SelectedValue = 0;
                    }
                    dlTpCargo.SelectedValue = setCampoByGrid("tp_cargo");
                    dlTpCargo.SelectedText = setCampoByGrid("nm_tipocargo") + " | Regime TC: " + setCampoByGrid("nm_regime");
                    // int.Parse throws on an empty tp_regime, which sends the whole load to the
                    // catch.
                    tpRegime = int.Parse(setCampoByGrid("tp_regime"));
                    AtivarComponeneteFuncaoTemporaria(tpRegime);
                    cbbTipoFuncao.SelectedValue = setCampoByGrid("tp_funcao");
                    cbbFuncaoServidor.SelectedValue = setCampoByGrid("tp_funcaoServidor");
                    // FindStringExact needs the stored text to equal an item exactly. It returns
                    // -1 when nothing matches, which clears the selection.
                    cbbInsalubridade.SelectedIndex = cbbInsalubridade.FindStringExact(setCampoByGrid("nu_percInsalubridade"));
                    // bool.Parse accepts "True" or "False" in any case. An empty column throws.
                    chkPericulosidade.Checked = bool.Parse(setCampoByGrid("fl_periculosidade"));
                    chkEscala.Checked = bool.Parse(setCampoByGrid("fl_escala"));
                    // When a percentage column is empty the NumericUpDown keeps its previous
                    // value.
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_percPrimeiraParcela13")))
                    {
                        nudPerc13.Text = setCampoByGrid("nu_percPrimeiraParcela13");
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_percMedia13")))
                    {
                        nudPercMedia13.Text = setCampoByGrid("nu_percMedia13");
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_percMediaFerias")))
                    {
                        nudPercMediaFerias.Text = setCampoByGrid("nu_percMediaFerias");
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_percMargemConsignavel")))
                    {
                        nudPercMargConsig.Text = setCampoByGrid("nu_percMargemConsignavel");
                    }
                    // The situation is loaded only when an id exists. Unlike the SIOPE category
                    // below, there is no else branch, so dlSiopeSituacao and idSiopeSituacao keep
                    // what they held.
                    if (!string.IsNullOrEmpty(setCampoByGrid("id_siopeSituacao")))
                    {
                        dlSiopeSituacao.SelectedValue = setCampoByGrid("cd_siopeSituacao");
                        dlSiopeSituacao.SelectedText = setCampoByGrid("nm_siopeSituacao");
                        idSiopeSituacao = int.Parse(setCampoByGrid("id_siopeSituacao"));
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_categoriasiope")))
                    {
                        dlSiope.SelectedValue = setCampoByGrid("cd_categoriasiope");
                        dlSiope.SelectedText = setCampoByGrid("nm_categoriasiope");
                        sqCategoriaSiope = int.Parse(setCampoByGrid("sq_tiposiope"));
                        txtCategoriaSiope.Text = setCampoByGrid("tp_categoriasiope");
                        lblListCategoriaSiope.Text = setCampoByGrid("nm_tipoCategoriasiope");
                    }
                    else
                    {
                        // With no category, all five related controls and sqCategoriaSiope are
                        // reset, so Gravar sees an empty list and saves null.
                        dlSiope.SelectedValue = null;
                        dlSiope.SelectedText = null;
                        sqCategoriaSiope = 0;
                        txtCategoriaSiope.Text = string.Empty;
                        lblListCategoriaSiope.Text = string.Empty;
                    }
                    // Dados de Nível / Salário
                    Cargo cargo = new Cargo();
                    cargo.NuCnpj = frmPrincipal.nu_cnpj;
                    cargo.CdCargo = setCampoByGrid("cd_cargo");

                    // Levels and salary history are fetched using the CNPJ and the code of the row
                    // being loaded.
                    DtNivel = cargo.getNivelCompleto();
                    gridNivel.DataSource = DtNivel;

                    DtSalario = cargo.getCargoSalario();
                    // Sorted by level, then newest adjustment first. Grid row indexes follow this
                    // view order, and the removal and lookup methods below index DefaultView with
                    // them.
                    DtSalario.DefaultView.Sort = "sq_nivel asc, dt_ajuste desc";
                    gridSalario.DataSource = DtSalario;

                    PrepararAmbiente();
                    docGrid.Keys = new object[] { cargo.NuCnpj, cargo.CdCargo };
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads through DefaultView at the grid's current row index, so the grid must show
            // DtConsulta in the view's order. DBNull comes back as an empty string. A current cell
            // is required.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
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
                // Enter on a result loads that cargo, the same as the return button.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCBO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void mskCBO_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs only when the unmasked text is exactly 6 characters. Any other
            // length clears the description label.
            if (mskCBO.Text != "" && (mskCBO.Text.RemoveMask().Length == 6))
            {
                try
                {
                    Hashtable parametros = new Hashtable();
                    parametros["cd_cbo"] = mskCBO.Text.RemoveMask();
                    DataTable dt = Cbo.Consultar(mskCBO.Text.RemoveMask(), parametros);
                    // A match shows the name and flags it as existing. No match flags it as
                    // missing and leaves the label text as it was.
                    if (dt.Rows.Count != 0)
                    {
                        lblCbo.Text = dt.Rows[0]["nm_cbo"].ToString();
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.Existe);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.NaoExiste);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }else
            {
                lblCbo.Text = "";
            }
        }

        private void btnListCbo_Click(object sender, EventArgs e)
        {
            // The picker opens only in states 1 and 2, so the CBO cannot be changed while just
            // browsing.
            if (Estado == 1 || Estado == 2)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListCbo format = new frmListCbo();
                    // Single selection: the chosen row is read at IndexGrid in the picker's
                    // DefaultView.
                    format.Multiplo = false;
                    if (format.ShowDialog() == DialogResult.OK)
                    {
                        mskCBO.Text = format.DtConsulta.DefaultView[format.IndexGrid]["cd_cbo"].ToString();
                        lblCbo.Text = format.DtConsulta.DefaultView[format.IndexGrid]["nm_cbo"].ToString();
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.Existe);
                    }
                    format.Dispose();
                    mskCBO.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        #region Controle Salário

        private void ResetarBGGridViewItem(DataGridView grid)
        {
            // Repaints every row with its striped background, which also removes the yellow edit
            // marker.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, Color.White);
            }
        }



        /// <summary>
        /// Color.White means "restore the striping": odd rows get Lavender and even rows White. Any
        /// other colour is painted as given. Example: row 3 with White becomes Lavender, and row 4
        /// becomes White.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int j = 0; j < grid.Columns.Count; j++)
            {
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[j].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        private bool SalarioSelecionado()
        {
            for (int i = DtSalario.Rows.Count - 1; i >= 0; i--)
            {
                // Cell 0 holds the selection checkbox. A null value counts as unchecked, and the
                // first checked row found ends the scan.
                bool ckBox = gridSalario.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridSalario.Rows[i].Cells[0].Value.ToString()) : false;
                if (ckBox)
                    return true;
            }
            return false;
        }

        private int getIndiceSalarioEdicao()
        {
            for (int i = 0; i < gridSalario.Rows.Count; i++)
            {
                // The light yellow (255,255,192) is the edit marker set by EditarGridViewSalario.
                // The method returns -1 when no row carries it.
                if (gridSalario.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs ExcluirGridViewSalario only when the salary grid has rows.
            if (gridSalario.Rows.Count > 0)
            {
                ExcluirGridViewSalario();
            }
        }

        private void ExcluirGridViewSalario()
        {
        }

        private void EditarGridViewSalario()
        {
            int idx = gridSalario.CurrentCell.RowIndex;
            // Clearing all rows first means at most one row carries the edit marker.
            ResetarBGGridViewItem(gridSalario);
            MudarBGCell(gridSalario, idx, Color.FromArgb(255, 255, 192));
        }

        private void nudPercentual_ValueChanged(object sender, EventArgs e)
        {
        }

        private bool ValidarNovoSalario()
        {

            return true;
        }

        private void btnRmvAjuste_Click(object sender, EventArgs e)
        {
            // The first pass checks every selected adjustment, and a single refusal returns before
            // the confirmation, so nothing is deleted. The second pass deletes the rows and
            // updates the levels.
            if (AjusteSelecionado())
            {
                bool dataAjuste = false;
                string sqNivel = "";
                for (int i = 0; i < DtSalario.Rows.Count; i++)
                {
                    bool ckBox = gridSalario.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridSalario.Rows[i].Cells[0].Value.ToString()) : false;
                    if (ckBox)
                    {
                        // AnalisarRemocaoSalario returns true when removal is allowed, so retorno
                        // is true for a refusal.
                        bool retorno = !AnalisarRemocaoSalario(DtSalario.DefaultView[i]["sq_nivel"].ToString(), DtSalario.DefaultView[i]["dt_ajuste"].ToString());
                        if (retorno)
                        {
                            return;
                        }
                    }
                }
                if (MessageBox.Show("Deseja realmente remover o(s) Ajuste(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deleting through DefaultView removes the row from the view at once. Walking
                    // backwards keeps the indexes still to visit valid.
                    for (int i = DtSalario.Rows.Count - 1; i >= 0; i--)
                    {
                        bool ckBox = gridSalario.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridSalario.Rows[i].Cells[0].Value.ToString()) : false;
                        if (ckBox)
                        {
                            dataAjuste = DataAjusteMax(DtSalario.DefaultView[i]["sq_nivel"].ToString(), DtSalario.DefaultView[i]["dt_ajuste"].ToString());
                            sqNivel = DtSalario.DefaultView[i]["sq_nivel"].ToString();
                            DtSalario.DefaultView[i].Delete();
                            // DataTable.Select sees only current rows, so the just-deleted row is
                            // ignored. Example: a level with adjustments of 1000 and a later 1100
                            // goes back to 1000 when the 1100 adjustment is removed.
                            AjustarSalarioNivel(sqNivel, ObterUltimoSalario(sqNivel));
                        }
                    }                    
                }
                // Runs even when the user answers No. sqNivel then stays empty, so no salary is
                // recalculated.
                DtSalario.AcceptChanges();
                gridSalario.DataSource = DtSalario;
                if (sqNivel != "")
                {
                    AjustarSalarioNivel(sqNivel, ObterUltimoSalario(sqNivel));
                }
                
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Ajuste Salário?", "SALÁRIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private double ObterUltimoSalario(string sqNivel)
        {
            // The level number is concatenated into the filter expression. Rows are sorted newest
            // adjustment first.
            DataRow[] dtRow = DtSalario.Select("sq_nivel = " + sqNivel, "dt_ajuste desc");
            if (dtRow.Length != 0)
            {
                // Reads the value by position (index 4) in the newest row. The method returns -1
                // when the level has no rows.
                return double.Parse(dtRow[0].ItemArray.GetValue(4).ToString());
            }
            return -1;
        }

        private bool AnalisarRemocaoSalario(string sqNivel, string dtAjuste)
        {
            // A level's only adjustment cannot be removed; the level itself must be removed. With
            // more than one, adjustments dated before the first day of the reference month are
            // refused. Example: with reference month 5, a date in month 4 is refused and day 1 of
            // month 5 is allowed.
            if (int.Parse(DtSalario.Compute("count(sq_nivel)", "sq_nivel = " + sqNivel).ToString()) > 1)
            {
                DateTime dataRecebida = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), 1);
                if (DateTime.Parse(dtAjuste) < dataRecebida)
                {
                    MessageBox.Show("Não é possível remover esse Ajuste, pois ele foi referenciado anteriormente", "AJUSTE SALARIAL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("É necessário remover o nível", "AJUSTE SALARIAL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private bool AnalisarRemocaoNivel(string sqNivel)
        {
            Hashtable paramentros = new Hashtable();
            paramentros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            paramentros["cd_cargo"] = txtCodigo.Text;
            paramentros["sq_nivel"] = sqNivel;
            // Any employee row returned for this CNPJ, cargo and level blocks the removal. A null
            // result allows it.
            DataTable dt = Funcionario.ConsultarFuncionarioPorCargo(paramentros);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Não é possível remover esse Nível, pois ele foi referenciado anteriormente", "REMOÇÃO DE NÍVEL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        public bool DataAjusteMax(string sqNivel, string dtAjuste)
        {
            // Both sides go through DateTime.Parse, so a text date and a stored date compare as
            // the same moment. The method returns true only for the level's newest adjustment.
            if (DateTime.Parse(DtSalario.Compute("max(dt_ajuste)", "sq_nivel = " + sqNivel).ToString()) == DateTime.Parse(dtAjuste))
            {
                return true;
            }
            return false;

        }

        public void AjustarSalarioNivel(string sqNivel, double vl_salario)
        {
            for (int i = 0; i < DtNivel.Rows.Count; i++)
            {
                // Every DtNivel row whose sq_nivel text matches gets the new salary.
                if (DtNivel.DefaultView[i].Row["sq_nivel"].ToString() == sqNivel)
                {
                    DtNivel.DefaultView[i].Row["vl_salario"] = vl_salario;
                }
            }
        }


        private bool AjusteSelecionado()
        {
            // A null table counts as nothing selected. The first checked box found returns true.
            if (DtSalario != null)
            {
                for (int i = DtSalario.Rows.Count - 1; i >= 0; i--)
                {
                    bool ckBox = gridSalario.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridSalario.Rows[i].Cells[0].Value.ToString()) : false;
                    if (ckBox)
                        return true;
                }
            }
            return false;
        }
        #endregion

        #region Cadastro

        private void btnAddNivel_Click(object sender, EventArgs e)
        {
            // Adding requires, in order: state 1 or 2, valid required fields in the level tab, a
            // positive salary, and no other level with the same name. After that the tab is
            // cleared and edit mode is left.
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(tabNiveis, null))
                {
                    if (ValidarSalario())
                    {
                        // Despite its name, ExisteNivelDuplicado returns true when adding may go
                        // ahead.
                        if (ExisteNivelDuplicado())
                        {
                            AdicionarNivel();
                            Funcoes.LimparCampo(tabNiveis);
                            btnCancEdtNivel_Click(sender, e);
                            txtDescricaoNivel.Focus();
                        }
                    }
                }
            }
        }

        private bool ExisteNivelDuplicado()
        {
            if (DtNivel != null)
            {
                // The name is checked only when not editing (cancel button hidden). Renaming a
                // level during an edit is therefore not compared.
                if (!btnCancEdtNivel.Visible && DtNivel.Rows.Count != 0)
                {
                    // Single quotes are doubled so a name with an apostrophe does not break the
                    // filter expression.
                    if (DtNivel.Select("nm_nivel = '" + txtDescricaoNivel.Text.Replace("'", "''") + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        private void AdicionarNivel()
        {
            // Tables are created only for a cargo with no loaded levels. Every column except
            // sq_nivel is untyped, so values are stored as strings.
            if (DtNivel == null)
            {
                DtNivel = new DataTable();
                DtNivel.Columns.Add(new DataColumn("sq_nivel", typeof(int)));
                DtNivel.Columns.Add(new DataColumn("nm_nivel"));
                DtNivel.Columns.Add(new DataColumn("cd_cargo"));
                DtNivel.Columns.Add(new DataColumn("vl_salario"));
                DtNivel.Columns.Add(new DataColumn("qt_vagasOcupadas"));
            }
            if (DtSalario == null)
            {
                DtSalario = new DataTable();
                DtSalario.Columns.Add(new DataColumn("sq_nivel", typeof(int)));
                DtSalario.Columns.Add(new DataColumn("nm_nivel"));
                DtSalario.Columns.Add(new DataColumn("vl_salario"));
                DtSalario.Columns.Add(new DataColumn("nu_percAumento"));
                DtSalario.Columns.Add(new DataColumn("dt_ajuste"));
            }
            // The grid index of the yellow-marked row is used directly as the DefaultView index.
            // The method returns -1 when not editing.
            int idx = getIndiceNivelEdicao();
            if (idx >= 0)
            {
                if (Estado == 2)
                {
                    // cd_cargo is written only in state 2, where the code already exists.
                    DtNivel.DefaultView[idx].Row["cd_cargo"] = txtCodigo.Text;
                }
                DtNivel.DefaultView[idx].Row["nm_nivel"] = txtDescricaoNivel.Text;
                DtNivel.DefaultView[idx].Row["vl_salario"] = txtSalario.Text;
                DtNivel.AcceptChanges();

                //Isso é necessário para quando o nivel já existe e é necessário manter os dados da dt_ajuste
                //e apenas atualizar o salário já que existe a possibilidade de ajustar aumento em varios funcionarios
                int idxSal = ObterIndiceSalarioNivel(int.Parse(DtNivel.DefaultView[idx].Row["sq_nivel"].ToString()));
                DtSalario.DefaultView[idxSal].Row["vl_salario"] = txtSalario.Text;
                DtSalario.AcceptChanges();
                gridSalario.DataSource = DtSalario;
            }
            else
            {
                DataRow row = DtNivel.NewRow();
                // New levels get max(sq_nivel)+1 and start with zero vacancies taken.
                row["sq_nivel"] = ProximoNivel();
                if (Estado == 2)
                {
                    if (!txtCodigo.Text.Equals(""))
                    {
                        row["cd_cargo"] = txtCodigo.Text;
                    }
                }
                row["nm_nivel"] = txtDescricaoNivel.Text;
                row["vl_salario"] = txtSalario.Text;
                row["qt_vagasOcupadas"] = 0;
                DtNivel.Rows.Add(row);
                DtNivel.AcceptChanges();

                DataRow salario = DtSalario.NewRow();
                // The opening adjustment is dated the first day of the reference month, with a 0%
                // increase.
                DateTime fecComp = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), 1);
                salario["sq_nivel"] = row["sq_nivel"];
                salario["nm_nivel"] = txtDescricaoNivel.Text;
                salario["vl_salario"] = txtSalario.Text;
                salario["nu_percAumento"] = 0;
                salario["dt_ajuste"] = fecComp;
                DtSalario.Rows.Add(salario);
                DtSalario.AcceptChanges();
                gridSalario.DataSource = DtSalario;
            }
            gridNivel.DataSource = DtNivel;
        }

        private string ProximoNivel()
        {
            // Reads DtSalario rather than DtNivel. Example: salary rows for levels 1, 2 and 4 give
            // "5", and no rows gives "1".
            if (DtSalario != null)
            {
                if (DtSalario.Rows.Count > 0)
                {
                    return (int.Parse(DtSalario.Compute("max(sq_nivel)", "").ToString()) + 1).ToString();
                }
            }
            return "1";
        }

        private int getIndiceNivelEdicao()
        {
            for (int i = 0; i < gridNivel.Rows.Count; i++)
            {
                // Finds the level row carrying the yellow marker set by EditarGridViewNivel. The
                // method returns -1 when there is none.
                if (gridNivel.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void btnCancEdtNivel_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabNiveis);
            // Hiding this button is what ExisteNivelDuplicado reads as "not editing".
            btnCancEdtNivel.Visible = false;
            ResetarBGGridViewItem(gridNivel);
        }

        private void btnRmvNivel_Click(object sender, EventArgs e)
        {
            // The selection message appears in any state, but removal only happens in states 1 and
            // 2.
            if (NivelSelecionado())
            {
                if (Estado == 1 || Estado == 2)
                {

                    bool retorno = true;
                    if (MessageBox.Show("Deseja realmente remover o(s) Nível(is)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (DtNivel != null)
                        {
                            // Each checked level is checked against employees separately.
                            // Referenced levels are skipped with a message and the rest are
                            // removed with their adjustments. Walking backwards keeps unvisited
                            // indexes valid.
                            for (int i = DtNivel.Rows.Count - 1; i >= 0; i--)
                            {
                                bool ckBox = gridNivel.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridNivel.Rows[i].Cells[0].Value.ToString()) : false;
                                if (ckBox)
                                {
                                    retorno = AnalisarRemocaoNivel(DtNivel.DefaultView[i]["sq_nivel"].ToString());
                                    
                                    if (retorno){
                                        DeletarNivelSalario(DtNivel.DefaultView[i].Row["sq_nivel"].ToString());
                                        DtNivel.DefaultView[i].Delete();
                                    }
                                }
                            }
                        }
                    }
                    // Runs even when the user answers No, then leaves edit mode.
                    DtNivel.AcceptChanges();
                    gridNivel.DataSource = DtNivel;
                    btnCancEdtNivel_Click(sender, e);

                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Nível!", "NÍVEL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DeletarNivelSalario(string sqNivel)
        {
            // Deletes every adjustment of the level, walking backwards through DefaultView, then
            // commits and rebinds.
            for (int i = DtSalario.Rows.Count - 1; i >= 0; i--)
            {
                if (DtSalario.DefaultView[i].Row["sq_nivel"].ToString().Equals(sqNivel))
                {
                    DtSalario.DefaultView[i].Delete();
                }
            }
            DtSalario.AcceptChanges();
            gridSalario.DataSource = DtSalario;
        }

        private bool NivelSelecionado()
        {
            if (DtNivel != null)
            {
                for (int i = DtNivel.Rows.Count - 1; i >= 0; i--)
                {
                    // A null table counts as nothing selected, and the first checked box found
                    // returns true.
                    bool ckBox = gridNivel.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridNivel.Rows[i].Cells[0].Value.ToString()) : false;
                    if (ckBox)
                        return true;
                }
            }
            return false;
        }

        private int ObterIndiceSalarioNivel(int sqNivel)
        {
            int idx = -1;
            DateTime dtMaior = new DateTime();
            // Scans the view for the level's adjustment with the greatest date. Ties keep the
            // first one found because the comparison is strict. Example: level 2 at positions 3
            // and 4 with the later date at 3 returns 3. The method returns -1 when the level has
            // no adjustments.
            for (int i = 0; i < DtSalario.DefaultView.Count; i++)
            {
                if (DtSalario.DefaultView[i]["sq_nivel"].ToString().Equals(sqNivel.ToString()))
                {
                    if (idx == -1)
                    {
                        idx = i;
                        dtMaior = DateTime.Parse(DtSalario.DefaultView[i]["dt_ajuste"].ToString());
                    }
                    else
                    {
                        if (DateTime.Parse(DtSalario.DefaultView[i]["dt_ajuste"].ToString()) > dtMaior)
                        {
                            idx = i;
                            dtMaior = DateTime.Parse(DtSalario.DefaultView[i]["dt_ajuste"].ToString());
                        }
                    }
                }
            }
            return idx;
        }
        #endregion

        private void mitEditarNivel_Click(object sender, EventArgs e)
        {
            // Edit mode starts only when the level grid has rows.
            if (gridNivel.Rows.Count > 0)
            {
                EditarGridViewNivel();
            }
        }
        private void EditarGridViewNivel()
        {
            int idx = gridNivel.CurrentCell.RowIndex;
            txtDescricaoNivel.Text = gridNivel.Rows[idx].Cells["nm_nivel"].Value.ToString();
            // C2 formats with the current culture's currency pattern, and Replace strips a leading
            // "R$ " so only the number goes back into the salary box.
            txtSalario.Text = double.Parse(gridNivel.Rows[idx].Cells["vl_salarioNivel"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            ResetarBGGridViewItem(gridNivel);
            // The yellow marker and the visible cancel button make AdicionarNivel update this row
            // instead of adding one. They also switch off the duplicate-name check.
            MudarBGCell(gridNivel, idx, Color.FromArgb(255, 255, 192));
            btnCancEdtNivel.Visible = true;
        }
    }
}
