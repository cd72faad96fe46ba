/*
 * Builds the almoxarifado dashboard shown in a WebBrowser: an HTML template read from an embedded
 * resource, plus charts and a table written into that page's elements. Show picks the reference
 * year and month, writes the period label and starts a background worker. The worker fetches a
 * report DataSet off the UI thread, and its completion handler turns the rows into FusionCharts
 * XML and HTML for the element "grfAquisicaoGrupo". The generated pie HTML is kept in grafico1 so
 * SizeChange can inject it again after a resize. The browser's Document must already hold the
 * template's elements before Show or SizeChange run.
 */
using System;
using System.Windows.Forms;
using ContabilisComponents;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Chart;
using System.Collections;
using System.Text;
using System.Data;
using System.Drawing;

namespace Contabilis
{
    using System.ComponentModel;
    using _ixvivex.Report;
    using _ixvivex.Funcoes;

    public class GraficoAlmoxarifado
    {
        /// <summary>
        /// Reads the embedded HTML again on every access; nothing is cached.
        /// </summary>
        public string Template
        {
            get
            {
                return getTemplate();
            }
        }

        private BackgroundWorker bgwAquisicaoGrupo = new BackgroundWorker();
        private BackgroundWorker bgwEstoqueMinimo = new BackgroundWorker();
        private BackgroundWorker bgwBalanceteProduto = new BackgroundWorker();

        /// <summary>
        /// An empty string means no year has been chosen yet, and Show then copies the reference
        /// year and month from frmPrincipal.
        /// </summary>
        private string anoAlmoxarifado = "";
        private string anoMesAlmoxarifado = "";

        /// <summary>
        /// Folder holding the .swf chart files; RenderChartHTML calls build their movie paths from
        /// it.
        /// </summary>
        private string pathFlash = "";

        /// <summary>
        /// HTML of the last rendered pie chart, or "" if that chart had no rows; SizeChange reuses
        /// it without querying again.
        /// </summary>
        private string grafico1 = "";
        private string grafico2 = "";

        private WebBrowser webBrowser = null;

        public GraficoAlmoxarifado(WebBrowser webBrowser)
        {
            // Strips "bin\Debug\" from the assembly path, so a debug build reads charts from the
            // project folder and other builds read the "charts" folder next to the assembly.
            pathFlash = Funcoes.getPathByAssembly().ToString().Replace("bin\\Debug\\", "") + "charts\\";
            this.webBrowser = webBrowser;

            // Handlers are attached once here, so each RunWorkerAsync call runs DoWork on a pool
            // thread and the completion handler back on the UI thread.
            bgwAquisicaoGrupo.DoWork += new DoWorkEventHandler(bgwAquisicaoGrupo_DoWork);
            bgwAquisicaoGrupo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwAquisicaoGrupo_RunWorkerCompleted);
        }

        public void SizeChange()
        {
            // Only replaces the chart when a non-empty chart was rendered earlier; an empty cache
            // leaves the element as it is.
            if (!String.IsNullOrEmpty(grafico1))
            {
                webBrowser.Document.GetElementById("grfAquisicaoGrupo").InnerHtml = grafico1;
            }
        }

        #region Gráfico Aquisição por Grupo

