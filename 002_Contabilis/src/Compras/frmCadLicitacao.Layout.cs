namespace Contabilis
{
    partial class frmCadLicitacao
    {
        private void InitializeComponent()
        {
        }
    }
}
