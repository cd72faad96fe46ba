using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Motivo (código do cancelamento da NFS-e) e justificativa do cancelamento de uma nota fiscal de serviço;
    /// a nota lê tipoCancelamento e mensagemCancelamento quando o diálogo volta com OK.
    /// </summary>
    public partial class frmCadCancelarNotaFiscalServico : DevComponents.DotNetBar.Office2007Form
    {
        public int? tipoCancelamento;
        public string mensagemCancelamento;

        public frmCadCancelarNotaFiscalServico()
        {
            InitializeComponent();
        }

        private void frmCadCancelarNotaFiscalServico_Load(object sender, EventArgs e)
        {
            DataTable motivos = new DataTable();
            motivos.Columns.Add("cd_cancelamento", typeof(int));
            motivos.Columns.Add("ds_cancelamento");
            motivos.Rows.Add(1, "1 - Erro na emissão");
            motivos.Rows.Add(2, "2 - Serviço não prestado");
            motivos.Rows.Add(3, "3 - Erro de assinatura");
            motivos.Rows.Add(4, "4 - Duplicidade da nota");
            motivos.Rows.Add(5, "5 - Erro de processamento");
            cbbMotivo.DataSource = motivos;
            cbbMotivo.ValueMember = "cd_cancelamento";
            cbbMotivo.DisplayMember = "ds_cancelamento";
            cbbMotivo.SelectedIndex = -1;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (cbbMotivo.SelectedValue == null)
            {
                MessageBox.Show("Informe o motivo do cancelamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbMotivo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtMensagem.Text.Trim()))
            {
                MessageBox.Show("Informe a justificativa do cancelamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMensagem.Focus();
                return;
            }
            tipoCancelamento = Convert.ToInt32(cbbMotivo.SelectedValue);
            mensagemCancelamento = txtMensagem.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
