using System;

namespace Contabilis
{
    /// <summary>
    /// Estado do cadastro econômico que as peças da tela usam e nenhuma declara.
    /// </summary>
    public partial class frmCadEconomico
    {
        private int Estado;
        private int sqEconomico;
        private string cpfCnpjContribuinte;
        private string codAutenticacao;
        private DateTime? dtCriacaoContato;
        private string valorFlagAlterarContribuinte;
    }
}
