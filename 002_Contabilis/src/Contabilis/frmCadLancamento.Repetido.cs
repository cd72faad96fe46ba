// Peça fora da compilação: declarações do primeiro commit que repetem as de outra peça da classe (a outra é compilada).
namespace Contabilis
{
    public partial class frmCadLancamento
    {
        private bool flGerarAdiantamento;
    }
}
