using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.DataBaseImport;
using _ixvivex.Tauro.Components.SuporteRemoto;

using _ixvivex.ContabilisBusinessRules;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        #region Botões


        


        

        private void btnSuporteRemoto_Click(object sender, EventArgs e)
        {
            TeamViewer.Show();
        }
        



        private void btnRemanejamentoCronograma_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRemanejamentoCronograma());
        }

        private void btnIntencaoCompra_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPedidoCompra());
        }

        private void btnPedidoConsolidado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConsolidacaoPedidoCompra());
        }


        #region Métodos Auxiliares
        #endregion Métodos Auxiliares

        #endregion Botões

        private void lblUnidGestora_Click(object sender, EventArgs e)
        {

        }

        private void btnMes_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }

        private void chkModuloPadrao_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ribbonTabRH_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void ribbonTabRH_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
