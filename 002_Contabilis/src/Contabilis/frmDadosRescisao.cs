/*
 * Collects termination data in a modal dialog. The caller sets DtInicioContrato and VlSalario
 * before showing it, and Load displays them read-only. OK validates the rescission date, copies
 * the inputs into the public fields and closes the dialog with DialogResult.OK, so the caller
 * reads those fields after it returns. The two combo handlers show the absence-count and
 * notice-date inputs only when their option applies.
 */
using _ixvivex.Tauro.Utils;
using System;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmDadosRescisao : DevComponents.DotNetBar.Office2007Form
    {
        public DateTime DtInicioContrato;
        public int TpMotivo = 0;
        public int TpAviso = 0;
        public DateTime DtAvisoPrevio;
        public bool FlFeriasVencidas = false;
        public bool FlFeriasDobro = false;
        public bool FlSaldoSalario = false;
        public DateTime DtRescisao;
        public string NuCpfFunc;
        public double VlSalario;
        public int QtDiasFeriasIndenizadas = 0;
        public int QtDiasFaltaVencidas = 0;
        public int QtDiasFaltaPerAquisitivo = 0;

        public frmDadosRescisao()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidaCampos())
            {
                // The index is stored as is: 0 for blank, 1 for Trabalhado, 2 for Idenizado.
                // TpMotivo is always set to 3.
                TpAviso = cbbTipoAviso.SelectedIndex;
                TpMotivo = 3;
                // Index 1 is "Sim", so both blank (0) and "Não" (2) give false.
                FlFeriasVencidas = cbbFeriasVencidas.SelectedIndex == 1;
                FlFeriasDobro = cbbFeriasEmDobro.SelectedIndex == 1;
                FlSaldoSalario = chkPagarSaldo.Checked;
                QtDiasFeriasIndenizadas = 0;
                // The overdue-leave absence count is kept only when "Sim" is chosen. Otherwise it
                // is 0, even if the hidden control still holds a number.
                QtDiasFaltaVencidas = ((cbbFeriasVencidas.SelectedIndex == 1) ? int.Parse(nudDiasFaltaVencidas.Value.ToString()) : 0);
                QtDiasFaltaPerAquisitivo = int.Parse(nudDiasFaltaPerAquisitivo.Value.ToString());
                DtInicioContrato = DateTime.Parse(txtDataInicioContrato.Text);
                // An empty masked text means no notice date, and DateTime.MinValue marks that.
                if (!txtDataAvisoPrevio.Text.RemoveMask().Equals(""))
                {
                    DtAvisoPrevio = DateTime.Parse(txtDataAvisoPrevio.Text);
                }
                else
                {
                    DtAvisoPrevio = DateTime.MinValue;
                }
                // When the rescission date is left empty, DtRescisao keeps whatever value it
                // already had.
                if (!txtDataRescisaoContrato.Text.RemoveMask().Equals(""))
                {
                    DtRescisao = DateTime.Parse(txtDataRescisaoContrato.Text);
                }
                // btnOkFechar sits at the same position and carries DialogResult.OK, so clicking
                // it closes the dialog as accepted.
                btnOkFechar.PerformClick();
            }
        }

        private bool ValidaCampos()
        {
            // Only one rule is checked: a filled-in rescission date must not come before the
            // contract start. An empty rescission date passes.
            var dataInicio = Convert.ToDateTime(txtDataInicioContrato.Text);
            if (!string.IsNullOrEmpty(txtDataRescisaoContrato.Text.RemoveMask()))
            {
                var dataRes = Convert.ToDateTime(txtDataRescisaoContrato.Text);
                if (dataRes < dataInicio)
                {
                    MessageBox.Show("A Data Rescisão não pode ser inferior a data Início do Contrato!"
                        , "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataRescisaoContrato.Focus();
                    return false;
                }
            }

            return true;
        }

        private void frmDadosRescisao_Load(object sender, EventArgs e)
        {
            txtDataInicioContrato.Text = this.DtInicioContrato.ToString();
            // "C2" gives currency in the current culture with two decimals, for example 1500
            // becomes "R$ 1.500,00" under pt-BR.
            txtUltimoSalario.Text = VlSalario.ToString("C2");
        }

        private void cbbFeriasVencidas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbFeriasVencidas.SelectedIndex == 1)
            {
                nudDiasFaltaVencidas.Visible = true;
                lblDiasFaltaVencidas.Visible = true;
            }
            else
            {
                nudDiasFaltaVencidas.Visible = false;
                lblDiasFaltaVencidas.Visible = false;
            }
        }

        private void cbbTipoAviso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either non-blank notice type shows the notice-date input.
            if (cbbTipoAviso.SelectedIndex > 0)
            {
                txtDataAvisoPrevio.Visible = true;
                lblDataAvisoPrevio.Visible = true;
            }
            else 
            {
                txtDataAvisoPrevio.Visible = false;
                lblDataAvisoPrevio.Visible = false;
            }
        }
    }
}
