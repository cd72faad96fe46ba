/*
 * Loads one asset record into the form after a background query and looks up group and cost-centre
 * names as their codes are typed. It switches the commitment (empenho) fields between a picker and
 * a free-text number depending on the commitment year, and keeps two in-memory lists, components
 * and revaluations, in the DtComponente and DtReavaliacao tables bound to their grids. In both
 * grids, a row whose first cell has the background colour (255, 255, 192) is the row being edited,
 * so the add actions update that row instead of appending. Revaluation amounts start from the
 * acquisition value or an earlier revaluation, subtract depreciation from
 * CalcularDepreciacaoPatrimonio, and compare the rest with the typed market value.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Web;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadPatrimonio : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Runs when the background query ends. The form is filled only when the query finished
        /// without error and returned at least one row, and only from the first row, so an error or
        /// an empty result leaves every control as it was.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataTable DtPatrimonio = e.Result as DataTable;
                // ht starts with the current entity's CNPJ from frmPrincipal; sq_patrimonio is
                // added further down, and the pair becomes the filter for the component query at
                // the end.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;

                if (DtPatrimonio.Rows.Count > 0)
                {
                    RemoverEvento();//remove os eventos dos objetos para não disparar no preenchimento dos mesmos
                    sqPatrimonio = int.Parse(DtPatrimonio.Rows[0]["sq_patrimonio"].ToString());

                    mskNuPatrimonio.Text = DtPatrimonio.Rows[0]["nu_patrimonio"].ToString();
                    dlProduto.SelectedValue = DtPatrimonio.Rows[0]["sq_produto"].ToString();
                    dlProduto.SelectedText = DtPatrimonio.Rows[0]["nm_produto"].ToString();
                    txtDsComplemento.Text = DtPatrimonio.Rows[0]["ds_complemento"].ToString();
                    txtDsMarca.Text = DtPatrimonio.Rows[0]["ds_marca"].ToString();
                    txtDsModelo.Text = DtPatrimonio.Rows[0]["ds_modelo"].ToString();
                    txtSituacao.Text = DtPatrimonio.Rows[0]["ds_situacao"].ToString();
                    chkDoacao.Checked = bool.Parse(DtPatrimonio.Rows[0]["fl_doacao"].ToString());
                    // The amount is parsed with the current culture, formatted as currency with
                    // two decimals, and has the "R$ " prefix stripped, so the masked box gets only
                    // digits and separators; for example, 1500.5 becomes "1.500,50" when the
                    // culture uses that prefix.
                    mskValorAquisicao.Text = double.Parse(DtPatrimonio.Rows[0]["vl_patrimonio"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                    mskValorAtual.Text = double.Parse(DtPatrimonio.Rows[0]["vl_atual"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["tp_estado"].ToString()))
                    {
                        // The stored tp_estado number is used directly as the combo item index, so
                        // it must match the item order in cbbEstado; an empty value leaves the
                        // current selection untouched.
                        cbbEstado.SelectedIndex = int.Parse(DtPatrimonio.Rows[0]["tp_estado"].ToString());
                    }

                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["tp_bem"].ToString()))
                    {
                        // Same rule as tp_estado: tp_bem must be a valid index into cbbTipoBem.
                        cbbTipoBem.SelectedIndex = int.Parse(DtPatrimonio.Rows[0]["tp_bem"].ToString());
                    }

                    mskNuNota.Text = DtPatrimonio.Rows[0]["nu_notaFiscal"].ToString();
                    mskSerieNF.Text = DtPatrimonio.Rows[0]["nu_serie"].ToString();
                    mskDtEmissaoNF.Text = DtPatrimonio.Rows[0]["dt_emissao"].ToString();

                    // The block runs when sq_setor is present, but the picker value comes from
                    // nu_setor. dtAno and the organ name are loaded only in this case; otherwise
                    // the sector fields keep whatever they held before.
                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["sq_setor"].ToString()))
                    {
                        //seta automaticamente o Setor
                        dlSetor.SelectedValue = DtPatrimonio.Rows[0]["nu_setor"].ToString();
                        dlSetor.SelectedText = DtPatrimonio.Rows[0]["nm_setor"].ToString();
                        sqSetor = int.Parse(DtPatrimonio.Rows[0]["sq_setor"].ToString());
                        dtAno = DtPatrimonio.Rows[0]["dt_ano"].ToString();

                        dlOrgao.SelectedText = DtPatrimonio.Rows[0]["nm_orgao"].ToString();
                    }

                    // When a supplier document is stored, nuCnpjForneCredor keeps it so the
                    // empenho block below can put the supplier back after VerificarAnoEmpenho
                    // clears dlFornecedor.
                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["nu_cnpjCpfForneCredor"].ToString()))
                    {
                        nuCnpjForneCredor = DtPatrimonio.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                        dlFornecedor.SelectedText = DtPatrimonio.Rows[0]["nm_fornecedor"].ToString();
                        dlFornecedor.SelectedValue = DtPatrimonio.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                    }
                    else
                    {
                        // An empty document clears nuCnpjForneCredor, which also stops the empenho
                        // block from restoring a supplier.
                        nuCnpjForneCredor = "";
                    }

                    mskCentroCusto.Text = DtPatrimonio.Rows[0]["cd_centroCusto"].ToString();
                    lblNmCentroCusto.Text = DtPatrimonio.Rows[0]["nm_centroCusto"].ToString();

                    mskGrupo.Text = DtPatrimonio.Rows[0]["cd_grupo"].ToString();
                    lblNmGrupo.Text = DtPatrimonio.Rows[0]["nm_grupo"].ToString();

                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["sq_apolice"].ToString()))
                    {
                        //seta automaticamente a Seguradora
                        dlApolice.SelectedText = DtPatrimonio.Rows[0]["nm_seguradora"].ToString();
                        dlApolice.SelectedValue = DtPatrimonio.Rows[0]["nu_apolice"].ToString();
                        sqApolice = int.Parse(DtPatrimonio.Rows[0]["sq_apolice"].ToString());
                        cnpjSeguradora = DtPatrimonio.Rows[0]["nu_cnpjSeguradora"].ToString();
                    }
                    else
                    {
                        // Without a policy, the key resets to 0 and the insurer CNPJ to null, so
                        // values from a previously shown record do not carry over.
                        sqApolice = 0;
                        cnpjSeguradora = null;
                    }

                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["nu_cnpjEmpenho"].ToString()))
                    {
                        dlUnidadeEmpenho.SelectedValue = DtPatrimonio.Rows[0]["nu_cnpjEmpenho"].ToString();
                        dlUnidadeEmpenho.SelectedText = DtPatrimonio.Rows[0]["nm_unidGestora"].ToString();
                    }
                    else
                    {
                        // With no commitment unit stored, the picker defaults to the entity
                        // currently in use in frmPrincipal.
                        dlUnidadeEmpenho.SelectedValue = frmPrincipal.nu_cnpj;
                        dlUnidadeEmpenho.SelectedText = frmPrincipal.nm_unidGestora;
                    }

                    if (!string.IsNullOrEmpty(DtPatrimonio.Rows[0]["sq_empenho"].ToString()))
                    {
                        //seta automaticamente o Empenho

                        sqEmpenho = int.Parse(DtPatrimonio.Rows[0]["sq_empenho"].ToString());
                        mskAnoEmpenho.Text = DtPatrimonio.Rows[0]["dt_anoEmpenho"].ToString();

                        // This call must come before the commitment fields are filled. It sets
                        // flEmpenhoAntigo, which chooses the branch below, and it clears dotação,
                        // value and supplier (and the commitment date for current years). That is
                        // why mskDataEmp and the supplier are assigned again after it.
                        VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());

                        mskDataEmp.Text = DtPatrimonio.Rows[0]["dt_empenho"].ToString();
                        if (!string.IsNullOrEmpty(nuCnpjForneCredor))
                        {
                            dlFornecedor.SelectedText = DtPatrimonio.Rows[0]["nm_fornecedor"].ToString();
                            dlFornecedor.SelectedValue = nuCnpjForneCredor;
                        }

                        // In the older-year layout only the picker value is set; dotação and the
                        // committed value are filled only in the current-year layout.
                        if (flEmpenhoAntigo)
                        {
                            dlEmpenho.SelectedValue = DtPatrimonio.Rows[0]["nu_empenho"].ToString();
                        }
                        else
                        {
                            txtDotacao.Text = DtPatrimonio.Rows[0]["ds_dotacao"].ToString();
                            mskVlEmpenho.Text = double.Parse(DtPatrimonio.Rows[0]["vl_empenhado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                            dlEmpenho.SelectedValue = DtPatrimonio.Rows[0]["nu_empenho"].ToString();
                        }
                    }
                    else
                    {
                        // No commitment is stored, so its fields are cleared to avoid showing data
                        // from a previously loaded record.
                        mskDataEmp.Text = "";
                        dlEmpenho.Clear();
                        mskVlEmpenho.Text = "";
                        txtDotacao.Text = "";
                    }

                    // The record key is added to ht, so the component query is filtered by both
                    // entity CNPJ and asset.
                    ht["sq_patrimonio"] = int.Parse(DtPatrimonio.Rows[0]["sq_patrimonio"].ToString()); 

                    DtComponente = Patrimonio.ConsultarComponentes(ht);
                    // DtComponente is replaced by the query result, so later component adds and
                    // removals work on the loaded rows.
                    gridComponentes.DataSource = DtComponente; 

                    AdicionarEvento();//Adiciona Evento
                }
            }
        }

        #region Grupo
        /// <summary>
        /// Looks the group up on every change of the code box, sending a fixed nu_inicioGrupo value
        /// with the code as an extra filter. When a row is found, the name label is filled and
        /// marked as existing; otherwise only the not-found mark is applied and the label text is
        /// not rewritten. Exceptions go to Funcoes.TratarExcecao instead of propagating, and an
        /// empty code just blanks the label.
        /// </summary>
        private void mskGrupo_TextChanged(object sender, EventArgs e)
        {
            //Verifica se existe o grupo, passando o seu código
            if (mskGrupo.Text != "")
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["cd_grupo"] = mskGrupo.Text;
                    ht["nu_inicioGrupo"] = "52";

                    //Caso retorne um registro, atualiza o campo de Grupo
                    DataTable DtGrupo = Grupo.ConsultarCompleto(null, ht);
                    if (DtGrupo.Rows.Count != 0)
                    {
                        lblNmGrupo.Text = DtGrupo.Rows[0]["nm_grupo"].ToString();
                        Funcoes.MensagemInexistente(lblNmGrupo, Funcoes.tipoExistente.Existe);
                    }
                    else
                        Funcoes.MensagemInexistente(lblNmGrupo, Funcoes.tipoExistente.Inexiste);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
                lblNmGrupo.Text = "";
        }
        #endregion

        #region CentroCusto
        /// <summary>
        /// Opens the cost-centre list as a single-choice dialog, and only in include or alter mode.
        /// Events are detached while the code box is written, so the TextChanged lookup does not
        /// query again for a name the dialog already supplied. Cancelling leaves both fields
        /// unchanged.
        /// </summary>
        private void btnListCentroCusto_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();//remove os eventos dos objetos para não disparar na listagem dos mesmos
                    frmListCentroCusto frmListCentroCusto = new frmListCentroCusto();
                    frmListCentroCusto.Multiplo = false;
                    if (frmListCentroCusto.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frmListCentroCusto.SqItem.ToString();
                        lblNmCentroCusto.Text = frmListCentroCusto.NmDescricao;
                        Funcoes.MensagemInexistente(lblNmCentroCusto, Funcoes.tipoExistente.Existe);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its values have been read.
                    frmListCentroCusto.Dispose();
                    mskCentroCusto.Focus();
                    AdicionarEvento();//Adiciona Evento
                }
                finally
                {
                    // The wait cursor is restored even when the dialog or the assignments throw.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up the cost centre for the current entity CNPJ and the trimmed code. It follows
        /// the same found / not-found handling as the group lookup, and an empty code blanks the
        /// name label.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    //Caso retorne um registro, atualiza o campo de Centro de Custo
                    DataTable DtCentroCusto = CentroCusto.Consultar(null, ht);
                    if (DtCentroCusto.Rows.Count != 0)
                    {
                        lblNmCentroCusto.Text = DtCentroCusto.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblNmCentroCusto, Funcoes.tipoExistente.Existe);
                    }
                    else
                        Funcoes.MensagemInexistente(lblNmCentroCusto, Funcoes.tipoExistente.Inexiste);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
                lblNmCentroCusto.Text = "";
        }
        #endregion       
    

        #region Empenho
        private void mskAnoEmpenho_TextChanged(object sender, EventArgs e)
        {
            // The year check runs only once exactly four characters are present after trimming.
            // Any shorter or empty year clears the commitment picker and its dependent fields, so
            // a partly typed year never leaves commitment data from another year.
            if (!string.IsNullOrEmpty(mskAnoEmpenho.Text.Trim()) && mskAnoEmpenho.Text.Trim().Length == 4)
            {
                VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());
            }
            else
            {
                dlEmpenho.Clear();

                Funcoes.LimparCampo(txtDotacao, mskDataEmp, mskVlEmpenho, dlFornecedor);
            }
        }

        /// <summary>
        /// Compares the commitment year with menorAnoParametros. At or above it, the dlEmpenho
        /// picker is shown with its required fields on; below it, the picker is hidden and
        /// disabled, the free number box mskNuEmpenhoExterior is shown, and the required marks are
        /// turned off. flEmpenhoAntigo records which layout is active. If either value is blank
        /// nothing changes, including the flag, and a non-numeric value is handled by
        /// TratarExcecao.
        /// </summary>
        private void VerificarAnoEmpenho(string AnoEmpenho)
        {
            try
            {
                if (AnoEmpenho.Trim() != "" && menorAnoParametros.Trim() != "")
                {
                    if (int.Parse(AnoEmpenho) >= int.Parse(menorAnoParametros))
                    {
                        HabilitarObrigatoriedadeEmpenho(true);//Habilita campos obrigatorios do empenho

                        mskNuEmpenhoExterior.Clear();
                        chkRestos.Visible = true;
                        mskNuEmpenhoExterior.Visible = false;
                        dlEmpenho.Visible = true;
                        dlEmpenho.Enabled = true;
                        flEmpenhoAntigo = false;

                        // The current-year layout also clears the commitment date; the older-year
                        // layout keeps it.
                        Funcoes.LimparCampo(txtDotacao, mskVlEmpenho, mskDataEmp, dlFornecedor);
                    }
                    else
                    {
                        HabilitarCamposObrigatorios(false);//Desabilita campos obrigatorios do empenho externo

                        mskNuEmpenhoExterior.Clear();
                        chkRestos.Visible = false;
                        mskNuEmpenhoExterior.Visible = true;
                        dlEmpenho.Visible = false;
                        dlEmpenho.Enabled = false;
                        dlEmpenho.Required = false;
                        flEmpenhoAntigo = true;
                        mskAnoEmpenho.Tag = "";
                        lblAnoEmpenhoObrigatorio.Visible = false;

                        Funcoes.LimparCampo(txtDotacao, mskVlEmpenho, dlFornecedor);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        #endregion

        #region Componente

        /// <summary>
        /// Despite its name, this returns false when a component with exactly the same name text
        /// (case-sensitive, untrimmed) is already in the grid, after showing the repetition
        /// message, and true when none is. The row highlighted for editing is skipped, so saving an
        /// edited component under its own name is not rejected.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            for (int i = 0; i < gridComponentes.Rows.Count; i++)
            {
                if (gridComponentes.Rows[i].Cells["nm_componente"].Value.ToString() == txtNmComponente.Text
                    && gridComponentes.Rows[i].Cells["nm_componente"].Style.BackColor != Color.FromArgb(255, 255, 192))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Reavaliacao
        /// <summary>
        /// Returns true when any grid row has a dt_reavaliacao on the same calendar day as
        /// mskDtReavaliacao. The typed date is parsed into the field dataExaminada; if it does not
        /// parse, the nullable is null and .Value throws InvalidOperationException, and
        /// DateTime.Parse throws on a cell that is not a date.
        /// </summary>
        private bool ExisteItemReavaliacaoDuplicado()
        {
            int returnItemByDate = (from DataGridViewRow row in gridReavaliacao.Rows
                                    where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date == DateTime.Parse(row.Cells["dt_reavaliacao"].Value.ToString()).Date
                                    select row).Count();


            //Validar se data da reavaliação já foi cadastrada para o item
            if (returnItemByDate > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Returns the index of the first revaluation row whose first cell carries the edit
        /// highlight, or -1 when none does. Only column 0 is checked, although MudarBGCell paints
        /// every column.
        /// </summary>
        private int getIndiceItemEdicaoReavaliacao()
        {
            for (int i = 0; i < gridReavaliacao.Rows.Count; i++)
            {
                if (gridReavaliacao.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Sets the sort on the table's DefaultView and returns a new, sorted copy. Callers must
        /// keep the returned table and rebind the grid, because the table they passed in keeps its
        /// old row order.
        /// </summary>
        private DataTable orderDataTable(DataTable datatable, string orderclause)
        {
            DataView dv = datatable.DefaultView;
            dv.Sort = orderclause;
            return dv.ToTable();
        }

        /// <summary>
        /// Adds a revaluation row or, when a row is highlighted for editing, recomputes that row in
        /// place; both paths use the same valuation steps. The grid row index from
        /// getIndiceItemEdicaoReavaliacao is used directly as a DtReavaliacao row index, so grid
        /// order must match table order.
        /// </summary>
        private void AdicionarItemReavaliacao()
        {
            if (DtReavaliacao == null)
            {
                // The table is created on first use. Money columns are Double and the commission
                // is Int32; dt_reavaliacao has no type, so it holds text.
                DtReavaliacao = new DataTable();

                DtReavaliacao.Columns.Add(new DataColumn("dt_ano"));
                DtReavaliacao.Columns.Add(new DataColumn("dt_reavaliacao"));
                DtReavaliacao.Columns.Add(new DataColumn("vl_mercado", Type.GetType("System.Double")));
                DtReavaliacao.Columns.Add(new DataColumn("vl_reavaliacao", Type.GetType("System.Double")));
                DtReavaliacao.Columns.Add(new DataColumn("vl_reducaorecuperavel", Type.GetType("System.Double")));
                DtReavaliacao.Columns.Add(new DataColumn("sq_comissao", Type.GetType("System.Int32")));
                DtReavaliacao.Columns.Add(new DataColumn("nm_responsavel"));
            }

            int indiceItem = getIndiceItemEdicaoReavaliacao();

            //Função para cálculo da depreciação buscando o máximo ou mínimo registro de data de reavaliação previamente informado.
            if (indiceItem >= 0)
            {
                DataTable Patrimonios_Reavaliacao = DtReavaliacao;

                // Editing updates the year and market value but keeps the row's original
                // dt_reavaliacao.
                DtReavaliacao.Rows[indiceItem]["dt_ano"] = frmPrincipal.anoReferencia;
                DtReavaliacao.Rows[indiceItem]["vl_mercado"] = !string.IsNullOrEmpty(mskValorMercado.Text) ? double.Parse(mskValorMercado.Text) : 0;

                decimal vlAquisicao = !string.IsNullOrEmpty(mskValorAquisicao.Text) ? decimal.Parse(mskValorAquisicao.Text) : decimal.Zero;
                // The starting date for depreciation is the invoice emission date if given, else
                // the delivery date, else the server's current date and time.
                DateTime dtEntrada = !string.IsNullOrEmpty(mskDtEmissaoNF.Text) ? DateTime.Parse(mskDtEmissaoNF.Text) : !string.IsNullOrEmpty(mskDtEntrega.Text) ? DateTime.Parse(mskDtEntrega.Text) : Funcoes.DataHoraServidor();
                // True when any stored revaluation is earlier than the typed date. While editing,
                // the edited row itself is among the rows checked.
                bool atualizarPatrimoniosById = (from DataRow row in Patrimonios_Reavaliacao.Rows
                                                 where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                 select DateTime.Parse(row["dt_reavaliacao"].ToString())).Count() > 0;


                // Base date: the latest stored revaluation before the typed date, or dtEntrada
                // when there is none or the table is empty.
                DateTime? dtReavaliacaoAnterior = (Patrimonios_Reavaliacao.Rows.Count > 0) ? atualizarPatrimoniosById ? (from DataRow row in Patrimonios_Reavaliacao.Rows
                                                                                                                          where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                                                                                          select DateTime.Parse(row["dt_reavaliacao"].ToString())).Max() : dtEntrada : dtEntrada;

                // Base value: vl_reavaliacao of the first earlier row in the table's current
                // order, which orderDataTable leaves sorted by dt_reavaliacao descending, or the
                // acquisition value when no earlier row exists.
                decimal vlPatrimonioAvaliacao = (Patrimonios_Reavaliacao.Rows.Count > 0) ? (atualizarPatrimoniosById ? (from DataRow row in Patrimonios_Reavaliacao.Rows
                                                                                                                         where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                                                                                         select decimal.Parse(row["vl_reavaliacao"].ToString())).First() : vlAquisicao) : vlAquisicao;

                // Depreciation from the base date up to the year and month of the revaluation
                // date, using the residual-value and depreciation percentages; the result is
                // subtracted to get the carrying value.
                decimal vlPatrimonioDepreciado = CalcularDepreciacaoPatrimonio(dtReavaliacaoAnterior.Value, vlPatrimonioAvaliacao, nuPercVlResidual, nuPercDepreciacao, mskDtReavaliacao.AnoMes, 0);

                vlPatrimonioAvaliacao = vlPatrimonioAvaliacao - vlPatrimonioDepreciado;


                // Market value above the carrying value yields a revaluation gain, otherwise 0.
                // For example, a base of 1000 with depreciation 200 gives 800; a market value of
                // 900 stores 100 here and 0 as impairment.
                DtReavaliacao.Rows[indiceItem]["vl_reavaliacao"] = ((!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao) > decimal.Zero
                    ? (!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao : decimal.Zero;
                // Market value below the carrying value is stored as the recoverable reduction.
                // With the same 800 carrying value, a market value of 700 stores 100 here and 0 as
                // revaluation; equal values store 0 in both.
                DtReavaliacao.Rows[indiceItem]["vl_reducaorecuperavel"] = ((!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao) < decimal.Zero
                    ? vlPatrimonioAvaliacao - (!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) : decimal.Zero;
                // A blank commission code is stored as 0; the responsible person's name is copied
                // from the label.
                DtReavaliacao.Rows[indiceItem]["sq_comissao"] = !string.IsNullOrEmpty(mskComissaoReavaliacao.Text) ? int.Parse(mskComissaoReavaliacao.Text) : 0;
                DtReavaliacao.Rows[indiceItem]["nm_responsavel"] = lblNmPresidenteComissao.Text;

                // DtReavaliacao now refers to the new sorted copy, and its changes are accepted
                // before rebinding, so the grid shows the updated order.
                DtReavaliacao = orderDataTable(DtReavaliacao, "dt_reavaliacao DESC");
                DtReavaliacao.AcceptChanges();

                gridReavaliacao.DataSource = DtReavaliacao;
            }
            else
            {
                // New branch: the row is built and valued before it is added, so it is not among
                // the earlier rows used for its own base date and value.
                DataRow newRow = DtReavaliacao.NewRow();

                newRow["dt_ano"] = frmPrincipal.anoReferencia;
                // The date is stored as the typed text, and later comparisons parse it back with
                // DateTime.Parse.
                newRow["dt_reavaliacao"] = mskDtReavaliacao.Text;
                newRow["vl_mercado"] = !string.IsNullOrEmpty(mskValorMercado.Text) ? double.Parse(mskValorMercado.Text) : 0;

                decimal vlAquisicao = !string.IsNullOrEmpty(mskValorAquisicao.Text) ? decimal.Parse(mskValorAquisicao.Text) : decimal.Zero;
                DateTime dtEntrada = !string.IsNullOrEmpty(mskDtEmissaoNF.Text) ? DateTime.Parse(mskDtEmissaoNF.Text) : !string.IsNullOrEmpty(mskDtEntrega.Text) ? DateTime.Parse(mskDtEntrega.Text) : Funcoes.DataHoraServidor();
                bool atualizarPatrimoniosById = (from DataRow row in DtReavaliacao.Rows
                                                 where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                 select DateTime.Parse(row["dt_reavaliacao"].ToString())).Count() > 0;


                DateTime? dtReavaliacaoAnterior = (DtReavaliacao.Rows.Count > 0) ? atualizarPatrimoniosById ? (from DataRow row in DtReavaliacao.Rows
                                                                                                               where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                                                                               select DateTime.Parse(row["dt_reavaliacao"].ToString())).Max() : dtEntrada : dtEntrada;
                decimal vlPatrimonioAvaliacao = (DtReavaliacao.Rows.Count > 0) ? (atualizarPatrimoniosById ? (from DataRow row in DtReavaliacao.Rows
                                                                                                              where Convert.ToDateTime((DateTime.TryParse(mskDtReavaliacao.Text.Trim(), out dataExaminada) ? dataExaminada : (DateTime?)null).Value).Date > DateTime.Parse(row["dt_reavaliacao"].ToString())
                                                                                                              select decimal.Parse(row["vl_reavaliacao"].ToString())).First() : vlAquisicao) : vlAquisicao;

                decimal vlPatrimonioDepreciado = CalcularDepreciacaoPatrimonio(dtReavaliacaoAnterior.Value, vlPatrimonioAvaliacao, nuPercVlResidual, nuPercDepreciacao, mskDtReavaliacao.AnoMes, 0);

                vlPatrimonioAvaliacao = vlPatrimonioAvaliacao - vlPatrimonioDepreciado;


                newRow["vl_reavaliacao"] = ((!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao) > decimal.Zero
                    ? (!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao : decimal.Zero;
                newRow["vl_reducaorecuperavel"] = ((!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) - vlPatrimonioAvaliacao) < decimal.Zero
                    ? vlPatrimonioAvaliacao - (!string.IsNullOrEmpty(mskValorMercado.Text) ? decimal.Parse(mskValorMercado.Text) : decimal.Zero) : decimal.Zero;
                newRow["sq_comissao"] = !string.IsNullOrEmpty(mskComissaoReavaliacao.Text) ? int.Parse(mskComissaoReavaliacao.Text) : 0;
                newRow["nm_responsavel"] = lblNmPresidenteComissao.Text;
                // The row is added only after all amounts are computed; unlike the edit branch, no
                // AcceptChanges is called before sorting.
                DtReavaliacao.Rows.Add(newRow);

                DtReavaliacao = orderDataTable(DtReavaliacao, "dt_reavaliacao DESC");

                gridReavaliacao.DataSource = DtReavaliacao;
            }

            // The counter reflects the sorted table that is now bound to the grid.
            lblSumarioReavaliacao.Text = ("Registros: " + DtReavaliacao.Rows.Count);
        }

        #endregion Reavaliacao



        #region novos
        /// <summary>
        /// Adds a component row or updates the row highlighted for editing. The table with three
        /// columns is created on the first add when no record was loaded. The grid row index is
        /// used directly as a DtComponente row index.
        /// </summary>
        private void AdicionarItemComponente()
        {
            if (DtComponente == null)
            {
                DtComponente = new DataTable();

                DtComponente.Columns.Add(new DataColumn("nm_componente"));
                DtComponente.Columns.Add(new DataColumn("nu_serie"));
                DtComponente.Columns.Add(new DataColumn("vl_componente", Type.GetType("System.Double")));
            }

            //Verifica se está na edição
            int indiceItem = getIndiceItemEdicao();

            // The edit branch writes into a table that is already bound, so the grid is not
            // rebound; AcceptChanges commits the edit.
            if (indiceItem >= 0)
            {
                //Atualiza a linha no grid, quando está sendo realizada a alteração
                DtComponente.Rows[indiceItem]["nm_componente"] = txtNmComponente.Text;
                DtComponente.Rows[indiceItem]["nu_serie"] = mskNuSerieComp.Text;
                DtComponente.Rows[indiceItem]["vl_componente"] = mskVlComponente.Text;

                //Confirma a edição da linha
                DtComponente.AcceptChanges();
            }
            else
            {
                //adiciona no grid quando está criado um novo registro
                DataRow newRow = DtComponente.NewRow();

                newRow["nm_componente"] = txtNmComponente.Text;
                newRow["nu_serie"] = mskNuSerieComp.Text;
                newRow["vl_componente"] = mskVlComponente.Text;
                DtComponente.Rows.Add(newRow);

                // Binding on every add also covers the first add, right after the table has been
                // created.
                gridComponentes.DataSource = DtComponente;
            }

            lblSumarioComponentes.Text = "Registro(s) :" + DtComponente.Rows.Count;
        }

        /// <summary>
        /// Components can only be added in include or alter mode. Because of the &amp;&amp;, the
        /// duplicate check and its message run only after the required controls of the components
        /// tab are valid; the input boxes are cleared only when the row was added.
        /// </summary>
        private void btnAdicionarComponente_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tbComponentes, null) && ExisteItemDuplicado())
                {
                    AdicionarItemComponente();
                    Funcoes.LimparCampo(txtNmComponente, mskNuSerieComp, mskVlComponente);
                }
            }
        }

        /// <summary>
        /// Removes every component whose checkbox in column 0 is ticked, after a Yes/No
        /// confirmation; with nothing ticked it only shows an error message.
        /// </summary>
        private void btnRemoverComponente_Click(object sender, EventArgs e)
        {
            if (ItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The loop runs backwards so that deleting a row does not shift the indexes
                    // still to be visited.
                    for (int i = DtComponente.Rows.Count - 1; i >= 0; i--)
                    {
                        Boolean fl_check = gridComponentes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridComponentes.Rows[i].Cells[0].Value.ToString()) : false;
                        // Deletion goes through DefaultView at the same index used for the grid
                        // row, relying on view order matching grid order.
                        if (fl_check) DtComponente.DefaultView[i].Delete();
                    }

                    // AcceptChanges physically removes the rows marked deleted before the grid is
                    // rebound and the counter updated.
                    DtComponente.AcceptChanges();
                    gridComponentes.DataSource = DtComponente;
                    lblSumarioComponentes.Text = ("Registros: " + DtComponente.Rows.Count);
                }
            }
            else
                MessageBox.Show("Selecione ao menos um Item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true as soon as any component row has its column-0 checkbox ticked; a null cell
        /// counts as unticked. It loops over the table's row count but reads grid rows, so both
        /// counts must agree.
        /// </summary>
        private bool ItemSelecionado()
        {       
            for (int i = DtComponente.Rows.Count - 1; i >= 0; i--)
            {
                Boolean fl_check = gridComponentes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridComponentes.Rows[i].Cells[0].Value.ToString()) : false;
                if (fl_check)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as ItemSelecionado, applied to the revaluation grid and DtReavaliacao.
        /// </summary>
        private bool ItemReavaliacaoSelecionado()
        {
            for (int i = DtReavaliacao.Rows.Count - 1; i >= 0; i--)
            {
                Boolean fl_check = gridReavaliacao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridReavaliacao.Rows[i].Cells[0].Value.ToString()) : false;
                if (fl_check)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clears every highlight in the grid by restoring the alternating row colours, which also
        /// ends any edit marked by the highlight colour.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView gridView)
        {
            for (int i = 0; i < gridView.Rows.Count; i++)
            {
                MudarBGCell(gridView, i, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one row. Any colour other than White is applied as given, while
        /// White restores the banding.
        /// </summary>
        private void MudarBGCell(DataGridView gridView, int linha, Color cor)
        {   
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridView.Rows[linha].Cells[i].Style.BackColor = cor;
                
                }
                else
                {
                    // Odd rows get Lavender and even rows White; for example, row 3 becomes
                    // Lavender and row 4 White.
                    gridView.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first component row whose first cell has the edit highlight, or
        /// -1 when none does, in which case AdicionarItemComponente appends a new row.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridComponentes.Rows.Count; i++)
            {
                if (gridComponentes.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }
        #endregion
    }
}
