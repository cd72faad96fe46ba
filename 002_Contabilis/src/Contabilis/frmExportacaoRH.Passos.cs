/*
 * Rebuilds the export wizard's ordered step list: first step, then a type-specific tab when a file
 * row is selected, then year/month, checklist and final step.
 */
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmExportacaoRH : DevComponents.DotNetBar.Office2007Form
    {
        private void AdicionaTab()
        {

            tbListagemPai.Clear();
            tbListagemPai.Clear();
            tbListagemPai.Add("tbPasso1");
            string tpExportacao = "";

            if (gvArquivos.CurrentCell.RowIndex > -1)
            {
                // Kept in a field so the chosen row index outlives this method.
                linhaTipoExportacao = gvArquivos.CurrentCell.RowIndex;
                tpExportacao = dtArquivos.Rows[linhaTipoExportacao]["tp_campo"].ToString();
                tbListagemPai.Add(tpExportacao);
            }

            tbListagemPai.Add("tbAnoMes");
            CarregarComboMes();
            tbListagemPai.Add("tbCheckList");
            tbListagemPai.Add("tbPassoFinal");
          
        }
    }
}
