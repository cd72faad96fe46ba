/*
 * Static state shared by all code using the main form; every field starts false, empty, null or as
 * an empty list until other code assigns it.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
	public partial class frmPrincipal : RibbonForm
	{
		public static bool Exclusivo = false;

		/// <summary>
		/// Untyped list, so readers must cast each item.
		/// </summary>
		public static ArrayList listUnidGeraOrcamento = new ArrayList();

		public static bool MesEncerrado = false;

		public static bool AnoEncerrado = false;

		public static DataTable DtItemAssinaturaRelatorio = null;

		public static DataTable DtImagemAssinaturaRelatorio = null;

		public static Processo Processos = null;

		/// <summary>
		/// Private, so only frmPrincipal code can read or set it.
		/// </summary>
		private static bool fl_thread = false;

		public static string versaoAtual = "";
	}
}
