/*
 * Holds the state of the licitação form and builds the in-memory tables behind each grid tab. The
 * constructor stops the grids from generating their own columns, so each grid shows only its
 * designer-defined columns, filled from same-named DataTable columns. It then gives each DataTable
 * its column schema. Rows are only added, removed and rebound to grids later by the form's other
 * handlers. Most columns are untyped strings; only a few are typed double, boolean or Bitmap, and
 * one is computed. AtivaSomenteLeitura locks or unlocks the identifying fields of the record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Store;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadLicitacao : Office2007Form
    {
        /// <summary>
        /// Compared with EstadoTela.Inserindo and EstadoTela.Editando by the add and remove
        /// handlers, which do nothing in any other state.
        /// </summary>
        private int Estado;
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        private DataTable DtParticipante = new DataTable();
        private DataTable DtDocumento = new DataTable();
        private DataTable DtItens = new DataTable();
        private DataTable DtCotacao = new DataTable();
        private DataTable DtCotacaoLocal = new DataTable();
        private DataTable DtConvenio = new DataTable();
        private DataTable DtSD = new DataTable();
        private DataTable DtVeiculoPub = new DataTable();
        private DataTable dtModalidadeLicitacao = new DataTable();
        /// <summary>
        /// When true, the lot and EPP/ME quota editors on the item grid refuse changes and show a
        /// message instead.
        /// </summary>
        private bool flPossuiProposta = false;
        /// <summary>
        /// Reset to false on every item-grid click and queried again only for a licitação already
        /// saved (sqLicitacao &gt; 0).
        /// </summary>
        private bool flExisteDivisaoEppMe = false;
        /// <summary>
        /// Recomputed with GetUltimoItem after item rows are removed or lots are renumbered, so it
        /// tracks the current item table.
        /// </summary>
        private int nuUltimoItem = 0;
        private int sqComissao = 0;
        private int sqLicitacao = 0;
        private int sqItem = 0;
        /// <summary>
        /// Set from GetUltimoLote("N") when the lot editor loses focus. It is the fallback base
        /// (nuQtdLotes + 1) for the reserved-lot editor.
        /// </summary>
        private decimal nuQtdLotes = 0;
        /// <summary>
        /// Text date for the first of January of the reference year, built once when the form is
        /// created.
        /// </summary>
        private string dt_desativacao = "01/01/" + frmPrincipal.anoReferencia;
        private string cdSdAnterior = null;
        /// <summary>
        /// Falls back to the form's own CNPJ when no superior CNPJ is set (null or empty).
        /// </summary>
        private string nuCnpjSuperior = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) ? frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpjSuperior;
        private string nuCpfFuncionarioPregoeiro;
        private string nuMatriculaPregoeiro;
        /// <summary>
        /// Holds the shared ProgressBox.Instance rather than creating a new box.
        /// </summary>
        private ProgressBox progresso = ProgressBox.Instance;

        public frmCadLicitacao()
        {
            InitializeComponent();

            // With generation off, a table column that has no matching designer column is simply
            // not displayed; a column rename must be made in both places.
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
            gvParticipante.AutoGenerateColumns = false;
            gvDocumento.AutoGenerateColumns = false;
            gvConvenio.AutoGenerateColumns = false;
            gvSD.AutoGenerateColumns = false;
            gvVeiculoPub.AutoGenerateColumns = false;

            //Parcticipantes
            DtParticipante.Columns.Add("nu_cnpjCpfForneCredor");
            DtParticipante.Columns.Add("nm_fornecredor");
            DtParticipante.Columns.Add("nu_cpfResponsavel");
            DtParticipante.Columns.Add("nm_responsavel");
            DtParticipante.Columns.Add("nu_rgResponsavel");
            DtParticipante.Columns.Add("sg_orgExped");
            DtParticipante.Columns.Add("fl_aptoPregao");

            //Documento
            DtDocumento.Columns.Add("nu_cnpj");
            DtDocumento.Columns.Add("sq_documento");
            DtDocumento.Columns.Add("ds_documento");
            DtDocumento.Columns.Add("dt_desativacao");

            //Itens
            DtItens.Columns.Add("sq_produto");
            DtItens.Columns.Add("sq_itemlicitacao");
            DtItens.Columns.Add("nm_produto");
            DtItens.Columns.Add("sg_unidade");
            DtItens.Columns.Add("qt_itemLicitacao");
            DtItens.Columns.Add("nu_lote");
            DtItens.Columns.Add("cd_grupo");
            DtItens.Columns.Add("nm_grupo");
            DtItens.Columns.Add("nu_ordem");
            // Computed column: nu_ordem is stored as text, so sorting it directly would put "10"
            // before "2". Converting it to Int32 gives the numeric order 2, 10.
            DtItens.Columns.Add("nu_ordemSort", Type.GetType("System.Int32"), "Convert(nu_ordem, 'System.Int32')");
            DtItens.Columns.Add("fl_suspenso");
            DtItens.Columns.Add("qt_reservada");
            DtItens.Columns.Add("nu_referencia");
            // vl_estimado and vl_total are typed double because they are multiplied when item
            // quantities change. The other item columns hold strings.
            DtItens.Columns.Add("vl_estimado", Type.GetType("System.Double"));
            DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));

            //Cotação
            DtCotacao.Columns.Add("nu_cnpjcpfforneCredor");
            DtCotacao.Columns.Add("nm_itemLicitacao");
            DtCotacao.Columns.Add("qt_cotacao");
            DtCotacao.Columns.Add("vl_unitario", Type.GetType("System.Double"));
            DtCotacao.Columns.Add("vl_total", Type.GetType("System.Double"));
            DtCotacao.Columns.Add("fl_vencedor", Type.GetType("System.Boolean"));

            //Cotação Local
            DtCotacaoLocal.Columns.Add("nm_itemLicitacao");
            DtCotacaoLocal.Columns.Add("qt_cotacao");
            DtCotacaoLocal.Columns.Add("vl_unitario", Type.GetType("System.Double"));
            DtCotacaoLocal.Columns.Add("vl_total", Type.GetType("System.Double"));
            DtCotacaoLocal.Columns.Add("fl_vencedor", Type.GetType("System.Boolean"));

            // This column holds an image per row, unlike the data-only DtCotacao table.
            DtCotacaoLocal.Columns.Add("im_vencedor", typeof(Bitmap));

            //Convenio
            DtConvenio.Columns.Add("dt_ano");
            DtConvenio.Columns.Add("tp_convenio");
            DtConvenio.Columns.Add("sg_uf");
            DtConvenio.Columns.Add("sq_convenio");
            DtConvenio.Columns.Add("nu_convenio");
            DtConvenio.Columns.Add("nm_tipoConvenio");
            DtConvenio.Columns.Add("ds_objeto");
            // Unlike the other vl_total columns, this one is left untyped, so it holds text.
            DtConvenio.Columns.Add("vl_total");
            DtConvenio.Columns.Add("dt_desativacao");

            //SD
            DtSD.Columns.Add("nu_cnpjSd");
            DtSD.Columns.Add("nm_unidGestora");
            DtSD.Columns.Add("cd_solicitacao");
            DtSD.Columns.Add("cd_acao");
            DtSD.Columns.Add("cd_orgao");
            DtSD.Columns.Add("cd_unidOrcamentaria");
            DtSD.Columns.Add("cd_funcao");
            DtSD.Columns.Add("cd_subfuncao");
            DtSD.Columns.Add("cd_programa");
            DtSD.Columns.Add("cd_itemDespesa");
            DtSD.Columns.Add("cd_fonterecurso");
            DtSD.Columns.Add("vl_total", Type.GetType("System.Double"));

            //Veiculo Publicação
            DtVeiculoPub.Columns.Add("tp_publicacao");
            DtVeiculoPub.Columns.Add("nm_tipoPublicacao");
            DtVeiculoPub.Columns.Add("dt_publicacao");
        }
        #region Procedimentos

        /// <summary>
        /// sim = true makes the number read-only and disables number and modality; false reverses
        /// both. Focus then moves to paginas, so it does not stay on a control that was just
        /// disabled.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            txtNumero.ReadOnly = sim;
            txtNumero.Enabled = !sim;
            cbbModalidade.Enabled = !sim;
            paginas.Focus();
        }
        #endregion
    }
}
