/*
 * Builds three export groups: pay slips, servers and departments. The pay-slip group gets one
 * child file per launch type read from TipoLancamento.Consultar(null), while the other two get one
 * file each.
 */
using System.Data;
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoFasitec : ExportacaoAbstract
    {
        public ExportacaoFasitec(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0){
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "Contra Cheque" });
            DataTable tiposLancamento = TipoLancamento.Consultar(null);
            for (int i = 0; i < tiposLancamento.Rows.Count; i++) {
                // Each pay-slip row adds a parameter name, tp_lancamento, and the type's code, so
                // the same procedure is listed once per type. For example, a type named X with
                // code 2 gives ContraCheque_X.txt with tp_lancamento 2. With no types, group 1 has
                // no files.
                dtFilho.Rows.Add(new object[] { "1", "ContraCheque_" + tiposLancamento.Rows[i]["nm_tipolancamento"].ToString() + ".txt", "pd_RH_exportarFasitec_ContraCheque","tp_lancamento", tiposLancamento.Rows[i]["tp_lancamento"].ToString()});
            }

            dtPai.Rows.Add(new object[] { "2", "Servidores" });
                dtFilho.Rows.Add(new object[] { "2", "Servidores.txt", "pd_RH_exportarFasitec_Servidores" });
         
            dtPai.Rows.Add(new object[] { "3", "Secretarias" });
                dtFilho.Rows.Add(new object[] { "3", "Secretarias.txt", "pd_RH_exportarFasitec_Secretarias" });
           }
    }
}
