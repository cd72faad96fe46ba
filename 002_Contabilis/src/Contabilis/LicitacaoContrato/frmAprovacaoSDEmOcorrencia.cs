using System;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis.LicitacaoContrato
{
    /// <summary>
    /// Devolução das solicitações de despesa ao solicitante (em ocorrência): a descrição da ocorrência e os campos da
    /// solicitação que ele poderá corrigir (os nomes dos campos de frmCadSolicitacaoDespesaPed, separados por ';').
    /// </summary>
    public partial class frmAprovacaoSDEmOcorrencia : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Campos da solicitação oferecidos: o texto mostrado e o nome do campo na tela da solicitação.
        /// </summary>
        private static readonly string[,] campos =
        {
            { "Data", "mskData" }, { "Responsável", "dlResponsavel" }, { "Centro de Custo", "mskCentroCusto" },
            { "Processo Administrativo", "mskProcAdmin" }, { "Ano do Processo Administrativo", "mskAnoProcAdmin" },
            { "Objeto", "txtObjeto" }, { "Justificativa", "txtJustificativa" }, { "Registro de Preço", "chkRegistroPreco" },
            { "Credor", "dlCredor" }, { "Ação", "dlAcao" }, { "Elemento de Despesa", "dlElemento" },
            { "Subelemento", "dlSubElemento" }, { "Fonte de Recurso", "dlFonteRecurso" }, { "Itens", "tabItensSolicitacao" }
        };

        /// <summary>
        /// Descrição da ocorrência.
        /// </summary>
        public string Description
        {
            get { return txtDescricao.Text.Trim(); }
        }

        /// <summary>
        /// Nomes dos campos liberados para correção, separados por ';'.
        /// </summary>
        public StringBuilder ControlNames { get; private set; }

        /// <param name="all">Mais de uma solicitação marcada: a mesma ocorrência vale para todas.</param>
        public frmAprovacaoSDEmOcorrencia(bool all)
        {
            InitializeComponent();
            ControlNames = new StringBuilder();
            lblVarias.Visible = all;
            for (int i = 0; i < campos.GetLength(0); i++)
                clbCampos.Items.Add(campos[i, 0]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Description))
            {
                MessageBox.Show("Informe a descrição da ocorrência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDescricao.Focus();
                return;
            }
            if (clbCampos.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Marque os campos que o solicitante poderá corrigir.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                clbCampos.Focus();
                return;
            }
            ControlNames.Length = 0;
            foreach (int i in clbCampos.CheckedIndices)
                ControlNames.Append(ControlNames.Length > 0 ? ";" : "").Append(campos[i, 1]);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
