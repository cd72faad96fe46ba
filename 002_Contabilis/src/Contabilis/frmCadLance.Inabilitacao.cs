/*
 * Marks a supplier's bid in DtLance as disqualified (situation "4") by narrowing the shared
 * DefaultView filter to that supplier, item or lot and the round shown in mskRodada, then, when
 * the round conditions hold, re-runs classification and re-sorts the view. Inabilitar leaves its
 * filter on the view, while ObterQuantidadePropostasAptas restores the previous filter after
 * counting rows not yet disqualified.
 */
using Contabilis.Properties;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadLance : Office2007Form
    {
        #region Methods

        private void Inabilitar(string fornecedor, string motivo, string itemLote)
        {
            // Doubles single quotes so the name stays inside the quoted RowFilter literal; null
            // becomes an empty name.
            string fornecedorFiltro = (fornecedor ?? "").Replace("'", "''");

            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + fornecedorFiltro + "' and nu_lote = " + itemLote + " and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "")  + "'";
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + fornecedorFiltro + "' and sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'" + " and nu_ordem = '" + nuOrdemItem + "'";
            }

            // Highest round among the filtered rows, as text, so it is compared with
            // getNumRodada() as a string.
            string rodadaMaisAlta = DtLance.DefaultView.ToTable().Compute("max(nu_rodada)", "").ToString();

            // Assumes the filter matched at least one row; only the first matching row is changed.
            DtLance.DefaultView[0]["tp_situacao"] = "4";
            DtLance.DefaultView[0]["ds_motivo"] = motivo;
            DtLance.DefaultView[0]["imgDesclassificado"] = Resources.icoCircleRed;
            DtLance.DefaultView[0]["imgClassificacao"] = new Bitmap(16, 16);

            // Considera os lances relacionados a quantidade de rodadas
            if (rodadaMaisAlta == getNumRodada() || (rodadaMaisAlta == "1" && DtLance.Select("" + (Classificacao == TipoClassificacao.ITEM ? "sq_itemLicitacao = '" : "nu_lote = '" ) + itemLote + "' and (nu_rodada = '2' or fl_suspenso = 1 or fl_rodadaEncerrada = 1)").GetLength(0) == 0))
            {
                VerificarFornecedoresClassificados(fornecedor, itemLote, "1");
                // Orders the view by descending last-bid unit value, then proposal value, then
                // unit value.
                DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
            }                
        }

        

        private string getNumRodada()
        {
            // For example, "Rodada 2" gives "2".
            return mskRodada.Text.Replace("Rodada ", "");
        }

        private int ObterQuantidadePropostasAptas(string itemLote)
        {
            // Saved so the caller's filter is put back after counting.
            string Filter = DtLance.DefaultView.RowFilter;
            if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = "tp_situacao <> '4' and sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'" + " and nu_ordem = '" + nuOrdemItem.ToString() + "'";
            }
            else
            {
                DtLance.DefaultView.RowFilter = "tp_situacao <> '4' and nu_lote = " + itemLote + " and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'";
            }

            DataTable fornecedores = DtLance.DefaultView.ToTable(true, new[] { "nu_cnpjcpffornecredor" });

            int quantidade = DtLance.DefaultView.Count;
            DtLance.DefaultView.RowFilter = Filter;

            // Rows left after excluding situation "4", minus one; for example, three remaining
            // rows give 2.
            return quantidade - 1;
        }
        #endregion
    }
}
