/*
 * Declares the form's base class and the Modo enum, numbering INCLUIR to CONSULTAR 1 to 6, the
 * numbers used with Estado and Preparar.
 */
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Funcoes;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Dados;
using _ixvivex.Report;

using DevComponents.DotNetBar;
using _ixvivex.Dominus;


using FastReport;
using _ixvivex.Store;

namespace Contabilis
{
    public partial class frmCadCargoRH : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR }
    }
}
