/*
 * Lists three export groups, margin, history and return, each producing one text file from its own
 * stored procedure. The year and month go to the base class, and the setDataTable arguments are
 * not used.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoZetra : ExportacaoAbstract
    {
        public ExportacaoZetra(CheckedListBox checkedListBox, string ano, string mes) : base(checkedListBox, ano, mes) { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0){
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "Margem"  });
                dtFilho.Rows.Add(new object[] { "1", "Margem.txt", "pd_RH_Zetra_Exportar_Margem"});

            dtPai.Rows.Add(new object[] { "2", "Histórico" });
                dtFilho.Rows.Add(new object[] { "2", "Histórico.txt", "pd_RH_Zetra_Exportar_Historico"});
            
            dtPai.Rows.Add(new object[] { "3", "Retorno" });
                dtFilho.Rows.Add(new object[] { "3", "Retorno.txt", "pd_RH_Zetra_Exportar_Retorno"});
            }
    }
}
