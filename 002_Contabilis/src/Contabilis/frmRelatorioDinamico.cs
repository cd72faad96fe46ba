/*
 * Lists the available reports for the current CNPJ as radio buttons, optionally collects filter
 * values in a ReportFilter dialog, and sends the chosen report to the shared report viewer. The
 * form runs in one of two modes, and every method tells them apart by comparing TitleText with
 * "Minhas Relações". In that mode a saved relation is printed by filling the grid from a database
 * view and converting the grid into a report. In the other mode each item of a dynamic report is
 * printed by reflectively calling private Hashtable-returning methods of another form class. The
 * list is loaded on a BackgroundWorker, and reportFilterResult carries the dialog's selections to
 * the print path until it is cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using System.Collections.Generic;
using _ixvivex.Tauro.Components.ReportFilter.Models;


namespace Contabilis
{
    public partial class frmRelatorioDinamico : Office2007Form
    {
        /// <summary>
        /// Filter selections from the last ReportFilter dialog that ended with OK. They are read by
        /// obterGridRelacaoRelatorio and imprimirRelatorioDinamico, and cleared after a print so
        /// the next print is unfiltered.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Replaced on every Filtrar click; AddReport passes its getFilterData() to each registered
        /// report.
        /// </summary>
        private ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Built by processarFiltroDinamicamente in relations mode. obterGridRelacaoRelatorio uses
        /// it to map a filter's FieldText back to the parts of the view column name.
        /// </summary>
        private DataTable dtFiltrosRelacao = null;
        public frmRelatorioDinamico()
        {
            InitializeComponent();
            // The viewer is a shared instance, so this flag decides report editing for every
            // report shown through it; only the "Root" profile gets it.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
        }

        public frmRelatorioDinamico(bool minhasRelacoes)
        {
            // The bool argument is not read. Calling this overload is what switches the form into
            // relations mode, through the TitleText set below.
            InitializeComponent();
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            // Relations are printed without the month and year pickers, so both combos and their
            // labels are hidden.
            this.lblFiltroAno.Visible = false;
            this.lblFiltroMes.Visible = false;
            this.cbbAno.Visible = false;
            this.cbbMes.Visible = false;
            this.lblTituloMaior.Text = "Minhas Relações";
            this.lblTituloMenor.Text = "Minhas Relações";
            this.TitleText = "Minhas Relações";
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always allowed.
            e.Cancel = false;
        }

        private void setLabelInformativo()
        {
            // Types are compared by full type name, so only plain RadioButton controls are
            // matched, not subclasses. It runs after bgwLoad_RunWorkerCompleted has added the
            // buttons.
            foreach (Control c in this.tabRelatorio.Controls)
            {
                if (c.GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton rd = (RadioButton)c;
                    rd.Click += new EventHandler(radio_Click);
                }
            }
        }

        private void radio_Click(object sender, EventArgs e)
        {
            this.lblRelatorio.Text = ((RadioButton)sender).Text;
        }

        private bool PossuiFiltro(object tagRadioButton)
        {
            // The conditional returns the same value that ReportFilter.FilterContains gives for
            // the radio button's tag.
            return ReportFilter.FilterContains(tagRadioButton) ? true : false;

        }

        private void CarregarComboAno()
        {
            // Years come from Parametros for the current CNPJ, and the one equal to anoReferencia
            // is preselected.
            Hashtable Keys = new Hashtable();
            Keys["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dt = Parametros.Consultar(null,Keys);
            this.cbbAno.DataSource = dt;
            this.cbbAno.ValueMember = "dt_ano";
            this.cbbAno.DisplayMember = "dt_ano";
            this.cbbAno.SelectedValue = frmPrincipal.anoReferencia;

            
        }

        private void CarregarComboMes()
        {
            // Lists every month from 1 up to mesCompetencia, skipping 13 and zero-padding each
            // number before MesExtenso. For example, "05" gives 01 to 05, and "13" stops at 12.
            // The value 14 yields a single entry instead.
            if (int.Parse(frmPrincipal.mesCompetencia) != 14){
                for(int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia) ; i++){
                    if (i != 13){
                        // Replicate pads to two digits: i = 7 gives "07", and i = 12 gives zero
                        // padding, so "12".
                        String mesString = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        this.cbbMes.Items.Add(mesString);
                    }
                }
            }else{
                this.cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

           
            // Selection is by the month's text, so it works only when MesExtenso(mesCompetencia)
            // equals one of the strings added above.
            this.cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        private void imprimirRelacaoRelatorio(DataTable dtRelacao)
        {
            // Prints a saved relation. It reads only row 0 of dtRelacao, which ImprimirRelatorio
            // guarantees exists.
            MostraEspera mostraEspera = new MostraEspera();

            try
            {
                mostraEspera.Executar(true);

                // The grid must be filled first, because ConvertGridViewToReport builds the report
                // from the grid's columns and rows.
                obterGridRelacaoRelatorio(dtRelacao);

                _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio();
                Hashtable parametro = new Hashtable();

                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;
                parametro["@Titulo"] = dtRelacao.Rows[0]["nm_relacao"];
                parametro["@Informativo"] = "";

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // A tp_orientacao of 1 gives landscape; any other integer gives portrait.
                rel.ConvertGridViewToReport(this.grid, int.Parse(dtRelacao.Rows[0]["tp_orientacao"].ToString()) == 1 ? _ixvivex.Report.Relatorio.Orientation.Landscape : _ixvivex.Report.Relatorio.Orientation.Portrait);
                rel.AddParametro(parametro);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {

                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The wait indicator is hidden even when building or showing the report throws.
                mostraEspera.Executar(false);
            }
        }

        private DataGridView obterGridRelacaoRelatorio(DataTable dtRelacao)
        {
            // Columns are cleared and auto-generation is off, so the grid ends up with only the
            // columns listed in the relation's JSON.
            this.grid.Columns.Clear();
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Hashtable keys = new Hashtable();
            keys.Add("nm_view",dtRelacao.Rows[0]["nm_view"].ToString());
            keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);

            //Impln Filtro Dinamico
            if (reportFilterResult != null && reportFilterResult.Count > 0)
            {
                String ds_filtroDinamico = "";
                foreach (var reportFilterResultModel in reportFilterResult.AsEnumerable())
                {
                    // The lookup tries DisplayMember first, then RenamedDisplayMember, because
                    // processarFiltroDinamicamente stores a changed header text in the second
                    // column. If neither matches, indexing [0] throws to the caller.
                    DataRow[] drFiltro = dtFiltrosRelacao.Select("DisplayMember = '" + reportFilterResultModel.FieldText + "'");
                    DataRow drFiltroRelacao;

                    if(drFiltro.Length > 0){
                        drFiltroRelacao = drFiltro[0];
                    }else{
                        drFiltroRelacao = dtFiltrosRelacao.Select("RenamedDisplayMember = '" + reportFilterResultModel.FieldText + "'")[0];
                    }

                    // Doubling single quotes keeps the value inside the SQL string literal it is
                    // placed in; a null value becomes empty.
                    string valorFiltro = (reportFilterResultModel.FieldValue ?? "").Replace("'", "''");

                    // The bracketed name rebuilds the full '#'-joined view column name. For
                    // example, columnName "cd_conta", DisplayMember "Conta", ValueMember "cd" and
                    // DataType "string" with value "1;2" give
                    // "dbo.fn_CampoEmLista([cd_conta#Conta#cd#string],'1;2', ';') = 1". Every
                    // condition except the last gets a trailing " and ".
                    ds_filtroDinamico += reportFilterResult.IndexOf(reportFilterResultModel) != reportFilterResult.Count - 1 ?
                        "dbo.fn_CampoEmLista([" + (!string.IsNullOrEmpty(drFiltroRelacao["columnName"].ToString()) ? drFiltroRelacao["columnName"] + "#" : "") + drFiltroRelacao["DisplayMember"] + "#" + drFiltroRelacao["ValueMember"] + "#" + drFiltroRelacao["DataType"] + "],'" + valorFiltro + "', ';') = 1 and ":
                        "dbo.fn_CampoEmLista([" + (!string.IsNullOrEmpty(drFiltroRelacao["columnName"].ToString()) ? drFiltroRelacao["columnName"] + "#" : "") + drFiltroRelacao["DisplayMember"] + "#" + drFiltroRelacao["ValueMember"] + "#" + drFiltroRelacao["DataType"] + "],'" + valorFiltro + "', ';') = 1";
                }

                keys["ds_filtroDinamico"] = ds_filtroDinamico;
            }

            DataTable dt = RelacaoRelatorio.ConsultarViewRelacao(keys);

            foreach (DataColumn dtCol in dt.Columns)
            {
                // View columns carry metadata after '#'. Keeping only the first part makes them
                // match the DataPropertyName set from the JSON's columnName.
                dtCol.ColumnName = dtCol.ColumnName.Split('#')[0];
            }

            this.grid.DataSource = dt;
            // The relation's JSON supplies one row per column, with columnIndex, columnName,
            // headerText and columnWidth.
            DataTable dtColunas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dtRelacao.Rows[0]["ds_jsonRelacao"].ToString());

            OrderedEnumerableRowCollection<DataRow> linhas =
                        from col in dtColunas.AsEnumerable().Cast<DataRow>()
                        orderby col["columnIndex"]
                        select col;
                        
            foreach (DataRow linha in linhas)
            {
                // The Contains check sees only columns added earlier in this loop. Cutting at the
                // first '0' turns "vl_total0" into "vl_total", while the column itself is still
                // named with the full trimmed text.
                string columnName = linha["columnName"].ToString().Split('0')[0].Trim();//Tratando 0 em colunas numéricas: vl_atualizadoCredito

                if(!this.grid.Columns.Contains(columnName))
                {
                    DataGridViewTextBoxColumn Col = new DataGridViewTextBoxColumn();
                    Col.HeaderText = linha["headerText"].ToString().Trim();
                    Col.Name = linha["columnName"].ToString().Trim();
                    Col.ReadOnly = true;
                    Col.DataPropertyName = linha["columnName"].ToString().Trim();//Necessário para retornar valor no column.Value;
                    // columnWidth must parse as an integer. With Fill mode it acts as a relative
                    // weight, not a pixel width.
                    Col.FillWeight = int.Parse(linha["columnWidth"].ToString().Trim());
                    Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;//Resolvendo o problema de tamanhos diferentes

                    this.grid.Columns.Add(Col);

                    grid.Refresh();
                }
            }
            return this.grid;
        }

        private void imprimirRelatorioDinamico(int sqRelatorio)
        {
            // Each row returned here is printed as its own report, and all of them are added to
            // the viewer before btnImprimir_Click shows it.
            _ixvivex.ContabilisBusinessRules.RelatorioDinamico relatorio = new _ixvivex.ContabilisBusinessRules.RelatorioDinamico();
            relatorio.SqRelatorio = sqRelatorio;
            relatorio.NuCnpj = frmPrincipal.nu_cnpj;

            DataTable dtReports = relatorio.getItemRelatorioDinamico();

            
            for(int i=0; i<dtReports.Rows.Count; i++)
            {
                string nm_classe = dtReports.Rows[i]["nm_classe"].ToString();
                // The class is looked up by name in the Contabilis namespace and instantiated
                // below only to call its private methods; the form is never shown.
                Type type = Type.GetType("Contabilis." + nm_classe);//Namespace utilizado para localizar a classe

                MethodInfo mtEventos = null, mtFiltro = null;
                MethodInfo[] mtTodos = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance);
                
                // A private Hashtable method with two parameters supplies the query keys, and one
                // with one parameter supplies the report parameters. GetMethods has no guaranteed
                // order, so the class should have exactly one of each shape. The scan stops once
                // both are found.
                for (int j = 0; j < mtTodos.Length; j++)
                {
                    if (mtTodos[j].IsPrivate && mtTodos[j].ReturnType.ToString() == "System.Collections.Hashtable")
                    {
                        if (mtTodos[j].GetParameters().Length == 2)
                        {
                            mtEventos = mtTodos[j];
                        }
                        else if(mtTodos[j].GetParameters().Length == 1)
                        {
                            mtFiltro = mtTodos[j];
                        }
                    }

                    if (mtEventos != null && mtFiltro != null)
                    {
                        break;
                    }
                }

                

                // anoReferencia is joined with the month number that Funcoes.MesNumerico gives for
                // the selected month name, and the result is passed to the keys method.
                string dt_exercicio = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                string report = dtReports.Rows[i]["sg_relatorio"].ToString();

                // Synthetic and summary variants are mapped to their base .frx template before the
                // form's methods are called, so those methods see the base name.
                if (report == "relRazaoSintetico.frx")
                {
                    report = "relRazao.frx";
                }
                else if (report == "relBalanceteVerificacaoSintetico.frx")
                {
                    report = "relBalanceteVerificacao.frx";
                }
                else if (report == "relDemonstrativoDespesaOrcPorTipoPorUO.frx" || report == "relDemonstrativoDespesaOrcPorTipoResumo.frx")
                {
                    report = "relDemonstrativoDespesaOrcPorTipo.frx";
                }
                else if (report == "relDemonstrativoDespSubElementoResumo.frx")
                {
                    report = "relDemonstrativoDespSubElemento.frx";
                }

                Form form = (Form)Activator.CreateInstance(type);
                // The two-parameter method gets the template name and period and returns the query
                // keys. The one-parameter method gets the template name and returns the header
                // parameters.
                Object keys = mtEventos.Invoke(form, new object[] { report, dt_exercicio });
                Object parametro = mtFiltro.Invoke(form, new object[] { report });

                Hashtable parameters = keys as Hashtable;

                // The year combo's text overrides dt_ano, but only when the form's method already
                // put that key in.
                if (parameters.Contains("dt_ano"))
                {
                    parameters["dt_ano"] = cbbAno.Text;
                }

                Hashtable parameter = parametro as Hashtable;

              
                ReportFilterResultModel periodoFilter = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");
                // A "dt_periodo" filter with FieldValue "A|B" gives "De A à B". Otherwise an
                // existing value containing "Exercício" becomes "Exercício: " plus the year, and
                // any other value becomes month text, "/", year.
                parameter["@Exercicio"] = periodoFilter != null ? "De " + periodoFilter.FieldValue.Split('|')[0] + " à " + periodoFilter.FieldValue.Split('|')[1]:                                                                     
                                                                  parameter["@Exercicio"].ToString().IndexOf("Exercício") >= 0 ? "Exercício: " + cbbAno.Text : 
                                                                  cbbMes.Text + "/" + cbbAno.Text;


                // Both branches call AddReport. Filter values are copied into the query keys under
                // their FieldName only when ReportFilter.DataTypeContains(report, "between") is
                // true, a test that does not depend on k.
                if (reportFilterResult.Count > 0)
                {
                    for(int k = 0; k < reportFilterResult.Count; k++)
                    {
                        if (ReportFilter.DataTypeContains(report, "between"))
                        {
                            parameters[reportFilterResult[k].FieldName] = reportFilterResult[k].FieldValue;
                        }
                    }
                    AddReport(parameters, parameter, report);
                }
                else
                {
                    AddReport(parameters, parameter, report); 
                }
                
              
              
            }
        }
        
        private void ImprimirRelatorio()
        {
            // The checked radio's tag is "sq;view" in relations mode and just the number
            // otherwise. Taking the part before ';' works for both.
            int sqRelacao = int.Parse(Funcoes.RadioButtonTag(tabRelatorio).Split(';')[0]);
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = null;

            if (this.TitleText == "Minhas Relações")
            {
                keys["sq_relacao"] = sqRelacao;
                dt = RelacaoRelatorio.Consultar(null, keys);
            }
            else
            {
                keys["sq_relatorio"] = sqRelacao;
                dt = _ixvivex.ContabilisBusinessRules.RelatorioDinamico.Consultar(null, keys);
            }
            
            // When the lookup returns no row, nothing is printed and no message is shown.
            if (dt.Rows.Count > 0)
            {
                if (this.TitleText == "Minhas Relações")
                {
                    imprimirRelacaoRelatorio(dt);
                }
                else
                {
                    imprimirRelatorioDinamico(sqRelacao);
                }
            }
        }

        /// <summary>
        /// Loads the data for one template and adds the finished report to the viewer without
        /// showing it. Some templates load an extra template's dataset as well, and some variants
        /// are renamed to the template that actually renders them.
        /// </summary>
        private void AddReport(Hashtable keys,Hashtable parametro,string report)
        {
            DataSet dataSet = new DataSet();
            
            if (report == "relSumarioGeral.frx")
            {
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { report, "relAnexoIXDespesaOrgaoFuncao.frx" });
            }else if(report == "relExtratoContaCorrenteSintetica.frx")
            {
                report = "relExtratoContaCorrente.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { "relExtratoContaCorrente.frx" });
            }else if (report == "relContaBancoAnaliticoFonteRecurso.frx")
            {
                report = "relContaBancoFonteRecurso.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { "relContaBancoFonteRecurso.frx" });
            }else if(report == "relNotaContasAPagar.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { report, "relNotaContasAPagarEvento.frx" });
            }else if (report == "relContasAPagarAnalitico.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { report, "relContasAPagarAnalitico.frx" });
            }else if(report == "relRelacaoBancariaSintetica.frx"){
                report = "relRelacaoBancaria.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { "relRelacaoBancaria.frx" });
            }else if(report == "relResumoFolhaPagamento.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { report, "relResumoRetencaoFolhaPagamento.frx" });
            }else if (report == "relRelacaoCreditoAdicionalAnaliticoFonte.frx" || report == "relRelacaoCreditoAdicionalAnalitico.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { "relRelacaoCreditoAdicionalAnalitico.frx", "relRelacaoCreditoAdicionalAnalitico.frx" });
            }else if (report == "relDemonstrativoDespFuncaoSubFuncaoSintetico.frx"){
                report = "relDemonstrativoDespFuncaoSubFuncao.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { "relDemonstrativoDespFuncaoSubFuncao.frx" });
            }else if (report == "relEmpenhosPagosSubElemento.frx"){
                report = "relEmpenhosPagos.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { "relEmpenhosPagos.frx" });
            }else if(report == "relRelacaoRestosAPagar.frx"){
                report = "relExtratoFornecedorRestosAPagar.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new[] { "relExtratoFornecedorRestosAPagar.frx" });
            }else if (report == "relNotaLiquidacao.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { "relNotaLiquidacao.frx", "relNotaLiquidacaoEventoPCASP.frx" });
            }else if(report == "relDemonstrativoRP.frx"){
                report = "relRPExercicioAnterior.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, "relRPExercicioAnterior.frx");
            }else if (report == "relAnexoXIVBalancoPatrimonialAnalitico.frx"){
                report = "relAnexoXIVBalancoPatrimonial.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, "relAnexoXIVBalancoPatrimonial.frx");
            }else if (report == "relAnexoXIIIBalancoFinanceiroSintetico.frx"){
                report = "relAnexoXIIIBalancoFinanceiro.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, "relAnexoXIIIBalancoFinanceiro.frx");
            }else if (report == "relLOA.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { report, "relReceitaSegundoOrigem.frx" });
            }else if (report == "relQddComDecreto.frx"){
                report = "relQdd.frx";
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { "relQdd.frx" });
            }else if (report == "relDemonstrativoDespesaPessoal.frx"){
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, new string[] { report, "relDemonstrativoDespesaPessoal.frx" });
            }else{
                           
                // Any template not listed above is loaded by its own name alone.
                dataSet = _ixvivex.Report.Relatorio.getSource(keys, report);

            }

            // Only the first table is checked. If it has no rows, relSemMovimento.frx is rendered
            // instead of the requested template.
            report = dataSet.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio(report);

            // The dataset is passed by ref, so the signature step can replace it. It therefore has
            // to run before RegistrarDados.
            _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dataSet, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
            rel.RegistrarDados(dataSet, this.reportFilter.getFilterData());
            rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
            rel.AddParametro(parametro);
            
            _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the finally block, so a second click cannot start
            // another print while this one runs.
            MostraEspera mostraEspera = new MostraEspera();
            try
            {
                mostraEspera.Executar(true);

                this.btnImprimir.Enabled = false;

                ImprimirRelatorio();

                // The indicator is hidden before the viewer opens; the call in finally covers the
                // error path.
                mostraEspera.Executar(false);

                _ixvivex.Report.Viewer.Instance.Show();
                // Filter selections are cleared only when printing succeeds; after an exception
                // they stay for the next print.
                reportFilterResult.Clear();
            }
            catch (Exception ex)
            {

                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
                this.btnImprimir.Enabled = true;
            }
        }

        private void frmRelatorioDinamico_Load(object sender, EventArgs e)
        {
            try
            {
                //no Mono a janela filha não recebe Enter quando é aberta e ativada: a lista dos relatórios é lida ao ativá-la
                this.Activated += delegate { if (!bgwLoad.IsBusy) frmRelatorioDinamico_Enter(this, EventArgs.Empty); };
                this.CarregarComboMes();
                this.CarregarComboAno();
                // A zero height keeps the grid from taking visible space while it still exists for
                // binding and conversion.
                grid.Size = new Size(this.Width,0);
            }
            catch (Exception ex)
            {

                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmRelatorioDinamico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form.
                this.Close();
            }
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The DataTable is handed to bgwLoad_RunWorkerCompleted
            // through e.Result.
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            if (this.TitleText == "Minhas Relações")
            {
                keys["sq_sistema"] = 5;
                // Relations mode loads the saved relations for the CNPJ with sq_sistema set to 5;
                // the other mode loads the dynamic report list.
                e.Result = RelacaoRelatorio.ConsultarCompleto(null, keys);
            }
            else
            {
                e.Result = _ixvivex.ContabilisBusinessRules.RelatorioDinamico.Consultar(null,keys);
            }
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                // Every earlier radio button is removed, and only panel1 is added back, before the
                // new list is laid out.
                this.tabRelatorio.Controls.Clear();
                this.tabRelatorio.Controls.Add(this.panel1);
                this.tabRelatorio.AutoScroll = true;
                DataTable dt = (e.Result as DataTable);
                if (dt.Rows.Count > 0)
                {
                    this.btnImprimir.Enabled = true;
                    // Buttons start at (13,13) and sit 22 px apart, with 9 per column. Each new
                    // column moves right by half the form's width. For example, i = 9 starts at
                    // left 13 + Width/2 and top 13, and i = 18 starts at 13 + Width.
                    int left = 13;
                    int top = 13;
                    int topDefault = top;
                    int leftDefault = left;
                    int topArea = 22;
                    int controlsPerColumn = 9;
                    // top and left both start at 13, so this leaves top unchanged.
                    top = leftDefault;
                    int left2 = this.Width / 2;


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if ((i % controlsPerColumn == 0) && i > 0)
                        {
                            left = left + left2;
                            top = topDefault;
                        }

                        RadioButton rd = new RadioButton();
                        rd.AutoSize = true;
                        // The first report is preselected, and the label below shows its name
                        // until another radio button is clicked.
                        rd.Checked = i == 0;
                        rd.Location = new Point(left, top);
                        top = top + topArea;
                        rd.Name = "rd_" + i;
                        rd.Size = new System.Drawing.Size(184, 17);
                        rd.TabIndex = i + 1;
                        rd.TabStop = true;
                        rd.Text = (this.TitleText == "Minhas Relações" ? dt.Rows[i]["nm_relacao"].ToString() : dt.Rows[i]["nm_relatorio"].ToString());
                        // Relations store "sq_relacao;nm_view", which both ImprimirRelatorio and
                        // btnFiltrar_Click split on ';'. Dynamic reports store only sq_relatorio.
                        rd.Tag = this.TitleText == "Minhas Relações" ? dt.Rows[i]["sq_relacao"].ToString() + ";" + dt.Rows[i]["nm_view"].ToString() : dt.Rows[i]["sq_relatorio"].ToString();
                        rd.UseVisualStyleBackColor = true;
                        this.tabRelatorio.Controls.Add(rd);
                        if (i == 0)
                        {
                            this.lblRelatorio.Text = rd.Text;
                        }
                    }

                    this.setLabelInformativo();
                }
                else
                {
                    // With no reports, or when the load fails, printing is disabled.
                    this.btnImprimir.Enabled = false;
                }
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);   
                this.btnImprimir.Enabled = false;
            }
        }

        private void frmRelatorioDinamico_Enter(object sender, EventArgs e)
        {
            // Starts the asynchronous reload of the report list; the radio buttons are rebuilt in
            // bgwLoad_RunWorkerCompleted.
            bgwLoad.RunWorkerAsync();
            grid.BringToFront();
            grid.Visible = true;
        }

        private DataTable processarFiltroDinamicamente(DataTable dtColunasRelacao, DataTable dtTodasColunas)
        {
            // Builds the rows shown by the ReportFilter dialog; the returned table is assigned to
            // the field of the same name. A view column name with four or more '#' parts reads as
            // columnName#Display#Value#Type. For example, "cd_conta#Conta#cd#string" gives
            // columnName cd_conta, DisplayMember Conta, ValueMember cd and DataType string.
            DataTable dtFiltrosRelacao = new DataTable();
            dtFiltrosRelacao.Columns.Add("DisplayMember");
            dtFiltrosRelacao.Columns.Add("ValueMember");
            dtFiltrosRelacao.Columns.Add("DataType");
            dtFiltrosRelacao.Columns.Add("columnName");
            dtFiltrosRelacao.Columns.Add("RenamedDisplayMember");

            foreach (DataRow drRelacao in dtColunasRelacao.Rows)
            {
                foreach (DataColumn dcTodasColunas in dtTodasColunas.Columns)
                {
                    if (drRelacao["columnName"].ToString() == dcTodasColunas.ColumnName.Split('#')[0])
                    {
                        if (dcTodasColunas.ColumnName.Split('#').Length > 3)
                        {
                            DataRow drFiltro = dtFiltrosRelacao.NewRow();
                            drFiltro["columnName"] = dcTodasColunas.ColumnName.Split('#')[0].ToString();
                            drFiltro["DisplayMember"] = dcTodasColunas.ColumnName.Split('#')[1].ToString();
                            drFiltro["ValueMember"] = dcTodasColunas.ColumnName.Split('#')[2].ToString();
                            drFiltro["DataType"] = dcTodasColunas.ColumnName.Split('#')[3].ToString();

                            // A header text that differs from the column name is kept as
                            // RenamedDisplayMember, so obterGridRelacaoRelatorio can find the row
                            // by the name shown in the dialog.
                            if (!String.IsNullOrEmpty(drRelacao["headerText"].ToString()) && drRelacao["headerText"].ToString() != dcTodasColunas.ColumnName.Split('#')[0].ToString())
                            {
                                drFiltro["RenamedDisplayMember"] = drRelacao["headerText"].ToString();
                            }

                            dtFiltrosRelacao.Rows.Add(drFiltro);

                            // The break also skips the default-filter step below for the remaining
                            // view columns in this pass.
                            break;
                        }
                    }

                    String displayMemberDefaultFiltro = dcTodasColunas.ColumnName.Split('#')[0];

                    // A three-part name reads as Display#Value#Type and is added once as a general
                    // filter even when the relation does not list it. For example,
                    // "Ano#dt_ano#int" gives DisplayMember Ano, ValueMember dt_ano and DataType
                    // int. The Select check prevents duplicates across passes.
                    if (dcTodasColunas.ColumnName.Split('#').Length == 3 && dtFiltrosRelacao.Select("DisplayMember = '" + displayMemberDefaultFiltro + "'").Length == 0)
                    {
                        DataRow drFiltroPadrao = dtFiltrosRelacao.NewRow();
                        drFiltroPadrao["columnName"] = "";
                        drFiltroPadrao["DisplayMember"] = displayMemberDefaultFiltro;
                        drFiltroPadrao["ValueMember"] = dcTodasColunas.ColumnName.Split('#')[1].ToString();
                        drFiltroPadrao["DataType"] = dcTodasColunas.ColumnName.Split('#')[2].ToString();
                        dtFiltrosRelacao.Rows.Add(drFiltroPadrao);
                    }

                }
            }

            //Exibir Filtro
            DataRow drExibirFiltro = dtFiltrosRelacao.NewRow();
            // A boolean "Exibir Filtro" field is always appended last, with ValueMember
            // fl_exibirFiltro.
            drExibirFiltro["columnName"] = "";
            drExibirFiltro["DisplayMember"] = "Exibir Filtro";
            drExibirFiltro["ValueMember"] = "fl_exibirFiltro";
            drExibirFiltro["DataType"] = "boolean";
            dtFiltrosRelacao.Rows.Add(drExibirFiltro);

            return dtFiltrosRelacao;
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The tag is read from tabRelatorios.SelectedTab, while ImprimirRelatorio reads it
            // from tabRelatorio.
            int sqRelacao = int.Parse(Funcoes.RadioButtonTag(this.tabRelatorios.SelectedTab).Split(';')[0]);
              
            if(this.TitleText == "Minhas Relações"){
                
                Hashtable keys = new Hashtable();
                keys.Add("nu_cnpj",frmPrincipal.nu_cnpj);
                keys.Add("sq_relacao", sqRelacao);
                DataTable dt = RelacaoRelatorio.Consultar(null, keys);
                // The relation's saved JSON lists the columns it shows, and
                // processarFiltroDinamicamente matches them against the view's columns.
                DataTable dtColunasRelacao = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dt.Rows[0]["ds_jsonRelacao"].ToString());
              
                //Consulta as colunas disponíveis na VIEW
                keys = new Hashtable();
                keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                // Index [1] is the view name from a relations-mode tag "sq;view".
                keys.Add("nm_view", Funcoes.RadioButtonTag(this.tabRelatorios.SelectedTab).Split(';')[1]);
                keys.Add("top_5", 1);
                // Only the column names of this result are used, because they carry the
                // '#'-separated filter metadata.
                DataTable dtTodasColunasRelacao = RelacaoRelatorio.ConsultarViewRelacao(keys);

               
                
                dtFiltrosRelacao = processarFiltroDinamicamente(dtColunasRelacao, dtTodasColunasRelacao);
                
                reportFilter = new ReportFilter(dtFiltrosRelacao);

                // This branch has no try/catch, so an error here reaches the event caller. On OK
                // the relation is printed directly, and the selections are then cleared.
                if (reportFilter.ShowDialog() == DialogResult.OK)
                {
                    reportFilterResult = reportFilter.ResultCollection;
                    ImprimirRelatorio();
                    reportFilterResult.Clear();
                }
            }else{
                try
                {
                    // Other mode uses the fixed "relDinamico.frx" filter definition. On OK,
                    // printing goes through btnImprimir_Click, which also shows the viewer and
                    // clears the selections.
                    reportFilter = new ReportFilter("relDinamico.frx");
                    if (reportFilter.ShowDialog() == DialogResult.OK)
                    {
                        reportFilterResult = reportFilter.ResultCollection;
                        btnImprimir_Click(btnImprimir, e);
                    }
                }
                catch (Exception ex)
                {

                    Funcoes.TratarExcecao(ex);
                }
            }




        }

        
    }
}
