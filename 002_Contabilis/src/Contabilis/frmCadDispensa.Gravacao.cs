/*
 * Validates, saves, deletes and searches the records handled by this form, and manages the
 * row-editing helpers for its detail grids. Saving follows a fixed chain: btnGravar_Click asks for
 * confirmation, then runs ValidarModalidade, RequiredControls.IsValid and ValidarCampos, and only
 * then runs Gravar and Preparar. Gravar copies the controls and the detail DataTables into a new
 * Licitacao and chooses Inserir or AtualizarCompleto from the shared Estado field. The row helpers
 * share one convention: a row being edited has its cells painted pale yellow, and every other row
 * shows the default alternating background.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System.Collections;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Report;
using Ionic.Zip;
using _ixvivex.Web;
using FastReport;
using System.Linq.Expressions;

namespace Contabilis
{
    public partial class frmCadDispensa : Office2007Form
    {
        #region VALIDAÇÃO

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure: it shows a message,
        /// switches to the tab or focuses the control involved, and returns false. The grid counts
        /// are checked first. Each date-order rule is applied only when both dates are filled in
        /// and parse. Abertura is always required. Publication fields are required only when
        /// cbbPublicidade is at index 0, and the convênio rule applies only when that tab is
        /// present.
        /// </summary>
        private bool ValidarCampos()
        { 
            if (gvSD.Rows.Count == 0) 
            {
                MessageBox.Show("Adicione pelo menos uma Solicitação de Despesa na licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabDotacao;
                return false;
            }
            else if (gvItem.Rows.Count == 0) 
            {
                MessageBox.Show("Adicione pelo menos um item de licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabItens;
                return false;
            }
            else if (gvVeiculoPub.Rows.Count == 0) 
            {
                MessageBox.Show("Adicione pelo menos um veículo de publicação na licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabVeiculoPublicacao;
                return false;
            }
            else if (!ValidaVeiculoPublicacao()) 
            {
                MessageBox.Show("Informe a data de publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                TabControlItens.SelectedTab = tabVeiculoPublicacao;
                return false;
            }
            else if (gvParticipante.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um Participante.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabControlItens.SelectedTab = tabParticipante;
                return false;
            }
            else
            {
                // data only receives the TryParse output. The comparisons below parse the same
                // text again with DateTime.Parse, which cannot throw because TryParse has just
                // accepted that text.
                DateTime data;
                //verifica se as datas são válidas
                if (!string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()) && DateTime.TryParse(mskDataPubJulgamento.Text, out data) && 
                    !string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()) && DateTime.TryParse(mskDataAutorizacao.Text, out data))
                {
                    // The comparison is strict, so equal dates pass. For example, autorização
                    // 10/03 with publicação do julgamento 05/03 is rejected, while both on 10/03
                    // are accepted.
                    if (DateTime.Parse(mskDataAutorizacao.Text) > DateTime.Parse(mskDataPubJulgamento.Text))
                    {
                        MessageBox.Show("Data de Autorização não pode ser posterior a Data de Publicação do Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataPubJulgamento.Focus();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) && DateTime.TryParse(mskDataAbertura.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()) && DateTime.TryParse(mskDataAutorizacao.Text, out data))
                {
                    if (DateTime.Parse(mskDataAutorizacao.Text) > DateTime.Parse(mskDataAbertura.Text))
                    {
                        MessageBox.Show("Data de Autorização não pode ser posterior a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataAutorizacao.Focus();
                        return false;
                    }
                }

                // Each block below follows the same pattern: skip if either date is empty or
                // unparseable, and otherwise reject the wrong order and focus the field named in
                // the message.
                if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) && DateTime.TryParse(mskDataAbertura.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) && DateTime.TryParse(mskDataJulgamento.Text, out data))
                {
                    if (DateTime.Parse(mskDataJulgamento.Text) < DateTime.Parse(mskDataAbertura.Text))
                    {
                        MessageBox.Show("Data de Julgamento não pode ser inferior a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataJulgamento.Focus();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) && DateTime.TryParse(mskDataJulgamento.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()) && DateTime.TryParse(mskDataHomologacao.Text, out data))
                {
                    if (DateTime.Parse(mskDataHomologacao.Text) < DateTime.Parse(mskDataJulgamento.Text))
                    {
                        MessageBox.Show("Data de Homologação não pode ser inferior a Data de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataHomologacao.Focus();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()) && DateTime.TryParse(mskDataParecer.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()) && DateTime.TryParse(mskDataHomologacao.Text, out data))
                {
                    if (DateTime.Parse(mskDataParecer.Text) > DateTime.Parse(mskDataHomologacao.Text))
                    {
                        MessageBox.Show("Data de Parecer não pode ser posterior a Data de Homologação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataParecer.Focus();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()) && DateTime.TryParse(mskDataJulgamento.Text, out data) &&
                    !string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()) && DateTime.TryParse(mskDataPubJulgamento.Text, out data))
                {
                    if (DateTime.Parse(mskDataPubJulgamento.Text) < DateTime.Parse(mskDataJulgamento.Text))
                    {
                        MessageBox.Show("Data de Publicação do Julgamento não pode ser inferior a Data de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataPubJulgamento.Focus();
                        return false;
                    }
                }

                // Checked after the pair rules, which skip an empty abertura. As a result, a
                // missing abertura is reported only when no pair rule has failed first.
                if (string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()) || !DateTime.TryParse(mskDataAbertura.Text, out data)) 
                {
                    MessageBox.Show("Informe a Data de Abertura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAbertura.Focus();
                    return false;
                }

                // Gravar uses the same index-0 test to decide whether to store or clear the
                // publication fields, so the two must change together.
                if(cbbPublicidade.SelectedIndex == 0)
                {
                    if (string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()))
                    {
                        MessageBox.Show("Informe a Data de Publicidade do Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskDataPubJulgamento.Focus();
                        return false;
                    }

                    // Index 0 of these combos counts as no selection, so a real choice needs
                    // SelectedIndex greater than 0.
                    if (!(cbbVeiculo.SelectedIndex > 0))
                    {
                        MessageBox.Show("Informe o Veículo de Publicidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cbbVeiculo.Focus();
                        return false;
                    }

                    if (!(cbbCriterio.SelectedIndex > 0))
                    {
                        MessageBox.Show("Informe o Critério de Julgamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cbbCriterio.Focus();
                        return false;
                    }
                }

                // A null DtConvenio counts as empty. When the convênio tab has been removed from
                // TabPages, the check is skipped entirely.
                if (this.TabControlItens.TabPages.Contains(tabConvenio) && (DtConvenio == null || DtConvenio.Rows.Count == 0))
                {
                    MessageBox.Show("Adicione pelo menos um Convênio na Dispensa.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TabControlItens.SelectedTab = tabConvenio;
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Scans DtVeiculoPub, not the grid, and returns false at the first row whose dt_publicacao
        /// is empty after the mask is removed. A DBNull value becomes an empty string through
        /// ToString. A table with no rows returns true.
        /// </summary>
        private bool ValidaVeiculoPublicacao() 
        {
            foreach (DataRow item in DtVeiculoPub.Rows)
            {
                if (string.IsNullOrEmpty(item["dt_publicacao"].ToString().RemoveMask()))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region MANIPULAÇÃO

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidarModalidade())
                {
                    // && short-circuits, so ValidarCampos shows its messages only after the
                    // required-control check passes.
                    if (RequiredControls.IsValid(this, tabDotacao, tabItens, tabParticipante, tabDocumento, tabConvenio, tabComplemento) && ValidarCampos())
                    {
                        try
                        {
                            Gravar();
                            // Reached only if Gravar did not throw. On an exception the form keeps
                            // its current Estado, and the user can correct the data and save
                            // again.
                            Preparar((int)Estados.leitura);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                    }
                }                
            }
        }

        /// <summary>
        /// The close starts out cancelled and is allowed only in the cases below. With Tag null,
        /// inclusão and alteração ask for confirmation, and the states leitura, excluido, validado
        /// and publicado close without asking. A Tag of "Close" always closes. Any other non-null
        /// Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (this.Estado == (int)Estados.inclusao)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Estados.alteracao)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Estados.leitura || this.Estado == (int)Estados.excluido || this.Estado == (int)Estados.validado || this.Estado == (int)Estados.publicado)
                {
                    e.Cancel = false;
                }
            }
            else
            {
                if (Tag != null && Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }
        
        /// <summary>
        /// Fields that depend on an optional date are set only when the mask holds text. The six
        /// DataTables are handed to the Licitacao as they are, so their current rows are what gets
        /// written. In states other than inclusão and alteração the object is built but neither
        /// write method is called.
        /// </summary>
        private void Gravar()
        {
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = mskAno.Text;
            licitacao.DtAnomes = mskDataAutorizacao.AnoMes;
            licitacao.TpModalidade = cbbModalidade.SelectedValue.ToString();
            licitacao.CdBaselegal = dlBaseLegal.SelectedValue;

            licitacao.NuLicitacao = txtNumero.Text;
            licitacao.DsObjeto = txtObjeto.Text;
            licitacao.DtAutorizacao = Convert.ToDateTime(mskDataAutorizacao.Text);

            licitacao.SqComissao = this.sqComissao;
            licitacao.NuParecer = mskNumParecer.Text;

            //documento
            licitacao.DocumentoExigidoLicitacao = DtDocumento;

            //itens
            licitacao.ItemLicitacao = DtItens;

            //convenio
            licitacao.ConvenioLicitacao = DtConvenio;

            //solicitação de despesa
            licitacao.SolicitacaoDespesaLicitacao = DtSD;

            //veiculo publicação
            licitacao.VeiculoPublicacaoLicitacao = DtVeiculoPub;

            //participante
            licitacao.Participante = DtParticipante;
            licitacao.NmRespparecer = txtResponsavel.Text;
            licitacao.FlRecconvenio = chkRecursoConvenio.Checked;
            

            if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()))
            {
                licitacao.DtParecer = Convert.ToDateTime(mskDataParecer.Text);
            }

            if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()))
            {
                licitacao.DtAbertura = DateTime.Parse(mskDataAbertura.Text);
            }

            if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()))
            {
                licitacao.DtJulgamento = Convert.ToDateTime(mskDataJulgamento.Text);
            }

            if (!string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()))
            {
                licitacao.DtHomologacao = Convert.ToDateTime(mskDataHomologacao.Text);
            }

            // Outside index 0, the publication date and vehicle are explicitly set to null, so an
            // update clears them. At index 0 they are set only when the date is filled.
            if (cbbPublicidade.SelectedIndex == 0)
            {
                if (!string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()))
                {
                    licitacao.DtPubjulgamento = Convert.ToDateTime(mskDataPubJulgamento.Text);
                    licitacao.TpPubjulgamento = cbbVeiculo.SelectedValue.ToString();
                }
            }
            else
            {
                licitacao.DtPubjulgamento = null;
                licitacao.TpPubjulgamento = null;
            }

            // The criterion is taken from cbbCriterio whatever the publicity choice is.
            licitacao.TpJulgamento = cbbCriterio.SelectedValue.ToString();

            licitacao.FlObra = chkObra.Checked;
            licitacao.FlEntregaparcelada = chkEntregaParcelada.Checked;
            // These two values are written as fixed constants on every save.
            licitacao.NuLote = 1;
            licitacao.TpClassificacao = "1";
            licitacao.FlRegistropreco = chkRegistroPreco.Checked;

            // An empty box gives 0; otherwise the text is converted with the current culture.
            // getValorTotal reads the same box with the same rule.
            licitacao.VlComplementar = string.IsNullOrEmpty(mskVlComplementar.Text) ? 0 : Convert.ToDouble(mskVlComplementar.Text);
            if (this.Estado == (int)Estados.inclusao)
                licitacao.Inserir();

            else if (this.Estado == (int)Estados.alteracao)
            {
                licitacao.SqLicitacao = this.sqLicitacao;
                licitacao.AtualizarCompleto();
            }
        }

        /// <summary>
        /// Translates between combo index and stored code, in the direction set by paraBD. The two
        /// switches are inverses of each other. For example, index 5 gives "8" going to the
        /// database, and stored code 8 gives back "5". Index 9 maps to itself both ways, and any
        /// unlisted value gives "". Changing one case requires the matching change in the other
        /// switch.
        /// </summary>
        private string getTipoRegime(int index, bool paraBD)
        {
            if (paraBD)
            {
                switch (index)
                {
                    case 1://Execução Direta
                        return "4";
                    case 2://Empreitada de valor global
                        return "1";
                    case 3://Empreitada por Preço Unitário
                        return "2";
                    case 4://Tarefa
                        return "3";
                    case 5://Empreitada Integral
                        return "8";
                    case 6://Preço Global
                        return "7";
                    case 7://Preço Unitário
                        return "5";
                    case 8://Preço Unitário não dis
                        return "6";
                    case 9://Lote
                        return "9";
                    default:
                        return "";
                }
            }
            else
            {
                switch (index)
                {
                    case 4://Execução Direta
                        return "1";
                    case 1://Empreitada de valor global
                        return "2";
                    case 2://Empreitada por Preço Unitário
                        return "3";
                    case 3://Tarefa
                        return "4";
                    case 8://Empreitada Integral
                        return "5";
                    case 7://Preço Global
                        return "6";
                    case 5://Preço Unitário
                        return "7";
                    case 6://Preço Unitário não dis
                        return "8";
                    case 9://Lote
                        return "9";
                    default:
                        return "";
                }
            }
        }

        //exclui os dados
        private void Excluir()
        {
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.SqLicitacao = sqLicitacao;
            licitacao.Excluir();
        }
        #endregion

        #region FUNÇÕES AUXILIARES

        //monta a consulta
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search text and the criteria Hashtable go to ConsultarLicitacaoCompleto.
            // fl_dispensaInexibilidade is always sent as true. The result is kept in DtConsulta
            // and bound to gridConsulta, and the counter shows its row count. The finally block
            // restores the cursor even when the query throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable criterios = new Hashtable();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;
                criterios["sg_uf"] = frmPrincipal.sg_uf;
                criterios["fl_dispensaInexibilidade"] = true;
                DtConsulta = Licitacao.ConsultarLicitacaoCompleto(txtBuscar.Text, criterios);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        //pega o valor total da licitação
        private void getValorTotal()
        {
            double vlComplementar = string.IsNullOrEmpty(mskVlComplementar.Text) ? 0 : Convert.ToDouble(mskVlComplementar.Text);
            double vlItem = DtItens.Rows.Count > 0 ? Convert.ToDouble(DtItens.Compute("Sum(vl_total)", null).ToString()) : 0;
            mskValorTotal.Text = (vlComplementar + vlItem).ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Finds the row under edit by the pale yellow colour on its first cell and returns -1 if
        /// no row has it. toolStripMenuItemEditar_Click paints that colour through MudarBGCell, so
        /// the two colour values must stay identical.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int indice = 0; indice < grd.Rows.Count; indice++)
            {
                if (grd.Rows[indice].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return indice;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns every row to its default background, which removes any edit marker.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int linha = 0; linha < grd.Rows.Count; linha++)
            {
                MudarBGCell(grd, linha, Color.White);
            }
        }

        /// <summary>
        /// Any colour other than White paints every cell of the row. White means "restore the
        /// default": odd rows become Lavender and even rows White, except in grids named
        /// gvParticipante and gvDocumento, which stay White. For example, row 3 of gvItem becomes
        /// Lavender, and row 3 of gvDocumento becomes White.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int coluna = 0; coluna < grd.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[coluna].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[coluna].Style.BackColor = ((linha % 2) == 1 && grd.Name != "gvParticipante" && grd.Name != "gvDocumento") ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Acts only on the tab currently selected: it clears that tab's input fields and removes
        /// its grid's edit marker. Participante also re-enables dlFornecedor, and the other tabs
        /// hide their cancel buttons. Any other tab leaves everything unchanged.
        /// </summary>
        private void CancelarEdicao()
        {
            if (TabControlItens.SelectedTab == tabItens)
            {
                Funcoes.LimparCampo(tabItens);
                ResetarBGGridViewItem(gvItem);
            }
            else if (TabControlItens.SelectedTab == tabParticipante)
            {
                Funcoes.LimparCampo(tabParticipante);
                ResetarBGGridViewItem(gvParticipante);
                Funcoes.AtivarCampo(new Control[] { dlFornecedor }, true);
            }
            else if (TabControlItens.SelectedTab == tabDocumento)
            {
                Funcoes.LimparCampo(tabDocumento);
                btnCancelarDocumento.Visible = false;
                ResetarBGGridViewItem(gvDocumento);
            }
            else if (TabControlItens.SelectedTab == tabConvenio)
            {
                Funcoes.LimparCampo(tabConvenio);
                btnCancelarConvenio.Visible = false;
                ResetarBGGridViewItem(gvConvenio);
            }
            else if (TabControlItens.SelectedTab == tabDotacao)
            {
                Funcoes.LimparCampo(tabDotacao);
                btnCancelarSD.Visible = false;
                ResetarBGGridViewItem(gvSD);
            }
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao)
            {
                Funcoes.LimparCampo(tabVeiculoPublicacao);
                btnCancelarVeiculoPub.Visible = false;
                ResetarBGGridViewItem(gvVeiculoPub);
            }
        }

        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Uses CurrentCell for the row, which the mouse handlers below move to the clicked
            // cell before the context menu opens.
            if (TabControlItens.SelectedTab == tabVeiculoPublicacao && gvVeiculoPub.Rows.Count > 0)
            {
                // The field fills sit between RemoverEvento and AdicionarEvento, so whatever those
                // detach and reattach is off while the values are copied.
                RemoverEvento();

                int indiceLinha = gvVeiculoPub.CurrentCell.RowIndex;
                dlVeiculoPub.SelectedValue = gvVeiculoPub.Rows[indiceLinha].Cells["tp_publicacao"].Value.ToString();
                dlVeiculoPub.SelectedText = gvVeiculoPub.Rows[indiceLinha].Cells["nm_tipoPublicacao"].Value.ToString();

                mskDataPublicacao.Text = gvVeiculoPub.Rows[indiceLinha].Cells["dt_publicacao"].Value.ToString();

                AdicionarEvento();

                btnCancelarVeiculoPub.Visible = true;
                // All rows are reset before the chosen row is painted, so only one row carries the
                // marker that getIndiceItemEdicao looks for.
                ResetarBGGridViewItem(gvVeiculoPub);
                MudarBGCell(gvVeiculoPub, indiceLinha, Color.FromArgb(255, 255, 192));   
            }
        }

        private void btnComissao_Click(object sender, EventArgs e)
        {
            // Does nothing outside inclusão and alteração.
            if (this.Estado == (int)Estados.alteracao || this.Estado == (int)Estados.inclusao)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    RemoverEvento();

                    // Opens the list in single-selection mode. The chosen row is read through
                    // DefaultView[IndexGrid], so the dialog's sort or filter order determines
                    // which data row is taken.
                    frmListComissao form = new frmListComissao();
                    form.Multiplo = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Sets sqComissao and the number directly from the chosen row. The label
                        // here combines type and fundamento, while mskComissao_TextChanged shows
                        // only the type.
                        sqComissao = Convert.ToInt32(form.DtConsulta.DefaultView[form.IndexGrid]["sq_comissao"].ToString());
                        mskComissao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["nu_comissao"].ToString();
                        lblComissao.Text = form.DtConsulta.DefaultView[form.IndexGrid]["ds_tpComissao"].ToString() + " - " + form.DtConsulta.DefaultView[form.IndexGrid]["nm_tipofundamento"].ToString();
                        Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.Existente);
                    }

                    form.Dispose();
                    mskComissao.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up the typed number for the current CNPJ and reference year and takes the first
        /// row found. No match sets sqComissao to 0 and marks the label as not existing. Empty text
        /// resets sqComissao to 0 and clears the label. A lookup exception goes to TratarExcecao
        /// and leaves sqComissao unchanged.
        /// </summary>
        private void mskComissao_TextChanged(object sender, EventArgs e)
        {
            if (mskComissao.Text != "")
            {
                try
                {
                    Hashtable criterios = new Hashtable();
                    criterios["nu_comissao"] = this.mskComissao.Text.Trim();
                    criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    criterios["dt_ano"] = frmPrincipal.anoReferencia;

                    DataTable dt = ComissaoLicitacao.ConsultarCompleto(null, criterios);

                    if (dt.Rows.Count != 0)
                    {
                        sqComissao = Convert.ToInt32(dt.Rows[0]["sq_comissao"].ToString());
                        lblComissao.Text = dt.Rows[0]["ds_tpComissao"].ToString();
                        Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        sqComissao = 0;
                        Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.NaoExistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                sqComissao = 0;
                lblComissao.Text = "";
            }
        }

        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks, where an index is -1, are ignored. Only the right button moves the
            // current cell, selects the cell and opens the menu.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the cell, so the cell rectangle's Left and Top are
                // added to place the menu at the click point in grid coordinates.
                var rectangle = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((sender as DataGridView), rectangle.Left + e.X, rectangle.Top + e.Y);
            }
        }

        /// <summary>
        /// Any mouse button moves CurrentCell to the pressed cell, so handlers that read
        /// CurrentCell.RowIndex get the row the user pointed at.
        /// </summary>
        private void gvItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion
    }
}
