/*
 * Supplies the form's mode numbers and a row test that matches a reevaluation grid row against the
 * date typed in mskDtReavaliacao.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadPatrimonio : Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        bool ControlarDataReavaliacao(DataGridViewRow c)
        {

            // The comparison is exact text, and a row with a null second cell is rejected before
            // its formatted value is read.
            return c.Cells[1].Value != null && Convert.ToString(c.Cells[1].EditedFormattedValue).Equals(mskDtReavaliacao.Text);

        }
    }
}
