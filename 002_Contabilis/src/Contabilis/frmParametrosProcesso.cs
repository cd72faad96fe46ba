/*
 * Edits the process flags held in static fields of frmPrincipal, without querying the database.
 * Those fields seed the checkboxes on load. On OK, the flags are saved for the unit's CNPJ and the
 * reference year. The static fields are updated only after the save returns, which keeps them in
 * step with what was stored.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Parâmetros do protocolo (ParametrosProcesso) da unidade gestora no exercício: data e hora, roteiro e numeração diária
    /// dos processos. Gravados, valem logo para a janela principal (frmPrincipal), que os lê ao escolher a unidade.
    /// </summary>
    public partial class frmParametrosProcesso : DevComponents.DotNetBar.Office2007Form
    {
        public frmParametrosProcesso()
        {
            InitializeComponent();
        }

        private void frmParametrosProcesso_Load(object sender, EventArgs e)
        {
            chkDataHora.Checked = frmPrincipal.fl_DataHoraProcesso;
            chkRoteiro.Checked = frmPrincipal.fl_Roteiro;
            chkNumeracaoDiaria.Checked = frmPrincipal.fl_numeracaoDiariaProcesso;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ParametrosProcesso parametros = new ParametrosProcesso();
                parametros.NuCnpj = frmPrincipal.nu_cnpj;
                // The save is keyed by the reference year as well as the CNPJ, so it applies to
                // the current exercise only.
                parametros.DtAno = frmPrincipal.anoReferencia;
                parametros.FlDatahora = chkDataHora.Checked;
                parametros.FlRoteiro = chkRoteiro.Checked;
                parametros.FlNumeracaodiaria = chkNumeracaoDiaria.Checked;
                parametros.AlterarParametros();

                // These assignments run only if AlterarParametros did not throw. On failure, the
                // catch skips them and frmPrincipal keeps its previous values.
                frmPrincipal.fl_DataHoraProcesso = chkDataHora.Checked;
                frmPrincipal.fl_Roteiro = chkRoteiro.Checked;
                frmPrincipal.fl_numeracaoDiariaProcesso = chkNumeracaoDiaria.Checked;

                DialogResult = DialogResult.OK;
                Close();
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
}
