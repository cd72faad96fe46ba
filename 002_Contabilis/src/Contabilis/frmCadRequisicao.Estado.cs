/*
 * Holds the requisition form's shared state and switches its screen modes. The constructor reads
 * the fractional-quantity parameter once and builds the tables behind the item grid through
 * NovasTabelas. Preparar sets Estado, the selected tab, the status text and which toolbar buttons
 * are enabled, and every branch calls Limpar, which resets the flags and rebuilds those tables.
 * FormataPnWarningBox derives the baixada and autorizada flags from tpSituacao and sets
 * flWarninBox, which the collapse handler also reads. Toolbar handlers only route into Preparar,
 * except deletion, which validates, asks for confirmation and deletes before switching modes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Peça de frmCadRequisicao que nenhuma das outras tem: o construtor, o estado da tela (Preparar e os botões da
    /// barra que o mudam), as tabelas e marcas que as outras peças leem e gravam, e o aviso da situação da requisição.
    /// </summary>
    public partial class frmCadRequisicao
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current screen mode, set only by Preparar to a Modo or EstadosTela value. The clone
        /// handlers compare it against the raw values 2 and 6.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in the consultation mode. paginas_SelectedIndexChanged uses it to put back the
        /// matching tab whenever the user changes tabs.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Created at declaration, so the Clear in the consultation mode and the row loop in Clonar
        /// work before any search has filled it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtConsultaCompleto;
        private DataTable DtItens;
        private DataTable DtAlmoxarifados;
        private DataTable baixaItemRequisicao;
        /// <summary>
        /// Key of the open requisition. Limpar zeroes it in every mode except consultation,
        /// XmppRetornarRequisicao sets it before searching, and btnConsultar_Click zeroes it
        /// itself.
        /// </summary>
        private int sqRequisicao;
        /// <summary>
        /// Situation code tested in FormataPnWarningBox: "5" is baixada, "2" is autorizada, and "3"
        /// is not approved. Limpar sets it to null.
        /// </summary>
        private string tpSituacao;
        private bool flBaixado;
        private bool flAutorizada;
        /// <summary>
        /// Whether the warning panel applies to the open requisition. btnUpDown_Click uses it to
        /// restore the panel when the data panel is shown again.
        /// </summary>
        private bool flWarninBox;
        /// <summary>
        /// Read only in the constructor, so a change to the parameter takes effect only for a newly
        /// created form.
        /// </summary>
        private bool flRequisicaoFracionada;
        private bool flExibirProdutosComSaldo;
        private bool flBaixaAutomaticaRequisicao;
        private bool flBaixaAutomaticaRequisicaoReferencia;
        /// <summary>
        /// Set by the warehouse selection handler when the chosen warehouse has associated groups.
        /// While it is true, gridViewItem_DataBindingComplete locks the warehouse picker once items
        /// exist.
        /// </summary>
        private bool fl_GrupoProdutoAssociadoAoAlmoxarifado;
        private string nuMatriculaSolicitante;
        private int sqSetorSolicitante;
        private string cdOrgaoSolicitante;
        private string cdUnidOrcSolicitante;
        private int sqAlmoxarifado;
        private string nmAlmoxarifado;
        private int sqAlmoxarifadoSugerido;
        private string nmAlmoxarifadoSugerido;

        #endregion

        public frmCadRequisicao()
        {
            InitializeComponent();
            // Turns off automatic column generation, so each grid shows only its designer columns
            // even though the tables have more.
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
            // Read before NovasTabelas. Limpar later applies this value through
            // HabilitarCasasDecimais.
            flRequisicaoFracionada = RequisicaoFracionada();
            NovasTabelas();
        }

        /// <summary>
        /// Os itens da requisição (colunas de texto, como as peças os gravam e agrupam), os almoxarifados da baixa
        /// automática e os itens baixados.
        /// </summary>
        private void NovasTabelas()
        {
            // The columns are added without a type, so they hold strings. Quantities are therefore
            // stored as text and parsed wherever they are summed.
            DtItens = new DataTable("item_requisicao");
            foreach (string coluna in new[] { "sq_produto", "nm_produto", "sg_unidade", "cd_grupo", "nu_lote", "nu_loteExibicao", "qt_produto", "qt_aprovado" })
                DtItens.Columns.Add(coluna);
            // Limpar calls this method on every mode change, so the grid must be rebound to the
            // new instance or it would keep showing the old items.
            gvItem.DataSource = DtItens;

            DtAlmoxarifados = new DataTable("almoxarifado");
            DtAlmoxarifados.Columns.Add("sq_almoxarifado");
            DtAlmoxarifados.Columns.Add("nm_almoxarifado");
            DtAlmoxarifados.Columns.Add("tp_almoxarifado");

            // Rebuilt empty on every call, like the other two tables.
            baixaItemRequisicao = new DataTable("baixa_item_requisicao");
            foreach (string coluna in new[] { "nu_cnpj", "dt_ano", "dt_requisicao", "sq_produto", "sq_almoxarifado", "nu_lote", "qt_liberada", "qt_aprovado", "qt_atendida", "qt_produto" })
                baixaItemRequisicao.Columns.Add(coluna);
        }

        /// <summary>
        /// O parâmetro do almoxarifado da unidade gestora que deixa requisitar frações da unidade.
        /// </summary>
        private static bool RequisicaoFracionada()
        {
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable parametros = ParametrosAlmoxarifado.Consultar(null, chaves);
            // Returns false when there is no parameter row or the flag is DBNull. A unit without
            // this configuration therefore gets whole-number quantities.
            return parametros.Rows.Count > 0 && parametros.Rows[0]["fl_requisicaofracionada"] != DBNull.Value && Convert.ToBoolean(parametros.Rows[0]["fl_requisicaofracionada"]);
        }

        /// <summary>
        /// Quantidade inteira ou fracionada, conforme o parâmetro do almoxarifado.
        /// </summary>
        private void HabilitarCasasDecimais()
        {
            // Exactly one of the two quantity editors is visible: the decimal editor when
            // fractions are allowed, the integer editor otherwise.
            nuQtdProd.Visible = !flRequisicaoFracionada;
            nuQtdProdFracionado.Visible = flRequisicaoFracionada;
        }

        /// <summary>
        /// O aviso sobre a requisição aberta: baixada, ou já autorizada (aprovada) quando a unidade aprova as
        /// requisições; nesses casos ela não pode ser alterada.
        /// </summary>
        private void FormataPnWarningBox()
        {
            flBaixado = tpSituacao == "5";
            // Situation "2" counts only if the unit approves requisitions. For example, with
            // fl_autorizaRequisicao false, "2" sets no flag, writes no text and hides the panel.
            flAutorizada = tpSituacao == "2" && frmPrincipal.fl_autorizaRequisicao;
            // When no case matches, the label keeps its old text, but flWarninBox ends up false,
            // so the panel stays hidden.
            if (flBaixado)
                lblWarningBox.Text = "Requisição já baixada: não pode ser alterada.";
            else if (flAutorizada)
                lblWarningBox.Text = "Requisição já autorizada: não pode ser alterada.";
            else if (tpSituacao == "3")
                lblWarningBox.Text = "Requisição não aprovada.";
            flWarninBox = flBaixado || flAutorizada || tpSituacao == "3";
            // The panel shows only while pnDados is expanded, which is the same rule
            // btnUpDown_Click applies.
            wbAnulacao.Visible = flWarninBox && pnDados.Visible;
        }

        /// <summary>
        /// Each branch sets Estado before calling Limpar. The order matters because Limpar reads
        /// Estado to decide whether to keep sqRequisicao.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnBaixaAutomatica, btnModoRascunho }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnImprimir, btnClonar }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // The requisition date defaults to the server's clock, not the local one.
                    mskDataReq.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
                    dlCpfFuncionarios.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // Editing an existing requisition also allows deleting, printing and cloning
                    // it, but not switching on automatic write-off.
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir, btnClonar, btnModoRascunho }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar, btnBaixaAutomatica }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                // The three modes share one branch: only Incluir and Consultar are enabled and the
                // register tab is read-only. The status text is chosen by mode, and Visualizar
                // shows the save message.
                case EstadosTela.Visualizar:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == EstadosTela.Visualizar ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir, btnClonar, btnBaixaAutomatica, btnModoRascunho }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnClonar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnImprimir, btnBaixaAutomatica, btnModoRascunho }, false);
                    Limpar();
                    // Only the rows of the previous search are removed. DtConsulta keeps its
                    // columns and its instance.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Os campos, os itens e as marcas da requisição anterior.
        /// </summary>
        private void Limpar()
        {
            // Clears every control on the register tab, then the toolbar toggles, overlays and
            // flags that a previous requisition may have left set.
            Funcoes.LimparCampo(tabCadastro);
            btnBaixaAutomatica.Checked = false;
            btnModoRascunho.Checked = false;
            btnCancelarEdicao.Visible = false;
            pnDataClonar.Visible = false;
            mskQtdAlm.Visible = false;
            wbAnulacao.Visible = false;
            flWarninBox = flBaixado = flAutorizada = false;
            flBaixaAutomaticaRequisicao = flBaixaAutomaticaRequisicaoReferencia = false;
            fl_GrupoProdutoAssociadoAoAlmoxarifado = false;
            tpSituacao = null;
            nuMatriculaSolicitante = null;
            // In the consultation mode the key is kept, so a key set before the search survives.
            // btnConsultar_Click zeroes it explicitly before calling Preparar.
            if (Estado != (int)Modo.CONSULTAR) sqRequisicao = 0;
            // Rebuilds the tables instead of clearing them. Any column beyond the fixed set, such
            // as the numeric ones stripped in btnBaixaAutomatica_Click, disappears too.
            NovasTabelas();
            // The Contains guard keeps this from throwing when the grid has no column with that
            // name.
            if (gvItem.Columns.Contains("nu_loteExibicao")) gvItem.Columns["nu_loteExibicao"].Visible = false;
            dtlLoteProduto.Visible = lblLote.Visible = false;
            lblQtd.Visible = lblQtdObrigatorio.Visible = true;
            HabilitarCasasDecimais();
        }

        #region Eventos da barra

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the cancelled state: the register tab is read-only and only
            // Incluir and Consultar are enabled.
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab change the user makes, so the tab always follows the current mode.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Zeroed here because Limpar keeps the key in the consultation mode.
            sqRequisicao = 0;
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // When ValidaSituacao fails, the handler returns before asking for confirmation.
            if (!ValidaSituacao())
                return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Reached only if Excluir did not throw. On an exception the form stays in its
                    // current mode and the error goes to TratarExcecao.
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

        #endregion
    }
}
