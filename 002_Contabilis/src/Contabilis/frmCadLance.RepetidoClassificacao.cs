// Declaração que compete com a de frmCadLance.cs (a construída): fica fora da construção.
namespace Contabilis
{
	public partial class frmCadLance
	{
		private enum TipoClassificacao
		{
			GLOBAL = 1,
			LOTE = 2,
			ITEM = 3
		}
	}
}
