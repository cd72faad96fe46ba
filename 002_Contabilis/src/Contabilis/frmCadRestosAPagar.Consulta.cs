/*
 * This part of the restos a pagar form builds the RestosApagar record from the screen for insert,
 * update or delete, and validates the header fields. It loads a selected search result back into
 * the form and manages the liquidation, retention and document item tables. Loading reads the
 * header synchronously, then starts two background tasks that fill DtItensLiq, DtItensDoc and
 * DtItensRet and bind them on the UI thread. Gravar waits for those tasks before reading the
 * tables. Field access depends on cbbTipoRP: index 0 works from item tables and an accounting
 * account, and index 1 takes a typed value. Shared state includes Estado, DtConsulta, the item
 * tables and the two task fields.
 */
#region Referências
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using static _ixvivex.Tauro.Components.DataList;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Utils;
using System.Collections;
using System.Threading.Tasks;
#endregion

namespace Contabilis
{
    /// <summary>
    /// Formulário para cadastro de Restos a Pagar
    /// </summary>
    public partial class frmCadRestosAPagar : DevComponents.DotNetBar.Office2007Form
    {
        #region Metodos

        #region [MÉTODOS ESTÁTICOS]

        /// <summary>
        /// Set by btnRetornar_Click when a record is loaded. Gravar waits on both tasks so it never
        /// reads an item table that is still being filled.
        /// </summary>
        private Task tarefaLiquidacao;
        private Task tarefaRetencao;

        #region [Gravar]
        /// <summary>
        /// Método responsável por incluir ou alterar o registro.
        /// </summary>
        private void Gravar()
        {
            RestosApagar rp = new RestosApagar();
            rp.NuCnpj = frmPrincipal.nu_cnpj;
            rp.DtAno = frmPrincipal.anoReferencia;
            // The combo index is stored one-based, so index 0 is saved as "1" and index 1 as "2".
            // btnRetornar_Click subtracts 1 when loading.
            rp.TpRestosapagar = Convert.ToString(cbbTipoRP.SelectedIndex + 1);
            rp.DtAnoempenho = mskAno.Text;
            // int.Parse and DateTime.Parse throw on empty or malformed text, and the exception
            // reaches the caller.
            rp.NuEmpenho = int.Parse(mskEmpenho.Text);
            rp.DtEmissao = DateTime.Parse(mskDataEmissao.Text);
            rp.CdOrgao = mskOrgao.Text;
            rp.CdUnidorcamentaria = mskUnidOrc.Text;
            rp.CdAcao = mskAcao.Text;
            rp.CdFuncao = dlFuncao.SelectedValue;
            rp.CdSubfuncao = dlSubFuncao.SelectedValue;
            rp.CdItemdespesa = dlElemento.SelectedValue;
            rp.CdFonterecurso = dlFonteRecurso.SelectedValue;
            rp.TpEmpenho = Convert.ToString(cbbTipo.SelectedIndex + 1);
            rp.NuCnpjcpffornecredor = dlCredor.SelectedValue.RemoveMask();
            rp.DsHistorico = txtHistorico.Text;
            rp.NuContrato = mskContrato.Text;
            rp.DtAnocontrato = mskAnoContrato.Text;
            rp.CdBaselegal = dlBaseLegal.SelectedValue;
            rp.CdModalidade = dlModalidade.SelectedValue;
            rp.CdItemdespesaexecucao = dlSubElemento.SelectedValue;
            rp.SgUf = frmPrincipal.sg_uf;
            rp.CdBanco = mskBanco.Text;
            rp.CdAgencia = mskAgencia.Text;
            // An empty operation field is stored as "000". btnRetornar_Click maps "000" back to an
            // empty field.
            rp.NuTipooperacao = mskOperacao.Text.Trim() == "" ? "000" : mskOperacao.Text;
            rp.NuContacorrente = dlContaCorrente.SelectedValue;                       
            // The typed value is sent only for type index 1. Index 0 sends the item tables below
            // instead.
            if (cbbTipoRP.SelectedIndex == 1)
                rp.VlRestosapagar = double.Parse(mskValorRP.Text);
            // The tasks assign DtItensLiq, DtItensDoc and DtItensRet, so waiting here guarantees
            // that the tables read next are the loaded ones.
            if (tarefaLiquidacao != null)
                tarefaLiquidacao.Wait();
            if (tarefaRetencao != null)
                tarefaRetencao.Wait();
            if (cbbTipoRP.SelectedIndex == 0)
            {
                rp.CdContacontabil = dlContaContabil.SelectedValue.Trim();
                rp.LiquidacaoRestosApagar = DtItensLiq;
                rp.RetencaoRestosApagar = DtItensRet;
                rp.DocumentoLiquidacaoRestosApagar = DtItensDoc;
            }
            // Any Estado other than INCLUIR or ALTERAR writes nothing.
            if (Estado == Modo.INCLUIR)
            {
                rp.InserirCompleto();
            }
            else if (Estado == Modo.ALTERAR)
            {
                rp.AtualizarCompleto();
            }
        }
        #endregion

