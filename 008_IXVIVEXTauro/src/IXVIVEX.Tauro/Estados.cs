namespace _ixvivex.Tauro
{
    /// <summary>
    /// Estado da tela de cadastro (os sinônimos têm o mesmo valor). As telas guardam o estado num int
    /// (Estado) e o comparam tanto com estas constantes quanto com os números (1 incluir, 2 alterar).
    /// </summary>
    public static class Estados
    {
        public const int Pesquisando = 0;
        public const int leitura = 5; // o registro gravado, só lido: o Preparar(5) das telas de cadastro
        public const int Incluir = 1, Inserir = 1, Inserindo = 1, Novo = 1, inclusao = 1;
        public const int Alterar = 2, Alterando = 2, Editar = 2, Editando = 2, alteracao = 2;
        public const int excluido = 3;
        public const int Consultar = 6;
        public const int ManterPesquisa = 7;
        public const int Visualizar = 8;
        public const int validado = 9;
        public const int publicado = 10;
    }

    /// <summary>
    /// Estados da tela com a navegação entre os registros consultados.
    /// </summary>
    public static class EstadosTela
    {
        public const int Incluir = Estados.Incluir;
        public const int Alterar = Estados.Alterar;
        public const int Visualizar = Estados.Visualizar;
        public const int NavegarInicio = 11;
        public const int NavegarAnterior = 12;
        public const int NavegarProximo = 13;
        public const int NavegarFinal = 14;
    }

    /// <summary>
    /// Estado de edição da tela (inserindo ou editando um registro).
    /// </summary>
    public static class EstadoTela
    {
        public const int Inserindo = Estados.Incluir;
        public const int Editando = Estados.Alterar;
    }

    /// <summary>
    /// Estado da tela com os nomes de algumas telas (mesmos valores de Estados); Inicial é a tela sem registro, o estado
    /// em que Cancelar a deixa.
    /// </summary>
    public static class EstadoSistema
    {
        public const int Inserir = Estados.Incluir;
        public const int Alterar = Estados.Alterar;
        public const int Inicial = (int)Modo.CANCELAR;
    }

    /// <summary>
    /// Operação da tela de cadastro (inserindo ou editando), comparada com o Estado int da tela.
    /// </summary>
    public static class Operacao
    {
        public const int _inserir = Estados.Incluir;
        public const int _editar = Estados.Alterar;
    }

    public enum EstadoOperacao
    {
        INSERINDO = Estados.Incluir,
        EDITANDO = Estados.Alterar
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

namespace _ixvivex.Tauro.Utils
{
    /// <summary>
    /// Estado da tela de cadastro com os nomes que algumas telas usam (mesmos valores de Estados); Clonando é a
    /// inclusão de um registro a partir de outro.
    /// </summary>
    public static class TipoEstado
    {
        public const int Novo = Estados.Incluir, Incluir = Estados.Incluir;
        public const int Alterar = Estados.Alterar;
        public const int Clonando = 15;
    }

    public static class Tipo_Estado
    {
        public const int Adicionar = Estados.Incluir;
        public const int Alterar = Estados.Alterar;
    }
}
