namespace _ixvivex.Tauro
{
    /// <summary>
    /// Estado da tela de cadastro (os sinônimos têm o mesmo valor).
    /// </summary>
    public enum Estados
    {
        leitura = 0, Pesquisando = 0,
        Incluir = 1, Inserir = 1, Inserindo = 1, Novo = 1, inclusao = 1,
        Alterar = 2, Alterando = 2, Editar = 2, Editando = 2, alteracao = 2,
        excluido = 3,
        Consultar = 6,
        ManterPesquisa = 7,
        Visualizar = 8,
        validado = 9,
        publicado = 10
    }

    /// <summary>
    /// Modo de operação da tela de cadastro.
    /// </summary>
    public enum Modo
    {
        INCLUIR = 1, Novo = 1,
        ALTERAR = 2, editar = 2,
        EXCLUIR = 3,
        CANCELAR = 4,
        GRAVAR = 5,
        CONSULTAR = 6
    }
}
