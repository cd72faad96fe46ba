/*
 * Supplies one SEFIP group with a single Sefip.re file, whose procedure depends on modulo: 5 or 0
 * use pd_Sefip_Exportar, and 2 uses pd_Contabilidade_SefipExportar. Any other value leaves both
 * tables empty.
 */
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSEFIP:global::ContabilisBusinessRules.ExportacaoAbstract
    {
        public ExportacaoSEFIP(CheckedListBox checkedListBox, string ano)
            : base(checkedListBox,ano,"")
        {
            
        }
        /// <summary>
        /// The default of 5 applies only when a call omits modulo.
        /// </summary>
        protected override void setDataTable( TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 5)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();

            switch (tipoExportacao)
            {
                case TipoExportacao.SEFIP:

                    if (modulo == 5 || modulo == 0)
                    {
                        dtPai.Rows.Add("1", "SEFIP");
                        dtFilho.Rows.Add("1", "Sefip.re", "pd_Sefip_Exportar");
                    }
                    else if (modulo == 2)
                    {
                        dtPai.Rows.Add("1", "SEFIP");
                        // For modulo 2, Exportacao.ExportarTxt may overwrite this row's parameter
                        // columns with its FontesRecurso value.
                        dtFilho.Rows.Add("1", "Sefip.re", "pd_Contabilidade_SefipExportar");
                    }

                    break;
            }
        }


    }
}
