/*
 * Drives the requisition write-off screen: it switches the toolbar, tabs and fields between modes,
 * loads the approved items still to be served and the stock of their lots, and gathers the items
 * served before saving. Choosing a requisition fills DtRequisitado and DtEstoqueItensRequisitados.
 * A double click on an item, then the choice of a lot, feeds the serve button. Conferir and Gravar
 * work from DtConferido. Consultar and Retornar reload a saved write-off read-only so its receipt
 * term can be printed. Preparar must run before the fields are filled, because it clears them
 * through Limpar.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    /// <summary>
    /// Peça de frmCadBaixaRequisicao que nenhuma das outras tem: o construtor, o estado da tela e os eventos que levam
    /// aos métodos da peça da baixa (a requisição escolhida, os itens a atender com o estoque dos lotes, o item atendido,
    /// a conferência dos itens com estoque, a gravação e o termo de recebimento).
    /// </summary>
    public partial class frmCadBaixaRequisicao
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Last mode passed to Preparar; FormClosing reads it to decide whether closing needs
        /// confirmation.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to keep the right tab in
        /// front.
        /// </summary>
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Items already served. Gravar requires at least one row, and it is null until something
        /// is served or a saved write-off is loaded.
        /// </summary>
        private DataTable DtConferido;
        private DataTable DtRequisitado;
        /// <summary>
        /// Lot stock rows for every requested item, merged into one table. It stays null when the
        /// requisition has no item left to serve, and btnConferir_Click then does nothing.
        /// </summary>
        private DataTable DtEstoqueItensRequisitados;
        /// <summary>
        /// Product picked in gridRequisitado. btnConferir_Click also sets it row by row as the
        /// input to AtualizarItensRequisitadosAAtender, then sets it back to 0.
        /// </summary>
        private int sqProduto;
        private string nmProduto;
        private string sgUnidade;
        private int sqAlmoxarifado;
        private string dsObservacao;
        /// <summary>
        /// Null until a lot is loaded in dlLote.
        /// </summary>
        private string nuLote;
        /// <summary>
        /// Number of lots found for the current product; exactly one lot is selected automatically.
        /// </summary>
        private int qtdLotes;

        #endregion

        public frmCadBaixaRequisicao()
        {
            InitializeComponent();
            // Only the columns set up in the designer are shown, not one per DataTable column.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Metodos da tela

        /// <summary>
        /// Every mode resets Estado, the consulta flag, the visible tab and which toolbar buttons
        /// are enabled. All modes except CONSULTAR also clear the fields through Limpar.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar, btnImprimir }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // A new write-off defaults to the server's date, not the workstation's.
                    mskDataBaixa.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
                    dlRequisicao.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    // a baixa gravada é só consultada e impressa (o estorno é dado em frmCadEstornoBaixaRequisicao)
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar, btnGravar }, false);
                    Limpar();
                    // The fields stay disabled, so a loaded write-off can only be viewed, printed
                    // or left.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                case (int)Modo.GRAVAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // EXCLUIR and CANCELAR both show the cancel message; only GRAVAR has its own.
                    tsMensagem.Text = modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnImprimir }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnImprimir }, false);
                    // The previous search results are emptied, so btnRetornar_Click finds no rows
                    // until a new search is run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Besides the controls, it drops the three tables and the current product and lot, so
        /// nothing from the previous requisition is carried into the next one.
        /// </summary>
        private void Limpar()
        {
            Funcoes.LimparCampo(tabCadastro);
            txtRequisitado.ClearText();
            mskQtdAtender.Text = "0";
            DtConferido = null;
            DtRequisitado = null;
            DtEstoqueItensRequisitados = null;
            sqProduto = 0;
            nuLote = null;
            qtdLotes = 0;
            gridRequisitado.PrimaryGrid.DataSource = null;
            gridConferido.PrimaryGrid.DataSource = null;
        }

        /// <summary>
        /// Os itens aprovados da requisição que falta atender (com o estoque no almoxarifado da requisição) e os lotes
        /// com estoque de cada um.
        /// </summary>
        private void CarregarItensRequisitados()
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
            dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
            dados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, int.Parse(dlRequisicao.SelectedValue));
            dados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
            // The requisition comes from dlRequisicao and the warehouse from sqAlmoxarifado, which
            // dlRequisicao_AfterLoadedValueMember sets before calling this method.
            DtRequisitado = dados._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItemRequisicaoAtender");
            gridRequisitado.PrimaryGrid.DataSource = DtRequisitado;

            // Rebuilt from scratch on every load. The first lot result supplies the schema through
            // Clone, and each product's lots are merged into it.
            DtEstoqueItensRequisitados = null;
            foreach (DataRow item in DtRequisitado.Rows)
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_produto"] = item["sq_produto"];
                chaves["sq_almoxarifado"] = sqAlmoxarifado;
                // The lot query is made for the date typed as the write-off date, so a change of
                // date can change the stock shown.
                chaves["dt_movimentacao"] = mskDataBaixa.Text;
                DataTable lotes = Produto.ConsultarLotes(chaves);
                if (DtEstoqueItensRequisitados == null) DtEstoqueItensRequisitados = lotes.Clone();
                DtEstoqueItensRequisitados.Merge(lotes);
            }
        }

        /// <summary>
        /// Quantidade com as casas decimais do estoque (manterDecimais: como digitada, sem arredondar).
        /// </summary>
        private string FormatDecimalPlace(string valor, bool manterDecimais)
        {
            decimal numero;
            if (!decimal.TryParse(valor, out numero)) numero = 0;
            return manterDecimais ? numero.ToString() : numero.ToString("0.00##");
        }

        /// <summary>
        /// Termo de recebimento do material da requisição baixada.
        /// </summary>
        private void btnImprimir_Click()
        {
            // The same report name is used both to build the report and to fetch its data through
            // Relatorio.getSource.
            const string relatorioBaixa = "relTermoRecebimentoReq.frx";
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio(relatorioBaixa);
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Termo de Recebimento de Material";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                // The report is filtered by the requisition shown in dlRequisicao, so a
                // requisition must be selected first.
                filtro["sq_requisicao"] = dlRequisicao.SelectedValue;
                DataSet ds = Relatorio.getSource(filtro, relatorioBaixa);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, filtro, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.RegistrarDados(ds);
                relatorio.AddParametro(parametros);
                // The wait indicator is closed before the viewer opens. The finally block closes
                // it again, so it also closes when an exception occurs.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR mode: fields disabled, with only Incluir and Consultar
            // available.
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change is undone, so the user cannot switch tabs by clicking. Only Preparar
            // decides which tab is shown.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            btnImprimir_Click();
        }

        /// <summary>
        /// The checks run in order, and the first one that fails stops the save: user confirmation,
        /// required fields in gbRequisicao, a month that is not closed within the reference year,
        /// and at least one served item.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!_ixvivex.Tauro.Validations.RequiredControls.IsValid(gbRequisicao))
                return;
            // For example, with anoReferencia "2023", a write-off dated in another year is refused
            // even when that month is open.
            if (frmPrincipal.MesFechado(3, mskDataBaixa.Value.Month) || mskDataBaixa.Value.Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("A data da baixa está num mês fechado do almoxarifado ou fora do exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DtConferido == null || DtConferido.Rows.Count == 0)
            {
                MessageBox.Show("Atenda ao menos um item da requisição.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // If Gravar throws, Preparar is skipped and the screen keeps what was entered, so
                // the user can try again.
                Gravar();
                Preparar((int)Modo.GRAVAR);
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

        /// <summary>
        /// Runs when a requisition is picked. Served items from any earlier requisition are
        /// discarded before the items to serve are reloaded.
        /// </summary>
        private void dlRequisicao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            txtSolicitante.Text = dlRequisicao.DataKeys["nm_funcSolicitante"].ToString();
            mskDataSolic.Text = dlRequisicao.DataKeys["dt_requisicao"].ToString();
            txtSetor.Text = dlRequisicao.DataKeys["nm_setor"].ToString();
            dsObservacao = dlRequisicao.DataKeys["ds_observacao"].ToString();
            DtConferido = null;
            gridConferido.PrimaryGrid.DataSource = null;
            // The warehouse fields and sqAlmoxarifado are updated only when the requisition
            // carries a warehouse.
            if (dlRequisicao.DataKeys["sq_almoxarifado"] != DBNull.Value)
            {
                dlAlmoxarifado.SelectedValue = dlRequisicao.DataKeys["sq_almoxarifado"].ToString();
                dlAlmoxarifado.SelectedText = dlRequisicao.DataKeys["nm_almoxarifado"].ToString();
                dlAlmoxarifadoBaixa.SelectedValue = dlAlmoxarifado.SelectedValue;
                dlAlmoxarifadoBaixa.SelectedText = dlAlmoxarifado.SelectedText;
                sqAlmoxarifado = int.Parse(dlAlmoxarifado.SelectedValue);
            }
            try
            {
                CarregarItensRequisitados();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Clearing the requisition drops both tables, but the lot stock table and the current
        /// product stay as they are.
        /// </summary>
        private void dlRequisicao_AfterCleanValueMember(object sender, EventArgs e)
        {
            txtSolicitante.Text = mskDataSolic.Text = txtSetor.Text = "";
            DtRequisitado = DtConferido = null;
            gridRequisitado.PrimaryGrid.DataSource = null;
            gridConferido.PrimaryGrid.DataSource = null;
        }

        /// <summary>
        /// O produto escolhido para atender: o que falta atender e os seus lotes no almoxarifado da baixa.
        /// </summary>
        private void gridRequisitado_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Reads the clicked row of gridRequisitado. The quantity to serve starts as the
            // remaining quantity qt_restante.
            sqProduto = int.Parse(getCampoGridRequisitado("sq_produto"));
            nmProduto = getCampoGridRequisitado("nm_produto");
            sgUnidade = getCampoGridRequisitado("sg_unidade");
            txtRequisitado.Text = nmProduto;
            mskQtdAtender.Text = FormatDecimalPlace(getCampoGridRequisitado("qt_restante"), false);
            EscolherLote();
        }

        /// <summary>
        /// The lot list is filtered by sqProduto, so sqProduto must be set first. With exactly one
        /// lot, it is selected and AfterSelect is fired so its stock and expiry date load. With
        /// zero or several lots, the user must choose one.
        /// </summary>
        private void EscolherLote()
        {
            dlLote.Clear();
            mskQtdEstLote.Clear();
            txtValidade.Clear();
            nuLote = null;
            _ixvivex.Tauro.Classes.StpFilter filtro = dlLote.GetSpFilter();
            filtro["sq_produto"] = sqProduto;
            dlLote.SetSpFilter(filtro);
            DataTable lotes = dlLote.Consultar("");
            qtdLotes = lotes.Rows.Count;
            if (qtdLotes == 1)
            {
                dlLote.SelectedValue = lotes.Rows[0]["nu_loteExibicao"].ToString();
                dlLote.AfterSelect();
            }
        }

        private void dlLote_AfterLoadedValueMember(object sender, EventArgs e)
        {
            nuLote = dlLote.DataKeys["nu_lote"].ToString();
            // Stock is shown with FormatDecimalPlace, and btnAtender_Click parses this text back
            // to compare it.
            mskQtdEstLote.Text = FormatDecimalPlace(dlLote.DataKeys["qt_estoque"].ToString(), false);
            // A lot with no expiry date shows an empty field.
            txtValidade.Text = dlLote.DataKeys["dt_validade"] == DBNull.Value ? "" : Convert.ToDateTime(dlLote.DataKeys["dt_validade"]).ToString("dd/MM/yyyy");
        }

        private void btnAtender_Click(object sender, EventArgs e)
        {
            if (!ExisteItemRequisitado())
                return;
            decimal atender, estoque;
            // A quantity that cannot be parsed counts as 0.
            decimal.TryParse(mskQtdAtender.Text, out atender);
            // The check is skipped when the lot stock field does not parse, for example when no
            // lot has been chosen. For example, serving 5 from a lot with 3 shows the message and
            // nothing is served.
            if (decimal.TryParse(mskQtdEstLote.Text, out estoque) && atender > estoque)
            {
                MessageBox.Show("A quantidade a atender é maior que o estoque do lote (" + mskQtdEstLote.Text + ").", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AtenderItem();
        }

        private void btnConferir_Click(object sender, EventArgs e)
        {
            if (DtRequisitado == null || DtEstoqueItensRequisitados == null)
                return;
            ConferirItensRequisicao();
            // Accepted so that the rows left in DtConferido read as unchanged before the loop
            // below.
            DtConferido.AcceptChanges();
            foreach (DataRow conferido in DtConferido.Rows)
            {
                // Each served product is put in sqProduto in turn, because
                // AtualizarItensRequisitadosAAtender works on the current sqProduto.
                sqProduto = Convert.ToInt32(conferido["sq_produto"]);
                AtualizarItensRequisitadosAAtender();
            }
            sqProduto = 0;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // A fixed situation filter passed to Requisicao.ConsultarBasico together with the
                // search text.
                parametros["tp_situacao"] = "5";
                DtConsulta = Requisicao.ConsultarBasico(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, the screen goes back to the idle state instead
            // of loading anything.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is taken through DefaultView, so the grid row index matches the row
                // shown after sorting.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // Called before the fields are filled, because Preparar clears them through
                // Limpar.
                Preparar((int)Modo.ALTERAR);
                dlRequisicao.SelectedValue = linha["sq_requisicao"].ToString();
                dlRequisicao.SelectedText = linha["nm_funcSolicitante"].ToString();
                txtSolicitante.Text = linha["nm_funcSolicitante"].ToString();
                mskDataSolic.Text = linha["dt_requisicao"].ToString();
                txtSetor.Text = linha["nm_setor"].ToString();
                dlAlmoxarifado.SelectedValue = linha["sq_almoxarifado"].ToString();
                dlAlmoxarifado.SelectedText = linha["nm_almoxarifado"].ToString();

                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_requisicao"] = linha["sq_requisicao"];
                DtConferido = BaixaRequisicao.ConsultarCompleto(null, chaves);
                gridConferido.PrimaryGrid.DataSource = DtConferido;
                if (DtConferido.Rows.Count > 0)
                    mskDataBaixa.Text = Convert.ToDateTime(DtConferido.Rows[0]["dt_baixa"]).ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed load returns the screen to the idle state, so half-filled fields are
                // not left behind.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default. With no Tag, only INCLUIR asks for confirmation and
            // every other state closes. A Tag of "Close" closes without asking, and any other Tag
            // keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado != (int)Modo.INCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        #endregion
    }
}
