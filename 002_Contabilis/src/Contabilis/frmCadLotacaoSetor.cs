/*
 * Keeps the sector assignments of one employee in a DataTable and saves them with one call.
 * Choosing an employee in dlFuncionario loads that employee's rows through
 * Lotacao.ObterLotacaoSetor into dtLotacaoSetor, which is bound to gvItem. The add button checks
 * the required fields and validarPeriodo, then appends a row or overwrites the highlighted one,
 * depending on Estado. Removal moves rows that are not in use into DtLotacaoExcluir with excluir
 * set to true. Gravar merges those rows back and hands the whole table to
 * Lotacao.SalvarLotacaoSetor. Grid row indexes are used as indexes into
 * dtLotacaoSetor.DefaultView, and the row being edited is found by its background colour.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadLotacaoSetor : Office2007Form
    {
        /// <summary>
        /// Set only by Preparar. btnAddItem_Click and validarPeriodo branch on it to append a new
        /// row or overwrite the edited one. Until Preparar first runs it holds the enum default 0,
        /// which matches neither member.
        /// </summary>
        private Modo Estado;

        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
        }

        /// <summary>
        /// Função para preencher os componentes de acordo com o estado atual do form e definir o estado do form.
        /// </summary>
        /// <param name="modo">Estado que será definido no form</param>
        private void Preparar(Modo modo)
        {
            // A value other than the two members leaves Estado and both status labels unchanged.
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    break;
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Método Construtor do form
        /// </summary>
        public frmCadLotacaoSetor()
        {
            InitializeComponent();
            // With generation off, gvItem shows only the designer columns, bound by
            // DataPropertyName. Table columns such as nu_cpffunc, excluir and fl_emUso stay in the
            // data but get no grid column.
            this.gvItem.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        private bool ValidaCampos()
        {
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The checks run in order: confirmation, then the required controls on tabItens, then
            // ValidaCampos. If any of them fails, nothing is saved and both tables stay as they
            // are.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabItens)) // obrigatórios
                {
                    if (ValidaCampos())
                    {
                        // Rows removed in RemoverItem no longer exist in dtLotacaoSetor; only
                        // their copies in DtLotacaoExcluir, flagged excluir = true, remain.
                        // Importing them back puts kept and removed rows into the single table
                        // passed to SalvarLotacaoSetor.
                        foreach (DataRow row in DtLotacaoExcluir.Rows)
                        {
                            dtLotacaoSetor.ImportRow(row);
                        }

                       Lotacao.SalvarLotacaoSetor(dtLotacaoSetor);
                       // After the save the table reference is dropped and the grid is unbound,
                       // then LimparCampo resets the form's controls for a new employee.
                       dtLotacaoSetor = null;
                       gvItem.DataSource = dtLotacaoSetor;

                       Funcoes.LimparCampo(this);
                    }
                }
            }
        }

        /// <summary>
        /// Escapa os apóstrofos de um valor usado em expressão de filtro de DataTable.
        /// </summary>
        private static string EscaparFiltro(string valor)
        {
            // Doubles each apostrophe so the value stays inside the quoted literal of a
            // DataTable.Select expression, for example A'B becomes A''B. A null input returns
            // null, which string concatenation then treats as empty.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Valida o período de Início e Fim preenchido no form.
        /// Deve ser usado antes de incluir um novo registro na dataTable dtLotacaoSetor.
        /// </summary>
        private bool validarPeriodo(params int[] rowIndexes)
        {
            // The order check runs only when the end date still has content after RemoveMask.
            // Example: start 10/05 and end 01/05 gives Compare > 0 and is rejected; equal dates
            // pass. Both texts are parsed with DateTime.Parse in the current culture.
            if (!String.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) && DateTime.Compare(DateTime.Parse(mskDtInicio.Text), DateTime.Parse(mskDtFim.Text)) > 0)
            {
                MessageBox.Show("A data inicial não deve suceder a data fim!", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDtFim.Focus();
                return false;
            }

            // In INCLUIR mode the new period is compared with the existing rows that have the same
            // organ name, budget unit name and nu_setor. nu_setor is concatenated unquoted, so it
            // is compared as a number.
            if (this.Estado == Modo.INCLUIR)
            {
                //Buscar Lotacao de Orgao/UnidOrçamentaria /Setor com fl_fim = null
                DataRow[] row = dtLotacaoSetor.Select("nm_orgao = '" + EscaparFiltro(dlOrgao.SelectedText) + "' and nm_unidOrcamentaria = '" + EscaparFiltro(dlUnidOrc.SelectedText) + "' and nu_setor = " + dlSetor.SelectedValue);
                if (row.Length != 0)
                {
                    // The matches are re-sorted by parsed start date because the dates are stored
                    // as text, and text order does not follow calendar order in general.
                    DataTable tabela = row.CopyToDataTable();

                    //ordenar resultado filtrando por data inicio
                    tabela = tabela.AsEnumerable().Select(r => new { row = r, dtIni = DateTime.Parse(r.Field<string>("dt_iniciolotacao")) })
                                    .OrderBy(a => a.dtIni)
                                    .Select(a => a.row)
                                    .CopyToDataTable();

                    //Pegando maior data
                    int lastIndex = tabela.Rows.Count - 1;

                    // The latest existing period must be closed and must end no later than the new
                    // start. Example: last period 01/01 to 30/06 with a new start of 01/07 passes.
                    // A new start of 15/06 fails because 30/06 is later. A start equal to the
                    // previous end passes, since only Compare > 0 is rejected.
                    DateTime? dt_FimLotPrevia;

                    // An open period holds DBNull, written by btnAddItem_Click. DBNull is not C#
                    // null, but its ToString is empty, so IsNullOrEmpty treats it as open.
                    if(tabela.DefaultView[lastIndex]["dt_fimlotacao"] == null || String.IsNullOrEmpty(tabela.DefaultView[lastIndex]["dt_fimlotacao"].ToString()))
                        dt_FimLotPrevia = null;
                    else
                        dt_FimLotPrevia = DateTime.Parse(tabela.DefaultView[lastIndex]["dt_fimlotacao"].ToString());

                    if (dt_FimLotPrevia == null)
                    {
                        MessageBox.Show("Antes de adicionar uma nova lotação, é necessário finalizar a última!", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    DateTime dtIniPrevia = DateTime.Parse(mskDtInicio.Text);

                    if (DateTime.Compare(dt_FimLotPrevia.Value, dtIniPrevia) > 0)
                    {
                        MessageBox.Show("O novo perído de responsabilidade não deve estar compreendido em um outro período no mesmo órgão e unid. orçamentária !", "Finalizar Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            else //Buscar Lotacao Orgao/UnidOrcamentaria /Setor que não são o da linha atual com fl_fim = null
            {
                // In ALTERAR mode the edited row is replaced with the form values in a copy, so
                // dtLotacaoSetor is untouched if validation fails. Clone copies only the schema,
                // so the rows are imported one by one.
                int indice = getIndiceItemEdicao();
                DataTable tableClone = dtLotacaoSetor.Clone();
                foreach (DataRow row in dtLotacaoSetor.Rows)
                {
                    tableClone.ImportRow(row);
                }
                tableClone.DefaultView[indice]["nm_orgao"] = dlOrgao.SelectedText;
                tableClone.DefaultView[indice]["cd_orgao"] = dlOrgao.SelectedValue;
                tableClone.DefaultView[indice]["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                tableClone.DefaultView[indice]["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                tableClone.DefaultView[indice]["nu_setor"] = dlSetor.SelectedValue;
                tableClone.DefaultView[indice]["dt_iniciolotacao"] = mskDtInicio.Text;
                // An empty end date is stored as "" here, which the ToString check below treats
                // the same as DBNull.
                tableClone.DefaultView[indice]["dt_fimlotacao"] = !String.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? mskDtFim.Text : "";
                tableClone.AcceptChanges();


                // The edited row was given exactly these organ, unit and sector values, so the
                // filter matches at least that row and CopyToDataTable gets a non-empty input.
                DataTable dr = tableClone.Select("nm_orgao = '" + EscaparFiltro(dlOrgao.SelectedText) + "' and nm_unidOrcamentaria = '" + EscaparFiltro(dlUnidOrc.SelectedText) + "' and nu_setor = " + dlSetor.SelectedValue).CopyToDataTable();
                dr = dr.AsEnumerable().Select(r => new
                {
                    row = r,
                    dtIni = DateTime.Parse(r.Field<string>("dt_iniciolotacao"))
                }).OrderBy(b => b.dtIni).Select(b => b.row).CopyToDataTable();

                // Each consecutive pair, ordered by start date, must have its earlier period
                // closed and ending no later than the next start. Example: 01/01–31/03 followed by
                // 01/04–open passes; an open first period fails. The last row may stay open, and
                // with one row the loop does not run.
                for (int j = 1; j < dr.DefaultView.Count; j++)
                {
                    string fimPrevia = dr.DefaultView[j-1]["dt_fimlotacao"].ToString();
                    DateTime? dtFimPrevia = String.IsNullOrEmpty(fimPrevia) ? (DateTime?)null : DateTime.Parse(fimPrevia);
                    DateTime dtIniPosterior = DateTime.Parse(dr.DefaultView[j]["dt_iniciolotacao"].ToString());

                    if (!dtFimPrevia.HasValue || DateTime.Compare(dtFimPrevia.Value, dtIniPosterior) > 0)
                    {
                        MessageBox.Show("Data inválida pois já existe um período de responsabilidade cadastrado!", "Período de Responsabilidade Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                 
            }

            return true;

        }

        /// <summary>
        /// Finds the edited row by the exact highlight colour that toolStripMenuItemEditar_Click
        /// paints through MudarBGCell, checking only cell 0. Returns -1 when no row carries it, for
        /// example after ResetarBGGridViewItem.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < this.gvItem.Rows.Count; i++ )
            {
                if (this.gvItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return i;
            }
            return -1;
        }


        /// <summary>
        /// Returns the item panel to entry state: lists unlocked, tabItens controls cleared,
        /// checkbox enabled, Cancel hidden, remove shown, highlight removed. It does not change
        /// Estado; both callers follow it with Preparar(Modo.INCLUIR).
        /// </summary>
        private void CancelarEdicaoItens()
        {
            dlOrgao.ReadOnlyAll = false;
            dlUnidOrc.ReadOnlyAll = false;
            dlSetor.ReadOnlyAll = false;
            Funcoes.LimparCampo(this.tabItens);
            chkRespSetor.Enabled = true;
            this.btnCancelarItem.Visible = false;
            this.btnRemItem.Visible = true;
            ResetarBGGridViewItem();
        }

        /// <summary>
        ///  Verifica se a lotação setor está em uso
        /// </summary>
        /// <param name="index"> indice da lotação na gridview</param>
        private bool lotacaoEmUso(int index)
        {
            // fl_emUso comes from the loaded data; rows added on this form hold DBNull there,
            // whose ToString is empty, so they count as not in use.
            return dtLotacaoSetor.DefaultView[index]["fl_emUso"] != null && dtLotacaoSetor.DefaultView[index]["fl_emUso"].ToString() == "1";
        }

        private bool validarResponsavelExiste()
        {

            return true;
        }

        #region GridView

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Switching to ALTERAR first makes the next add overwrite the highlighted row instead
            // of appending.
            Preparar(Modo.ALTERAR);

            int linha = gvItem.CurrentCell.RowIndex;
            DataGridViewRow row = gvItem.Rows[linha];

            // Organ and unit are filled before SetorExisteResponsavel below, because that method
            // reads their codes from these controls.
            dlOrgao.SelectedValue = dtLotacaoSetor.DefaultView[linha]["cd_orgao"].ToString();
            dlOrgao.SelectedText = dtLotacaoSetor.DefaultView[linha]["nm_orgao"].ToString();
            dlUnidOrc.SelectedValue = dtLotacaoSetor.DefaultView[linha]["cd_unidorcamentaria"].ToString();
            dlUnidOrc.SelectedText = dtLotacaoSetor.DefaultView[linha]["nm_unidorcamentaria"].ToString();
            dlSetor.SelectedValue = dtLotacaoSetor.DefaultView[linha]["nu_setor"].ToString();
            dlSetor.SelectedText = dtLotacaoSetor.DefaultView[linha]["nm_setor"].ToString();

            mskDtInicio.Text = row.Cells["dt_iniciolotacao"].Value.ToString();
            mskDtFim.Text = row.Cells["dt_fimlotacao"].Value.ToString();


            // A row in use keeps its organ, unit and sector locked; only dates and the responsible
            // flag stay editable.
            if (lotacaoEmUso(linha))
            {
                dlOrgao.ReadOnlyAll = true;
                dlUnidOrc.ReadOnlyAll = true;
                dlSetor.ReadOnlyAll = true;
            }
            else
            {
                dlOrgao.ReadOnlyAll = false;
                dlUnidOrc.ReadOnlyAll = false;
                dlSetor.ReadOnlyAll = false;
            }

            bool hasResponsavel = SetorExisteResponsavel(int.Parse(dtLotacaoSetor.Rows[linha]["sq_setor"].ToString()));

            // The checkbox is enabled when the sector has no responsible yet, or when this row is
            // itself the responsible one. Example: the sector already has a responsible and this
            // row's flag is false, so the checkbox is disabled and a second responsible cannot be
            // set here.
            bool respIgual = (dtLotacaoSetor.DefaultView[linha]["fl_responsavelSetor"] != null && bool.Parse(dtLotacaoSetor.DefaultView[linha]["fl_responsavelSetor"].ToString())) && hasResponsavel || !hasResponsavel;
            chkRespSetor.Enabled = respIgual;
            chkRespSetor.Checked = bool.Parse(dtLotacaoSetor.DefaultView[linha]["fl_responsavelSetor"].ToString());
            
            // Clearing first leaves exactly one row with the colour that getIndiceItemEdicao
            // searches for.
            ResetarBGGridViewItem();
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));

            btnCancelarItem.Visible = true;
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < this.gvItem.Rows.Count; i++ )
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Passing White restores the striped look instead of painting white: odd rows get
        /// Lavender, matching AlternatingRowsDefaultCellStyle, so row 1 becomes Lavender and row 2
        /// White. Per-cell styles override the alternating style, so it must be restored
        /// explicitly. Any other colour paints every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < this.gvItem.Columns.Count; i++ )
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }

                else
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }


        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // IsValid and validarPeriodo both run before the table is touched, so a failed check
            // leaves dtLotacaoSetor unchanged.
            if (RequiredControls.IsValid(this.tabItens, null) && validarPeriodo())
            {
                switch (Estado)
                {
                    case Modo.INCLUIR:
                        
                            // Company and year come from frmPrincipal, and the employee keys from
                            // dlFuncionario.DataKeys, so every new row belongs to the loaded
                            // employee.
                            DataRow linha = dtLotacaoSetor.NewRow();
                            linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            linha["dt_ano"] = frmPrincipal.anoReferencia;
                            linha["nu_cpffunc"] = dlFuncionario.DataKeys["nu_cpffunc"].ToString();
                            linha["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"].ToString();
                            linha["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                            linha["nm_orgao"] = dlOrgao.SelectedText.ToString();
                            linha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                            linha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText.ToString();
                            linha["dt_iniciolotacao"] = mskDtInicio.Text.ToString();       
                            linha["sq_setor"] = dlSetor.DataKeys["sq_setor"].ToString();
                            linha["nu_setor"] = dlSetor.SelectedValue.ToString();
                            linha["nm_setor"] = dlSetor.SelectedText;
                            // An empty end date is stored as DBNull, which validarPeriodo reads as
                            // an open period.
                            linha["dt_fimlotacao"] = string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtFim.Text;
                            linha["fl_responsavelsetor"] = chkRespSetor.Checked;
                            dtLotacaoSetor.Rows.Add(linha);

                        

                        break;
                    case Modo.ALTERAR:


                        int indice = getIndiceItemEdicao();
                        dtLotacaoSetor.DefaultView[indice]["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                        dtLotacaoSetor.DefaultView[indice]["nm_orgao"] = dlOrgao.SelectedText;
                        dtLotacaoSetor.DefaultView[indice]["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                        dtLotacaoSetor.DefaultView[indice]["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                        dtLotacaoSetor.DefaultView[indice]["dt_iniciolotacao"] = mskDtInicio.Text;

                        // Sector fields are overwritten only when dlSetor has a sq_setor key.
                        // Otherwise the row keeps its previous sector id, number and name.
                        if (dlSetor.DataKeys["sq_setor"] != null && !string.IsNullOrEmpty(dlSetor.DataKeys["sq_setor"].ToString()))
                        {
                            dtLotacaoSetor.DefaultView[indice]["sq_setor"] = dlSetor.DataKeys["sq_setor"].ToString();
                            dtLotacaoSetor.DefaultView[indice]["nu_setor"] = dlSetor.SelectedValue.ToString();
                            dtLotacaoSetor.DefaultView[indice]["nm_setor"] = dlSetor.SelectedText;
                        }
                        dtLotacaoSetor.DefaultView[indice]["dt_fimlotacao"] = string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtFim.Text;
                        dtLotacaoSetor.DefaultView[indice]["fl_responsavelsetor"] = chkRespSetor.Checked;

                        break;
                }

                chkRespSetor.Enabled = true;
                Preparar(Modo.INCLUIR);
                // AcceptChanges marks the added or edited rows as unchanged before the form resets
                // to INCLUIR.
                dtLotacaoSetor.AcceptChanges();
                dlOrgao.Enabled = true;
                dlUnidOrc.Enabled = true;
                CancelarEdicaoItens();

            }

        }

        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
            Preparar(Modo.INCLUIR);
        }

        private void RemoverItem()
        {
            // Runs backwards because a deleted row leaves DefaultView at once and shifts the later
            // indexes. Higher indexes are handled first, so lower ones stay valid. The selection
            // is read from unbound checkbox cell 0 at the same index.
            for (int i = dtLotacaoSetor.DefaultView.Count - 1; i >= 0; i--)
            {
                bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean((gvItem.Rows[i].Cells[0].Value.ToString())) : false;
                if (selecionado == true)
                {
                    if (!lotacaoEmUso(i))
                    {
                        DataRow Linha = dtLotacaoSetor.DefaultView[i].Row;
                        Linha["excluir"] = true;
                        // The copy keeps excluir = true for the save. DtLotacaoExcluir was cloned
                        // from dtLotacaoSetor on load, so it has the same columns.
                        DtLotacaoExcluir.ImportRow(Linha);
                        dtLotacaoSetor.DefaultView[i].Delete();
                    }
                    else
                    {
                        MessageBox.Show("A lotação referente ao setor " + gvItem.Rows[i].Cells["nm_setor"].Value + " não pode ser excluída pois existem tramitações vinculadas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Returning here keeps the deletions already made at higher indexes and
                        // skips AcceptChanges and the rebinding below.
                        return ;
                    }
                }
            }
            dtLotacaoSetor.AcceptChanges();
            gvItem.DataSource = dtLotacaoSetor;
        }

        private bool existeItemSelecionado()
        {
            for (int i = gvItem.Rows.Count - 1; i >= 0; i--)
            {
                // A checkbox cell never touched holds null and counts as not selected.
                bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean((gvItem.Rows[i].Cells[0].Value.ToString())) : false;
                if (selecionado == true)
                    return true;
            }
            return false;
        }

        private void btnRemItem_Click(object sender, EventArgs e)
        {
            if (existeItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets checkbox cell 0 of every grid row to the state of chkAll.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gvItem.Rows.Count; i++)
            {
                if (chkAll.Checked)
                {
                    gvItem.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The filter combines company and year from frmPrincipal with the employee's
            // nu_cpffunc and nu_matricula keys.
            Hashtable hashFiltro = new Hashtable();
            hashFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashFiltro["dt_ano"] = frmPrincipal.anoReferencia;
            hashFiltro["nu_cpffunc"] = dlFuncionario.DataKeys["nu_cpffunc"];
            hashFiltro["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"];

            dtLotacaoSetor = Lotacao.ObterLotacaoSetor(hashFiltro);
            // DefaultValue applies only to rows created later; rows that already exist get DBNull
            // in the new column, so the loop sets false on each of them.
            dtLotacaoSetor.Columns.Add("excluir", typeof(System.Boolean)).DefaultValue = false;
            foreach (DataRow row in dtLotacaoSetor.Rows)
            {
                row["excluir"] = false;
            }

            // Loaded rows start unchanged; DtLotacaoExcluir is cloned afterwards so it has the
            // excluir column too.
            dtLotacaoSetor.AcceptChanges();
            gvItem.DataSource = dtLotacaoSetor;

            DtLotacaoExcluir = dtLotacaoSetor.Clone();

            Preparar(Modo.INCLUIR);
        }

        /// <summary>
        /// Verifica se o Setor atual já possui um responsável. 
        /// </summary>
        /// <returns>Verdadeiro caso possua um responsável, caso contrario retorna falso</returns>
        private bool SetorExisteResponsavel(int sq_setor)
        {
            // Organ and unit are read from dlOrgao and dlUnidOrc, so those controls must hold the
            // row's values before the call.
            Setor setor = new Setor();
            setor.NuCnpj = frmPrincipal.nu_cnpj;
            setor.DtAno = frmPrincipal.anoReferencia;
            setor.SqSetor = sq_setor;
            setor.CdOrgao = dlOrgao.SelectedValue.ToString();
            setor.CdUnidOrcamentaria = dlUnidOrc.SelectedValue.ToString();
            return setor.ExisteResponsavel();
        }



        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A new 1×1 Bitmap is fully transparent, so rows that are not responsible show an
            // empty cell. The image column has no DataPropertyName, so its cells are filled here
            // after every binding. The loop assumes grid row i is view row i.
            Bitmap b = new Bitmap(1, 1);

            for (int i = 0; i < dtLotacaoSetor.DefaultView.Count; i++)
            {
                if (dtLotacaoSetor.DefaultView[i]["fl_responsavelSetor"] != null && bool.Parse(dtLotacaoSetor.DefaultView[i]["fl_responsavelSetor"].ToString()))
                {
                    gvItem.Rows[i].Cells["fl_responsavelSetor"].Value = Properties.Resources.btnAplicarPeq;
                }
                else
                {
                    gvItem.Rows[i].Cells["fl_responsavelSetor"].Value = b;
                }
            }

            lblSumario.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }

        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridView d = (DataGridView)sender;
                    // Making the clicked cell current lets toolStripMenuItemEditar_Click read the
                    // right row from gvItem.CurrentCell. e.X and e.Y are relative to the cell, so
                    // the cell rectangle's origin is added to place the menu at the pointer.
                    d.CurrentCell = d.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    d.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle tupla = d.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                    this.contextMenuStrip.Show(sender as DataGridView, tupla.Left + e.X, tupla.Top + e.Y);
                }
            }
        }

        private void dlFuncionario_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Wired to ValueChanged. When the employee value has fewer than 11 characters after
            // RemoveMask, the dependent lists and dates are cleared and both tables are replaced
            // with empty ones.
            if (dlFuncionario.SelectedValue.RemoveMask().Length < 11)
            {
                dlOrgao.Clear();
                dlUnidOrc.Clear();
                dlSetor.Clear();
                mskDtFim.Text = "";
                mskDtInicio.Text = "";

                dtLotacaoSetor = new DataTable();
                DtLotacaoExcluir = new DataTable();
                gvItem.DataSource = dtLotacaoSetor;
            }
        }

        private bool ExisteItemDuplicado(DataRow linha)
        {
            // Counts grid rows that have the same organ code and unit code as the controls and the
            // same sq_setor as the candidate row, all compared as strings. Rows with a null
            // cd_orgao are skipped.
            int qtd = gvItem.Rows.Cast<DataGridViewRow>().Where(
            c => c.Cells["cd_orgao"].Value != null && Convert.ToString(c.Cells["cd_orgao"].Value) == dlOrgao.SelectedValue &&
                 Convert.ToString(c.Cells["cd_unidorcamentaria"].Value) == dlUnidOrc.SelectedValue &&
                 Convert.ToString(c.Cells["sq_setor"].Value) == linha["sq_setor"].ToString()).Count();

            if (qtd > 0)
                return true;

            return false;
        }

        private void dlSetor_ValueChanged(object sender, EventArgs e)
        {
            // The checkbox is disabled when the first returned sector already has a responsible,
            // either in the database or among this table's unsaved rows. An empty result enables
            // it.
            if (dlSetor.ReturnTable != null && dlSetor.ReturnTable.Rows.Count > 0)
            {
                DataTable dtSetores = dlSetor.ReturnTable;

                bool temResponsavel = SetorExisteResponsavel(int.Parse(dtSetores.DefaultView[0]["sq_setor"].ToString()));
                if (!temResponsavel)
                {
                    temResponsavel =
                        dtLotacaoSetor.Select("nm_orgao = '" + EscaparFiltro(dlOrgao.SelectedText) + "' and nm_unidOrcamentaria = '" + EscaparFiltro(dlUnidOrc.SelectedText) + "' and nm_setor = '" + EscaparFiltro(dlSetor.SelectedText) + "' and fl_responsavelSetor = True").Length != 0;
                }
                chkRespSetor.Enabled = !temResponsavel;
            }
            else
            {
                chkRespSetor.Enabled = true;
            }
        }

        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
           // A multi-selection adds one row per returned sector directly, without validarPeriodo
           // or the add button. A single result only fills dlSetor, and the row is added later
           // through btnAddItem_Click.
           if (dlSetor.ReturnTable != null && dlSetor.ReturnTable.Rows.Count > 0)
           {
               DataTable dtSetores = dlSetor.ReturnTable;

               if (dtSetores.Rows.Count > 1)  //Quando s dlsetor retornar mais de 1 valor
               {
                   foreach (DataRow setorRow in dtSetores.Rows)
                   {
                       // When Responsável is checked, a sector that already has a responsible is
                       // skipped. Sectors already in the grid for the same organ and unit are
                       // skipped too.
                       bool setorExisteResponsavel = false;
                       chkRespSetor.Enabled = true;
                       
                       if (chkRespSetor.Checked)
                       {
                           setorExisteResponsavel = SetorExisteResponsavel(int.Parse(setorRow["sq_setor"].ToString()));
                       }

                       if (!ExisteItemDuplicado(setorRow) && !setorExisteResponsavel)
                       {
                           DataRow linha = dtLotacaoSetor.NewRow();
                           linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
                           linha["dt_ano"] = frmPrincipal.anoReferencia;
                           linha["nu_cpffunc"] = dlFuncionario.DataKeys["nu_cpffunc"].ToString();
                           linha["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"].ToString();
                           linha["cd_orgao"] = dlOrgao.SelectedValue.ToString();
                           linha["nm_orgao"] = dlOrgao.SelectedText.ToString();
                           linha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue.ToString();
                           linha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText.ToString();
                           linha["dt_iniciolotacao"] = mskDtInicio.Text.ToString();
                           linha["sq_setor"] = setorRow["sq_setor"];
                           linha["nu_setor"] = setorRow["nu_setor"];
                           linha["nm_setor"] = setorRow["nm_setor"];
                           linha["dt_fimlotacao"] = string.IsNullOrEmpty(mskDtFim.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtFim.Text;
                           linha["fl_responsavelsetor"] = chkRespSetor.Checked;
                           dtLotacaoSetor.Rows.Add(linha);
                       }
                   }
                   dtLotacaoSetor.AcceptChanges();
                   gvItem.DataSource = dtLotacaoSetor;
               }

               else
                   if (dtSetores.Rows.Count == 1)
                     {
                      // preenche campos 
                       dlSetor.SelectedValue = dtSetores.DefaultView[0]["nu_setor"].ToString();
                       // Storing sq_setor in DataKeys lets btnAddItem_Click read the sector id.
                       dlSetor.SelectedText = dtSetores.DefaultView[0]["nm_setor"].ToString();
                       dlSetor.DataKeys["sq_setor"] = (object)dtSetores.DefaultView[0]["sq_setor"].ToString();


                       //habilita ou não a chexbox de responsável
                       bool temResponsavel = SetorExisteResponsavel(int.Parse(dlSetor.DataKeys["sq_setor"].ToString()));
                       // A responsible in the unsaved table counts as well, so the checkbox
                       // matches dlSetor_ValueChanged.
                       if (!temResponsavel)
                       {
                           temResponsavel =
                               dtLotacaoSetor.Select("nm_orgao = '" + EscaparFiltro(dlOrgao.SelectedText) + "' and nm_unidOrcamentaria = '" + EscaparFiltro(dlUnidOrc.SelectedText) + "' and nm_setor = '" + EscaparFiltro(dlSetor.SelectedText) + "' and fl_responsavelSetor = True").Length != 0;
                       }
                       chkRespSetor.Enabled = !temResponsavel;
                     }
            }

        }
    }
}
