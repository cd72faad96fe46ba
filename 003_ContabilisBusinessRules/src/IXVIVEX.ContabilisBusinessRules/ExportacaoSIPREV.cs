/*
 * Fills the inherited dtPai and dtFilho tables with the SIPREV export's four items. Each parent
 * row pairs an id with a display label. The child row with the same id names the XML file to write
 * and the stored procedure that supplies its data.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSIPREV : ExportacaoAbstract
    {
        public ExportacaoSIPREV(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            // Both tables are cleared first, so calling this again rebuilds the four items instead
            // of appending duplicates. Any TipoExportacao other than SIPREV leaves both tables
            // empty.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            switch (tipoExportacao)
            {
                // Parent and child rows are linked only by the shared id string ("1" to "4"), so
                // each new item needs the same id in both tables.
                case TipoExportacao.SIPREV:
                    dtPai.Rows.Add(new object[] { "1", "Servidores" });
                        dtFilho.Rows.Add(new object[] { "1", "Servidores.xml", "pd_RH_Siprev_Exportar_Servidores" });
                    dtPai.Rows.Add(new object[] { "2", "Dependentes" });
                        dtFilho.Rows.Add(new object[] { "2", "Dependentes.xml", "pd_RH_Siprev_Exportar_Dependentes" });
                    dtPai.Rows.Add(new object[] { "3", "Vínculos Funcionais" });
                        dtFilho.Rows.Add(new object[] { "3", "VinculosFuncionais.xml", "pd_RH_Siprev_Exportar_VinculosFuncionais" });
                    dtPai.Rows.Add(new object[] { "4", "Histórico Financeiro" });
                        dtFilho.Rows.Add(new object[] { "4", "HistoricoFinanceiro.xml", "pd_RH_Siprev_Exportar_HistoricoFinanceiro" });
                    break;
            }
        }
    }
}
