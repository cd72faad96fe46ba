namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Modo exclusivo do usuário (Root ou Administrador): ligado pelo botão Exclusivo da tela principal, permite alterar
    /// os movimentos de um mês já fechado.
    /// </summary>
    public class ModoExclusivo
    {
        private static readonly ModoExclusivo instance = new ModoExclusivo();

        public static ModoExclusivo Instance
        {
            get { return instance; }
        }

        public bool ON { get; set; }
    }
}
