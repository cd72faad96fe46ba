using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using _ixvivex;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Web;
using ContabilisComponents.Processo;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {

        #region Eventos

        #region Botões Almoxarifado





        #endregion Botões Almoxarifado

        #region Botões Patrimônio




        #endregion Botões Patrimônio

        #region Botões RH

        private void btnFerias_Click(object sender, EventArgs e)
        {
        }

        private void btnFuncaoCargo_Click(object sender, EventArgs e)
        {
        }

        #endregion Botões RH

        #region Botões Geral


        private void btnFechamentoMesFrota_Click(object sender, EventArgs e)
        {
        }

        private void ribbonControlPrincipal_TabIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion Botões Geral

        #region Botões Frota

        #endregion Botões Frota

        #region Help Desck

        private void btnHelpDesk_Click(object sender, EventArgs e)
        {
            try
            {
                _ixvivex.Dominus.HelpDesk.Show();
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível abrir o Help Desk!", "Help Desk", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        #endregion Eventos

        private void btnCalculadora_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void btnBlocoNotas_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe");
        }

        private void btnRenumeracao_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmRenumerarDocumento());
        }
       
        #region Parâmetros


        #endregion Parâmetros

        private void btnLog_Click(object sender, EventArgs e)
        {
            formulario.Show(new _ixvivex.Dominus.frmLog(usuario, moduloSistema));
        }


        private void btnImportarRPExercicioAnterior_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarRestosApagar());
        }

    }
}
