/*
 * Builds a dashboard for a multi-year plan inside a hosted WebBrowser whose page must already
 * contain elements with the ids written below. Show resolves the base year, fills the year headers
 * and starts three BackgroundWorkers. Each worker loads one report's data with the CNPJ and year
 * as parameters. Each completion handler turns that data into FusionCharts HTML or an HTML table
 * and writes it into one element of the page. The last two chart HTML strings are cached so
 * SizeChange can reinsert them.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using _ixvivex.Chart;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

using System.ComponentModel;
using System.Drawing;
using System.Reflection;


namespace Contabilis
{
    public class GraficoPPA
    {
        /// <summary>
        /// Static, so every instance draws random series colors from one generator.
        /// </summary>
        private static Random rnd = new Random();
        private BackgroundWorker bgwDespesaFuncao = new BackgroundWorker();
        private BackgroundWorker bgwReceita = new BackgroundWorker();
        private BackgroundWorker bgwDespesaPoder = new BackgroundWorker();
        /// <summary>
        /// Empty until Show fills it from Ppa.getAnoAtual; once set, it is kept for later Show
        /// calls, and every DoWork handler skips the query while it is empty.
        /// </summary>
        private string anoPPA = "";
        private string pathFlash = "";
        /// <summary>
        /// Last HTML produced for the expense-by-function bar chart, reused by SizeChange; empty
        /// when no chart was built.
        /// </summary>
        private string grafico1 = "";
        /// <summary>
        /// Last HTML produced for the revenue line chart, reused by SizeChange.
        /// </summary>
        private string grafico2 = "";
        private WebBrowser webBrowser = null;

        public string Template
        {
            get
            {
                // Reads the embedded resource again on every access; nothing is cached.
                return getTemplate();
            }
        }

        public GraficoPPA(WebBrowser webBrowser)
        {
            // Removes "bin\Debug\" from the assembly path and appends "charts\", so
            // "...\Contabilis\bin\Debug\" becomes "...\Contabilis\charts\", the folder holding the
            // .swf chart files.
            pathFlash = Funcoes.getPathByAssembly().ToString().Replace("bin\\Debug\\", "") + "charts\\";

            this.webBrowser = webBrowser;

            // Each worker gets its own DoWork and completion handler, so the three reports load
            // independently and can finish in any order.
            bgwDespesaFuncao.DoWork += new DoWorkEventHandler(bgwDespesaFuncao_DoWork);
            bgwDespesaFuncao.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwDespesaFuncao_RunWorkerCompleted);

            bgwReceita.DoWork += new DoWorkEventHandler(bgwReceita_DoWork);
            bgwReceita.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwReceita_RunWorkerCompleted);

            bgwDespesaPoder.DoWork += new DoWorkEventHandler(bgwDespesaPoder_DoWork);
            bgwDespesaPoder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwDespesaPoder_RunWorkerCompleted);
        }

        /// <summary>
        /// Writes the cached chart HTML back into its container so each chart is rebuilt at the
        /// control's new size. The grdDespesaPorPoder table is plain HTML and is left alone.
        /// </summary>
        public void SizeChange()
        {
            if (!string.IsNullOrEmpty(grafico1))
            {
                webBrowser.Document.GetElementById("grfDespesaFuncao").InnerHtml = grafico1;
            }

            if (!string.IsNullOrEmpty(grafico2))
            {
                webBrowser.Document.GetElementById("grfDemonstrativoReceita").InnerHtml = grafico2;
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it only fetches data and touches no DOM. The DataSet is
        /// returned through e.Result to the completion handler.
        /// </summary>
        private void bgwDespesaFuncao_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrEmpty(anoPPA))
            {
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_anoPpa"] = anoPPA;

                e.Result = Relatorio.getSource(parametros, "relPPADespesaFuncaoSubFuncao.frx");
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, which is why the
        /// document can be updated here and not in DoWork.
        /// </summary>
        private void bgwDespesaFuncao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;

                if (ds.Tables.Count > 0)
                {
                    string grafico = getGraficoDespesaFuncao(ds);

                    webBrowser.Document.GetElementById("grfDespesaFuncao").InnerHtml = grafico;
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Sums vl_saldoInicial per distinct funcao and renders the totals as a horizontal bar
        /// chart. Rows ("Saúde", 10) and ("Saúde", 5) become one bar worth 15.
        /// </summary>
        private string getGraficoDespesaFuncao(DataSet ds)
        {
            DataTable dt = ds.Tables[0];

            DataTable dtDespesaFuncao = new DataTable();
            dtDespesaFuncao.Columns.Add("funcao");
            dtDespesaFuncao.Columns.Add("valor", Type.GetType("System.Double"));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Single quotes are doubled so a function name containing an apostrophe still
                // forms a valid Select filter.
                if (dtDespesaFuncao.Select("funcao = '" + dt.Rows[i]["funcao"].ToString().Replace("'", "''") + "'").Length == 0)
                {

                    DataRow drDespesaFuncao = dtDespesaFuncao.NewRow();
                    drDespesaFuncao["funcao"] = dt.Rows[i]["funcao"].ToString();
                    drDespesaFuncao["valor"] = Convert.ToDouble(dt.Rows[i]["vl_saldoInicial"].ToString());
                    dtDespesaFuncao.Rows.Add(drDespesaFuncao);
                }
                else
                {
                    // Scans every row rather than stopping at the first match. Since the table is
                    // built without duplicates, only one row matches.
                    for (int j = 0; j < dtDespesaFuncao.Rows.Count; j++)
                    {
                        if (dt.Rows[i]["funcao"].ToString() == dtDespesaFuncao.Rows[j]["funcao"].ToString())
                        {
                            double valor = Convert.ToDouble(dtDespesaFuncao.Rows[j]["valor"].ToString());
                            valor = valor + Convert.ToDouble(dt.Rows[i]["vl_saldoInicial"].ToString());
                            dtDespesaFuncao.Rows[j]["valor"] = valor;
                            dtDespesaFuncao.AcceptChanges();
                        }
                    }
                }
            }

            StringBuilder template = new StringBuilder();

            template.Append("<chart  palette='2' formatNumberScale='0' thousandSeparator='.' showBorder='0' decimalPrecision='2' decimalSeparator=',' useRoundEdges='1'>");

            for (int i = 0; i < dtDespesaFuncao.Rows.Count; i++)
            {
                // Keeps only the text between the first and second hyphen, trimmed, so "04 -
                // Administração" is labeled "Administração". Names without a hyphen are used
                // whole.
                string funcao = dtDespesaFuncao.Rows[i]["funcao"].ToString().IndexOf("-") >= 0 ? dtDespesaFuncao.Rows[i]["funcao"].ToString().Split('-')[1].Trim() : dtDespesaFuncao.Rows[i]["funcao"].ToString();
                // Turns a decimal comma from the current culture into a dot, so a value of 1234,5
                // is written as value='1234.5'.
                string valor = dtDespesaFuncao.Rows[i]["valor"].ToString().Replace(",", "."); ;

                template.Append("<set label='" + funcao + "' value='" + valor + "'/>");
            }

            template.Append("</chart>");

            template.Capacity = template.Length;

            // With no rows the method returns an empty string, which clears the container when the
            // handler writes it. The random Guid gives each render a distinct chart id.
            grafico1 = dtDespesaFuncao.Rows.Count > 0 ? FusionCharts.RenderChartHTML(pathFlash + "Bar2D.swf", "", template.ToString(), Guid.NewGuid().ToString(), "100%", "100%", false) : "";

            return grafico1;
        }


        private void bgwReceita_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrEmpty(anoPPA))
            {
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_anoPpa"] = anoPPA;

                e.Result = Relatorio.getSource(parametros, "relPPADemonstrativoReceitaOrc.frx");
            }
        }

        /// <summary>
        /// On error the container is emptied instead of keeping a previous chart.
        /// </summary>
        private void bgwReceita_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;

                string grafico = getGraficoDemonstrativoReceita(ds);

                webBrowser.Document.GetElementById("grfDemonstrativoReceita").InnerHtml = grafico;
            }
            else
            {
                webBrowser.Document.GetElementById("grfDemonstrativoReceita").InnerHtml = "";
            }
        }

        /// <summary>
        /// Builds a multi-series line chart with one series per selected revenue item and four
        /// points for the base year and the three years after it.
        /// </summary>
        private string getGraficoDemonstrativoReceita(DataSet ds)
        {
            DataTable dt = ds.Tables[0];

            DataTable dtNieRec = new DataTable();
            dtNieRec.Columns.Add("item");
            dtNieRec.Columns.Add("valor1", Type.GetType("System.Double"));
            dtNieRec.Columns.Add("valor2", Type.GetType("System.Double"));
            dtNieRec.Columns.Add("valor3", Type.GetType("System.Double"));
            dtNieRec.Columns.Add("valor4", Type.GetType("System.Double"));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The item code is reversed and parsed, which drops the code's trailing zeros.
                // Only codes with exactly two digits left are kept. "1100000" becomes "0000011",
                // then 11, and is kept; "1110000" becomes 111 and is skipped. A code that is not
                // purely digits makes Convert.ToInt32 throw.
                string item = Convert.ToInt32(Reverse(dt.Rows[i]["Item"].ToString())).ToString();

                if (item.Length == 2)
                {
                    DataRow drNieRec = dtNieRec.NewRow();
                    drNieRec["item"] = dt.Rows[i]["especificacao"].ToString().Trim();
                    drNieRec["valor1"] = Convert.ToDouble(dt.Rows[i]["VL_previsto1"].ToString());
                    drNieRec["valor2"] = Convert.ToDouble(dt.Rows[i]["VL_previsto2"].ToString());
                    drNieRec["valor3"] = Convert.ToDouble(dt.Rows[i]["VL_previsto3"].ToString());
                    drNieRec["valor4"] = Convert.ToDouble(dt.Rows[i]["VL_previsto4"].ToString());
                    dtNieRec.Rows.Add(drNieRec);
                }
            }

            StringBuilder template = new StringBuilder();

            template.Append("<chart lineThickness='1' showValues='0' thousandSeparator='.' showBorder='0' decimalPrecision='2' decimalSeparator=',' formatNumberScale='0' anchorRadius='2' divLineAlpha='20' divLineColor='CC3300' divLineIsDashed='1' showAlternateHGridColor='1' alternateHGridAlpha='5' alternateHGridColor='CC3300' shadowAlpha='40' labelStep='1' numvdivlines='5' chartRightMargin='35' bgColor='FFFFFF,CC3300' bgAngle='270' bgAlpha='10,10'>");

            template.Append("<categories>");
            // If anoPPA is N, the four categories are labeled N, N+1, N+2 and N+3, matching
            // VL_previsto1 through VL_previsto4 in order.
            template.Append("<category label='" + anoPPA + "' />");
            template.Append("<category label='" + Convert.ToString(Convert.ToInt32(anoPPA) + 1) + "' />");
            template.Append("<category label='" + Convert.ToString(Convert.ToInt32(anoPPA) + 2) + "' />");
            template.Append("<category label='" + Convert.ToString(Convert.ToInt32(anoPPA) + 3) + "' />");
            template.Append("</categories>");

            string[] colors = { "92B3CC", "FFD934", "94C20A", "DB854F", "F77171", "B3DA8A", "D2CB2B", "DCC5F7", "FF95A4", "39BBFD" };

            for (int i = 0; i < dtNieRec.Rows.Count; i++)
            {
                // The first ten series use the fixed palette; series from the eleventh on get a
                // random color.
                string color = i < colors.Length ? colors[i] : getHexColor();

                template.Append("<dataset seriesName='" + dtNieRec.Rows[i]["item"].ToString() + "' color='" + color + "' anchorBorderColor='" + color + "' anchorBgColor='" + color + "'>");
                template.Append("<set value='" + dtNieRec.Rows[i]["valor1"].ToString().Replace(",", ".") + "'/>");
                template.Append("<set value='" + dtNieRec.Rows[i]["valor2"].ToString().Replace(",", ".") + "'/>");
                template.Append("<set value='" + dtNieRec.Rows[i]["valor3"].ToString().Replace(",", ".") + "'/>");
                template.Append("<set value='" + dtNieRec.Rows[i]["valor4"].ToString().Replace(",", ".") + "'/>");
                template.Append("</dataset>");
            }

            template.Capacity = template.Length;

            template.Append("</chart>");

            // Rendered only when at least one item survived the two-digit filter; otherwise the
            // cached and returned HTML is empty.
            grafico2 = dtNieRec.Rows.Count > 0 ? FusionCharts.RenderChartHTML(pathFlash + "MSLine.swf?", "", template.ToString(), Guid.NewGuid().ToString(), "100%", "100%", false) : "";

            return grafico2;
        }

        /// <summary>
        /// Each channel comes from rnd.Next(255), so it ranges 0 to 254. Each is written as two
        /// uppercase hex digits, for example (10, 200, 0) gives "0AC800".
        /// </summary>
        private string getHexColor()
        {
            Color Rndcolor = Color.FromArgb(rnd.Next(255), rnd.Next(255), rnd.Next(255));

            return Rndcolor.R.ToString("X2") + Rndcolor.G.ToString("X2") + Rndcolor.B.ToString("X2");
        }

        /// <summary>
        /// Returns the characters in reverse order; an empty string yields an empty string.
        /// </summary>
        private string Reverse(string texto)
        {
            StringBuilder ret = new StringBuilder();
            for (int i = texto.Length - 1; i >= 0; i--)
            {
                ret.Append(texto[i].ToString());
            }

            ret.Capacity = ret.Length;

            return ret.ToString();
        }

        private void bgwDespesaPoder_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrEmpty(anoPPA))
            {
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_anoPpa"] = anoPPA;

                e.Result = Relatorio.getSource(parametros, "relPPADespesaOrgaoFonte.frx");
            }
        }

        /// <summary>
        /// Builds a plain HTML table instead of a chart. It has one row per orgao, with the four
        /// yearly goals and the total in right-aligned cells. An error or a DataSet without tables
        /// clears the grid.
        /// </summary>
        private void bgwDespesaPoder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DataSet ds = e.Result as DataSet;

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    StringBuilder template = new StringBuilder();

                    template.Append("<table width='100%' cellpadding='0' cellspacing='0'>");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows with an even index (0, 2, ...) get a light grey background, giving
                        // alternating stripes.
                        string background = (i % 2 == 0) ? "background-color:#F6F6F6" : "";

                        template.Append("<tr style='font-size:11px;padding-top:3px;padding-bottom:3px;" + background + "' >");
                        template.Append("<td width='35%'>" + dt.Rows[i]["orgao"].ToString() + "</td>");
                        // Formats as currency with two decimals under the current culture, then
                        // removes a literal "R$ " prefix. Where the culture renders "R$ 1.234,50",
                        // the cell shows "1.234,50".
                        template.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta1"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        template.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta2"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        template.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta3"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        template.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_meta4"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");
                        template.Append("<td width='13%' style='text-align:right'>" + Convert.ToDouble(dt.Rows[i]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "") + "</td>");

                        template.Append("</tr>");
                    }

                    template.Append("</table>");

                    template.Capacity = template.Length;

                    webBrowser.Document.GetElementById("grdDespesaPorPoder").InnerHtml = template.ToString();
                }
                else
                {
                    webBrowser.Document.GetElementById("grdDespesaPorPoder").InnerHtml = "";
                }
            }
            else
            {
                webBrowser.Document.GetElementById("grdDespesaPorPoder").InnerHtml = "";
            }
        }

        /// <summary>
        /// Reads the page markup from the assembly's embedded resource with this exact name. A
        /// renamed or moved resource yields no stream, and the reader fails.
        /// </summary>
        private string getTemplate()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            string resourceName = "Contabilis.Global.Graficos.Templates.GraficoPPA.htm";

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Any exception here hides the browser. This covers a missing element id, a year that
        /// Convert.ToInt32 cannot parse, or a failure to start a worker. Calling Show again while a
        /// worker is still busy makes RunWorkerAsync throw and lands in the same catch.
        /// </summary>
        public void Show()
        {
            try
            {
                // The year is looked up only once; later calls reuse the stored anoPPA.
                if (string.IsNullOrEmpty(anoPPA))
                {
                    anoPPA = Ppa.getAnoAtual(frmPrincipal.nu_cnpj);
                }

                if (!string.IsNullOrEmpty(anoPPA))
                {
                    // If anoPPA is N, the header shows "N-(N+3)", and Ano1 to Ano4 show N through
                    // N+3. These match the four value columns of the table and the four chart
                    // categories.
                    webBrowser.Document.GetElementById("intervalo").InnerHtml = anoPPA + "-" + Convert.ToString(Convert.ToInt32(anoPPA) + 3);
                    webBrowser.Document.GetElementById("Ano1").InnerHtml = anoPPA;
                    webBrowser.Document.GetElementById("Ano2").InnerHtml = Convert.ToString(Convert.ToInt32(anoPPA) + 1);
                    webBrowser.Document.GetElementById("Ano3").InnerHtml = Convert.ToString(Convert.ToInt32(anoPPA) + 2);
                    webBrowser.Document.GetElementById("Ano4").InnerHtml = Convert.ToString(Convert.ToInt32(anoPPA) + 3);

                    // All three workers start together, so their completion handlers may update
                    // the page in any order.
                    bgwDespesaFuncao.RunWorkerAsync();
                    bgwReceita.RunWorkerAsync();
                    bgwDespesaPoder.RunWorkerAsync();
                }
                else
                {
                    // With no year for this CNPJ there is nothing to show, so the browser is
                    // collapsed instead of showing an empty page.
                    WebBrowserVisible(false);
                }
            }
            catch (Exception)
            {
                WebBrowserVisible(false);
            }
        }

        /// <summary>
        /// Hiding does not use the Visible property. The control is undocked, shrunk to 1x1 and
        /// moved to (-1,-1). Showing docks it to fill its parent again; the size then comes from
        /// the dock.
        /// </summary>
        private void WebBrowserVisible(bool visible)
        {
            if (!visible)
            {
                webBrowser.Dock = DockStyle.None;
                webBrowser.Width = 1;
                webBrowser.Height = 1;
                webBrowser.Location = new Point(-1, -1);
            }
            else
            {
                webBrowser.Dock = DockStyle.Fill;
                webBrowser.Location = new Point(0, 0);
            }
        }
    }
}
