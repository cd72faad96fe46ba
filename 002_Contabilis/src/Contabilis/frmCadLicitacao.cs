/*
 * Runs the bid registration form's mode switching and fills its lookup lists. Preparar moves the
 * form among include, alter, delete, cancel, save and query modes by setting Estado and the
 * consulta flag and enabling or disabling toolbar buttons and fields. After any mode change it
 * clears the shared item, participant, document, request and publication tables and resets the
 * selection fields. The load handler starts the form in cancel mode and fills the combo boxes,
 * some from fixed rows and some from TipoPublicacao and TipoJulgamento queries.
 * paginas_SelectedIndexChanged ties the visible tab to consulta, so tab changes have to go through
 * Preparar. ValidarLotes and ValidarLotesEPPME scan the current view of DtItens for the first lot
 * number that has no item.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using System.Data;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar.Controls;
using Cursors = System.Windows.Forms.Cursors;
using _ixvivex.Dominus;
using _ixvivex.Report;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Web;

namespace Contabilis
{
    public partial class frmCadLicitacao : Office2007Form
    {
        /// <summary>
        /// Every case except a save with auto-insert sets Estado. Every case sets consulta before
        /// it selects a tab, because paginas_SelectedIndexChanged moves the tab back to whichever
        /// page consulta names. The code after the switch then resets the tables and selection
        /// fields in every mode.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                //Incluir
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before they are enabled, so the new record starts blank.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    btnAlterarNumero.Enabled = false;
                    mskNuQtdLotes.ReadOnly = true;
                    txtNumero.Focus();
                    // These defaults come after LimparCampo, so the clearing does not wipe them.
                    txtHoraAbertura.Text = "00:00";
                    cbbPublicidade.SelectedIndex = 1;
                    showHideEntidade(true);
                    // The participant tab is hidden each time a new record starts, the same way
                    // the load handler hides it.
                    Funcoes.RemoverTab(TabControlItens, new Control[] { tabParticipante });
                    findBoxItem.Text = "Pesquisar";
                    btnOpcao.Enabled = true;
                    break;
                //Alterar
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    showHideEntidade(true);
                    btnAlterarNumero.Enabled = true;
                    mskNuQtdLotes.ReadOnly = true;
                    findBoxItem.Text = "Pesquisar";
                    btnOpcao.Enabled = true;
                    nuIrPara.Enabled = false;
                    nudItemLote.Visible = false;
                    nudItemLoteReservado.Visible = false;
                    nudItemReservado.Visible = false;
                    pnQtdReservada.Visible = false;
                    break;
                //Excluir
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    // After clearing, all fields are disabled and only the toolbar stays usable.
                    Funcoes.AtivarCampo(this, false);
                    break;
                //Cancelar
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    nuIrPara.Enabled = false;
                    btnOpcao.Enabled = false;
                    wBoxLicitacao.Visible = false;
                    break;
                //Gravar
                case (int)Modo.GRAVAR:
                    // Estado is not changed at the top of this case, so it still holds the mode
                    // that was active before the save, and the check below reads that mode.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    
                        // A newly included record with auto-insert checked goes straight back to
                        // include mode. The nested Preparar runs the reset code below once, and it
                        // runs again when this call returns.
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked) //Auto-Inserir a pedido do usuário
                        {
                            Preparar((int)Modo.INCLUIR);
                        }
                        else
                        {
                            Estado = (int)Modo.GRAVAR;
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        }
                        // This also overrides the nested INCLUIR call, which had set
                        // btnOpcao.Enabled to true. After any save the option button ends up
                        // disabled.
                        btnOpcao.Enabled = false;
                  
                    break;
                //Consultar
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Only query mode sets consulta to true, and that is what lets the query tab
                    // stay selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The previous search results are dropped and the grid is unbound, so an old
                    // result never shows under a new query.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
            // Each table is cleared only if it exists, because Preparar also runs from the load
            // handler.
            if (DtItens != null)
                DtItens.Rows.Clear();
            if (DtParticipante != null)
                DtParticipante.Rows.Clear();
            if (DtDocumento != null)
                DtDocumento.Rows.Clear();
            if (DtSD != null)
                DtSD.Rows.Clear();
            if (DtVeiculoPub != null)
                DtVeiculoPub.Rows.Clear();

            // These are reset in every mode so that no earlier commission, item or request
            // selection carries into the next record.
            sqComissao = -1;
            sqItem = -1;
            cdSdAnterior = "";

            chkRecursoConvenio.Checked = false;
            // Setting Checked to false does not raise CheckedChanged when the box was already
            // unchecked, so the handler is called directly to apply its dependent state anyway.
            // The handler must therefore accept null arguments.
            chkRecursoConvenio_CheckedChanged(null, null);
            cbbVeiculo.Enabled = false;
            btnCancelarDocumento.Visible = false;
            wBoxLicitacao.Visible = false;
            // The count and total label is reset to zero along with the cleared tables.
            lblTotalRegistros.Text = "Registro(s): 0          Total : R$ 0,00";
            ResetarTelaEditar();
        }

        /// <summary>
        /// This pairs with RemoverEvento. Removing a new delegate works because delegates compare
        /// equal by target and method. Calling this twice without RemoverEvento in between attaches
        /// each handler twice, and each one then fires twice.
        /// </summary>
        private void AdicionarEvento()
        {
            mskComissao.TextChanged += new EventHandler(mskComissao_TextChanged);
            chkRegistroPreco.CheckedChanged += new EventHandler(chkRegistroPreco_CheckedChanged);
            txtNumero.TextChanged += new EventHandler(txtNumero_TextChanged);
            txtNumero.Leave += new EventHandler(txtNumero_Leave);
            mskSD.TextChanged += new EventHandler(mskSD_TextChanged);
            nuIrPara.Leave += new EventHandler(nuIrPara_Leave);
            nudItemLote.ValueChanged += new EventHandler(nudItemLote_ValueChanged);
            nudItemLoteReservado.ValueChanged += new EventHandler(nudItemLoteReservado_ValueChanged);
            nuLoteGrupo.Leave += new EventHandler(nuLoteGrupo_Leave);
        }

        private void RemoverEvento()
        {
            mskComissao.TextChanged -= new EventHandler(mskComissao_TextChanged);
            chkRegistroPreco.CheckedChanged -= new EventHandler(chkRegistroPreco_CheckedChanged);
            txtNumero.TextChanged -= new EventHandler(txtNumero_TextChanged);
            txtNumero.Leave -= new EventHandler(txtNumero_Leave);
            mskSD.TextChanged -= new EventHandler(mskSD_TextChanged);
            nuIrPara.Leave -= new EventHandler(nuIrPara_Leave);
            nudItemLote.ValueChanged -= new EventHandler(nudItemLote_ValueChanged);
            nudItemLoteReservado.ValueChanged -= new EventHandler(nudItemLoteReservado_ValueChanged);
            nuLoteGrupo.Leave -= new EventHandler(nuLoteGrupo_Leave);
        }

        /// <summary>
        /// Clicking a tab directly is undone here, so only Preparar decides which page shows.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                splitContainer.SplitterDistance = 179;//Em tempo de design ele estoura o limite, porem, em tempo de execução acontece de não corresponder ao solicitado. Isso impede.
                // Cancel mode runs first, so the form opens cleared and disabled before the lists
                // are loaded.
                Preparar((int)Modo.CANCELAR);
                getTipo();
                getCriterio();
                getVeiculo();
                getModalidade();
                Funcoes.RemoverTab(TabControlItens, new Control[] { tabParticipante });//Oculta a aba Participante.

                // Turning off header sorting keeps the item grid in the order it was loaded, and
                // clicking a header will not reorder it.
                if (gvItem != null)
                {
                    for (int i = 0; i < gvItem.Columns.Count; i++)
               gvItem.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Builds the modality list from fixed rows instead of a query. Each row's tp_julgamento
        /// holds pipe-separated codes, the same key that cbbCriterio uses as its value. For
        /// example, Leilão holds "0|1" and Concurso holds only "10". Some strings end with a pipe,
        /// so splitting them yields an empty last entry.
        /// </summary>
        private void getModalidade()
        {
            dtModalidadeLicitacao = new DataTable();
            dtModalidadeLicitacao.Columns.Add("tp_modalidade");
            dtModalidadeLicitacao.Columns.Add("nm_modalidade");
            dtModalidadeLicitacao.Columns.Add("tp_julgamento");

            // The blank first row lets the combo show no modality selected.
            DataRow dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "";
            dr["nm_modalidade"] = "";
            dr["tp_julgamento"] = "";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "1";
            dr["nm_modalidade"] = "Leilão";
            dr["tp_julgamento"] = "0|1";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "4";
            dr["nm_modalidade"] = "Convite";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "5";
            dr["nm_modalidade"] = "Tomada de Preço";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "6";
            dr["nm_modalidade"] = "Concorrência";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "7";
            dr["nm_modalidade"] = "Pregão Presencial";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "8";
            dr["nm_modalidade"] = "Pregão Eletrônico";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "9";
            dr["nm_modalidade"] = "Concurso";
            dr["tp_julgamento"] = "10";
            dtModalidadeLicitacao.Rows.Add(dr);

            dr = dtModalidadeLicitacao.NewRow();
            dr["tp_modalidade"] = "10";
            dr["nm_modalidade"] = "Chamada Pública";
            dr["tp_julgamento"] = "0|2|3|4|5|6|7|8|9|";
            dtModalidadeLicitacao.Rows.Add(dr);

            // The data source is set before the display and value members, and the combo uses
            // those column names.
            cbbModalidade.DataSource = dtModalidadeLicitacao;
            cbbModalidade.DisplayMember = "nm_modalidade";
            cbbModalidade.ValueMember = "tp_modalidade";
        }

        /// <summary>
        /// Queries the publication types with an empty filter table and inserts a blank row at
        /// index 0, so the first option of cbbVeiculo is empty.
        /// </summary>
        private void getVeiculo()
        {
            Hashtable htFilter = new Hashtable();
            DataTable dt = TipoPublicacao.Consultar(null, htFilter);
            DataRow dr = dt.NewRow();
                dr["tp_publicacao"] = "";
                dr["nm_tipoPublicacao"] = "";
            dt.Rows.InsertAt(dr, 0);

            cbbVeiculo.DataSource = dt;
            cbbVeiculo.DisplayMember = "nm_tipoPublicacao";
            cbbVeiculo.ValueMember = "tp_publicacao";
        }

        private void getTipo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("tp_licitacao");
            dt.Columns.Add("ds_tipoLicitacao");

            dt.Rows.Add("", "");
            dt.Rows.Add("1", "Compras e Serviços");
            dt.Rows.Add("2", "Obras e Serviços de Engenharia");
        }

        /// <summary>
        /// The row filter on DefaultView hides types that have a deactivation date. A bound
        /// DataTable is shown through its DefaultView, so the combo lists only active types.
        /// </summary>
        private void getCriterio()
        {
            DataTable dt = TipoJulgamento.Consultar(null);
            dt.DefaultView.RowFilter = "dt_desativacao is null";

            // The blank row leaves dt_desativacao unset, so it passes the filter and stays as the
            // first, empty option.
            DataRow dr = dt.NewRow();
            dr["tp_julgamento"] = "";
            dr["nm_tipoJulgamento"] = "";
            dt.Rows.InsertAt(dr,0);

            cbbCriterio.DataSource = dt;
            cbbCriterio.ValueMember = "tp_julgamento";
            cbbCriterio.DisplayMember = "nm_tipoJulgamento";
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms. If Excluir throws, the exception goes to
            // TratarExcecao and the form stays in its current mode. The wait cursor is restored in
            // every case by the finally block.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Delete mode runs only after Excluir returns without an exception.
                    Preparar((int)Modo.EXCLUIR);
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
        /// Retorna o número do lote que não fora utilizado, obtém o maior número de lote.
        /// </summary>
        /// <returns></returns>
        private int ValidarLotes()
        {
            int nuMaiorLote = GetMaiorLoteNormal();
            int valor = 0; //quando não tem lotes intermediários, retorna o valor 0

            // For each lot from 1 up to the highest normal lot, the items in the current view are
            // scanned, and the first lot with no item is returned. For example, with lots 1, 2 and
            // 4 and a highest lot of 4, it returns 3. With lots 1, 2 and 3 it returns 0, and it
            // also returns 0 when the highest lot is below 1.
            for (int i = 1; i <= nuMaiorLote; i++)
            {
                bool lotePossui = false;

                for (int j = 0; j < DtItens.DefaultView.Count; j++)
                {
                    // The comparison is on strings, so a stored value such as "01" would not match
                    // lot 1. Only rows visible in DefaultView count, so any active filter limits
                    // which items are checked.
                    if (DtItens.DefaultView[j].Row["nu_lote"].ToString().Equals(i.ToString()))
                    {
                        lotePossui = true;
                        break;
                    }
                }

                if (!lotePossui)
                {
                    return i;
                }
            }

            return valor; //chegou aqui é pq não achou nenhum lote "pulado"
        }

        /// <summary>
        /// Does the same scan as ValidarLotes on nu_referencia, over the range that starts right
        /// after nuQtdLotes and ends at GetUltimoLote("E"). For example, with nuQtdLotes 3, a last
        /// lot of 6 and references 4 and 6 present, it checks 4, 5 and 6 and returns 5.
        /// </summary>
        private int ValidarLotesEPPME()
        {
            int tamGrupo1 = Convert.ToInt32(nuQtdLotes) + 1;
            int maxLoteEPPME = GetUltimoLote("E");
            int valor = 0; //dados consistentes

            // If GetUltimoLote("E") is not above nuQtdLotes, the range is empty and the method
            // returns 0, the same result as a range with no gaps.
            for (int i = tamGrupo1; i <= maxLoteEPPME; i++)
            {
                bool lotePossui = false;

                for (int j = 0; j < DtItens.DefaultView.Count; j++)
                {
                    if (DtItens.DefaultView[j].Row["nu_referencia"].ToString().Equals(i.ToString()))
                    {
                        lotePossui = true;
                        break;
                    }
                }

                if (!lotePossui)
                {
                    return i;
                }
            }

            return valor; //chegou aqui é pq não achou nenhum lote "pulado"
        }
    }
}
