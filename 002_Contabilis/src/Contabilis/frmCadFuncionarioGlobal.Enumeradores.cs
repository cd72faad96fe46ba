/*
 * Declares the private enumerations nested in the form for edit mode, record status, update
 * direction, how sex is shown and marital status. Modo starts at 1, so its six members run from 1
 * to 6, while Status and TipoAtualizaco start at 0.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadFuncionarioGlobal : Office2007Form
    {
        #region Tipos

        private enum Modo : int
        {
            INCLUIR = 1
            ,
            ALTERAR
            ,
            EXCLUIR
            , //3
            CANCELAR
            , //4
            GRAVAR
            , //5
            CONSULTAR
        } //6

        private enum Status : int
        {
            ATIVO = 0
            , //0
            INATIVO
            , //1
            DESATIVADO
            , //2
            SEM_ALTERACAO
        } //3

        private enum TipoAtualizaco : int
        {
            EXCLUIR = 0
            , //0
            INCLUIR
        } //1

        private enum TipoSexo : int
        {
            Sigla = 0
            , //0
            Texto
        } //1

        private enum EstadoCivil : int
        {
            /// <summary>
            /// Each member's value is the character code of its letter, so Solteiro is 83 as an int
            /// and casting it back to char gives 'S'.
            /// </summary>
            Solteiro = 'S'
            ,
            Casado = 'C'
            ,
            Divorciado = 'D'
            ,
            Viúvo = 'V'
        }

        #endregion
    }
}
