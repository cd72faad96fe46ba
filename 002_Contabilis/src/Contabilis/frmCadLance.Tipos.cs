/*
 * Declares two private enums nested in frmCadLance: TIPOS, which gives lot and item operations
 * explicit integer codes, and Orientacao, which names four movement directions.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using Tauro = _ixvivex.Tauro;
using ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Funcoes;
using DevComponents.DotNetBar.Controls;
using Funcoes = _ixvivex.Funcoes;
using SuperGrid = DevComponents.DotNetBar.SuperGrid;
using SuperGridControl = DevComponents.DotNetBar.SuperGrid.SuperGridControl;


namespace Contabilis
{
	public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
	{
		#region Coisas de compatibilidade

		/// <summary>
		/// The values are explicit and skip 9. Any integer conversion of these members depends on
		/// the exact numbers, so renumbering changes what each stored or compared code means.
		/// </summary>
		private enum TIPOS
		{
			LOTE = 1,
			GLOBAL = 2,
			SOBREESCREVE_RODADA_LOTE = 3,
			EXCLUIR_RODADA_LOTEGLOBAL = 4,
			SOBREESCREVE_TUDO = 5,
			SOBREESCREVE_TODOS_ITENS = 6,
			EXCLUIR_RODADA_ITEM = 7,
			SOBREESCREVE_RODADA_ITEM = 8,
			FRACASSO_LOTE = 10,
			REABERTURA_LOTE = 11,
			FRACASSO_ITEM = 12,
			REABERTURA_ITEM = 13
		}

		#endregion

		#region Enums

		/// <summary>
		/// No values are given, so the members take 0 to 3 in declaration order.
		/// </summary>
		enum Orientacao
		{
			CIMA,
			BAIXO,
			PROXIMO,
			ANTERIOR
		}

		#endregion
	}
}
