using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Importacao
    {
        public int modulo;
        public enum Tipo { CONSIGNACAO = 0 };
        string nuCnpj;
        string ano;
        public string Ano;
        string mes;
        string uf;
        string arquivo;
        public string Arquivo
        {
            get { return arquivo; }
            set { arquivo = value; }
        }
        Tipo tipoImportacao;
        DataTable dtArquivo;

        CheckedListBox chk;

        private void CriarColunas()
        {
            dtArquivo = new DataTable();
            dtArquivo.Columns.Add("Id");
            dtArquivo.Columns.Add("Descricao");
            dtArquivo.Columns.Add("StoredProcedure");
        }

        private void setDataTable(Tipo tipoImportacao)
        {
            if (dtArquivo != null)
            {
                dtArquivo.Rows.Clear();
            }
            else
            {
                CriarColunas();
            }

            switch (tipoImportacao)
            {
                case Tipo.CONSIGNACAO:
                    dtArquivo.Rows.Add("1", "Febraban 240 posições", "pd_Importar_ConsignacaoBB");
                    dtArquivo.Rows.Add("2", "Global Consig", "pd_Importar_ConsignacaoBB");
                    dtArquivo.Rows.Add("3", "Básico", "pd_Importar_ConsignacaoBB");
                    dtArquivo.Rows.Add("4", "Básico 02", "pd_Importar_ConsignacaoBB");
                    dtArquivo.Rows.Add("5", "Básico 03", "pd_Importar_ConsignacaoBB");
                    dtArquivo.Rows.Add("5", "E-Consig", "pd_Importar_ConsignacaoBB");
                    break;
            }
        }

        /// <summary>
        /// Seta no objeto CheckedListBox o conteúdo do tipo de importação.
        /// </summary>
        /// <param name="tipoImportacao">Tipo de Importação.</param>
        public void setTipoImportacao(Tipo tipoImportacao)
        {
            chk.Items.Clear();
            setDataTable(tipoImportacao);

            for (int i = 0; i < dtArquivo.Rows.Count; i++)
            {
                chk.Items.Add(dtArquivo.Rows[i]["Descricao"].ToString(), false);
            }

            chk.SetItemChecked(0, true);
        }

        public string tipoLancamento = "";
        public Hashtable keys = new Hashtable();

        /// <summary>
        /// Método construtor.
        /// </summary>
        /// <param name="chk">CheckedListBox do tipo de importação.</param>
        /// <param name="nuCnpj">Número do CNPJ da instituição.</param>
        public Importacao(CheckedListBox chk,string nuCnpj)
        {
            this.chk = chk;
            this.nuCnpj = nuCnpj;
        }

        /// <summary>
        /// Método que realiza a importação do arquivo txt de acordo com o tipo de importação.
        /// </summary>
        /// <param name="path">Diretório e nome do arquivo txt.</param>
        public void ImportarTxt(String path)
        {
            ImportarArquivo(path);
        }

        /// <summary>
        /// Método que realiza a importação do arquivo txt de acordo com o tipo de importação.
        /// </summary>
        /// <param name="path">Diretório e nome do arquivo txt.</param>
        /// <param name="keys">Array de chaves.</param>
        public void ImportarTxt(String path, Hashtable keys)
        {
            this.keys = keys;
            ImportarTxt(path);
        }

        /// <summary>
        /// Método que realiza a importação de acordo com o tipo do arquivo.
        /// </summary>
        /// <param name="path">Diretório e nome do arquivo.</param>
        private void ImportarArquivo(String path)
        {
            switch (tipoImportacao)
            {
                case Tipo.CONSIGNACAO:
                    // cada linha do arquivo, no leiaute marcado, é passada à procedure do leiaute
                    string[] linhas = System.IO.File.ReadAllLines(path, Encoding.Default);
                    foreach (int marcado in chk.CheckedIndices)
                        foreach (string linha in linhas)
                        {
                            if (linha.Trim().Length == 0) continue;
                            clsAcessoDados AD = new clsAcessoDados();
                            AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Ano);
                            AD._ixvivexAddParametro("@nu_leiaute", SqlDbType.Int, marcado + 1);
                            AD._ixvivexAddParametro("@registro", SqlDbType.VarChar, linha);
                            foreach (var k in keys.Keys)
                                AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                            AD._ixvivexExecProcedure(dtArquivo.Rows[marcado]["StoredProcedure"].ToString());
                        }
                    break;
            }
        }

        private void GravarLancamentos()
        {
            for (int i = 0; i < dtArquivo.Rows.Count; i++)
            {
            }
        }

        /// <summary>
        /// Método que monta a string do arquivo txt com base na Stored Procedure informada.
        /// </summary>
        /// <param name="storedProcedure">Nome da Stored Procedure</param>
        /// <returns>String do arquivo txt.</returns>
        private string setConteudo(string storedProcedure)
        {
            return setConteudo(storedProcedure, null);
        }

        /// <summary>
        /// Método que monta a string do arquivo txt com base na Stored Procedure informada.
        /// </summary>
        /// <param name="storedProcedure">Nome da Stored Procedure</param>
        /// <param name="keys">Array de chaves.</param>
        /// <returns>String do arquivo txt.</returns>
        private string setConteudo(string storedProcedure, Hashtable keys)
        {
            StringBuilder SB = new StringBuilder();
            System.Data.SqlClient.SqlDataReader dr = null;
            try
            {

                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                AD._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);

                if (keys != null)
                {
                    foreach (var k in keys.Keys)
                    {
                        AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                    }
                }

                dr = AD._ixvivexGetDataReader(storedProcedure);

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        SB.AppendLine(dr["registro"].ToString());
                    }
                }

                SB.Capacity = SB.Length;

                return SB.ToString();
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }





    }
}
