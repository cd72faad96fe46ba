/*
 * Declares the form's list of screen modes and a check that tells whether a grid row's CNAE code
 * (the economic activity code) equals the one picked in dlCodigoCNAE.
 */
using System;
using System.Windows.Forms;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Web;
using _ixvivex.Funcoes;


namespace Contabilis
{
    public partial class frmCadFornecedor : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// True only when the row's column 1 has a value and that value, as a string, equals
        /// dlCodigoCNAE.SelectedValue. A null cell gives false.
        /// </summary>
        private bool LinhaTemCnaeSelecionado(DataGridViewRow c) => (c.Cells[1].Value != null && System.Convert.ToString(c.Cells[1].Value) == dlCodigoCNAE.SelectedValue);
        
        /// <summary>
        /// These values match the numeric cases that Preparar switches on.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
    }
}
