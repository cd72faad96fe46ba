using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;

namespace ContabilisBusinessRules
{
    /// <summary>
    /// Base das exportações: cada exportação lista, em dtPai, os grupos que o usuário marca no CheckedListBox
    /// e, em dtFilho, os arquivos de cada grupo com a stored procedure que gera o conteúdo.
    /// </summary>
    public abstract class ExportacaoAbstract
    {
        /** Pai: Grupo DataTable do CheckedListBox. */
        protected DataTable dtPai;
        /** Filho: Itens DataTable do CheckedListBox. */
        protected DataTable dtFilho;
        /** CheckedListBox requerimentos. */
        protected CheckedListBox checkedListBox;

        private string ano;
        private string mes;

        public string tipoLancamento = "";

        public string Ano { get { return ano; } set { ano = value; } }

        public string Mes { get { return mes; } set { mes = value; } }

        public DataTable DtPai { get { return dtPai; } }

        public DataTable DtFilho { get { return dtFilho; } }

        /// <summary>
        /// Construtor
        /// </summary>
        public ExportacaoAbstract(CheckedListBox checkedListBox, string ano, string mes)
        {
            this.checkedListBox = checkedListBox;
            this.ano = ano;
            this.mes = mes;

            dtPai = new DataTable("Pai");
            dtPai.Columns.Add("Id");
            dtPai.Columns.Add("Descricao");

            dtFilho = new DataTable("Filho");
            dtFilho.Columns.Add("Id");
            dtFilho.Columns.Add("Arquivo");
            dtFilho.Columns.Add("StoredProcedure");
            dtFilho.Columns.Add("ParametroNome");
            dtFilho.Columns.Add("ParametroValor");
        }

        /// <summary>
        /// Seta o tipo de exportação: monta os grupos e arquivos e os lista no CheckedListBox (marcados quando a lista
        /// não está à vista do usuário, que então não os pode marcar: a exportação leva todos).
        /// </summary>
        public void setTipoImportacao(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo)
        {
            setDataTable(tipoExportacao, tpUnidGestora, modulo);

            if (checkedListBox == null) return;

            // os grupos que continuam na lista continuam marcados (a tela do SIOPS monta a exportação de novo ao exportar)
            System.Collections.Generic.List<string> marcados = new System.Collections.Generic.List<string>();
            foreach (object item in checkedListBox.CheckedItems) marcados.Add(item.ToString());

            checkedListBox.Items.Clear();
            foreach (DataRow row in dtPai.Rows)
            {
                checkedListBox.Items.Add(row["Descricao"].ToString(), marcados.Contains(row["Descricao"].ToString()) || !(checkedListBox.Visible && checkedListBox.FindForm() != null));
            }
        }

        /// <summary>
        /// Monta dtPai (Id, Descricao) e dtFilho (Id, Arquivo, StoredProcedure, ParametroNome, ParametroValor).
        /// </summary>
        protected abstract void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo = 0);
    }
}
