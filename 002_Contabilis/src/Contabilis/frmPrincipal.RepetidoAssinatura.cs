// Peça fora da compilação: declarações do primeiro commit que repetem as de frmPrincipal.Estado.cs (a compilada).
using System;
using System.Data;

namespace Contabilis
{
    public partial class frmPrincipal
    {
        #region Atributos

        public static DataTable DtItemAssinaturaRelatorio;
        public static DataTable DtImagemAssinaturaRelatorio;

        private static Boolean fl_thread;        

        #endregion
    }
}
