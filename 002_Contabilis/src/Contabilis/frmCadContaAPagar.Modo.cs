/*
 * Declares the edit modes of the accounts-payable form, numbered from 1, and two static members
 * that every instance of frmCadContaAPagar shares.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadContaAPagar : Office2007Form
    {
        #region Members
        public static ArrayList listBaseLegal = new ArrayList();
        public static DataTable DtItensEventosNatureza = null;
        #endregion
        #region Enum
        /// <summary>
        /// Only INCLUIR is set explicitly, so the members count up from it: INCLUIR 1, ALTERAR 2,
        /// EXCLUIR 3, CANCELAR 4, GRAVAR 5, CONSULTAR 6.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        };
        #endregion
    }
}
