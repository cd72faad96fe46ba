/*
 * Fills the parent and child tables used by ExportacaoAbstract with the rows for a CAGED export of
 * the given year and month.
 */
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoCAGED : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        public ExportacaoCAGED(CheckedListBox checkedListBox, string ano, string mes) : base(checkedListBox, ano, mes) { }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            // Both tables are emptied first so that only the chosen export's rows remain; any type
            // other than CAGED leaves them empty.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            switch (tipoExportacao)
            {
                case TipoExportacao.CAGED:
                    dtPai.Rows.Add("1", "CAGED");
                    // The file name joins "CGED", the year, ".M" and the month exactly as given,
                    // and the procedure to run is pd_RH_ExportarCAGED.
                    dtFilho.Rows.Add("1", "CGED" + Ano + ".M" + Mes, "pd_RH_ExportarCAGED");
                    break;

                default:
                    break;
            }
        }

    }

    
}