        /// <summary>
        /// Traz o resultado do relatório que irá gerar o gráfico
        /// </summary>
        private void bgwAquisicaoGrupo_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no year set, e.Result stays null.
            if (!String.IsNullOrEmpty(anoAlmoxarifado))
            {
                Hashtable resource = new Hashtable();
                resource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                resource["dt_ano"] = anoAlmoxarifado;
                resource["dt_anoMes"] = anoMesAlmoxarifado;

                // The hashtable keys are the report's parameter names; the returned DataSet
                // reaches the completion handler through e.Result.
                e.Result = Relatorio.getSource(resource, "relAquisicaoProdutoGrupo.frx");
            }
        }

        private void bgwAquisicaoGrupo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;
                // A DataSet with no tables leaves the element untouched.
                if (ds.Tables.Count > 0)
                {
                    string html = getGraficoAquisicaoGrupo(ds);
                    webBrowser.Document.GetElementById("grfAquisicaoGrupo").InnerHtml = html;
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Sums vl_totalAdquirido per distinct nm_grupo and returns pie-chart HTML. For example,
        /// source rows (A, 10), (B, 5), (A, 2.5) give two slices, A = 12.5 and B = 5, in first-seen
        /// order.
        /// </summary>
        private string getGraficoAquisicaoGrupo(DataSet ds)
        {
            DataTable dtSource = ds.Tables[0];
            DataTable dt = new DataTable();
            dt.Columns.Add("grupo");
            dt.Columns.Add("valor", Type.GetType("System.Double"));

            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                // Doubles single quotes so a group name such as D'Agua becomes the filter literal
                // 'D''Agua' and is not cut off.
                if (dt.Select(@"grupo = '" + dtSource.Rows[i]["nm_grupo"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["grupo"] = dtSource.Rows[i]["nm_grupo"].ToString();
                    dr["valor"] = Convert.ToDouble(dtSource.Rows[i]["vl_totalAdquirido"].ToString());
                    dt.Rows.Add(dr);
                }
                else
                {
                    // The group already exists, so this scans for the matching row by exact string
                    // and adds this row's value into it.
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dtSource.Rows[i]["nm_grupo"].ToString() == dt.Rows[j]["grupo"].ToString())
                        {
                            double valor = Convert.ToDouble(dt.Rows[j]["valor"].ToString());
                            valor = valor + Convert.ToDouble(dtSource.Rows[i]["vl_totalAdquirido"].ToString());
                            dt.Rows[j]["valor"] = valor;
                            dt.AcceptChanges();
                        }
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            // Chart-level XML: thousands shown with '.', decimals with ',' and two places, and
            // each slice's percentage displayed.
            sb.Append("<chart palette='2' formatNumberScale='0' thousandSeparator='.' showBorder='0' decimalPrecision='2' decimalSeparator=',' showPercentageValues='1'>");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Shows only the text after the first hyphen. "01 - Material" becomes "Material",
                // and "A-B-C" becomes "B".
                string label = dt.Rows[i]["grupo"].ToString().IndexOf("-") >= 0 ? dt.Rows[i]["grupo"].ToString().Split('-')[1].Trim() : dt.Rows[i]["grupo"].ToString();
                // Turns a culture-formatted double such as "1234,5" into "1234.5", so the XML
                // value uses a dot.
                String value = dt.Rows[i]["valor"].ToString().Replace(',', '.');
                sb.Append("<set label='" + label + "' value='" + value + "'/>");
            }

            sb.Append("</chart>");

            sb.Capacity = sb.Length;

            // A new GUID gives each render a distinct chart id. No rows yields "", which clears
            // the element in the caller.
            grafico1 = dt.Rows.Count > 0 ? FusionCharts.RenderChartHTML(pathFlash + "Pie3D.swf", "", sb.ToString(), Guid.NewGuid().ToString(), "100%", "100%", false) : "";
            return grafico1;
        }

        #endregion

        #region Gráfico Consumo por Grupo

        /// <summary>
        /// Traz o resultado do relatório que irá gerar o gráfico
        /// </summary>
        private void bgwEstoqueMinimo_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same guard as the acquisition worker. This report takes only the year, passed as
            // dt_anoPpa.
            if (!String.IsNullOrEmpty(anoAlmoxarifado))
            {
                Hashtable resource = new Hashtable();
                resource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                resource["dt_anoPpa"] = anoAlmoxarifado;

                e.Result = Relatorio.getSource(resource, "relPPADemonstrativoReceitaOrc.frx");
            }
        }

        private void bgwEstoqueMinimo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;
                string html = getGraficoEstoqueMinimo(ds);
                webBrowser.Document.GetElementById("grfEstoqueMinimo").InnerHtml = html;
            }
            else
            {
                webBrowser.Document.GetElementById("grfEstoqueMinimo").InnerHtml = "";
            }
        }

        /// <summary>
        /// Builds a multi-series line chart. It has one series per qualifying source row and four
        /// points from VL_previsto1..4, placed against the base year and the three years after it.
        /// </summary>
        private string getGraficoEstoqueMinimo(DataSet ds)
        {
            DataTable dtSource = ds.Tables[0];
            DataTable dt = new DataTable();
            dt.Columns.Add("item");
            dt.Columns.Add("valor1", Type.GetType("System.Double"));
            dt.Columns.Add("valor2", Type.GetType("System.Double"));
            dt.Columns.Add("valor3", Type.GetType("System.Double"));
            dt.Columns.Add("valor4", Type.GetType("System.Double"));

            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                // Keeps a row only when its Item code, with trailing zeros dropped, has exactly
                // two digits. "1200" reverses to "0021" and becomes 21, so it is kept. "1000"
                // becomes 1 and "1210" becomes 121, so both are skipped. Non-numeric codes make
                // Convert.ToInt32 throw.
                string valor = Convert.ToInt32(Reverse(dtSource.Rows[i]["Item"].ToString())).ToString();
                if (valor.Length == 2)
                {
                    DataRow dr = dt.NewRow();

                    dr["item"] = dtSource.Rows[i]["especificacao"].ToString().Trim();
                    dr["valor1"] = Convert.ToDouble(dtSource.Rows[i]["VL_previsto1"].ToString());
                    dr["valor2"] = Convert.ToDouble(dtSource.Rows[i]["VL_previsto2"].ToString());
                    dr["valor3"] = Convert.ToDouble(dtSource.Rows[i]["VL_previsto3"].ToString());
                    dr["valor4"] = Convert.ToDouble(dtSource.Rows[i]["VL_previsto4"].ToString());

                    dt.Rows.Add(dr);
                }
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<chart lineThickness='1' showValues='0' thousandSeparator='.' showBorder='0' decimalPrecision='2' decimalSeparator=',' formatNumberScale='0' anchorRadius='2' divLineAlpha='20' divLineColor='CC3300' divLineIsDashed='1' showAlternateHGridColor='1' alternateHGridAlpha='5' alternateHGridColor='CC3300' shadowAlpha='40' labelStep='1' numvdivlines='5' chartRightMargin='35' bgColor='FFFFFF,CC3300' bgAngle='270' bgAlpha='10,10'>");

            sb.Append("<categories>");
            // For a base year N, the four category labels read N, N+1, N+2 and N+3. They line up
            // with valor1 to valor4 of every series.
            sb.Append("<category label='" + anoAlmoxarifado + "' />");
            sb.Append("<category label='" + (Convert.ToInt32(anoAlmoxarifado) + 1).ToString() + "' />");
            sb.Append("<category label='" + (Convert.ToInt32(anoAlmoxarifado) + 2).ToString() + "' />");
            sb.Append("<category label='" + (Convert.ToInt32(anoAlmoxarifado) + 3).ToString() + "' />");
            sb.Append("</categories>");

            // Cores padrões para os itens do gráfico
            string[] colors = new string[] { "92B3CC", "FFD934", "94C20A", "DB854F", "F77171", "B3DA8A", "D2CB2B", "DCC5F7", "FF95A4", "39BBFD" };

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The first ten series get fixed colours; any further series gets a random one.
                string color = i < colors.Length ? colors[i] : getHexColor();

                // Series names are written between single quotes without escaping.
                sb.Append("<dataset seriesName='" + dt.Rows[i]["item"].ToString() + "' color='" + color + "' anchorBorderColor='" + color + "' anchorBgColor='" + color + "'>");
                sb.Append("<set value='" + dt.Rows[i]["valor1"].ToString().Replace(',', '.') + "'/>");
                sb.Append("<set value='" + dt.Rows[i]["valor2"].ToString().Replace(',', '.') + "'/>");
                sb.Append("<set value='" + dt.Rows[i]["valor3"].ToString().Replace(',', '.') + "'/>");
                sb.Append("<set value='" + dt.Rows[i]["valor4"].ToString().Replace(',', '.') + "'/>");
                sb.Append("</dataset>");
            }

            sb.Capacity = sb.Length;
            sb.Append("</chart>");

            grafico2 = dt.Rows.Count > 0 ? FusionCharts.RenderChartHTML(pathFlash + "MSLine.swf?", "", sb.ToString(), Guid.NewGuid().ToString(), "100%", "100%", false) : "";
            return grafico2;
        }

        /// <summary>
        /// Retorna um hexa random
        /// </summary>
        private string getHexColor()
        {
            // Each channel comes from Next(255), so it lies in 0 to 254. For example, (18, 52, 86)
            // is formatted with X2 as "123456".
            Random r = new Random();
            int rc = r.Next(255);
            int gc = r.Next(255);
            int bc = r.Next(255);

            Color color = Color.FromArgb(rc, gc, bc);
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// Coloca em ordem inversa a string
        /// </summary>
        private string Reverse(string texto)
        {
            StringBuilder retorno = new StringBuilder();
            // Walks from the last character to the first, so "abc" returns "cba" and "" returns
            // "".
            for (int i = texto.Length - 1; i >= 0; i--)
            {
                retorno.Append(texto[i]);
            }
            retorno.Capacity = retorno.Length;
            return retorno.ToString();
        }

        #endregion

        #region Balancete Produto

        private void bgwBalanceteProduto_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!String.IsNullOrEmpty(anoAlmoxarifado))
            {
                Hashtable resource = new Hashtable();
                resource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                resource["dt_anoPpa"] = anoAlmoxarifado;

                // The fetched rows feed the grdBalanceteProduto table built in the completion
                // handler.
                e.Result = Relatorio.getSource(resource, "relPPADespesaOrgaoFonte.frx");
            }
        }

        private void bgwBalanceteProduto_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table width='100%' cellpadding='0' cellspacing='0'>");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Even-indexed rows get a light grey background, which gives alternating
                        // stripes starting from the first row.
                        string color = i % 2 == 0 ? "background-color:#F6F6F6" : "";

                        sb.Append("<tr style='font-size:11px;padding-top:3px;padding-bottom:3px;" + color + "' >");
                        sb.Append("<td width='35%'>" + dt.Rows[i]["orgao"].ToString() + "</td>");
                        // Formats the value as currency in the current culture, then removes an
                        // "R$ " prefix. Under pt-BR, 1234.5 turns from "R$ 1.234,50" into
                        // "1.234,50"; cultures with another symbol keep theirs.
                        sb.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta1"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        sb.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta2"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        sb.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta3"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        sb.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta4"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        sb.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        sb.Append("</tr>");
                    }

                    sb.Append("</table>");
                    sb.Capacity = sb.Length;
                    webBrowser.Document.GetElementById("grdBalanceteProduto").InnerHtml = sb.ToString();
                }
                else
                {
                    // An empty result or a failed query clears the table rather than leaving stale
                    // rows.
                    webBrowser.Document.GetElementById("grdBalanceteProduto").InnerHtml = "";
                }
            }
            else
            {
                webBrowser.Document.GetElementById("grdBalanceteProduto").InnerHtml = "";
            }
        }

        #endregion

        private string getTemplate()
        {
            System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The manifest name is the default namespace plus the folder path to the .htm file. A
            // wrong name makes GetManifestResourceStream return null.
            string _htmlLocation = "Contabilis.Global.Graficos.Templates.GraficoAlmoxarifado.htm";

            using (System.IO.Stream stream = _assembly.GetManifestResourceStream(_htmlLocation))
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public void Show()
        {
            try
            {
                // Only the first call, or any call while the year is still empty, copies the
                // reference period; later calls keep the stored year.
                if (String.IsNullOrEmpty(anoAlmoxarifado))
                {
                    anoAlmoxarifado = frmPrincipal.anoReferencia;
                    anoMesAlmoxarifado = frmPrincipal.anoMesReferencia;
                }

                if (!String.IsNullOrEmpty(anoAlmoxarifado))
                {
                    // Fills the page's "intervalo" element with the month name and the year,
                    // joined by "/".
                    webBrowser.Document.GetElementById("intervalo").InnerHtml = frmPrincipal.mesReferencia.MesExtenso() + "/" + anoAlmoxarifado;
                    // RunWorkerAsync throws if this worker is still busy from an earlier Show; the
                    // catch below then hides the browser.
                    bgwAquisicaoGrupo.RunWorkerAsync();
                }
                else
                {
                    WebBrowserVisible(false);
                }
            }
            catch (Exception)
            {
                WebBrowserVisible(false);
            }
        }

        private void WebBrowserVisible(bool visible)
        {
            // Hides by undocking and shrinking the control to 1x1 pixels at (-1, -1), which leaves
            // Visible unchanged.
            if (!visible)
            {
                webBrowser.Dock = DockStyle.None;
                webBrowser.Width = 1;
                webBrowser.Height = 1;
                webBrowser.Location = new Point(-1, -1);
            }
            else
            {
                // Docking to Fill gives the browser the parent's whole client area again, but
                // Width and Height are not set back directly.
                webBrowser.Dock = DockStyle.Fill;
                webBrowser.Location = new Point(0, 0);
            }
        }
    }
}
