/*
 * Private enum of six modes valued 1 to 6, so a default zero matches none.
 */
namespace Contabilis
{
    partial class frmCadAcaoDotacao
    {
        private enum Modo
        {
            INCLUIR =1,
            ALTERAR =2,
            EXCLUIR =3,
            CANCELAR =4,
            GRAVAR =5,
            CONSULTAR =6
        }
    }
}
