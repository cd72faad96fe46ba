/*
 * Lists one export group for pay of education staff, producing one CSV file from a single stored
 * procedure; the constructor passes an empty month to the base class.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSiope : ExportacaoAbstract
    {
        public ExportacaoSiope(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0){
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "Remuneração dos Profissionais de Educação" });
                dtFilho.Rows.Add(new object[] { "1", "Remuneração dos Profissionais de Educação.csv", "pd_RH_Siope_Exportar_Servidores"});
            }
    }
}
