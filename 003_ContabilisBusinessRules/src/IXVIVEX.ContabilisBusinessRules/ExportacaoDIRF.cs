/*
 * Supplies a single DIRF group and file row, with the procedure chosen by modulo: 2 selects
 * pd_DIRF_Exportar, 5 selects pd_Dirf_RH_Exportar, and any other value leaves both tables empty.
 * The file name carries the year, so setting Ano rebuilds the rows.
 */
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoDIRF : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        private string ano;

        public int modulo { get; set; }
        public string Ano
        {
            get { return ano; }
            set
            {
                ano = value;
                // Rebuilds with the current modulo, so modulo must be set before Ano.
                setDataTable(TipoExportacao.DIRF, "", modulo);
            }
        }

        public ExportacaoDIRF(CheckedListBox checkedListBox,string ano)
            : base(checkedListBox,ano,"")
        {
            // modulo is still 0 here, so the tables stay empty until Ano is set again after
            // modulo.
            Ano = ano;
        }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora,int modulo=0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();

            switch (tipoExportacao)
            {
                case TipoExportacao.DIRF:
                    switch(modulo)
                    {
                        case 2:
                            dtPai.Rows.Add("1", "DIRF");
                            // Ano X gives the file name "DIRF-X.txt".
                            dtFilho.Rows.Add("1", "DIRF-"+ Ano + ".txt", "pd_DIRF_Exportar");
                            break;
                        case 5:
                            dtPai.Rows.Add("1", "DIRF");
                            dtFilho.Rows.Add("1", "DIRF-" + Ano + ".txt", "pd_Dirf_RH_Exportar");
                            break;
                    }
                    break;
            }
        }
    }
}
