/*
 * Fills the parent and child tables inherited from ExportacaoAbstract with the fixed list of bank
 * export layouts. For TipoExportacao.BANCO each parent row, an id and the label shown, is paired
 * with a child row carrying the same id, the output file name and the stored procedure that
 * produces the file. For any other type, both tables are left empty.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoBanco : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        public ExportacaoBanco(CheckedListBox checkedListBox, string ano)
            : base(checkedListBox, ano,"")
        {
            
        }

        /// <summary>
        /// Both tables are cleared first, so repeated calls rebuild the list instead of appending
        /// duplicate ids.
        /// </summary>
        override protected void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            
            switch (tipoExportacao)
            {
                case TipoExportacao.BANCO:
                    {
                        // The id string is the only link between a parent row and its child row,
                        // so each pair must share one unique id; for example, id "6" pairs the
                        // "Caixa Econômica - 240" label with FCaixa.txt and its CNAB240 procedure.
                        dtPai.Rows.Add("1", "Bancoob");
                        dtFilho.Rows.Add("1", "FBancoob.txt", "pd_FitaConvenio_Bancoob_Exportar");
                        dtPai.Rows.Add("2", "Brasil");
                        dtFilho.Rows.Add("2", "FBrasil.txt", "pd_FitaConvenio_Brasil_Exportar_CNAB240");
                        dtPai.Rows.Add("3", "Banese");
                        dtFilho.Rows.Add("3", "FBanese.REM", "pd_FitaConvenio_Banese_Exportar");
                        dtPai.Rows.Add("4", "Bradesco"); //Envio Caixa Programado/Transferências
                        dtFilho.Rows.Add("4", "FBradesco.REM", "pd_CaixaProgramado_Exportar");
                        dtPai.Rows.Add("5", "Bradesco - 200"); //Envio Arquivo CNAB200
                        dtFilho.Rows.Add("5", "FBradesco.REM", "pd_FitaConvenio_Bradesco_Exportar_200");
                        dtPai.Rows.Add("6", "Caixa Econômica - 240"); //Envio Arquivo CNAB240
                        // Several layouts write the same file name: FCaixa.txt serves ids 6, 9, 10
                        // and 11, CTALOTE.txt ids 7 and 8, and FBradesco.REM ids 4 and 5, so they
                        // differ only in the procedure that fills the file.
                        dtFilho.Rows.Add("6", "FCaixa.txt", "pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB240");
                        dtPai.Rows.Add("7", "Abertura de Conta - Caixa Econômica"); //Abertura de Conta CEF
                        dtFilho.Rows.Add("7", "CTALOTE.txt", "pd_CriarConta_Caixa_Exportar");
                        dtPai.Rows.Add("8", "Abertura de Conta - Bradesco");
                        dtFilho.Rows.Add("8", "CTALOTE.txt", "pd_CriarConta_Bradesco_Exportar");
                        dtPai.Rows.Add("9", "Caixa Econômica - 150"); //Envio Arquivo CNAB150
                        dtFilho.Rows.Add("9", "FCaixa.txt", "pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150");
						dtPai.Rows.Add("10", "Caixa Econômica - 150 (SICOV)"); //Envio Arquivo CNAB150 SICOV
						dtFilho.Rows.Add("10", "FCaixa.txt", "pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SICOV");
                        dtPai.Rows.Add("11", "Caixa Econômica - 150 (SIACC)"); //Envio Arquivo CNAB150 SIACC
                        dtFilho.Rows.Add("11", "FCaixa.txt", "pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SIACC");
						dtPai.Rows.Add("12", "Brasil - GestãoMax");
						dtFilho.Rows.Add("12", "FBrasil.txt", "pd_FitaConvenio_Brasil_Exportar_176");
                        dtPai.Rows.Add("13", "Sicoob");
                        dtFilho.Rows.Add("13", "Sicoob.txt", "pd_RH_Sicoob_Exportar");
					    dtPai.Rows.Add("14", "Brasil - DEB 473 - 200");
						dtFilho.Rows.Add("14", "BB.REM", "pd_FitaConvenio_Brazil_Exportar_DEB473_200");
                    }

                    break;
            }


        }

    }

}
