/*
 * Declares two enums nested in frmCadAquisicao: Modo numbers six form modes starting at 1, and the
 * public TIPO_ENTRADA numbers three entry kinds starting at 1.
 */
using System.Windows.Forms;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using Contabilis.Estoque.Relatorios.Movimentacao;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmCadAquisicao : Office2007Form
    {
        #region ENUM

        enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR }
        
        public enum TIPO_ENTRADA { Aquisicao = 1, Doacao, Entrada_Direta };
        #endregion
    }
}
