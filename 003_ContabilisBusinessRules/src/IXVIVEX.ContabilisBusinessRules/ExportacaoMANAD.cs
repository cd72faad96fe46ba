/*
 * Fills the export's parent and child tables with one MANAD entry whose file name carries the
 * year, rebuilding them whenever Ano is set.
 */
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoMANAD : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        private string ano;

        public string Ano
        {
            get
            {
                return ano;
            }
            set
            {
                ano = value;
                setDataTable(TipoExportacao.MANAD, "", 0);
            }
        }

        public ExportacaoMANAD(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "")
        {
            // Assigning through the property rather than the field runs setDataTable, so the rows
            // are built with this year.
            this.Ano = ano;
        }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            // Clearing first keeps repeated year changes from piling up rows.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();

            switch (tipoExportacao)
            {
                case TipoExportacao.MANAD:
                    dtPai.Rows.Add(new object[] { "1", "MANAD" });
                    // For example, Ano "2015" gives "MANAD-2015.txt", linked to parent "1".
                    dtFilho.Rows.Add(new object[] { "1", "MANAD-" + Ano + ".txt", "pd_MANAD_Exportar" });
                    break;
            }
        }
    }
}
