/*
 * Lists a single ConsigUp export group producing ConsigUp.txt from one stored procedure. The
 * constructor passes an empty month to the base class, and the setDataTable arguments are not
 * used.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoConsigUp : ExportacaoAbstract
    {
        public ExportacaoConsigUp(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0){
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "ConsigUp"});
                dtFilho.Rows.Add(new object[] { "1", "ConsigUp.txt", "pd_RH_exportar_consigUp" });
            }
    }
}
