/*
 * Lists six export groups, each producing one CSV file from its own stored procedure: employees,
 * pensioners, dependants, bank accounts, assignments with paying sources and budget units, and
 * financial information. Parent ids run from 1 to 6, and each child row repeats its parent's id as
 * its first value. Both tables are cleared first, so repeated calls rebuild the same list; the
 * setDataTable arguments are not used.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoOnyxPrev : ExportacaoAbstract
    {
        public ExportacaoOnyxPrev(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }
		
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0){
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            dtPai.Rows.Add(new object[] { "1", "Servidores"});
                dtFilho.Rows.Add(new object[] { "1", "Servidores.csv", "pd_RH_OnyxPrev_Exportar_Servidores" });
            
            dtPai.Rows.Add(new object[] { "2", "Pensionistas" });
                dtFilho.Rows.Add(new object[] { "2", "Pensionistas.csv", "pd_RH_OnyxPrev_Exportar_Pensionistas" });
            
            dtPai.Rows.Add(new object[] { "3", "Dependentes"  });
                dtFilho.Rows.Add(new object[] { "3", "Dependentes.csv", "pd_RH_OnyxPrev_Exportar_Dependentes" });

            dtPai.Rows.Add(new object[] { "4", "Contas Bancárias"  });
                dtFilho.Rows.Add(new object[] { "4", "ContasBancarias.csv", "pd_RH_OnyxPrev_Exportar_ContasBancarias" });

            dtPai.Rows.Add(new object[] { "5", "Lotacões/Fontes Pagadores/Unidade Orçamentária" });
                dtFilho.Rows.Add(new object[] { "5", "LotacoesFontesUnidadeOrcamentaria.csv", "pd_RH_OnyxPrev_Exportar_LotacoesFontesUnidadeOrcamentarias" });

            dtPai.Rows.Add(new object[] { "6", "Informações Financeiras" });
                dtFilho.Rows.Add(new object[] { "6", "InformacoesFinanceiras.csv", "pd_RH_OnyxPrev_Exportar_InformacoesFinanceiras" });
        }
    }
}
