using System.Windows.Forms;
using _IXVIVEX.Dados;
using ContabilisBusinessRules;
using _IXVIVEX.Dominus.REGRAS;
using _IXVIVEX.Dominus.REGRAS.CLASSES;
using _IXVIVEX.Funcoes;
using DevComponents.DotNetBar;
using _IXVIVEX.Report;
using _IXVIVEX.Dominus;


namespace Contabilis
{
    public partial class frmCadImovel : Office2007Form
    {
        #region Variáveis Diversas

        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        
        #endregion
    }
}
