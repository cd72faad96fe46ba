/*
 * Offers the SICONFI balance-matrix export as one CSV file, only when the export type is SICONFI;
 * any other type leaves both tables empty.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSICONFI : ExportacaoAbstract
    {
        public ExportacaoSICONFI(CheckedListBox checkedListBox, string ano, string mes) : base(checkedListBox, ano, mes) { }

        /// <summary>
        /// C# takes optional defaults from the call site's declared type, so 5 applies only through
        /// an ExportacaoSICONFI reference.
        /// </summary>
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 5)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            switch (tipoExportacao)
            {
                 
                case TipoExportacao.SICONFI:
                    dtPai.Rows.Add(new object[] { "1", "SICONFI - Matriz de Saldos Contábeis" });
                        dtFilho.Rows.Add(new object[] { "1", "SICONFI-MSC.csv", "pd_Contabilidade_SiconfiExportar" });
                    break; 
            }
           
        }
    }
}