        #region [Excluir]
        /// <summary>
        /// Método responsável por excluir o registro.
        /// </summary>
        private void Excluir()
        {
            // Blocks deletion when the settled amount shown on screen is non-zero. For example,
            // "0,00" passes and "150,00" throws with the empenho number in the message.
            if (double.Parse(mskValorBaixado.Text) != 0)
            {
                throw new Exception("O resto a pagar " + mskEmpenho.Text + " possui movimentação e não pode ser excluído.");                
            }
            
            RestosApagar rp = new RestosApagar();

            rp.NuCnpj = frmPrincipal.nu_cnpj;
            rp.DtAno = frmPrincipal.anoReferencia;
            // Only the fields set here are passed to ExcluirCompleto: CNPJ, year, type, empenho
            // year and empenho number.
            rp.TpRestosapagar = Convert.ToString(cbbTipoRP.SelectedIndex + 1);            
            rp.DtAnoempenho = mskAno.Text;
            rp.NuEmpenho = int.Parse(mskEmpenho.Text);
            rp.ExcluirCompleto();
        }
        #endregion
        
        #endregion

        #region [MÉTODOS DE CONTROLE DE TELA]

        #region [ValidaCampos]
        /// <summary>
        /// Método responsável por validar os campos da tela
        /// </summary>
        private Boolean ValidaCampos()
        {                        
            // The empenho must come from an earlier year than the competence year. For example,
            // with competence "2024", an empenho year of "2024" is rejected and "2023" passes.
            if (int.Parse(mskAno.Text) >= int.Parse(frmPrincipal.anoCompetencia))
            {
                MessageBox.Show("O Ano do Empenho não poder ser maior ou igual ao Ano de '" + frmPrincipal.anoCompetencia + "'.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskAno.Focus();
                return false;
            }
            // The emission date's year must equal the empenho year. For example, year 2023 with
            // emission 15/03/2022 fails.
            if (int.Parse(mskAno.Text) != DateTime.Parse(mskDataEmissao.Text).Year)
            {
                MessageBox.Show("O Emissão do Empenho não pode ser diferente do ano do empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataEmissao.Focus();
                return false;
            }
            if (mskAcao.Text.Length < 4)
            {
                MessageBox.Show("A ação não pode ter menos de 4 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskAcao.Focus();
                return false;
            }
            // For type index 0, at least one liquidation row must be in the grid. Index 1 skips
            // this check and the document check below.
            if (((DtItensLiq == null || gridViewLiquidacao.RowCount == 0)) && (cbbTipoRP.SelectedIndex == 0))
            {
                MessageBox.Show("Informe as liquidações do RP.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (((DtItensDoc == null || gridViewDocumento.RowCount == 0)) && (cbbTipoRP.SelectedIndex == 0))
            {
                MessageBox.Show("Informe os Documentos das Liquidações de RP.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A blank value is accepted here. Only an explicit zero is rejected.
            if (!string.IsNullOrEmpty(mskValorRP.Text))
                if (double.Parse(mskValorRP.Text) == 0)
                {
                    MessageBox.Show("O Valor do RP deve ser maior que zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskValorRP.Focus();
                    return false;
                }
            if (String.IsNullOrEmpty(this.dlFonteRecurso.SelectedValue))
            {
                MessageBox.Show("Fonte de Recurso Inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlFonteRecurso.Focus();
                return false;
            }
            return true;
        }
        #endregion       

        #region [btnBuscar_Click]
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable htConsulta = new Hashtable();

                htConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htConsulta["dt_ano"] = frmPrincipal.anoReferencia;

                // The search is scoped to the current unit's CNPJ and reference year, with the
                // typed text as the filter.
                DtConsulta = RestosApagar.ConsultarCompleto(txtBuscar.Text, htConsulta);
                gridConsulta.DataSource = DtConsulta;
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
        #endregion

        #region [btnRetornar_Click]
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Only an empty result table resets the form. Otherwise setCampoByGrid needs a current
            // cell in the grid.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                Preparar(Modo.ALTERAR);
                // Handlers are detached while fields are filled programmatically and re-attached
                // by AdicionarEvento after the header is set.
                RemoverEvento();

                mskEmpenho.Text = this.setCampoByGrid("nu_empenho");
                mskAno.Text = this.setCampoByGrid("dt_anoEmpenho");
                dlCredor.SelectedValue = this.setCampoByGrid("nu_cnpjCpfForneCredor");
                // Turns the stored one-based type back into a combo index, for example "2" into 1.
                // The change handler is then called explicitly because events are detached.
                cbbTipoRP.SelectedIndex = (int.Parse(this.setCampoByGrid("tp_restosApagar")) - 1);
                cbbTipoRP_SelectedIndexChanged(null, null);                
                RestosApagar rp = new RestosApagar();
                rp.NuCnpj = frmPrincipal.nu_cnpj;
                rp.DtAno = frmPrincipal.anoReferencia;
                rp.NuEmpenho = int.Parse(mskEmpenho.Text);
                rp.TpRestosapagar = this.setCampoByGrid("tp_restosApagar");
                rp.DtAnoempenho = mskAno.Text;
                rp.NuCnpjcpffornecredor = dlCredor.SelectedValue.RemoveMask();
                DtRestosAPagar = rp.ObterRestosAPagar();
                // The header comes from the first row returned. An empty result would fail here
                // with an index exception.
                this.mskDataEmissao.Text = DtRestosAPagar.Rows[0]["dt_emissao"].ToString();
                this.cbbTipo.SelectedIndex = (int.Parse(DtRestosAPagar.Rows[0]["tp_empenho"].ToString()) - 1);
                // An 11-character CNPJ/CPF switches the credor list to individuals, and any other
                // length switches it to companies.
                if (DtRestosAPagar.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim().Length == 11)
                    dlCredor.DataType = DataListType.Pessoa_Fisica;
                else
                    dlCredor.DataType = DataListType.Pessoa_Juridica;
                dlCredor.SelectedText = DtRestosAPagar.Rows[0]["nm_ForneCredor"].ToString();
                mskOrgao.Text = DtRestosAPagar.Rows[0]["cd_Orgao"].ToString();
                mskUnidOrc.Text = DtRestosAPagar.Rows[0]["cd_UnidOrcamentaria"].ToString();
                dlFuncao.SelectedValue = DtRestosAPagar.Rows[0]["cd_funcao"].ToString();
                this.dlFuncao.SelectedText = DtRestosAPagar.Rows[0]["nm_funcao"].ToString();
                dlSubFuncao.SelectedValue = DtRestosAPagar.Rows[0]["cd_SubFuncao"].ToString();
                this.dlSubFuncao.SelectedText = DtRestosAPagar.Rows[0]["nm_SubFuncao"].ToString();
                dlModalidade.SelectedValue = DtRestosAPagar.Rows[0]["cd_modalidade"].ToString();
                this.dlModalidade.SelectedText = DtRestosAPagar.Rows[0]["nm_modalidade"].ToString();
                dlBaseLegal.SelectedValue = DtRestosAPagar.Rows[0]["cd_baseLegal"].ToString();
                this.dlBaseLegal.SelectedText = DtRestosAPagar.Rows[0]["nm_baseLegal"].ToString();
                if (!String.IsNullOrEmpty(DtRestosAPagar.Rows[0]["cd_acao"].ToString()))
                {
                    this.mskAcao.Text = DtRestosAPagar.Rows[0]["cd_acao"].ToString();
                }
                dlElemento.SelectedValue = DtRestosAPagar.Rows[0]["cd_itemDespesa"].ToString();
                dlElemento.SelectedText = DtRestosAPagar.Rows[0]["nm_itemDespesa"].ToString();
                dlSubElemento.SelectedValue = DtRestosAPagar.Rows[0]["cd_itemDespesaExecucao"].ToString();
                dlSubElemento.SelectedText = DtRestosAPagar.Rows[0]["nm_itemDespesaExecucao"].ToString();
                dlFonteRecurso.SelectedValue = DtRestosAPagar.Rows[0]["cd_fonteRecurso"].ToString();   
                dlFonteRecurso.SelectedText = DtRestosAPagar.Rows[0]["nm_fonteRecurso"].ToString();  
                txtHistorico.Text = DtRestosAPagar.Rows[0]["ds_historico"].ToString();
                mskContrato.Text = DtRestosAPagar.Rows[0]["nu_contrato"].ToString();
                mskAnoContrato.Text = DtRestosAPagar.Rows[0]["dt_anoContrato"].ToString();
                dlContaContabil.SelectedValue = DtRestosAPagar.Rows[0]["cd_contaContabil"].ToString();
                dlContaContabil.SelectedText = DtRestosAPagar.Rows[0]["nm_contaContabil"].ToString();
                // Formats the value as currency with two decimals and removes the "R$ " prefix
                // when the current culture adds it, leaving text the masked field accepts.
                mskValorBaixado.Text = double.Parse(DtRestosAPagar.Rows[0]["vl_Baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskBanco.Text = DtRestosAPagar.Rows[0]["cd_banco"].ToString();
                mskAgencia.Text = DtRestosAPagar.Rows[0]["cd_agencia"].ToString();
                mskOperacao.Text = DtRestosAPagar.Rows[0]["nu_tipooperacao"].Equals("000") ? "" : DtRestosAPagar.Rows[0]["nu_tipooperacao"].ToString();
                dlContaCorrente.SelectedValue = DtRestosAPagar.Rows[0]["nu_contacorrente"].ToString();

                AdicionarEvento();

                RestosApagar restosAPagar = new RestosApagar();
                restosAPagar.NuCnpj = frmPrincipal.nu_cnpj;
                restosAPagar.DtAno = frmPrincipal.anoReferencia;
                restosAPagar.TpRestosapagar = DtRestosAPagar.Rows[0]["tp_restosApagar"].ToString();
                restosAPagar.DtAnoempenho = DtRestosAPagar.Rows[0]["dt_anoEmpenho"].ToString();
                restosAPagar.NuEmpenho = int.Parse(DtRestosAPagar.Rows[0]["nu_empenho"].ToString());

                // Liquidations and their documents load on a worker thread. BeginInvoke binds the
                // grids on the UI thread, because controls cannot be touched from the worker.
                tarefaLiquidacao = Task.Factory.StartNew(() =>
                    {
                        DtItensLiq = restosAPagar.getLiquidacaoRestosApagarCompleto();
                        DtItensDoc = restosAPagar.getDocumentoLiquidacaoRestosApagarCompleto();

                        this.BeginInvoke(new Action(()=>
                            {
                                gridViewLiquidacao.DataSource = DtItensLiq;
                                gridViewDocumento.DataSource = DtItensDoc;
                            })
                        );
                    }
                );
                mskValorRP.Text = double.Parse(DtRestosAPagar.Rows[0]["vl_Rp"].ToString()).ToString("C2").Replace("R$ ", "");
                // Retentions load in a separate task. The retained total is computed only after
                // DtItensRet is bound, so it reflects the loaded rows.
                tarefaRetencao = Task.Factory.StartNew(() =>
                    {
                        DtItensRet = restosAPagar.getRetencaoRestosApagarCompleto();
                        this.BeginInvoke(new Action(() =>
                            {
                                gridViewRetencao.DataSource = DtItensRet;
                                mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                            })
                        );
                    }
                );

                AjustarTelaRP();
                if (!flPodeCadastrar)
                {
                    dlCredor.Enabled = false;
                }
                // When flPodeCadastrar is false, records from before menorAnoParametros become
                // read-only in the header and liquidation tab, while the liquidation panel and
                // item grids stay enabled. Newer records stay editable.
                if (!flPodeCadastrar)
                {
                    if (int.Parse(mskAno.Text) < int.Parse(menorAnoParametros))
                    {
                        AtivarCamposRecursivamente(this.tabCadastro, false);
                        AtivarCamposRecursivamente(this.tabLiquidacao, false);
                        AtivarCamposRecursivamente(this.pnLiquidacao, true);
                        AtivarCamposRecursivamente(this.gridViewLiquidacao, true);
                        AtivarCamposRecursivamente(this.gridViewDocumento, true);
                    }
                    else
                    {
                        AtivarCamposRecursivamente(this.tabCadastro, true);
                        AtivarCamposRecursivamente(this.tabLiquidacao, true);
                        AtivarCamposRecursivamente(this.gridViewDocumento, true);
                    }
                }

                // Empenho number, year and type are locked in edit mode because Excluir and Gravar
                // identify the record by them.
                this.mskAno.Enabled = this.mskEmpenho.Enabled = this.cbbTipoRP.Enabled = false; 
            }
        }

        private void AjustarTelaRP()
        {
            // Type index 0 manages items through add/remove buttons and requires an accounting
            // account. Index 1 opens the item panels and expects a typed value marked as required.
            this.btnAddRet.Enabled = this.btnRemRet.Enabled = this.btnRemLiq.Enabled = this.btnAddLiq.Enabled = cbbTipoRP.SelectedIndex == 0;
            AtivarCamposRecursivamente(pnLiquidacao, cbbTipoRP.SelectedIndex == 1);
            AtivarCamposRecursivamente(pnRetencao, cbbTipoRP.SelectedIndex == 1);
            AtivarCamposRecursivamente(pnDocumento, cbbTipoRP.SelectedIndex == 1);
            this.dlContaContabil.Tag = cbbTipoRP.SelectedIndex == 0 ? "Conta Contábil" : ""; 
            // The account's Required flag follows its Tag, so it is required only when the Tag
            // names the field (type index 0).
            this.dlContaContabil.Required = this.dlContaContabil.Tag.ToString() != "";
            this.mskValorRP.ReadOnly = this.cbbTipoRP.SelectedIndex == 0;
            this.dlContaContabil.Enabled = cbbTipoRP.SelectedIndex == 0;
            this.lblObrigatorioValorRP.Visible = cbbTipoRP.SelectedIndex == 1;
            this.dlContaContabil.ReadOnlyAll = this.cbbTipoRP.SelectedIndex == 1;
        }

        private void RemoverCheckBoxLiquidacao()
        {
            for (int i = 0; i < DtItensLiq.DefaultView.ToTable().Rows.Count; i++)
            {
                // A liquidation with a positive vl_movimentacao, or any row under type index 1,
                // has its first-column checkbox replaced by a read-only text cell so it cannot be
                // selected. Grid row i is assumed to line up with DefaultView row i.
                if (double.Parse(DtItensLiq.DefaultView.ToTable().Columns.Contains("vl_movimentacao") && DtItensLiq.DefaultView.ToTable().Columns.Contains("vl_movimentacao") && DtItensLiq.DefaultView.ToTable().Rows[i]["vl_movimentacao"] != DBNull.Value ? DtItensLiq.DefaultView.ToTable().Rows[i]["vl_movimentacao"].ToString() : "0") > 0 || cbbTipoRP.SelectedIndex == 1)
                {
                    gridViewLiquidacao.Rows[i].Cells[0] = new DataGridViewTextBoxCell();
                    gridViewLiquidacao.Rows[i].Cells[0].ReadOnly = true;
                }
            }
        }

        private void RemoverCheckBoxDocumento()
        {
            DataRow[] rows;

            for (int i = 0; i < DtItensDoc.DefaultView.ToTable().Rows.Count; i++)
            {
                // Finds the liquidation that each document belongs to. Documents whose liquidation
                // is not found keep their checkbox.
                rows = DtItensLiq.Select("nu_liquidacao = '" + DtItensDoc.DefaultView.ToTable().Rows[i]["nu_liquidacao"].ToString() + "'");
                if (rows.Length > 0)
                {
                    if (double.Parse(DtItensLiq.DefaultView.ToTable().Columns.Contains("vl_movimentacao") && rows[0]["vl_movimentacao"] != DBNull.Value ? rows[0]["vl_movimentacao"].ToString() : "0") > 0 || cbbTipoRP.SelectedIndex == 1)
                    {
                        gridViewDocumento.Rows[i].Cells[0] = new DataGridViewTextBoxCell();
                        gridViewDocumento.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
        #endregion

        #region [mskCodigo_Leave]
        /// <summary>
        /// Método responsável por consultar os dados do cabeçalho.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // Runs only while including and when an empenho number is typed. It fills órgão and
            // unidade orçamentária from the action code currently in mskAcao.
            if (Estado == Modo.INCLUIR && mskEmpenho.Text.Trim().Length != 0)
            {
                try
                {
                    Hashtable htConsulta = new Hashtable();

                    htConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htConsulta["dt_ano"] = frmPrincipal.anoReferencia;
                    htConsulta["cd_acao"] = mskAcao.Text.Trim();

                    DataTable dtConsulta = Acao.Consultar(null, htConsulta);

                    // If no action matches, the fields are left as typed.
                    if (dtConsulta.Rows.Count != 0)
                    {
                        mskAcao.Text = dtConsulta.Rows[0]["cd_acao"].ToString().Trim();
                        mskOrgao.Text = dtConsulta.Rows[0]["cd_Orgao"].ToString().Trim();
                        mskUnidOrc.Text = dtConsulta.Rows[0]["cd_UnidOrcamentaria"].ToString().Trim();
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }
        #endregion

        #region [setCampoByGrid]
        private string setCampoByGrid(string campo)
        {
            // Reads through DefaultView so a sorted grid still maps to the right row. It requires
            // a non-null CurrentCell.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        #endregion

        #region [txtBuscar_KeyDown]
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        #endregion

        #region [gridConsulta_KeyDown]
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion

        #region [mskEmpenho_KeyDown]
        private void mskEmpenho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter acts like Tab: the key is consumed and focus moves to the next control.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        #endregion

        #region [Métodos de Liquidação]
        #region [ExisteItemDuplicadoLiq]
        private bool ExisteItemDuplicadoLiq()
        {
            if (DtItensLiq != null)
            {
                // The check is skipped while the cancel-edit button is visible, so an item being
                // edited is not flagged as a duplicate of itself. The method returns false when a
                // duplicate exists and true otherwise.
                if (!btnCancelarLiq.Visible)
                    if (DtItensLiq.Rows.Count != 0)
                        if (DtItensLiq.Select("nu_liquidacao = '" + mskLiq.Text + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
            }
            return true;
        }
        #endregion
        #endregion

        #region [Métodos de Retenção]
        #region [ExisteItemDuplicadoRet]
        private bool ExisteItemDuplicadoRet()
        {
            if (DtItensRet != null)
            {
                // A retention counts as a duplicate when both its liquidation number and its
                // accounting account match an existing row. As with liquidations, the check is
                // skipped while editing.
                if (!btnCancelarRetencao.Visible)
                    if (DtItensRet.Rows.Count != 0)
                        if (DtItensRet.Select("nu_liquidacao = '" + cbbLiquidacaoRetencao.Text + "' and cd_contaContabil = '" + dlContaRetencao.SelectedValue + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
            }
            return true;
        }
        #endregion

        #region [AdicionarItensRet]
        private void AdicionarItensRet()
        {
            // Created lazily with string columns, including the value, when no retentions have
            // been loaded yet.
            if (DtItensRet == null)
            {
                DtItensRet = new DataTable();
                DtItensRet.Columns.Add(new DataColumn("nu_liquidacao", typeof(System.String)));
                DtItensRet.Columns.Add(new DataColumn("cd_contaContabil", typeof(System.String)));
                DtItensRet.Columns.Add(new DataColumn("nm_contaContabil", typeof(System.String)));
                DtItensRet.Columns.Add(new DataColumn("vl_retencao", typeof(System.String)));
            }
            // A non-negative index means a row is in edit mode. That row is updated in place and
            // its changes accepted. Otherwise a new row is appended and the grid is rebound.
            int i = getIndiceItemEdicao(gridViewRetencao);            
            if (i >= 0)
            {
                DtItensRet.DefaultView[i].Row["nu_liquidacao"] = cbbLiquidacaoRetencao.Text;
                DtItensRet.DefaultView[i].Row["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                DtItensRet.DefaultView[i].Row["nm_contaContabil"] = dlContaRetencao.SelectedText;
                DtItensRet.DefaultView[i].Row["vl_retencao"] = mskValorRetencao.Text;
                DtItensRet.AcceptChanges();
            }
            else
            {
                DataRow nova = DtItensRet.NewRow();
                nova["nu_liquidacao"] = cbbLiquidacaoRetencao.Text;
                nova["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                nova["nm_contaContabil"] = dlContaRetencao.SelectedText;
                nova["vl_retencao"] = mskValorRetencao.Text;
                DtItensRet.Rows.Add(nova);
                gridViewRetencao.DataSource = DtItensRet;
            }
        }
        #endregion
        #endregion

        #region [Métodos auxiliares dos itens de liquidação, retenção e documentos]
        #region [getIndiceItemEdicao]
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                // Returns the first row whose first cell has this exact background color, or -1
                // when no row has it. That color marks the row being edited.
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion
        #endregion

        #region [Métodos de Documento de Liquidação]
        #region [ExisteItemDuplicadoDoc]
        private bool ExisteItemDuplicadoDoc()
        {
            if (DtItensDoc != null)
            {
                if (!btnCancelarDoc.Visible)
                    if (DtItensDoc.Rows.Count != 0)
                        if (DtItensDoc.Select("nu_liquidacao = '" + cbbLiquidacaoDocumento.Text + "' and nu_documento = '" + mskNuDocumento.Text + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
            }
            return true;
        }
        #endregion
        #endregion

        #region [Métodos de Documento de Liquidação]
        #region [ExisteLiquidacao]
        private bool ExisteLiquidacao()
        {
            if (DtItensLiq == null)
            {
                MessageBox.Show("Adicione primeiramente a Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (DtItensLiq != null)
            {
                // Checks the liquidation number from the combo on the active item tab, either
                // retention or document. Any other tab, or a number not present in DtItensLiq,
                // shows a message and returns false.
                if (paginasItem.SelectedTab == tabRetencao && (DtItensLiq.Select("nu_liquidacao = '" + cbbLiquidacaoRetencao.Text + "'")).Length != 0)
                {
                    return true;
                }
                else if (paginasItem.SelectedTab == tabDocumento && (DtItensLiq.Select("nu_liquidacao = '" + cbbLiquidacaoDocumento.Text + "'")).Length != 0)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Nº de Liquidação não encontrada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
        #endregion
        #endregion

        #endregion
        #endregion
    }
}
