/*
 * Builds the "assinatura" table of a report DataSet from signature items. An item is kept only
 * when its sg_relatorio matches the report's NomeRelatorioAssinatura, with or without a trailing
 * .frx, and its dt_inicio/dt_fim range covers today; items are read in nu_ordem order. Valor reads
 * a column as null when the column is missing or holds DBNull, and EmVigor uses it so that absent
 * dates act as open bounds. When exibirAssinaturaDigital is set, each kept row takes the first
 * image whose nu_cpffunc and nu_matricula match the item.
 */
using System;
using System.Collections;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public partial class AssinaturaRelatorio
    {
        /// <summary>
        /// Método para inserir as o item assinaturaRelatorio no Relatório: as assinaturas do relatório
        /// (sg_relatorio = NomeRelatorioAssinatura, em vigor hoje, na ordem nu_ordem) vão para a tabela "assinatura"
        /// do DataSet; com exibirAssinaturaDigital, cada uma leva a imagem da assinatura.
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dtItemAssinaturaRelatorio">itens de assinatura da unidade gestora e ano (getItemAssinaturaRelatorioCompleto)</param>
        /// <param name="dtImagemAssinaturaRelatorio">imagens das assinaturas (getAssinaturaImagem)</param>
        /// <param name="dsRelatorio"></param>
        /// <param name="keys"></param>
        /// <param name="exibirAssinaturaDigital"></param>
        public static void setAssinaturaRelatorio(_ixvivex.Report.Relatorio report, DataTable dtItemAssinaturaRelatorio, DataTable dtImagemAssinaturaRelatorio, ref DataSet dsRelatorio, Hashtable keys, bool exibirAssinaturaDigital)
        {
            // A null DataSet is replaced through the ref parameter. Any earlier "assinatura" table
            // is removed, so repeated calls replace it instead of failing on a duplicate table
            // name.
            if (dsRelatorio == null) dsRelatorio = new DataSet();
            if (dsRelatorio.Tables.Contains("assinatura")) dsRelatorio.Tables.Remove("assinatura");

            DataTable assinatura = new DataTable("assinatura");
            assinatura.Columns.Add("nu_ordem", typeof(int));
            assinatura.Columns.Add("nm_funcionario", typeof(string));
            assinatura.Columns.Add("ds_funcao", typeof(string));
            assinatura.Columns.Add("im_assinatura", typeof(byte[]));

            string nome = report == null || report.NomeRelatorioAssinatura == null ? "" : report.NomeRelatorioAssinatura;
            // For "anexo.FRX" the sigla is "anexo"; an item is kept when its trimmed sg_relatorio
            // equals either form, ignoring case. A null report leaves both values as "".
            string sigla = nome.EndsWith(".frx", StringComparison.OrdinalIgnoreCase) ? nome.Substring(0, nome.Length - 4) : nome;

            // Without a sg_relatorio column no items are read, but the empty table is still added
            // below.
            if (dtItemAssinaturaRelatorio != null && dtItemAssinaturaRelatorio.Columns.Contains("sg_relatorio"))
            {
                DataView itens = new DataView(dtItemAssinaturaRelatorio);
                if (dtItemAssinaturaRelatorio.Columns.Contains("nu_ordem")) itens.Sort = "nu_ordem";

                foreach (DataRowView item in itens)
                {
                    string sgRelatorio = item["sg_relatorio"].ToString().Trim();
                    if (!sgRelatorio.Equals(nome, StringComparison.OrdinalIgnoreCase) && !sgRelatorio.Equals(sigla, StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (!EmVigor(item, DateTime.Today))
                        continue;

                    DataRow row = assinatura.NewRow();
                    // A missing nu_ordem falls back to the count of rows kept so far plus one, so
                    // the third kept row gets 3.
                    row["nu_ordem"] = Valor(item, "nu_ordem") ?? (object)(assinatura.Rows.Count + 1);
                    row["nm_funcionario"] = Valor(item, "nm_funcionario") ?? DBNull.Value;
                    row["ds_funcao"] = Valor(item, "ds_funcao") ?? DBNull.Value;

                    if (exibirAssinaturaDigital && dtImagemAssinaturaRelatorio != null && dtImagemAssinaturaRelatorio.Columns.Contains("im_assinatura"))
                    {
                        foreach (DataRow imagem in dtImagemAssinaturaRelatorio.Rows)
                        {
                            // Only the im_assinatura column is checked, so both tables also need
                            // nu_cpffunc and nu_matricula columns. Values are compared as text,
                            // and the first match wins.
                            if (imagem["nu_cpffunc"].ToString() == item["nu_cpffunc"].ToString() && imagem["nu_matricula"].ToString() == item["nu_matricula"].ToString())
                            {
                                row["im_assinatura"] = imagem["im_assinatura"];
                                break;
                            }
                        }
                    }
                    assinatura.Rows.Add(row);
                }
            }

            dsRelatorio.Tables.Add(assinatura);
        }

        private static object Valor(DataRowView item, string coluna)
        {
            if (!item.Row.Table.Columns.Contains(coluna) || item[coluna] == DBNull.Value) return null;
            return item[coluna];
        }

        /// <summary>
        /// Both bounds are inclusive and compared by date only. A dt_inicio or dt_fim equal to
        /// today keeps the item; a dt_fim of yesterday drops it.
        /// </summary>
        private static bool EmVigor(DataRowView item, DateTime data)
        {
            object inicio = Valor(item, "dt_inicio");
            object fim = Valor(item, "dt_fim");
            if (inicio != null && Convert.ToDateTime(inicio).Date > data) return false;
            if (fim != null && Convert.ToDateTime(fim).Date < data) return false;
            return true;
        }
    }
}
