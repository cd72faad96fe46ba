using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using _ixvivex.Dominus;
using System.Threading;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using ContabilisComponents.Processo;
using System.Text;
using System.Data.SqlClient;
using Processo = ContabilisComponents.Processo.Processo;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {

        #region Eventos dos Menus

        #region Cadastros de Recursos Humanos

        #endregion

        #region Cdastros da Frota

        #endregion

        #region Cadastros de Eventos Contábeis

      
        #endregion

        #region Dispensa

        #endregion

        #region Cadastro de Contratos

        #endregion

        #region Cadastro de Convênios

        #endregion
        
        #region Ribbon Menu Contabilidade              

        private void btnalriRia_Click(object sender, EventArgs e)
        {
            
        }

        #endregion      

        private void buttonItem103_Click(object sender, EventArgs e)
        {

        }
        #region Ribbon Menu Veículos

        #endregion

        public void AtualizaParametrosThread()
        {
            fl_thread = true;
            try
            {
                string mesTemp = mesReferencia;
                string anoTemp = anoReferencia;
                string anoMesTemp = anoMesReferencia;

                SetParametrosPrincipal();

                if(mesReferencia == "14" && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabPlanejamento && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabContabilidade)
                {
                    mesReferencia = mesTemp;
                    anoReferencia = anoTemp;
                    anoMesReferencia = anoMesTemp;
                }

                AtualizarParametrosTela();
            }
            catch (Exception)
            {

            }
            finally
            {
                fl_thread = false;
            }
        }

        private void timerParametros_Tick(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(AtualizaParametrosThread));
            th.IsBackground = true;
            th.Start();
        }

        #region Créditos

        #endregion

        private void btnNetBank_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmNetBanking());
            }
        }       

        private void btnIntegracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmIntegracaoItens());
        }

        private void btnUsuarioOnline_Click(object sender, EventArgs e)
        {
            if (UsuarioRoot)
            {
                if (Application.OpenForms.OfType<UsuariosOnline>().Count() == 0)
                {
                    UsuariosOnline obj = new UsuariosOnline(Xmpp.Instance);
                    
                    obj.Show();
                }
                else
                {
                    (Application.OpenForms["UsuariosOnline"]).BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Somente usuários alriRia tem permissão.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnFuncProcesso_Click(object sender, EventArgs e)
        {
            Processo.Instance.ShowFuncionario();
        }



        private void btnGerenciamentoProposta_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmProposta());
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Saúde Ocupacional

        #endregion
    }

}
