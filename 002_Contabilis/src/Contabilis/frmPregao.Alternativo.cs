// Declaração que compete com a de frmPregao.Reclassificacao.cs (a construída): fica fora da construção.
namespace Contabilis
{
    public partial class frmPregao
    {
        private enum TipoClassificacao
        {
            GLOBAL = 1,
            LOTE,
            ITEM
        }
    }
}
