/*
 * Defines the log event kinds as an enum with only three distinct values: 1 for inclusion, 2 for
 * alteration and 3 for exclusion. Every other name is an alias that takes its group's first value,
 * so aliases compare equal and a switch can hold only one case label per group. Turning a value
 * back into text (ToString, Enum.GetName) yields one of the group's names without saying which.
 */
namespace _ixvivex.Dominus
{
    /// <summary>
    /// Evento gravado no log de uma regra de negócio. As regras chamam o mesmo evento por vários nomes
    /// (Inclusao, Inserir, INSERT, Gravacao...): todos os nomes de um evento têm o mesmo valor.
    /// </summary>
    public enum Evento
    {
        #region Inclusão
        /// <summary>
        /// The value 1 is what reaches the log. The aliases below refer to this member, so changing
        /// its number moves the whole group.
        /// </summary>
        Inclusao = 1,
        Inclusão = Inclusao,
        INCLUSAO = Inclusao,
        Incluir = Inclusao,
        INCLUIR = Inclusao,
        incluir = Inclusao,
        Inclui = Inclusao,
        Incluiu = Inclusao,
        InclusaoRegistro = Inclusao,
        Inserir = Inclusao,
        INSERIR = Inclusao,
        Insercao = Inclusao,
        Inserção = Inclusao,
        Inserindo = Inclusao,
        Inserido = Inclusao,
        Insert = Inclusao,
        INSERT = Inclusao,
        insert = Inclusao,
        Cadastro = Inclusao,
        Criacao = Inclusao,
        Gravacao = Inclusao,
        BD_Inserir = Inclusao,
        DominusSis_Inclusao = Inclusao,
        EN_INCLUSAO = Inclusao,
        #endregion

        #region Alteração
        /// <summary>
        /// Value 2. Enum.Parse accepts any name in this group, accented or not, and returns this
        /// same value.
        /// </summary>
        Alteracao = 2,
        Alteração = Alteracao,
        ALTERACAO = Alteracao,
        Alterar = Alteracao,
        ALTERAR = Alteracao,
        Alterou = Alteracao,
        AlteracaoRegistro = Alteracao,
        Atualizar = Alteracao,
        ATUALIZAR = Alteracao,
        atualizar = Alteracao,
        Atualiza = Alteracao,
        Atualizacao = Alteracao,
        Atualização = Alteracao,
        ATUALIZACAO = Alteracao,
        Atualizao = Alteracao,
        Atualizando = Alteracao,
        Atualizado = Alteracao,
        Update = Alteracao,
        UPDATE = Alteracao,
        update = Alteracao,
        Edicao = Alteracao,
        Editar = Alteracao,
        Modificar = Alteracao,
        Modificacao = Alteracao,
        BD_Alterar = Alteracao,
        DominusSis_Alteracao = Alteracao,
        EN_ALTERACAO = Alteracao,
        #endregion

        #region Exclusão
        /// <summary>
        /// Value 3. Desativar also lands here, so a deactivation is logged as an exclusion.
        /// </summary>
        Exclusao = 3,
        Exclusão = Exclusao,
        EXCLUSAO = Exclusao,
        Excluir = Exclusao,
        EXCLUIR = Exclusao,
        excluir = Exclusao,
        Exclui = Exclusao,
        Excluiu = Exclusao,
        Excluindo = Exclusao,
        Excluído = Exclusao,
        Delete = Exclusao,
        DELETE = Exclusao,
        delete = Exclusao,
        Deletar = Exclusao,
        Remover = Exclusao,
        Remocao = Exclusao,
        Desativar = Exclusao,
        BD_Excluir = Exclusao,
        DominusSis_Exclusao = Exclusao,
        EN_EXCLUSAO = Exclusao
        #endregion
    }
}
