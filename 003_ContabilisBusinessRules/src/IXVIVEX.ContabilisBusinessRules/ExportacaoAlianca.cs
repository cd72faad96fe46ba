/*
 * Lists two export groups, Ativos and Aposentados, each producing one text file from its own
 * stored procedure. Each child row repeats its parent's id first, and both tables are cleared
 * before refilling; the setDataTable arguments are not used.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoAlianca : ExportacaoAbstract
    {
        public ExportacaoAlianca(CheckedListBox checkedListBox, string ano, string mes) : base(checkedListBox, ano, mes) { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "Ativos" });
                dtFilho.Rows.Add(new object[] { "1", "Ativos.txt", "pd_RH_Alianca_ExportarAtivo"});

            dtPai.Rows.Add(new object[] { "2", "Aposentados" });
                dtFilho.Rows.Add(new object[] { "2", "Aposentados.txt", "pd_RH_Alianca_ExportarAposentado" });
        }
    }
}
