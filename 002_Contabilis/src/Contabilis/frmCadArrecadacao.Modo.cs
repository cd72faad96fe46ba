/*
 * Declares a private set of numbered form modes, from include (1) to query (6); values 1 to 5
 * match those Preparar stores in Estado.
 */
using System.Windows.Forms;
using _ixvivex;
using ContabilisBusinessRules;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Ionic.Zip;


namespace Contabilis
{
	public partial class frmCadArrecadacao : DevComponents.DotNetBar.Office2007Form
	{
		private enum Modo
		{
			INCLUIR = 1,
			ALTERAR = 2,
			EXCLUIR = 3,
			CANCELAR = 4,
			GRAVAR = 5,
			CONSULTAR = 6
		}
	}
}
