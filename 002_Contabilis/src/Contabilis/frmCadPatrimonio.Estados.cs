using System;

namespace Contabilis
{
    public partial class frmCadPatrimonio
    {
        /// <summary>
        /// Estados da tela pelos códigos de Preparar (1 incluir, 2 alterar, 3 excluir, 4 cancelar/listar, 5 gravar, 6 consultar).
        /// </summary>
        private static class VariaveisGlobais
        {
            public enum Modo { Incluir = 1, Alterar, Excluir, Listar, AposGravar, Consultar }
        }

        // data da reavaliação informada, lida com DateTime.TryParse nas consultas da grade de reavaliações
        private DateTime dataExaminada;
    }
}
