/*
 * Export definition with a single entry: for TipoExportacao.CONTRACHEQUE it adds parent row id "1"
 * and a child row naming contracheque.txt and the procedure that generates it, while any other
 * type leaves both inherited tables empty.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoContraCheque : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        public ExportacaoContraCheque(CheckedListBox checkedListBox, string ano): base(checkedListBox, ano, "")
        {
            
        }

        override protected void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            // Clearing first keeps repeated calls from duplicating id "1".
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();

            switch (tipoExportacao)
            {
                case TipoExportacao.CONTRACHEQUE:
                    {
                        dtPai.Rows.Add("1", "contracheque");
                        dtFilho.Rows.Add("1", "contracheque.txt", "pd_contracheque_Exportar");
                    }

                    break;
            }


        }

    }

}
