using System.Windows.Forms;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Base das telas de listagem que devolvem o registro escolhido (uma linha ou várias, com Multiplo).
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// Permite escolher várias linhas.
        /// </summary>
        public bool Multiplo { get; set; }
    }

    /// <summary>
    /// Tipos de retorno das telas de listagem padrão.
    /// </summary>
    public static class ListagemPadrao
    {
        public enum Tipo
        {
            Nenhum = 0,
            Grade = 1,
            Multiplo = 2,
            Encapsulado = 3,
            EMPENHO = 4
        }
    }
}
