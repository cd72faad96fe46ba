/*
 * Lists three budget export groups: revenue, expenditure, and expenditure by subfunction. Each
 * produces one .IMPT file whose name carries the municipality code and a version given to the
 * constructor. The constructor receives a month but passes an empty one to the base class, and
 * keeps year, municipality and version in its own fields. getVersaoSiops is a separate lookup of a
 * version number for a year and bimester.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSiops : ExportacaoAbstract
    {
        private string municipio;
        private string ano;
        private string versao;

        public ExportacaoSiops(CheckedListBox checkedListBox, string ano, string mes, string municipio, string versao) : base(checkedListBox, ano, "") {
            this.ano = ano;
            this.municipio = municipio;
            this.versao = versao;
        }

        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0)
        {
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            
            dtPai.Rows.Add(new object[] { "1", "Receita Orçamentária" });
                // File names use the first six characters of municipio, e.g. "1234567" with versao
                // "2" gives EXP_17_M123456_2_Receita.IMPT. A shorter municipio throws
                // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
                dtFilho.Rows.Add(new object[] { "1", "EXP_17_M" + municipio.Substring(0,6) + "_" + versao + "_Receita.IMPT", "pd_Siops_Exportar_Receita_Orcamentaria" });
            dtPai.Rows.Add(new object[] { "2", "Despesa Orcamentaria" });
                dtFilho.Rows.Add(new object[] { "2", "EXP_18_M" + municipio.Substring(0, 6) + "_" + versao + "_Despesa.IMPT", "pd_Siops_Exportar_Despesa_Orcamentaria" });
            dtPai.Rows.Add(new object[] { "3", "Despesa Orcamentaria por Subfunção" });
                dtFilho.Rows.Add(new object[] { "3", "EXP_19_M" + municipio.Substring(0, 6) + "_" + versao + "_SubFunc.IMPT", "pd_Siops_Exportar_Despesa_SubFunc" });
        }

        /// <summary>
        /// Returns nr_versao from the last row the procedure yields, or an empty string when there
        /// are none; errors come back as plain Exceptions carrying only the message.
        /// </summary>
        public static string getVersaoSiops(String dtAno, int nrBimestre) {
            string nrVersao = string.Empty;
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@dt_ano", dtAno);
                acessoDados._ixvivexAddParametro("@nr_bimestre", nrBimestre);
                DataTable dtSiopsVersao = acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterVersaoSiops");
                foreach (DataRow sqlReader in dtSiopsVersao.Rows)
                {
                    nrVersao = sqlReader["nr_versao"].ToString();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            return nrVersao;
        }
    }
}
