namespace _ixvivex.ContabilisBusinessRules.Enums
{
    /// <summary>
    /// Estado da página de cadastro (mesmos valores de Modo: incluir, alterar, excluir, cancelar, gravar, consultar).
    /// </summary>
    public class EnumEstadoPagina
    {
        public enum equals { Inclusao = 1, Alteracao, Exclusao, Cancelar, Gravacao, Consultar }
    }
}
