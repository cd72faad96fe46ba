using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Membros que as outras peças do cadastro de licitação usam e nenhuma declara (como a peça de enumeradores
    /// de frmCadDispensa os declara para a dispensa).
    /// </summary>
    public partial class frmCadLicitacao
    {
        /// <summary>
        /// Direção da navegação entre as linhas da grade de itens.
        /// </summary>
        private enum Orientacao
        {
            CIMA = 0,
            BAIXO = 1,
            PROXIMO = 2,
            ANTERIOR = 3
        }
    }
}
