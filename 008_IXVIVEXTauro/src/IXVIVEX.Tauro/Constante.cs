/*
 * Shared integer codes and message strings for the registration screens. Seven base state codes, 0
 * to 6, are repeated under many alias names (INSERIR, ACAO_, ESTADO_, MODO_) that equal the same
 * values, so any alias compares equal to another for the same state. Three enums repeat codes 1 to
 * 6 with matching numbers, so casting a member to int gives the constant's code. Further sections
 * hold array positions for critical employee changes and the default titles and messages.
 */
namespace _ixvivex.Tauro
{
    /// <summary>
    /// Constantes e mensagens padrão das telas de cadastro.
    /// </summary>
    public static class Constante
    {
        #region Estados da tela (Preparar)

        /// <summary>
        /// Base codes; the aliases below are defined from them, so changing one value moves all its
        /// aliases with it.
        /// </summary>
        public const int INICIAR = 0;
        public const int INCLUIR = 1;
        public const int ALTERAR = 2;
        public const int EXCLUIR = 3;
        public const int CANCELAR = 4;
        public const int GRAVAR = 5;
        public const int CONSULTAR = 6;
        public const int INSERIR = INCLUIR;
        public const int EDITAR = ALTERAR;
        public const int Inclusao = INCLUIR;
        public const int Alteracao = ALTERAR;

        public const int ACAO_INCLUIR = INCLUIR;
        public const int ACAO_ALTERAR = ALTERAR;
        public const int ACAO_EXCLUIR = EXCLUIR;
        public const int ACAO_CANCELAR = CANCELAR;
        public const int ACAO_GRAVAR = GRAVAR;
        public const int ACAO_CONSULTAR = CONSULTAR;

        public const int ESTADO_INICIAL = INICIAR;
        public const int ESTADO_INCLUIR = INCLUIR;
        public const int ESTADO_INCLUSAO = INCLUIR;
        public const int ESTADO_EDITAR = ALTERAR;
        public const int ESTADO_EDICAO = ALTERAR;
        public const int ESTADO_CONSULTAR = CONSULTAR;

        public const int MODO_INICIAL = INICIAR;
        public const int MODO_INCLUIR = INCLUIR;
        public const int MODO_INCLUSAO = INCLUIR;
        public const int MODO_ALTERAR = ALTERAR;
        public const int MODO_ALTERACAO = ALTERAR;
        public const int MODO_EXCLUIR = EXCLUIR;
        public const int MODO_EXCLUSAO = EXCLUIR;
        public const int MODO_CANCELAR = CANCELAR;
        public const int MODO_GRAVAR = GRAVAR;
        public const int MODO_CONSULTAR = CONSULTAR;
        public const int MODO_CONSULTA = CONSULTAR;
        /// <summary>
        /// Modes 7 to 10 exist only as MODO_ constants; no enum has a member for them.
        /// </summary>
        public const int MODO_DETALHE = 7;
        public const int MODO_IMPRESSAO = 8;
        public const int MODO_CLONAR = 9;
        public const int MODO_AJUSTAR_MATRICULA = 10;

        /// <summary>
        /// INCLUIR and Incluir, and ALTERAR and Editar, are two names for one value; code 0
        /// (INICIAR) has no member here.
        /// </summary>
        public enum EstadosTela
        {
            INCLUIR = 1, Incluir = 1,
            ALTERAR = 2, Editar = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Same numbers as the constants under short names; LIS is 6, the consultation code.
        /// </summary>
        public enum MODO
        {
            INC = 1, ALT = 2, EXC = 3, CAN = 4, GRV = 5, LIS = 6
        }

        public enum MODOTELA
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        }

        /// <summary>
        /// Anos do PPA (quadrienal) a partir do ano de competência.
        /// </summary>
        public enum AnosPPA
        {
            /// <summary>
            /// Offset added to the competence year: for year Y the four plan years are Y+1 to Y+4.
            /// </summary>
            AnoCompetenciaMais1 = 1,
            AnoCompetenciaMais2 = 2,
            AnoCompetenciaMais3 = 3,
            AnoCompetenciaMais4 = 4
        }

        #endregion

        #region Posições do vetor de alterações críticas do funcionário

        /// <summary>
        /// Positions in the array of critical employee changes; positions 3 and 6 have no name
        /// here.
        /// </summary>
        public const int CASE_TABELA_PAGAMENTO = 0;
        public const int CASE_SITUACAO_INATIVO = 1;
        public const int CASE_REGRAS_EVENTUAIS = 2;
        public const int CASE_MOVIMENTACAO_FUNCIONARIO = 4;
        public const int CASE_SITUACAO_SEM_MOVIMENTO = 5;
        public const int CASE_SITUACAO_ADIANTAMENTOS = 7;

        #endregion

        #region Números

        /// <summary>
        /// Plain numeric constants equal to their names.
        /// </summary>
        public const int _0 = 0;
        public const int _1 = 1;
        public const int _2 = 2;

        #endregion

        #region Mensagens

        /// <summary>
        /// Ends in a space, so another message can be appended right after it.
        /// </summary>
        public const string MSG_CONTABILIS = "Contabilis - Gestão Pública. ";
        public const string MSG_CONFIRMACAO = "Confirma a operação?";
        public const string MSG_EXCLUSAO = "Deseja realmente excluir o registro?";
        public const string MSG_GRAVACAO = "Deseja gravar o registro?";
        public const string MSG_MODO_INCLUSAO = "O registro está em inclusão e não foi gravado. Deseja sair da tela?";
        public const string MSG_MODO_ALTERACAO = "O registro está em alteração e não foi gravado. Deseja sair da tela?";
        public const string MSG_REPETICAO = "Registro já cadastrado.";
        public const string MSG_RETORNO = "Operação realizada com sucesso.";

        /// <summary>
        /// Status text for each operation, in the order of the codes INCLUIR to CONSULTAR.
        /// </summary>
        public const string MSG_STATUS_INCLUIR = "Incluindo registro.";
        public const string MSG_STATUS_ALTERAR = "Alterando registro.";
        public const string MSG_STATUS_EXCLUIR = "Registro excluído com sucesso.";
        public const string MSG_STATUS_CANCELAR = "Operação cancelada.";
        public const string MSG_STATUS_GRAVAR = "Registro gravado com sucesso.";
        public const string MSG_STATUS_CONSULTAR = "Consulta realizada.";

        public const string TITULO_CONFIRMACAO = "Confirmação";
        public const string TITULO_ERRO = "Erro";
        public const string TITULO_EXCLUSAO = "Exclusão";
        public const string TITULO_GRAVACAO = "Gravação";
        public const string TITULO_INFORMACAO = "Informação";
        public const string TITULO_RETORNO = "Retorno";
        public const string TITULO_SAIR_TELA = "Sair da tela";

        #endregion
    }
}
