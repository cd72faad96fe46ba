/*
 * Fills the export tables only for the MARGEMCONSIGNAVEL type. This creates one group with the
 * margin file and a second group with employee and discounted-values files, each tied to its own
 * stored procedure. Any other type leaves both tables empty after they are cleared.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;
namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoMargemConsignavel : ExportacaoAbstract
    {
        public ExportacaoMargemConsignavel(CheckedListBox checkedListBox, string ano) : base(checkedListBox, ano, "") { }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            switch (tipoExportacao) {
                case TipoExportacao.MARGEMCONSIGNAVEL:
                    dtPai.Rows.Add(new object[] { "1", "Global Consig" });
                        dtFilho.Rows.Add(new object[] { "1", "Margem.txt", "pd_ExportarMargemConsignavel" });
                    dtPai.Rows.Add(new object[] { "2", "Consig Simples" });
                        dtFilho.Rows.Add(new object[] { "2", "Funcionario.txt", "pd_Consig_ExportarFuncionario" });
                        dtFilho.Rows.Add(new object[] { "2", "ValoresDescontados.txt", "pd_Consig_ExportarValoresDescontados" });
                    break;
            }
        }
    }
}
