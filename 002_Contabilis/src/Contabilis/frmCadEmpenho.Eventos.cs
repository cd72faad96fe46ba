/*
 * Event handlers for the empenho registration form. Choosing an ação, elemento, fonte, base legal,
 * credor, produto or contract year clears the fields that depend on it and reloads them, using the
 * shared fields cdAcao, empenhoSemSd, modalidade, DtItens and DtItensResolucao. Many of these
 * handlers call carregarResolucao296TCE, which works out the Resolução 296 item again from the
 * current elemento, subelemento, base legal and categoria. It does this only while the form is
 * inserting or editing. Item handlers derive the number of decimal places from each value's
 * fractional digits and refresh the empenho total through getValorEmp. AtualizarResumoCota shows
 * the schedule balance for the chosen ação, fonte and elemento.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The Tag holds the next action. "Expandir" hides pnCadastro and grows Detalhe by the
        /// panel's height, moving it up to the panel's top. "Retrair" reverses this. Example: with
        /// Detalhe at 200 px and the panel at 150 px, Detalhe becomes 350 px, then 200 px again.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Tag == "Expandir")
            {
                pnCadastro.Visible = false;
                Detalhe.Size = new Size(Detalhe.Size.Width, Detalhe.Size.Height + pnCadastro.Size.Height);
                Detalhe.Location = new Point(Detalhe.Location.X, pnCadastro.Location.Y);
                btnUpDown.Image = Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                pnCadastro.Visible = true;
                Detalhe.Size = new Size(Detalhe.Size.Width, Detalhe.Size.Height - pnCadastro.Size.Height);
                Detalhe.Location = new Point(Detalhe.Location.X, pnCadastro.Location.Y + pnCadastro.Size.Height + 1);
                btnUpDown.Image = Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both states the button sits 1 px above Detalhe's new top. BringToFront keeps
            // Detalhe from covering it.
            btnUpDown.Location = new Point(btnUpDown.Location.X, Detalhe.Location.Y - 1);
            btnUpDown.BringToFront();
        }

        /// <summary>
        /// A new ação invalidates the elemento, fonte and subelemento already chosen, so they are
        /// cleared. The new code goes into cdAcao, which limparDadosDotacao and AtualizarResumoCota
        /// read.
        /// </summary>
        private void dlAcao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlElemento.Clear();
            dlFonteRecurso.Clear();
            dlSubElemento.Clear();

            cdAcao = dlAcao.DataKeys["cd_acao"].ToString();
        }

        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Only elements flagged fl_recebelanc = "S" accept entries. Any other element is
            // rejected with a message, cleared, and focus returns to it.
            if (dlElemento.DataKeys["fl_recebelanc"].ToString() == "S")
            {
                // Kept in a form field for use outside this handler.
                empenhoSemSd = dlElemento.DataKeys["fl_empenhoSemSd"].ToString();
                ObrigarSd(false);
                dlFonteRecurso.Clear();
                dlSubElemento.Clear();
                // The fonte and subelemento are cleared first so that the resolution rules below
                // see only the new element.
                HabilitarSubElemento();
                carregarResolucao296TCE();
            }
            else
            {
                MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlElemento.Clear();
                dlElemento.Focus();
            }
            
        }

        

        private void mskFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Runs TesteBaseLegal and then resets everything a base legal drives: the document fields,
        /// modalidade and its requirement, and the licitação/dispensa tab. The resolution item is
        /// then computed again without a base legal.
        /// </summary>
        private void dlBaseLegal_AfterCleanValueMember(object sender, EventArgs e)
        {
            TesteBaseLegal();
            limparDados();
            dlModalidade.Clear();
            dlModalidade.Required = false;
            tabLicitacao_Dispensa.Visible = false;
            carregarResolucao296TCE();
        }

        /// <summary>
        /// Clears the number and year of the dispensa, licitação, contrato, convênio and obra
        /// fields. Both base-legal handlers call this.
        /// </summary>
        private void limparDados()
        {
            mskAnoDispensaInexigibilidade.Clear();
            
            mskAnoLicitacao.Clear();
            mskLicitacao.Clear();
            mskDispensaInexigibilidade.Clear();

            dlContrato.Clear();
            dlContrato.Clear();
            mskAnoContrato.Clear();

            dlConvenio.Clear();
            dlConvenio.Clear();
            mskAnoConvenio.Clear();

            mskObra.Clear();
            mskAnoObra.Clear();
        }

        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Old document fields are cleared before the new base legal is tested and the
            // resolution item is computed again from it.
            limparDados();

            TesteBaseLegal();
            carregarResolucao296TCE();
            // modalidade comes from the base legal's description text. With no text it falls back
            // to 1.
            if (dlBaseLegal.SelectedText != null)
            {

                modalidade = GetModalidadeWelrovia(dlBaseLegal.SelectedText.ToString());
            }
            else
                modalidade = 1;
            checkContratoRequerido(dlBaseLegal.SelectedValue);
            
        }

        private void checkContratoRequerido(String cdBaseLegal)
        {
        }



        /// <summary>
        /// Case-insensitive substring tests on the description. Later tests overwrite earlier ones,
        /// so pregão (4) wins over inexigível (3), which wins over dispensa (2); anything else
        /// stays 1. Example: "Dispensa - Pregão" first sets 2 and then 4.
        /// </summary>
        public int GetModalidadeWelrovia(String modalidade)
        {
            int __modalidade = 1;

            if (!modalidade.ToLower().Contains(@"DISPENSA".ToLower()) && !modalidade.ToLower().Contains(@"INEXIGIVEL".ToLower()) && !modalidade.ToLower().Contains(@"PREGÃO".ToLower()))
            {
                __modalidade = 1;
            }

            if (modalidade.ToLower().Contains(@"DISPENSA".ToLower()))
            {
                __modalidade = 2;
            }

            if (modalidade.ToLower().Contains(@"INEXIGIVEL".ToLower()))
            {
                __modalidade = 3;
            }

            if (modalidade.ToLower().Contains(@"PREGÃO".ToLower()))
            {
                __modalidade = 4;
            }

            return __modalidade;
        }


        private void dlUnidTCLicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The Origem fields appear, and become required, only for the unidade TC value
            // "999999".
            if (dlUnidTCLicitacao.SelectedValue == "999999")
                habilitarOrigem(true);
            else
                habilitarOrigem(false);
        }

        /// <summary>
        /// Shows or hides the Origem label and list together and makes the list required only while
        /// it is visible.
        /// </summary>
        private void habilitarOrigem(Boolean parametro = true)
        {
            lblOrigem.Visible = parametro;
            dlOrigem.Visible = parametro;
            dlOrigem.Required = parametro;
        }

        private void dlUnidTCLicitacao_AfterCleanValueMember(object sender, EventArgs e)
        {
            habilitarOrigem(false);
        }

        private void dlUnidTCLicitacao_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the loaded handler, this one also requires ValueIsNotNull. When isWelrovia is
            // set, the licitação number is typed in rather than picked from the list.
            if (dlUnidTCLicitacao.SelectedValue == "999999" && dlUnidTCLicitacao.ValueIsNotNull)
            {
                habilitarOrigem(true);
                if (isWelrovia)
                {
                    btnListLicitacao.Enabled = false;
                    mskLicitacao.ReadOnly = false;
                }

            }
            else
            {

                habilitarOrigem(false);

                // The list button is enabled again, and the licitação number is editable only when
                // that button is hidden.
                btnListLicitacao.Enabled = true;
                mskLicitacao.ReadOnly = !btnListLicitacao.Visible;

            }
        }

        private void dlAcao_AfterCleanValueMember(object sender, EventArgs e)
        {
            // cdAcao is emptied before limparDadosDotacao, so that method also wipes the
            // órgão-to-programa fields.
            cdAcao = string.Empty;
            limparDadosDotacao();
        }


        /// <summary>
        /// The elemento, subelemento and fonte are always cleared. The órgão, unidade, função,
        /// subfunção and programa fields and their labels are cleared only when no ação code is
        /// held.
        /// </summary>
        private void limparDadosDotacao()
        {
            dlElemento.Clear();
            dlSubElemento.Clear();
            dlFonteRecurso.Clear();

            if (string.IsNullOrEmpty(cdAcao))
            {
                mskOrgao.Clear();
                lblOrgao.Text = string.Empty;
                mskUnidOrc.Clear();
                lblUnidOrc.Text = string.Empty;
                mskFuncao.Clear();
                lblFuncao.Text = string.Empty;
                mskSubFuncao.Clear();
                lblSubFuncao.Text = string.Empty;
                mskPrograma.Clear();
                lblPrograma.Text = string.Empty;
            }
        }

        private void dlAcao_ValueChanged(object sender, EventArgs e)
        {
            // An empty value means the ação was removed. cdAcao and its text are reset so that the
            // clearing below also covers the header fields.
            if (string.IsNullOrEmpty((sender as DataList).SelectedValue))
            {
                cdAcao = string.Empty;
                dlAcao.SelectedText = string.Empty;
            }
            limparDadosDotacao();
        }

        private void dlFonteRecurso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Once a fonte is chosen the full dotação is known, so the dotação summary and the
            // cota figures are refreshed.
            ObterResumoDotacao();
            AtualizarResumoCota();
        }

        private void dlCredor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Conta corrente data belongs to the previous credor and is cleared first.
            tabContaCorrente.LimparCampo();
            if (DtPropostaReformulada != null)
            {
                MostraEspera mostraEspera = new MostraEspera();
                try
                {
                    mostraEspera.Executar(true);
                    // Keeps only the reformulated proposal rows for the chosen credor's CPF/CNPJ,
                    // sorted by product name, and adds them as items. The filter and sort remain
                    // on DefaultView after this handler.
                    DtPropostaReformulada.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + dlCredor.SelectedValue.ToString() + "'";
                    DtPropostaReformulada.DefaultView.Sort = "nm_produto";
                    AdicionarItensPropostaReformulada(DtPropostaReformulada.DefaultView.ToTable());
                }
                catch (Exception ex) { Funcoes.TratarExcecao(ex); }
                finally { mostraEspera.Executar(false); }
            }
        }

        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlProduto.ReturnTable;

            // A single row fills the item editor with quantity 1. Several rows are added as items
            // at once, and the editor is then reset.
            if (dt.Rows.Count == 1)
            {
                
                dlProduto.SelectedValue = dt.Rows[0]["sq_produto"].ToString();
                lblProduto.Text = dt.Rows[0]["nm_produto"].ToString();
                lblEspecificacao.Text = dt.Rows[0]["ds_produto"].ToString();
                txtUnidade.Text = dt.Rows[0]["sg_unidade"].ToString();
                mskQtdItem.Text = "1";
                // The "R$ " prefix is stripped and the rest parsed as a number. When the decimal
                // separator is a comma, the digits after it set the decimal places, with 2 as the
                // minimum. Example: "R$ 12,345" gives 3 places and "12,5" or "12" give 2.
                String vlItem = double.Parse(dt.Rows[0]["vl_itemPesquisa"].ToString().Replace("R$ ", "")).ToString();
                int cd = 2;
                if (vlItem.Split(',').Length > 1)
                {
                    if (vlItem.Split(',')[1].Length > 1)
                        cd = vlItem.Split(',')[1].Length;
                }

                nudCasasDecimais.Value = nudCasasDecimaisQtd.Value = cd;
                txtValorItem.CasasDecimais = cd;
                // The value is shown in currency format with cd places, and the currency symbol is
                // removed.
                txtValorItem.Text = Convert.ToDouble(vlItem).ToString("C" + cd.ToString()).Replace("R$ ", "");
                lblProduto.MensagemInexistente(Funcoes.tipoExistente.Existente);
            }
            else
            {
                AdicionarItens(dt);
                btnCancelarEdicao_Click(null, null);
            }

            // The empenho total is recalculated in both branches.
            mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");
        }

        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            btnCancelarEdicao_Click(null, null);
        }

        private void dlProduto_ValueChanged(object sender, EventArgs e)
        {
            // A typed code that matches no product empties unit, quantity and value and marks the
            // label as not found. An empty code empties the same fields but keeps the label marked
            // as existing.
            if (!string.IsNullOrEmpty(dlProduto.SelectedValue))
            {
                if (!dlProduto.ValueIsNotNull)
                {
                    new Control[] { txtUnidade, mskQtdItem, txtValorItem }.LimparCampo();
                    lblProduto.MensagemInexistente(Funcoes.tipoExistente.Inexistente);
                }
                else
                {
                    lblProduto.MensagemInexistente(Funcoes.tipoExistente.Existente);
                }
            }
            else
            {
                new Control[] { txtUnidade, mskQtdItem, txtValorItem }.LimparCampo();
                lblProduto.MensagemInexistente(Funcoes.tipoExistente.Existente);
            }
        }

        /// <summary>
        /// Seleciona automaticamente o item da Resolução 296 da SETI
        /// </summary>
        private void carregarResolucao296TCE()
        {
            // Acts only while inserting or editing and only when fl_resolucao296Tce is set. The
            // list is rebuilt and unlocked, and the rules below then run in order, each later call
            // overriding the one before. Example: elemento 339014 with base legal "01" first lists
            // PEQUENOS_CREDORES with nothing chosen, then selects and locks DIARIAS.
            if ((Estado == (int)Estados.Inserindo || Estado == (int)Estados.Editando) && frmPrincipal.fl_resolucao296Tce)
            {
                if (DtItensResolucao != null)
                {
                    DtItensResolucao.Clear();
                    dlResolucao.DataSource = DtItensResolucao;
                }

                dlResolucao.Clear();
                dlResolucao.ReadOnlyAll = false;

                #region Itens de Empenho

                if (!string.IsNullOrEmpty(dlElemento.SelectedValue))
                {
                    // Here the item is selected and locked, so the base-legal block below is
                    // skipped because dlResolucao already has a value.
                    if (dlElemento.SelectedValue.Substring(0, 6) == "339037")//despesas de locação de mão-de-obra
                    {
                        selecionarItemResolucao296(TipoResolucao.TERCEIRIZACAO_DE_MAO_DE_OBRA, true, true);
                    }
                }

                // Base legal is consulted only when no item was chosen above. Descriptions
                // containing "Dispensado" are locked to the outras-despesas item, codes "01" and
                // "02" list pequenos credores, and others list grandes credores. The last two are
                // left unselected and editable.
                if (dlBaseLegal.ValueIsNotNull && string.IsNullOrEmpty(dlResolucao.SelectedValue))
                {
                    if (dlBaseLegal.SelectedText.ToString().Contains(@"Dispensado"))
                    {
                        selecionarItemResolucao296(TipoResolucao.OUTRAS_DESPESAS_FORA_DA_LEI_8666, true, true);
                    }
                    else if (dlBaseLegal.SelectedValue == "01" || dlBaseLegal.SelectedValue == "02")
                    {
                        selecionarItemResolucao296(TipoResolucao.PEQUENOS_CREDORES, false);
                    }
                    else
                    {
                        selecionarItemResolucao296(TipoResolucao.GRANDES_CREDORES, false);
                    }
                }

                if (!string.IsNullOrEmpty(dlElemento.SelectedValue))
                {
                    // Checked in this order, so the full codes 319013 and 469071 take priority
                    // over the general "31" prefix.
                    if(dlElemento.SelectedValue.Substring(0, 6).ToString().Equals("319013") || dlElemento.SelectedValue.Substring(0, 6).ToString().Equals("469071"))
                    {
                        selecionarItemResolucao296(TipoResolucao.IMPOSTOS);
                    }
                    else if (dlElemento.SelectedValue.Substring(0, 2).ToString().Equals("31"))
                    {
                        selecionarItemResolucao296(TipoResolucao.FOLHA_DE_PAGAMENTO);
                    }
                    else if (dlElemento.SelectedValue.Substring(0, 6).ToString().Equals("339014"))
                    {
                        selecionarItemResolucao296(TipoResolucao.DIARIAS);
                    }
                    else if (dlElemento.SelectedValue.Substring(0, 6).ToString().Equals("339048"))
                    {
                        selecionarItemResolucao296(TipoResolucao.AJUDA_DE_CUSTO);
                    }
                }

                if(!string.IsNullOrEmpty(dlSubElemento.SelectedValue))
                {
                    if (dlSubElemento.SelectedValue.Equals("33903929") || dlSubElemento.SelectedValue.Equals("33903930") || 
                        dlSubElemento.SelectedValue.Equals("33903931") || dlSubElemento.SelectedValue.Equals("33903943"))//Serviço de energia elétrica, Serviços de Telecomunicações, Servicos de Água E Esgoto
                    {
                        selecionarItemResolucao296(TipoResolucao.CONCESSIONARIAS);
                    }
                    // Separate from the check above. Only one of these codes can match a given
                    // subelemento.
                    if (dlSubElemento.SelectedValue.Equals("33903964"))//Serviços de Consultoria
                    {
                        selecionarItemResolucao296(TipoResolucao.OUTRAS_DESPESAS_FORA_DA_LEI_8666);
                    }
                }
                #endregion

                #region Categoria

                // Categoria runs last, so it overrides every earlier rule. "02" locks suprimento
                // de fundo, "01" changes nothing, and any other code lists the outras-despesas
                // item unselected and editable.
                if (!string.IsNullOrEmpty(cbbCategoria.SelectedValue.ToString()))
                {
                    if (cbbCategoria.SelectedValue.Equals("02"))//Despesa de Suprimento de Fundo
                    {
                        selecionarItemResolucao296(TipoResolucao.SUPRIMENTO_DE_FUNDO);
                    }
                    else if (!cbbCategoria.SelectedValue.Equals("01"))//Se a categoria for diferente de "Normal" 
                    {
                        selecionarItemResolucao296(TipoResolucao.OUTRAS_DESPESAS_FORA_DA_LEI_8666, false);
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Seleciona o Item da Resolução 296 de acordo com o parâmetro
        /// </summary>
        /// <param name="item">Passa o Item que deverá ser selecionado na caixa de seleção de "Resolução 296"</param>
        /// <param name="bloquear">Se verdadeiro bloqueia a caixa de seleção. O parâmetro foi criado porque a reformulação da proposta, mesmo alterando uma despesa permanente para uma despesa corrente, pode converter as despesas pequenos credores em grandes credores</param>
        /// <param name="atribuirValor">Se verdadeiro atribui o valor sem precisar de interação do usuário.</param>
        private void selecionarItemResolucao296(TipoResolucao item, bool bloquear = true, bool atribuirValor = false)
        {
            // The list is refilled with the item's number before any selection.
            PreencherItensResolucao((int)item);

            // If either flag is set, the item is selected by number and its name is looked up in
            // DtItensResolucao by tp_resolucao. Otherwise the box is left empty. Example:
            // GRANDES_CREDORES with bloquear false gives an empty, editable box.
            if (bloquear | atribuirValor)
            {
                dlResolucao.SelectedValue = ((int)item).ToString();
                dlResolucao.SelectedText = DtItensResolucao.Select("tp_resolucao='" + dlResolucao.SelectedValue + "'")[0]["nm_resolucao"].ToString();
            }
            else
            {
                dlResolucao.Clear();
            }

            // The lock always follows bloquear, even when a value was assigned.
            dlResolucao.ReadOnlyAll = bloquear;
        }

        private void txtHistorico_TextChanged(object sender, EventArgs e)
        {
            // Recalculates only on changes made while the field is not focused, not on each key
            // the user types.
            if (!txtHistorico.Focused)
                carregarResolucao296TCE();
        }

        private void dlSubElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            carregarResolucao296TCE();
        }


        private void dlElemento_AfterCleanValueMember(object sender, EventArgs e)
        {
            carregarResolucao296TCE();
        }

        private void dlSubElemento_AfterCleanValueMember(object sender, EventArgs e)
        {
            carregarResolucao296TCE();
        }

        private void groupBox8_Enter(object sender, EventArgs e)
        {
        }

        private void btnEmpenhoCopia_Click(object sender, EventArgs e)
        {
            dlEmpenhoACopiar.ShowList(this);
        }

        /// <summary>
        /// Loads every item of the chosen empenho for the current CNPJ and reference year into
        /// DtItens, which then replaces the grid's data.
        /// </summary>
        private void dlEmpenhoACopiar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            int sequencial = int.Parse(dlEmpenhoACopiar.DataKeys["sq_empenho"].ToString());
            Empenho empenho = new Empenho();
            empenho.NuCnpj = frmPrincipal.nu_cnpj;
            empenho.DtAno = frmPrincipal.anoReferencia;
            empenho.SqEmpenho = sequencial;
            DtItens = empenho.getItemEmpenhoCompleto(false);
            if (!DtItens.Columns.Contains("vl_total"))
            {
                DtItens.Columns.Add("vl_total");
            }
            String val;
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                val = double.Parse(DtItens.Rows[i]["vl_ItemEmpenho"].ToString()).ToString();
                // The original item key is set to DBNull on each copied row.
                DtItens.Rows[i]["sq_itemEmpenho"] = System.DBNull.Value;

                // Same decimal rule as for a single product, but capped at
                // nudCasasDecimais.Maximum. Once any row needs 3 places, the column format
                // switches to C3 and stays so.
                int cd = 2;

                if (val.Split(',').Length > 1)
                {
                    if (val.Split(',')[1].Length > 1)
                        cd = val.Split(',')[1].Length;
                    if (val.Split(',')[1].Length > nudCasasDecimais.Maximum)
                        cd = int.Parse(nudCasasDecimais.Maximum.ToString());
                }
                if (cd == 3)
                {
                    vl_ItemEmpenho.DefaultCellStyle.Format = "C3";
                }


                // Line total is quantity times unit value, formatted with cd places. Example: 2 ×
                // 1,5 gives "3,00".
                DtItens.Rows[i]["vl_total"] = (double.Parse(DtItens.Rows[i]["qt_itemEmpenho"].ToString()) * double.Parse(DtItens.Rows[i]["vl_itemEmpenho"].ToString())).ToString("C" + cd).Replace("R$ ", "");
            }

            // Marks the edited rows as unchanged before binding, so the changes made above do not
            // count as pending edits.
            DtItens.AcceptChanges();
            gridViewItem.DataSource = DtItens;
            mskValorEmpenho.Text = getValorEmp().ToString("C2").Replace("R$ ", "");
        }

        private void mskAnoContrato_TextChanged(object sender, EventArgs e)
        {
            // Queries only for isWelrovia and only once four characters are typed. The year, CNPJ
            // and unidade TC are set on the shared WelroviaCompras.Instance, with an empty unidade
            // sent as null, before contracts are fetched.
            if (isWelrovia && this.mskAnoContrato.Text.Trim().Length == 4)
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    ContabilisBusinessRules.WelroviaCompras.Instance.DtAno = this.mskAnoContrato.Text;
                    ContabilisBusinessRules.WelroviaCompras.Instance.NuCnpj = frmPrincipal.nu_cnpj;
                    ContabilisBusinessRules.WelroviaCompras.Instance.UnidadeTC = string.IsNullOrEmpty(dlUnidTCContrato.SelectedValue) ? null : dlUnidTCContrato.SelectedValue;

                    // The old list is unbound before the new query result is assigned.
                    this.dlContrato.DataSource = null;

                    this.dlContrato.DataSource = ContabilisBusinessRules.WelroviaCompras.Instance.ConsultarContratos();
                }
                finally
                {
                    // The finally block restores the cursor even if the query throws.
                    this.Cursor = Cursors.Default;
                }
        }



        private void dlUnidTCDispensa_AfterLoadedValueMember(object sender, EventArgs e)
        {

        }

        private void AtualizarResumoCota(double vlSolicitacaoDespesa = 0)
        {
            // Does nothing unless fl_validaSaldoCronograma is set. The balance is queried by CNPJ,
            // year, UF, ação, fonte, elemento and the issue month, and only the first row's
            // vl_saldo is used.
            if (frmPrincipal.fl_validaSaldoCronograma)
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["sg_uf"] = frmPrincipal.sg_uf;
                ht["cd_acao"] = cdAcao;
                ht["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue.Trim();
                ht["cd_itemDespesa"] = dlElemento.SelectedValue.Trim();
                ht["dt_anoMes"] = mskDataEmissao.AnoMes;
                ht["tp_cronograma"] = "O";

                DataTable dt = DotacaoCronograma.ConsultarSaldoCronograma(ht);

                double vlSaldo = Convert.ToDouble(dt.Rows[0]["vl_saldo"]);

                // When editing an unaltered dotação, the previous empenho value is added back.
                // Example: saldo 1000, vl_empenhoAnt 200 and argument 0 show 1200 as the earlier
                // balance and 1000 as available. An altered dotação shows "0,00", and inserting
                // leaves the field blank.
                if (Estado == (int)Estados.Editando)
                {
                    if (!isDotacaoAlterada()) //faz com que o saldo nao volte a ficar zerado quando voltar a mesma fonte/acao/subelemento
                        mskVlSaldoAnteriorCota.Text = (vlSolicitacaoDespesa + vlSaldo + vl_empenhoAnt).ToString("#,##0.00");
                    else
                        mskVlSaldoAnteriorCota.Text = "0,00";

                }
                else
                    mskVlSaldoAnteriorCota.Text = "";

                mskVlEmpenhoCota.Text = (getValorEmp()).ToString("#,##0.00");
                mskVlDisponivelCota.Text = (vlSolicitacaoDespesa + vlSaldo).ToString("#,##0.00");
            }
        }

        private void dlCredor_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Conta corrente data depends on the credor, so it is cleared along with it.
            tabContaCorrente.LimparCampo();
        }

    }
}
