/*
 * Maintains the opening balances of the reference year as one movement record with item rows.
 * Consultar looks up an existing opening for the CNPJ and year. If one is found, the form enters
 * ALTERAR mode and binds its items to the grid; otherwise it enters INCLUIR mode. Items are added,
 * edited (right-click, then Editar) or removed only in the in-memory DtItens table, and the debit,
 * credit and difference totals are recomputed after each change. Gravar sends the header with the
 * whole table and then reloads. Edit mode is marked by btnCancelarEdicao being visible, plus the
 * saved source and revenue codes that identify the row being edited. flAlteracaoPermitida is
 * recomputed on Shown, on Activated and before each save or delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAberturaSaldos : DevComponents.DotNetBar.Office2007Form
    {
        public frmCadAberturaSaldos()
        {
            InitializeComponent();
            gridViewItem.AutoGenerateColumns = false;            
            // For the "AL" state the source code is 9 characters for both typing and search; every
            // other state keeps the 7 set in the designer.
            if (frmPrincipal.sg_uf == "AL")
            {
                dlFonte.MaxLength = 9;
                dlFonte.MinLengthSearch = 9;
            }

        }

        #region -> Variáveis

        /// <summary>
        /// Holds a Modo value cast to int. Only Consultar assigns it, and only INCLUIR or ALTERAR;
        /// adding, removing and saving act only in those two states.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the existing opening record, read in Consultar. Atualizar and Excluir use it, so
        /// it only has meaning while Estado is ALTERAR.
        /// </summary>
        private int sqMovimentacao;
        /// <summary>
        /// Retention configuration for the current UF, reloaded by every Consultar. HabilitaFonte
        /// searches it by the account's sequential number.
        /// </summary>
        private DataTable DtConfigRetencaoTc;
        /// <summary>
        /// Sequential number of the account being entered. It comes from the account list's data
        /// key or from the row being edited, filters both configuration tables and is stored in
        /// each item row.
        /// </summary>
        private string nuSequencialTc;
        /// <summary>
        /// Source code of the row being edited, or "" outside edit mode. Together with the account
        /// and receitaSalva it is the key that getIndiceItemEdicao and NaoExisteItemDuplicado use
        /// to find the original row.
        /// </summary>
        private string fonteRecursoSalva;
        /// <summary>
        /// Debt account configuration for the UF, loaded once in frmCadastro_Load. A match in it
        /// enables both the source and the revenue fields.
        /// </summary>
        private DataTable DtContasDividaAtiva;
        private string receitaSalva;
        /// <summary>
        /// Stays null until Consultar finds a record or AdicionarItens builds an empty schema. It
        /// is later kept and only emptied, so the grid stays bound to the same table.
        /// </summary>
        private DataTable DtItens = null;
        private bool flAlteracaoPermitida = true;
        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
   
        #endregion

        #region -> Métodos Modificados

        private void AdicionarEvento() 
        {

        }

        private void RemoverEvento()
        {

        }      

        /// <summary>
        /// Loads the form behind a wait indicator. Any exception from the query or the
        /// configuration load goes to TratarExcecao, and the finally hides the indicator in every
        /// case; focus moves to the account after the try, even after an error.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            MostraEspera Espera = new MostraEspera();

            try
            {
                Espera.Executar(true);

                Funcoes.LimparCampo(this);

                // Consultar runs before the debt configuration is read, so an exception in it also
                // skips that read.
                Consultar();

                var ht = new System.Collections.Hashtable();
                ht["sg_uf"] = frmPrincipal.sg_uf;
                DtContasDividaAtiva = ElencoContaTc.ConsultarConfigDividaAtiva(ht);
            }
            catch(Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Espera.Executar(false);
            }

            dlContaAbertura.Focus();

        }

        /// <summary>
        /// Queries the opening header for the CNPJ and year, decides the form state from whether a
        /// row exists, loads and binds the items, and finally reloads the retention configuration.
        /// </summary>
        private void Consultar()
        {
            var htConsultar = new System.Collections.Hashtable();
            htConsultar["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htConsultar["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable DtSon = _ixvivex.ContabilisBusinessRules.MovimentacaoBancaria.ConsultarAbertura(htConsultar);
            
            #region -> Popular com os Dados

            if (DtSon.Rows.Count > 0)
            {
                Estado = (int)Modo.ALTERAR;
                RemoverEvento();

                // Only the first returned row is used as the record key.
                sqMovimentacao = int.Parse(DtSon.Rows[0]["sq_movimentacao"].ToString());

                AdicionarEvento();

                MovimentacaoBancaria movimentacaoBancaria = new MovimentacaoBancaria();
                movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
                movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
                movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
                DtItens = movimentacaoBancaria.getConsItemMovimentacaoBancaria();

                gridViewItem.DataSource = DtItens;

                // The check column is added to the loaded table so the grid's "chk" column and
                // chkTodosItens have a boolean field to write. Its default of false fills every
                // loaded row.
                DataColumn chk = new DataColumn("chk", typeof(bool));
                chk.DefaultValue = false;
                DtItens.Columns.Add(chk); 

                getValorItens();

                btnExcluirAbertura.Enabled = true;
            }
            else
            {
                Estado = (int)Modo.INCLUIR;
                btnExcluirAbertura.Enabled = false;
                // Only the rows are cleared, so the schema and the grid binding from a previous
                // load stay in place for new items.
                if (DtItens != null) DtItens.Rows.Clear();
            }
            #endregion

            // The same hashtable is reused: Clear drops the CNPJ and year, so the retention query
            // receives only sg_uf.
            htConsultar.Clear();
            htConsultar["sg_uf"] = frmPrincipal.sg_uf;
            DtConfigRetencaoTc = ConfigRetencaoTc.Consultar(null, htConsultar);
        }

        /// <summary>
        /// Checks for at least one item first and only then for permission, so an empty list always
        /// shows the item message.
        /// </summary>
        private bool ValidaCampos()
        {
            if (DtItens == null || DtItens.Rows.Count == 0) 
            {
                MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (!flAlteracaoPermitida)
            {
                MessageBox.Show("Alteração não permitida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;

        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Builds the header with fixed values. The movement date is the first of January of the
        /// reference year; day and month are both "01", so the day/month order used by
        /// DateTime.Parse does not change the result. The year-month is the year followed by "01".
        /// In INCLUIR the header and items are inserted together; in ALTERAR the record is updated
        /// by sqMovimentacao; any other state sends nothing.
        /// </summary>
        private void Gravar()
        {
            MovimentacaoBancaria movimentacaoBancaria = new MovimentacaoBancaria();

            movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
            movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
            movimentacaoBancaria.DtMovimentacao = DateTime.Parse("01/01/" + frmPrincipal.anoReferencia);
            movimentacaoBancaria.TpOperacao = "4";
            movimentacaoBancaria.DsMovimentacao = "Abertura dos Saldos Contábeis do Exercício Anterior";
            movimentacaoBancaria.DtAnomes =  frmPrincipal.anoReferencia + "01";            
            // The whole table goes to the business layer, including the helper "chk" column.
            movimentacaoBancaria.ItemMovimentacaoBancaria = DtItens;

            if (Estado == (int)Modo.INCLUIR)
            {
                movimentacaoBancaria.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
                movimentacaoBancaria.Atualizar();
            }

        }
       
        #endregion

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                // Enter acts like Tab: the next tab-stop control receives focus, wrapping at the
                // end. Handled stops the key from being processed further.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
 
        #region -> Fase de CARGA dos parâmetros

        /// <summary>
        /// Writes the entry panel into DtItens, either overwriting the row being edited or
        /// appending a new one. The schema is created on first use with the column names that the
        /// item query and the grid's DataPropertyName values use.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();

                DtItens.Columns.Add(new DataColumn("cd_contaContabil"));
                DtItens.Columns.Add(new DataColumn("nm_contaContabil"));
                DtItens.Columns.Add(new DataColumn("fl_natureza"));
                DtItens.Columns.Add(new DataColumn("sg_uf"));
                DtItens.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("nm_fonteRecurso"));                
                DtItens.Columns.Add(new DataColumn("vl_movimentacao"));
                DtItens.Columns.Add(new DataColumn("tp_docpagamento"));
                DtItens.Columns.Add(new DataColumn("nu_documento"));
                DtItens.Columns.Add(new DataColumn("tp_restosapagar"));
                DtItens.Columns.Add(new DataColumn("nu_empenho"));
                DtItens.Columns.Add(new DataColumn("dt_anoempenho"));
                DtItens.Columns.Add(new DataColumn("nu_liquidacao"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nm_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nu_sequencialTc"));
              
            }

            // Needed for both a newly built table and one loaded without the column, so the check
            // box column always has a field.
            if (!DtItens.Columns.Contains("chk"))
            {
                DataColumn chk = new DataColumn("chk", typeof(bool));
                chk.DefaultValue = false;
                DtItens.Columns.Add(chk); 
            }

            // Returns -1 whenever edit mode is off, which forces an insert.
            int itemIndex = getIndiceItemEdicao();

            if (itemIndex >= 0)
            {
                #region -> Edicao
                DtItens.Rows[itemIndex]["cd_contaContabil"] = dlContaAbertura.SelectedValue;
                DtItens.Rows[itemIndex]["nm_contaContabil"] = dlContaAbertura.SelectedText;
                DtItens.Rows[itemIndex]["nu_sequencialTc"] = nuSequencialTc;
                // The natureza is stored as the first letter of the combo text, "Débito" → "D" and
                // "Crédito" → "C", which are the two codes getValorItens totals.
                DtItens.Rows[itemIndex]["fl_natureza"] = cbbNatureza.SelectedItem.ToString().Substring(0,1);

                // A blank source writes DBNull to the state, code and name together, so the three
                // stay consistent. ISNULL in the duplicate filter later treats these as "".
                if (dlFonte.SelectedValue.Trim() == "")
                {
                    DtItens.Rows[itemIndex]["sg_uf"] = DBNull.Value;
                    DtItens.Rows[itemIndex]["cd_fonteRecurso"] = DBNull.Value;
                    DtItens.Rows[itemIndex]["nm_fonteRecurso"] = DBNull.Value;
                }
                else
                {
                    DtItens.Rows[itemIndex]["sg_uf"] = frmPrincipal.sg_uf;
                    DtItens.Rows[itemIndex]["cd_fonteRecurso"] = dlFonte.SelectedValue.Trim();
                    DtItens.Rows[itemIndex]["nm_fonteRecurso"] = dlFonte.SelectedText.Trim();
                }

                if(dlElemento.SelectedValue.Trim() == "")
                {
                    DtItens.Rows[itemIndex]["cd_itemReceita"] = DBNull.Value;
                    DtItens.Rows[itemIndex]["nm_itemReceita"] = DBNull.Value;
                }
                else
                {
                    DtItens.Rows[itemIndex]["cd_itemReceita"] = dlElemento.SelectedValue.Trim();
                    DtItens.Rows[itemIndex]["nm_itemReceita"] = dlElemento.SelectedText.Trim();
                }

                // The value is stored as the mask's text, and getValorItens parses it back with
                // double.Parse.
                DtItens.Rows[itemIndex]["vl_movimentacao"] = mskValorAbertura.Text;

                // Commits the in-place edit so the row does not stay Modified in the table.
                DtItens.AcceptChanges();
                #endregion
            }
            else
            {
                #region -> Inserção
                DataRow dr = DtItens.NewRow();

                dr["cd_contaContabil"] = dlContaAbertura.SelectedValue;
                dr["nm_contaContabil"] = dlContaAbertura.SelectedText;
                dr["nu_sequencialTc"] = nuSequencialTc;
                dr["fl_natureza"] = cbbNatureza.SelectedItem.ToString().Substring(0, 1);

                // On insert, an empty source or revenue leaves those columns unset rather than
                // writing "".
                if (dlFonte.SelectedValue.Trim() != "")
                {
                    dr["sg_uf"] = frmPrincipal.sg_uf;
                    dr["cd_fonteRecurso"] = dlFonte.SelectedValue.Trim();
                    dr["nm_fonteRecurso"] = dlFonte.SelectedText.Trim();
                }

                if (dlElemento.SelectedValue.Trim() != "")
                {
                    dr["cd_itemReceita"] = dlElemento.SelectedValue.Trim();
                    dr["nm_itemReceita"] = dlElemento.SelectedText.Trim();
                }

                dr["vl_movimentacao"] = mskValorAbertura.Text;


                DtItens.Rows.Add(dr);
                #endregion
            }
            
           

            // Rebinding is needed when the table was just created in this call; otherwise the grid
            // is already bound to the same instance.
            this.gridViewItem.DataSource = this.DtItens;
        }

        /// <summary>
        /// Sums every row by natureza: "D" goes to debit, "C" to credit, and any other code is
        /// ignored. The fields are formatted as currency with "R$ " stripped. With the "R$ "
        /// symbol, debit 1500.5 and credit 200 show as "1.500,50", "200,00" and difference
        /// "1.300,00". The difference is debit minus credit, so it is negative when credits are
        /// larger. When DtItens is null the three fields are left unchanged.
        /// </summary>
        private void getValorItens()
        {

            double totalDebito = 0;
            double totalCredito = 0;
            if (DtItens != null)
            {
                for (int contRegistros = DtItens.Rows.Count - 1; contRegistros >= 0; contRegistros--)
                {
                    if(DtItens.Rows[contRegistros]["fl_natureza"].ToString() == "D")
                    {
                        totalDebito += double.Parse(DtItens.Rows[contRegistros]["vl_movimentacao"].ToString().Trim());
                    }
                    else if (DtItens.Rows[contRegistros]["fl_natureza"].ToString() == "C")
                    {
                        totalCredito += double.Parse(DtItens.Rows[contRegistros]["vl_movimentacao"].ToString().Trim());
                    }

                }

                mskDebito.Text = totalDebito.ToString("C2").Replace("R$ ","");
                mskCredito.Text = totalCredito.ToString("C2").Replace("R$ ", "");
                mskDiferenca.Text = (totalDebito - totalCredito).ToString("C2").Replace("R$ ", "");
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal, for
        /// example O'B → O''B. Null becomes "".
        /// </summary>
        private static string EscaparFiltro(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// The item key is account + source + revenue, with null columns matched as "". When
        /// adding, any match is a duplicate. When editing, a match counts only if the source or
        /// revenue changed from the saved values, because the edited row always matches itself and
        /// the account field is locked. Shows the repetition message and returns false on a
        /// duplicate.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                //Inclusão de um item que já existe na Grid
                if ((DtItens.Rows.Count > 0 && !btnCancelarEdicao.Visible && DtItens.Select("cd_contaContabil = '" + EscaparFiltro(dlContaAbertura.SelectedValue) + "' and ISNULL(cd_fonteRecurso, '') = '" + EscaparFiltro(dlFonte.SelectedValue) + "' and ISNULL(cd_itemReceita, '') = '" + EscaparFiltro(dlElemento.SelectedValue) + "'").Length != 0) ||
                    //OU Alteração para uma fonte/receita que já existe na Grid
                    (btnCancelarEdicao.Visible && DtItens.Select("cd_contaContabil = '" + EscaparFiltro(dlContaAbertura.SelectedValue) + "' and ISNULL(cd_fonteRecurso, '') = '" + EscaparFiltro(dlFonte.SelectedValue) + "' and ISNULL(cd_itemReceita, '') = '" + EscaparFiltro(dlElemento.SelectedValue) + "'").Length != 0 &&
                        (dlFonte.SelectedValue != fonteRecursoSalva || dlElemento.SelectedValue != receitaSalva))
                    )
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        #endregion

        private bool ValidaCamposItem()
        {
           

            // Only zero is rejected. Negative values pass because the mask allows them.
            if (double.Parse(mskValorAbertura.Text) == 0)
            {
                MessageBox.Show("O valor de abertura não pode ser igual a zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlContaAbertura.Focus();
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Adds or updates an item only in INCLUIR or ALTERAR, and only after required fields, a
        /// non-zero value and the duplicate check pass. AdicionarItens must run before
        /// btnCancelarEdicao_Click, because that call hides the cancel button and clears the saved
        /// keys that getIndiceItemEdicao needs to find the edited row.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if(RequiredControls.IsValid(pnlItens, null))
                { 
                    if (ValidaCamposItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();
                            Funcoes.LimparCampo(dlContaAbertura, mskValorAbertura, dlFonte);
                            getValorItens();
                            btnCancelarEdicao_Click(sender, e);
                            btnGravarAbertura.Enabled = true;
                            dlContaAbertura.Enabled = true;
                            fonteRecursoSalva = receitaSalva = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every checked row and then resets totals and edit mode, even
        /// when nothing was checked.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region Remover itens marcados
                    // Walks backwards so a deletion does not shift the indexes still to be
                    // visited. Grid row i is read as the view row i, so this relies on the grid
                    // showing DtItens' default view in the same order.
                    for (int contRegistros = (DtItens == null ? 0 : DtItens.DefaultView.Count) - 1; contRegistros >= 0; contRegistros--)
                    {
                        bool checkValue = gridViewItem.Rows[contRegistros].Cells[0].Value != null ?
                                     Convert.ToBoolean(gridViewItem.Rows[contRegistros].Cells[0].Value.ToString()) : false;

                        if (checkValue) DtItens.DefaultView[contRegistros].Delete();
                    }
                    // AcceptChanges turns the deletions into real removals from the table.
                    if (DtItens != null) DtItens.AcceptChanges();
                    #endregion
                    getValorItens();
                    btnCancelarEdicao_Click(sender, e);
                    btnGravarAbertura.Enabled = true;
                    dlContaAbertura.Enabled = true;
                    fonteRecursoSalva = receitaSalva = "";
                }
            }
        }

        /// <summary>
        /// The source field is enabled only when the account's sequential number appears in the
        /// retention configuration or in the debt account configuration.
        /// </summary>
        private void HabilitaFonte()
        {
            DataRow[] ConfRetencaoTc = DtConfigRetencaoTc.Select("nu_sequencialTC = '" + EscaparFiltro(nuSequencialTc) + "'");
            DataRow[] ContasDividaAtiva = DtContasDividaAtiva.Select("nu_sequencialTc = '" + EscaparFiltro(nuSequencialTc) + "'");

            dlFonte.Enabled = ConfRetencaoTc.Length != 0 || ContasDividaAtiva.Length != 0;            
        }

        private void btnContaAbertura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes any mouse button, including the right one, move the current cell. Header clicks
        /// have index -1 and are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

        }

        /// <summary>
        /// Restores the striped look: odd rows get Lavender, like the grid's alternating row style,
        /// and even rows get White.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// White is treated as a reset request and gives the striped colour for the row; any other
        /// colour paints every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int j = 0; j < gridViewItem.Columns.Count; j++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[j].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Finds the first row whose trimmed account, source and revenue equal the selected account
        /// and the saved codes, but only while the cancel button is visible. A DBNull cell gives ""
        /// from ToString, so it matches an empty saved code.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int contLinha = 0; contLinha < DtItens.Rows.Count; contLinha++)
            {
                if ((DtItens.Rows[contLinha]["cd_contaContabil"].ToString().Trim() == dlContaAbertura.SelectedValue.Trim()) &&
                    (DtItens.Rows[contLinha]["cd_fonteRecurso"].ToString().Trim() == fonteRecursoSalva) &&
                    (DtItens.Rows[contLinha]["cd_itemReceita"].ToString().Trim() == receitaSalva) &&
                    (btnCancelarEdicao.Visible)) return contLinha;
            }
            return -1;
        }

        /// <summary>
        /// Leaves edit mode. HabilitaFonte runs first, with the nuSequencialTc still set, and then
        /// the whole entry panel is cleared, the grid highlight removed and the account unlocked.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            HabilitaFonte();
            Funcoes.LimparCampo(pnlItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
            dlContaAbertura.Enabled = true;
            fonteRecursoSalva = receitaSalva = "";
        }

        /// <summary>
        /// Copies the current grid row into the entry panel and enters edit mode. The original
        /// source and revenue are kept in the saved fields, the row is highlighted, and the account
        /// is locked so the key used to find the row cannot change.
        /// </summary>
        private void EditarGridViewItem()
        {
            int itemIndex = gridViewItem.CurrentCell.RowIndex;

            dlContaAbertura.SelectedValue = gridViewItem.Rows[itemIndex].Cells["cd_ContaContabil"].Value.ToString();
            dlContaAbertura.SelectedText = gridViewItem.Rows[itemIndex].Cells["nm_ContaContabil"].Value.ToString();
            cbbNatureza.SelectedIndex = gridViewItem.Rows[itemIndex].Cells["fl_natureza"].Value.ToString() == "D" ? 0 : 1;
            
            nuSequencialTc = gridViewItem.Rows[itemIndex].Cells["nu_sequencialTc"].Value.ToString();

            // Enabling runs before the values are set, using the sequential number of the row
            // being edited.
            HabilitaFonte();
            HabilitaReceita();

            dlFonte.SelectedValue = fonteRecursoSalva = setCampoByGrid("cd_fonteRecurso", itemIndex);
            dlFonte.SelectedText = setCampoByGrid("nm_fonteRecurso", itemIndex);

            dlElemento.SelectedValue = receitaSalva = setCampoByGrid("cd_itemReceita", itemIndex);
            dlElemento.SelectedText = setCampoByGrid("nm_itemReceita", itemIndex);
            
            // The cell value may carry "R$ ", so it is stripped, parsed, formatted as currency and
            // stripped again to match the mask's text form.
            mskValorAbertura.Text = Convert.ToDouble(gridViewItem.Rows[itemIndex].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                                 
            ResetarBGGridViewItem();
            MudarBGCell(itemIndex, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
            dlContaAbertura.Enabled = false;

        }

        /// <summary>
        /// Returns the trimmed cell text, or "" for a null or DBNull cell, so optional source and
        /// revenue compare as "".
        /// </summary>
        private string setCampoByGrid(string campo, int linha)
        {
            if (gridViewItem.Rows[linha].Cells[campo].Value != null && gridViewItem.Rows[linha].Cells[campo].Value != DBNull.Value) {
                return gridViewItem.Rows[linha].Cells[campo].Value.ToString().Trim();
            }
            return "";
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Editing uses CurrentCell, which the mouse handlers set before the context menu
            // opens.
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// On a right-click over a data cell, the cell is selected and the menu opens at the
        /// pointer. e.X and e.Y are relative to the cell, so the cell's display rectangle is added
        /// to convert them to grid coordinates.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridView dataGridView = (DataGridView)sender;
                    dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle dgvCell = dataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(sender as Control, dgvCell.Left + e.X, dgvCell.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, checks required fields, recomputes the closed-month permission
        /// right before validating, then saves. The Atualizar after a successful save reloads the
        /// record, so a first insert moves the form to ALTERAR with its sqMovimentacao set.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (RequiredControls.IsValid(this, pnlItens))
                    {
                        VerificarPermissaoAlteracao();
                        if (ValidaCampos())
                        {
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                Gravar();

                                MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                Atualizar();
                            }
                            catch (Exception erro)
                            {
                                Funcoes.TratarExcecao(erro);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                        }
                    }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Atualizar();
        }


        /// <summary>
        /// Reloads like frmCadastro_Load, but does not reload the debt configuration. It also
        /// leaves edit mode by unlocking the account and hiding the cancel button.
        /// </summary>
        private void Atualizar()
        {
            MostraEspera Espera = new MostraEspera();

            try
            {
                Espera.Executar(true);

                Funcoes.LimparCampo(this);

                Consultar();

                dlContaAbertura.Enabled = true;
                btnCancelarEdicao.Visible = false;
            }
            catch ( Exception erro )
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Espera.Executar(false);
            }

        }

        private void txtPesquisarAdicao_RowFiltered(PesquisarEventArgs p)
        {
            // Shows the count after the search box filters the grid.
            lblTotalRegistros.Text = "Registros: " + p.DefaultView.Count;
        }

        private void gridViewItem_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shows the grid's row count after rows are added or removed.
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count;
        }

        private void gridViewItem_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count;
        }

        /// <summary>
        /// Sets "chk" on every row visible in the default view. AcceptChanges commits the change,
        /// so those rows end in the Unchanged state.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            if (DtItens == null) return;

            for (int contRegistros = 0; contRegistros < DtItens.DefaultView.Count; contRegistros++)
            {
                DtItens.DefaultView[contRegistros]["chk"] = chkTodosItens.Checked;
            }

            DtItens.AcceptChanges();
            
        }

        /// <summary>
        /// Deletion asks twice, here and in ValidaExclusao. It removes the record by
        /// sqMovimentacao, and the following reload finds nothing and switches the form to INCLUIR.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja excluir a Abertura de Saldos?", Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                VerificarPermissaoAlteracao();
                if (ValidaExclusao())
                {
                    try
                    {                        

                        MovimentacaoBancaria movimentacaoBancaria = new MovimentacaoBancaria();
                        movimentacaoBancaria.NuCnpj = frmPrincipal.nu_cnpj;
                        movimentacaoBancaria.DtAno = frmPrincipal.anoReferencia;
                        movimentacaoBancaria.SqMovimentacao = sqMovimentacao;
                        movimentacaoBancaria.Excluir();

                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Atualizar();
                    }
                    catch (Exception erro)
                    {
                        Funcoes.TratarExcecao(erro);
                    }                    
                }
            }
        }

        /// <summary>
        /// Deletion needs an existing record (ALTERAR), the month permission and a second
        /// confirmation, checked in that order.
        /// </summary>
        private bool ValidaExclusao()
        {
            if ( Estado != (int)Modo.ALTERAR )
            {
                MessageBox.Show("Não há dados para excluir", Constante.TITULO_EXCLUSAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (!flAlteracaoPermitida)
            {
                MessageBox.Show("Exclusão não permitida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (MessageBox.Show("Esta exclusão removerá todos os registros de Abertura de Saldos.\nCaso prossiga a operação não poderá ser desfeita.\nDeseja Prosseguir?", Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            return true;
        }

        private void frmCadAberturaSaldos_Shown(object sender, EventArgs e)
        {
            VerificarPermissaoAlteracao();
        }

        /// <summary>
        /// Blocks changes when frmPrincipal.MesFechado, called with February and January, returns
        /// true and frmPrincipal.Exclusivo is false. The same call shows or hides the warning
        /// banner, and ValidaCampos and ValidaExclusao read the resulting flag.
        /// </summary>
        private void VerificarPermissaoAlteracao()
        {
            if ((frmPrincipal.MesFechado((int)Mes.FEVEREIRO, (int)Mes.JANEIRO) && !frmPrincipal.Exclusivo))
            {
                flAlteracaoPermitida = false;
                wboxInformacao.Visible = true;
            }
            else
            {
                flAlteracaoPermitida = true;
                wboxInformacao.Visible = false;
            }
        }

        private void frmCadAberturaSaldos_Activated(object sender, EventArgs e)
        {
            VerificarPermissaoAlteracao();
        }

        private void dlContaAbertura_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Reads the account's hidden "nu_sequencialtc" data key after it loads, and with it
            // refreshes which of the source and revenue fields are enabled.
            nuSequencialTc = dlContaAbertura.DataKeys["nu_sequencialtc"].ToString();
            HabilitaFonte();
            HabilitaReceita();
        }

        /// <summary>
        /// The revenue field is enabled only for accounts found in the debt account configuration;
        /// retention configuration alone does not enable it.
        /// </summary>
        private void HabilitaReceita()
        {

            DataRow[] ContasDividaAtiva = DtContasDividaAtiva.Select("nu_sequencialTc = '" + EscaparFiltro(nuSequencialTc) + "'");
            dlElemento.Enabled = ContasDividaAtiva.Length != 0;
            
        }
    }
}
