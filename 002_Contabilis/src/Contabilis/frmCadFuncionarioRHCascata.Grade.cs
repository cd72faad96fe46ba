/*
 * Applies one caller-chosen sort mode to every column of a grid on this form.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Contabilis
{
    public partial class frmCadFuncionarioRHCascata : Office2007Form
    {
        public void DesativarAutoSort(DataGridView grid, DataGridViewColumnSortMode sortMode)
        {
            // Passing null targets gridAlteracaoGrupo instead of throwing.
            DataGridView alvo = grid ?? gridAlteracaoGrupo;
            for (int i = 0; i < alvo.Columns.Count; i++)
            {
                alvo.Columns[i].SortMode = sortMode;
            }
        }
    }
}
