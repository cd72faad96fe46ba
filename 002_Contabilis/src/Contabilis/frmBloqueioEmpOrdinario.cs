using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Bloqueio do empenho ordinário: a data (parâmetro dt_bloqueioEmpOrdinario da unidade gestora no exercício) depois
    /// da qual o empenho do tipo Ordinário em fonte "xx00" não pode mais ser emitido (frmCadEmpenho.TestaBloqueio).
    /// </summary>
    public partial class frmBloqueioEmpOrdinario : DevComponents.DotNetBar.Office2007Form
    {
        public frmBloqueioEmpOrdinario()
        {
            InitializeComponent();
        }

        private void frmBloqueioEmpOrdinario_Load(object sender, EventArgs e)
        {
            chkBloquear.Checked = frmPrincipal.dtBloqueioEmpOrdinario != null;
            mskData.Text = frmPrincipal.dtBloqueioEmpOrdinario != null ? frmPrincipal.dtBloqueioEmpOrdinario.Value.ToString("dd/MM/yyyy") : "";
            mskData.Enabled = chkBloquear.Checked;
        }

        private void chkBloquear_CheckedChanged(object sender, EventArgs e)
        {
            mskData.Enabled = chkBloquear.Checked;
        }

        private bool ValidaCampos()
        {
            DateTime data;
            if (chkBloquear.Checked && !DateTime.TryParse(mskData.Text, out data))
            {
                MessageBox.Show("Informe uma data válida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!ValidaCampos())
                return;

            try
            {
                DateTime? data = null;
                if (chkBloquear.Checked)
                    data = DateTime.Parse(mskData.Text);

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                D._ixvivexAddParametro("@dt_bloqueioEmpOrdinario", SqlDbType.DateTime, data.HasValue ? (object)data.Value : DBNull.Value);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_BloqueioEmpOrdinario");

                frmPrincipal.dtBloqueioEmpOrdinario = data;

                MessageBox.Show(Constante.MSG_STATUS_GRAVAR, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                base.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception Error)
            {
                Funcoes.TratarExcecao(Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
