using Tauro.Classes;
using _ixvivex;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using ContabilisBusinessRules;
using _ixvivex.Bibliotecas.Funcoes;

namespace Contabilis
{
    public partial class frmCadVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
    }
}
