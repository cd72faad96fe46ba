using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using _ixvivex.ContabilisBusinessRules;

using Contabilis.Properties;
using System.Linq;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {

        #region Métodos Privados

        /// <summary>
        /// Prepara um valor para ser usado entre aspas simples em expressões de filtro
        /// </summary>
        /// <param name="valor">Valor a ser usado no filtro</param>
        private static String EscaparFiltro(String valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        /// <summary>
        /// Habilita fornecedor, alterado para habilitar cada lote do fornecedor. Usado no itemLote igual a 'Habilitar_Todos' no menu
        /// </summary>
        /// <param name="fornecedor">Nome do fornecedor que corresponde a 'nm_forneCredor' na tabela de lance</param>
        void Habilitar(String fornecedor)
        {
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + EscaparFiltro(fornecedor) + "'";
                DataTable dt = DtLance.DefaultView.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ds_motivo"].ToString() != "" && dt.Rows[i]["fl_suspenso"].ToString() != "1")
                    {
                        Habilitar(fornecedor, dt.Rows[i]["nu_lote"].ToString());
                    }
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + EscaparFiltro(fornecedor) + "'";
                DataTable dt = DtLance.DefaultView.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ds_motivo"].ToString() != "" && dt.Rows[i]["fl_suspenso"].ToString() != "1")
                    {
                        Habilitar(fornecedor, dt.Rows[i]["sq_itemLicitacao"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Habilita fornecedor especificado no parâmetro
        /// </summary>
        /// <param name="fornecedor">Nome do fornecedor que corresponde a 'nm_forneCredor' na tabela de lance</param>
        /// <param name="itemLote">Número do lote que corresponde a 'nu_lote' na tabela de lance onde o item do lote foi desclassificado</param>
        void Habilitar(String fornecedor, String itemLote)
        {
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + EscaparFiltro(fornecedor) + "' and nu_lote = " + itemLote + " and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'";
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + EscaparFiltro(fornecedor) + "' and sq_itemLicitacao = " + itemLote + " and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "")+ "' and nu_ordem = '"+nuOrdemItem+"'";
            }

            String nuRodadaMax = DtLance.DefaultView.ToTable().Compute("max(nu_rodada)", "").ToString();

            if (DtLance.DefaultView.Count == 0) return;

            //buscando a descrição da rodada anterior
            String motivo = DtLance.DefaultView[0]["ds_motivo"].ToString();

            DtLance.DefaultView[0]["tp_situacao"] = "";
            DtLance.DefaultView[0]["ds_motivo"] = "";
            DtLance.DefaultView[0]["imgDesclassificado"] = new Bitmap(16, 16);

            //se a rodada atual do lance for diferente da rodada atual do pregão(dd_num_rodadas) ou caso esteja na rodada 1 e existam lances na rodada 2 do item selecionado
            //ou caso esteja na rodada 1 e o item selecinado esteja suspenso ou caso esteja na rodada 1 com a rodada encerrada devemos habilitar o vencedor que ficou 
            //desclassificado para a rodada anterior ou seja o vencedor antigo
            if ((nuRodadaMax == getNumRodada()) ||
               (((nuRodadaMax == "1") && (DtLance.Select((Classificacao == TipoClassificacao.ITEM? "sq_itemLicitacao = '":"nu_lote = '") + itemLote + "' and (nu_rodada = '2' or fl_suspenso = 1 or fl_rodadaEncerrada = 1)").GetLength(0) == 0))))
            {
                if (motivo != "" && DtLance.DefaultView[0]["fl_suspenso"].ToString() != "1")
                {
                    VerificarFornecedoresClassificados(fornecedor, itemLote, "2"); //a rodada não importa neste caso, porque repassamos uma lista de DESCLASSIFICADOS
                }
            }
            DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";

        }
        #endregion

        #region Métodos Eventos
        #region Form Events

        /// <summary>
        /// Adiciona borda ao painel de descrição da desclassificação
        /// </summary>
        /// <param name="sender">Painel de descrição da desclassificação</param>
        /// <param name="e">Evento Paint do painel de descrição da desclassificação</param>
        private void pnDesclassificacao_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                                    Color.FromArgb(101, 147, 207), 2, ButtonBorderStyle.Solid, // left
                                    Color.FromArgb(101, 147, 207), 2, ButtonBorderStyle.Solid, // top
                                    Color.FromArgb(101, 147, 207), 2, ButtonBorderStyle.Solid, // right
                                    Color.FromArgb(101, 147, 207), 2, ButtonBorderStyle.Solid);// bottom
        }
        #endregion

        #region gvLances

        /// <summary>
        /// Habilita o uso do ContextMenu no gvLances
        /// </summary>
        /// <param name="sender">gvLances</param>
        /// <param name="e">Evento MouseClick do gvLances</param>
        private void gvLances_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right && !DtLance.DefaultView[e.RowIndex]["fl_suspenso"].ToString().Equals("True") && !DtLance.DefaultView[e.RowIndex]["fl_rodadaEncerrada"].ToString().Equals("True"))
            {

                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Remove a desclassificação feita no fornecedor e chama a rotina de classificação para classificar o fornecedor, ao clicar no menu Classificar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [Obsolete]
        private void classificarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["tp_situacao"] = "";
            DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["ds_motivo"] = "";
            DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["imgDesclassificado"] = new Bitmap(16, 16);
            ObterMelhorLance();
        }

        /// <summary>
        /// Permite mudar o cursor do mouse para indicar clique na coluna que indica a desclassificação do lance
        /// </summary>
        /// <param name="sender">gvLances</param>
        /// <param name="e">Evento CellMouseEnter do gvLances</param>
        private void gvLances_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == gvLances.Columns["imgDesclassificado"].Index)
            {
                gvLances.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Permite mudar o cursor do mouse para retornar ao padrão
        /// </summary>
        /// <param name="sender">gvLances</param>
        /// <param name="e">Evento CellMouseLeave do gvLances</param>
        private void gvLances_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == gvLances.Columns["imgDesclassificado"].Index)
            {
                gvLances.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region ConMenuStrip
        /// <summary>
        /// Habilita o licitante para nova disputa, ao selecionar a opção 'Habilitar'(por item do lote) ou 'Habilitar Todos'(todos os itens do lote) do ContextMenu
        /// </summary>
        /// <param name="sender">Opção do contextMenu clicado</param>
        /// <param name="e">Evento Click da opção</param>
        private void btnHabilitarItemLote_Click(object sender, EventArgs e)
        {
            String filterAux = DtLance.DefaultView.RowFilter;
            String lote = "";
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                lote = mskLote.Text.ToString();
            }
            else if(Classificacao == TipoClassificacao.ITEM)
            {
                lote = (sqItemLicitacao.ToString());
            }

            if (((ToolStripMenuItem)sender).Tag.ToString() == "Habilitar") Habilitar(
                DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["nm_forneCredor"].ToString(),
                lote);
            else if (((ToolStripMenuItem)sender).Tag.ToString() == "Habilitar Todos") Habilitar(DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["nm_forneCredor"].ToString());
            DtLance.DefaultView.RowFilter = filterAux;
            ObterMelhorLance();
        }

        #endregion

        private void btnInterromper_Click(object sender, EventArgs e)
        {
            if(btnInterromperRetomar.Tag == "1")
            {
                if (MessageBox.Show("Deseja realmente Interromper o Pregão?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmDesclassificacao fDesclassificacao = new frmDesclassificacao();
                    fDesclassificacao.Text = fDesclassificacao.lblTitulo.Text = "Interromper Pregão";
                    fDesclassificacao.lblFornecedorDesc.Text = "Esta ação não poderá ser desfeita!";
                    if (fDesclassificacao.ShowDialog() == DialogResult.OK)
                    {
                        InterrupcaoPregao ip = new InterrupcaoPregao();
                        ip.SqLicitacao = sqLicitacao;
                        ip.NuCnpj = frmPrincipal.nu_cnpj;
                        ip.DtAno = frmPrincipal.anoReferencia;
                        ip.DsMotivo = fDesclassificacao.txtMotivo.Text;
                        ip.DtInterrupcao = DateTime.Now;
                        ip.Inserir();

                        //preparando para impedir alterações
                        txtObservacao.ReadOnly = true;
                        _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFinalizarPregao"], tsAcoes.Items["btnCancelar"] }, false);
                        _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnReabrir"] }, false);
                        if (nuRodadas > 1)
                            btnLastRodada_Click(this, null);
                        _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                        
                        dtEncerramentoPregao = "Interrupção: " + ip.DtInterrupcao.ToString().Replace(" ", " às ");//para retirar da coluna observação a partir de agora, mantendo só por enquanto
                        lblDataEncerramento.Text = "Interrupção: " + ip.DtInterrupcao;
                        lblDataEncerramento.Visible = true;

                        txtObservacao.ReadOnly = true;

                        PrepararBotaoInterroperRetomar("2");
                        MessageBox.Show("Operação realizada com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else if (btnInterromperRetomar.Tag == "2")
            {
                if (MessageBox.Show("Deseja realmente Retomar o Pregão?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        InterrupcaoPregao ip = new InterrupcaoPregao();
                        ip.SqLicitacao = sqLicitacao;
                        ip.NuCnpj = frmPrincipal.nu_cnpj;
                        ip.DtAno = frmPrincipal.anoReferencia;
                        ip.DtRetomada = DateTime.Now;
                        ip.Retomar();

                        //preparando para liberar alterações
                        dtEncerramentoPregao = "";
                        lblDataEncerramento.Text ="";
                        lblDataEncerramento.Visible = false;
                        txtObservacao.ReadOnly = false;

                        progresso.Show("Retomando o Pregão");
                        progresso.Operation = "Recarrendo dados da tela";
                        progresso.Value = 80;
                        CarregarDadosPregao();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Ocorreu um erro ao Retomar o Pregão, por favor contate o suporte.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
        }

        public void PrepararBotaoInterroperRetomar(String tipo)
        {
            btnInterromperRetomar.Tag = tipo;
            if (tipo == "1")
            {
                btnInterromperRetomar.Text = "Interromper Pregão";
                btnInterromperRetomar.Image = global::Contabilis.Properties.Resources.btnPause;
            }
            if (tipo == "2")
            {
                btnInterromperRetomar.Text = "Retomar Pregão";
                btnInterromperRetomar.Image = global::Contabilis.Properties.Resources.btnPlay;
            }
        }

        #endregion

        /// <summary>
        /// Libera os recursos utilizados pelo formulário
        /// </summary>
        /// <param name="disposing">true se os recursos gerenciados devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
