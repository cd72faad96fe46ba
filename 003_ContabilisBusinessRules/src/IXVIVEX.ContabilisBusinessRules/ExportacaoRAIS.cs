/*
 * Supplies one RAIS group whose single file RAIS.dec is produced by pd_Rais_Exportar. Any other
 * kind leaves both tables empty, and neither year nor modulo changes the rows.
 */
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoRAIS : global::ContabilisBusinessRules.ExportacaoAbstract
    {
       

        public ExportacaoRAIS(CheckedListBox checkedListBox, string ano)
            : base(checkedListBox,ano,"")
        {}

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();

            switch (tipoExportacao)
            {
                case TipoExportacao.RAIS:
                    dtPai.Rows.Add("1", "RAIS");
                    dtFilho.Rows.Add("1", "RAIS.dec", "pd_Rais_Exportar");
                    break;
            }
        }
    }
}
