using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Listagem das solicitações de despesa (aprovadas, com registro de preço ou não) para a licitação e a dispensa
    /// importarem com os seus itens: as marcadas ficam em DtConsulta.DefaultView.
    /// </summary>
    public partial class frmListSolicitacaoDespesaPed : FormBase
    {
        #region Variáveis

        private DataTable dtConsulta = new DataTable();

        #endregion

        #region Construtores

        public frmListSolicitacaoDespesaPed()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Solicitações listadas; ao confirmar, a vista traz só as marcadas (ou a da linha atual).
        /// </summary>
        public DataTable DtConsulta { get { return dtConsulta; } }

        /// <summary>
        /// Como a listagem devolve as solicitações (uma ou várias).
        /// </summary>
        public ListagemPadrao.Tipo TipoRetorno { get; set; }

        /// <summary>
        /// Situação das solicitações listadas (2: aprovadas).
        /// </summary>
        public string tpSituacaoSD { get; set; }

        /// <summary>
        /// Só as solicitações de registro de preço (ou só as outras).
        /// </summary>
        public bool FlRegistroPrecos { get; set; }

        /// <summary>
        /// Data até a qual as solicitações são listadas (a autorização da licitação).
        /// </summary>
        public string DataBase { get; set; }

        /// <summary>
        /// Unidade gestora das solicitações (a entidade escolhida); vazia, a da tela principal.
        /// </summary>
        public string nuCnpj { get; set; }

        #endregion

        #region Eventos

        private void frmLista_Load(object sender, EventArgs e)
        {
            try
            {
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Consultar();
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

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            gridConsulta.EndEdit();
            if (dtConsulta.Rows.Count == 0)
                return;

            if (dtConsulta.Select("chk = true").Length > 0)
                dtConsulta.DefaultView.RowFilter = "chk = true";
            else if (gridConsulta.CurrentRow != null)
                dtConsulta.DefaultView.RowFilter = "cd_solicitacao = '" + gridConsulta.CurrentRow.Cells["cd_solicitacao"].Value + "'";
            else
                return;
            this.DialogResult = DialogResult.OK;
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && TipoRetorno != ListagemPadrao.Tipo.Multiplo)
                btnOk_Click(btnOk, e);
        }

        #endregion

        #region Métodos

        private void Consultar()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = string.IsNullOrEmpty(nuCnpj) ? frmPrincipal.nu_cnpj : nuCnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["tp_situacaoSD"] = string.IsNullOrEmpty(tpSituacaoSD) ? "2" : tpSituacaoSD;
            keys["fl_registroPreco"] = FlRegistroPrecos;
            if (!string.IsNullOrEmpty(DataBase) && DataBase.Replace("/", "").Trim().Length == 8)
                keys["dt_base"] = DataBase;
            dtConsulta = SolicitacaoDespesa.ListarParaLicitacao(txtBuscar.Text, keys);
            if (!dtConsulta.Columns.Contains("chk"))
                dtConsulta.Columns.Add("chk", typeof(bool));
            foreach (DataRow linha in dtConsulta.Rows)
                linha["chk"] = false;
            dtConsulta.AcceptChanges();
            gridConsulta.DataSource = dtConsulta;
            tsContador.Text = dtConsulta.Rows.Count.ToString() + " Registro(s)";
        }

        #endregion
    }
}
