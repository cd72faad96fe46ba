/*
 * Builds a report filter dialog from a table of filter definitions with the columns nm_campo,
 * ds_campo and tp_dado. The definitions are read by report name from the stored procedure
 * dbo.pd_Tauro_ConsultarFiltroRelatorio, or converted from the field table of a user relation. The
 * private constructor lays out one row per definition with a control chosen by tp_dado, and keeps
 * each definition paired with its controls in campos. OK runs Confirmar, which validates the input
 * and turns the filled controls into ReportFilterResultModel entries in ResultCollection.
 * getFilterData then turns those entries into a table for the report. The static helpers query the
 * definitions again on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components.ReportFilter.Models;

namespace _ixvivex.Tauro.Components.ReportFilter.Models
{
    /// <summary>
    /// Um filtro escolhido: o campo, o seu rótulo e o valor (período "início|fim").
    /// </summary>
    public class ReportFilterResultModel
    {
        public string FieldName { get; set; }

        public string FieldText { get; set; }

        /// <summary>
        /// Holds "1" or "0" for bit filters, and "início|fim" for periods.
        /// </summary>
        public string FieldValue { get; set; }

        public string DataType { get; set; }
    }
}

namespace _ixvivex.Tauro.Components.ReportFilter.Main
{
    /// <summary>
    /// Janela de filtros de um relatório, com os campos definidos na tabela relatorio_filtro.
    /// </summary>
    public class ReportFilter : Form
    {
        private readonly string relatorio;
        private readonly DataTable filtros;
        /// <summary>
        /// Each definition row paired with its input controls, in layout order. Between rows carry
        /// two controls, and all others carry one.
        /// </summary>
        private readonly List<KeyValuePair<DataRow, Control[]>> campos = new List<KeyValuePair<DataRow, Control[]>>();

        /// <summary>
        /// A null report name becomes empty before the definitions are queried.
        /// </summary>
        public ReportFilter(string relatorio) : this(relatorio ?? string.Empty, Filtros(relatorio ?? string.Empty))
        {
        }

        /// <summary>
        /// Filtros de uma relação montada pelo usuário: uma linha por campo, com DisplayMember (rótulo,
        /// RenamedDisplayMember quando renomeado), ValueMember (campo) e DataType.
        /// </summary>
        public ReportFilter(DataTable filtrosRelacao) : this(string.Empty, FiltrosRelacao(filtrosRelacao))
        {
        }

        private ReportFilter(string relatorio, DataTable filtros)
        {
            this.relatorio = relatorio;
            this.filtros = filtros;
            this.ResultCollection = new List<ReportFilterResultModel>();
            this.Text = "Filtros do relatório";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;

            // Each filter takes a 28-pixel row, with labels at x 12 and inputs at x 150. The
            // dialog height grows with the number of rows.
            int y = 12;
            foreach (DataRow filtro in filtros.Rows)
            {
                this.Controls.Add(new Label { Text = filtro["ds_campo"] + ":", Location = new Point(12, y + 3), AutoSize = true });
                Control[] entrada;
                // Matching is case-insensitive. Any type other than between, date and bit, such as
                // varchar or int, gets a plain text box.
                switch (filtro["tp_dado"].ToString().ToLowerInvariant())
                {
                    case "between":
                        // Two date fields, for start and end. NaoValidarExercicio is set on every
                        // date input in this dialog.
                        entrada = new Control[] { new MaskDate { Location = new Point(150, y), Width = 90, NaoValidarExercicio = true }, new MaskDate { Location = new Point(260, y), Width = 90, NaoValidarExercicio = true } };
                        break;
                    case "date":
                        entrada = new Control[] { new MaskDate { Location = new Point(150, y), Width = 90, NaoValidarExercicio = true } };
                        break;
                    case "bit":
                        entrada = new Control[] { new CheckBox { Location = new Point(150, y), AutoSize = true } };
                        break;
                    default:
                        entrada = new Control[] { new TextBox { Location = new Point(150, y), Width = 200 } };
                        break;
                }
                this.Controls.AddRange(entrada);
                campos.Add(new KeyValuePair<DataRow, Control[]>(filtro, entrada));
                y += 28;
            }
            Button ok = new Button { Text = "OK", Location = new Point(194, y + 8), Width = 75 };
            Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(275, y + 8), Width = 75 };
            // DialogResult becomes OK only when Confirmar succeeds, so an invalid period keeps the
            // dialog open. Cancelar closes the dialog through its own DialogResult.
            ok.Click += delegate { if (Confirmar()) this.DialogResult = DialogResult.OK; };
            this.Controls.Add(ok);
            this.Controls.Add(cancelar);
            this.AcceptButton = ok;
            this.CancelButton = cancelar;
            this.ClientSize = new Size(362, y + 44);
        }

        /// <summary>
        /// Os filtros preenchidos.
        /// </summary>
        public List<ReportFilterResultModel> ResultCollection { get; private set; }

        /// <summary>
        /// Algum filtro de data ou período foi preenchido.
        /// </summary>
        public bool UsouAlgumaData { get; private set; }

        private static DataTable Filtros(string relatorio)
        {
            clsAcessoDados acessoDados = new clsAcessoDados();
            try
            {
                acessoDados._ixvivexAddParametro("@nm_relatorio", SqlDbType.VarChar, relatorio);
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tauro_ConsultarFiltroRelatorio");
            }
            finally
            {
                // The connection is closed in finally, so it is released even when the query
                // throws.
                acessoDados.FecharConexao();
            }
        }

        private static DataTable FiltrosRelacao(DataTable filtrosRelacao)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nm_campo");
            dt.Columns.Add("ds_campo");
            dt.Columns.Add("tp_dado");
            foreach (DataRow linha in filtrosRelacao.Rows)
            {
                // The label uses RenamedDisplayMember when that column exists and is filled, and
                // DisplayMember otherwise.
                string rotulo = linha.Table.Columns.Contains("RenamedDisplayMember") && !string.IsNullOrEmpty(linha["RenamedDisplayMember"].ToString())
                    ? linha["RenamedDisplayMember"].ToString() : linha["DisplayMember"].ToString();
                string tipo = linha["DataType"].ToString().ToLowerInvariant();
                // Type names are mapped to the dialog's names: boolean or bool becomes bit, and
                // datetime becomes date. Other types, such as string, pass through lowercased and
                // get a text box.
                dt.Rows.Add(linha["ValueMember"], rotulo, tipo == "boolean" || tipo == "bool" ? "bit" : tipo == "datetime" ? "date" : tipo);
            }
            return dt;
        }

        /// <summary>
        /// O relatório (o nome do modelo, guardado na Tag do botão de cada relatório) tem filtros definidos.
        /// </summary>
        public static bool FilterContains(object relatorio)
        {
            // Convert.ToString turns a null object into an empty name, and each call runs the
            // stored procedure.
            return Filtros(Convert.ToString(relatorio) ?? string.Empty).Rows.Count > 0;
        }

        /// <summary>
        /// O relatório tem um filtro do tipo dado (varchar, int, date, between, bit).
        /// </summary>
        public static bool DataTypeContains(string relatorio, string tipo)
        {
            return Filtros(relatorio ?? string.Empty).AsEnumerable().Any(r => string.Equals(r["tp_dado"].ToString(), tipo, StringComparison.OrdinalIgnoreCase));
        }

        public static ReportFilterResultModel getReportFilterResultByField(List<ReportFilterResultModel> resultado, string campo)
        {
            // A null list gives null. The field name match ignores case, and the first match wins.
            return resultado == null ? null : resultado.FirstOrDefault(r => string.Equals(r.FieldName, campo, StringComparison.OrdinalIgnoreCase));
        }

        private bool Confirmar()
        {
            // Results are gathered locally and stored only at the end, so a rejected period leaves
            // the earlier ResultCollection and UsouAlgumaData untouched.
            List<ReportFilterResultModel> resultado = new List<ReportFilterResultModel>();
            bool usouData = false;
            foreach (KeyValuePair<DataRow, Control[]> campo in campos)
            {
                string tipo = campo.Key["tp_dado"].ToString().ToLowerInvariant();
                string valor;
                if (tipo == "between")
                {
                    MaskDate inicio = (MaskDate)campo.Value[0], fim = (MaskDate)campo.Value[1];
                    // A period with both ends empty adds no filter.
                    if (inicio.Text.Length == 0 && fim.Text.Length == 0) continue;
                    // If either end is DateTime.MinValue, or the end is before the start, a
                    // warning is shown and the whole confirmation stops.
                    if (inicio.Value == DateTime.MinValue || fim.Value == DateTime.MinValue || fim.Value < inicio.Value)
                    {
                        MessageBox.Show("Período inválido em " + campo.Key["ds_campo"] + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    valor = inicio.Text + "|" + fim.Text;
                    usouData = true;
                }
                else if (tipo == "bit")
                {
                    // A checkbox always yields a filter, "0" when unchecked, so bit filters are
                    // never skipped.
                    valor = ((CheckBox)campo.Value[0]).Checked ? "1" : "0";
                }
                else
                {
                    valor = campo.Value[0].Text.Trim();
                    // Blank text is skipped, so an unfilled text or date field adds no filter and
                    // does not count as a used date.
                    if (valor.Length == 0) continue;
                    if (tipo == "date") usouData = true;
                }
                resultado.Add(new ReportFilterResultModel { FieldName = campo.Key["nm_campo"].ToString(), FieldText = campo.Key["ds_campo"].ToString(), FieldValue = valor, DataType = tipo });
            }
            this.ResultCollection = resultado;
            this.UsouAlgumaData = usouData;
            return true;
        }

        /// <summary>
        /// Os filtros escolhidos em tabela (campo, descrição, valor), para o relatório mostrar.
        /// </summary>
        public DataTable getFilterData()
        {
            DataTable dt = new DataTable("filtro");
            dt.Columns.Add("FieldName");
            dt.Columns.Add("FieldText");
            dt.Columns.Add("FieldValue");
            foreach (ReportFilterResultModel r in ResultCollection)
                dt.Rows.Add(r.FieldName, r.FieldText, r.DataType == "between" ? r.FieldValue.Replace("|", " a ") : r.FieldValue);
            return dt;
        }
    }
}
