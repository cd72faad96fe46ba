/*
 * Adds to the form class a private mode enumeration and two static lists shared by all instances.
 */
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using ContabilisBusinessRules;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmCadRecolhimento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Values count up from one, so CONSULTAR equals 6.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
        /// <summary>
        /// Static, so contents outlive any single form instance.
        /// </summary>
        public static ArrayList listReceitaComDeducao = new ArrayList();
        public static ArrayList listReceitaAplicacao = new ArrayList();
    }
}
