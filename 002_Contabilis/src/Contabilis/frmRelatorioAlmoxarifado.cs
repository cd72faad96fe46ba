/*
 * Lets the user pick one of the stock-room reports from radio buttons on three tab pages,
 * optionally narrow it through a filter dialog, and open it in the shared report viewer. Each
 * radio button's Tag holds a report file name. Printing works out a year-month from the reference
 * year and the chosen month, then runs a BackgroundWorker. On the worker thread, getKeys builds
 * the query keys and the filter results are merged in before the data is fetched. On completion,
 * getParametro builds the header values, and the report is swapped for a no-movement layout when
 * the first table is empty. The instance fields report, AnoMesSelecionado, keys, parametro and
 * reportFilterResult carry state across these steps, so they must be set before RunWorkerAsync and
 * left alone until the worker completes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using Contabilis;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmRelatorioAlmoxarifado : Office2007Form
    {
        /// <summary>
        /// Reference year followed by the two-digit month number from cbbMes. ImprimirRelatorio
        /// sets it on the UI thread before starting the worker, and getKeys reads it on the worker
        /// thread.
        /// </summary>
        private string AnoMesSelecionado;
        /// <summary>
        /// Tag of the checked radio button, which is the report file name. RunWorkerCompleted may
        /// overwrite it with the no-movement layout, but ImprimirRelatorio reassigns it from the
        /// selected tab before every run.
        /// </summary>
        private string report;
        /// <summary>
        /// Rebuilt from scratch on each read of RadioButtonCollection, so it holds nothing between
        /// reads.
        /// </summary>
        private Hashtable radioButtonCollection;
        /// <summary>
        /// Starts as a filter built with an empty tag, used when the user has never opened the
        /// filter dialog. btnFiltrar_Click replaces it, and btnImprimir_Click does not reset it, so
        /// RegistrarDados gets the filter data of the last dialog shown.
        /// </summary>
        ReportFilter reportFilter = new ReportFilter("");
        /// <summary>
        /// Field/value pairs picked in the filter dialog. btnImprimir_Click empties it, so a plain
        /// print uses only the keys that getKeys sets.
        /// </summary>
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Wait indicator, shown when the worker reports progress 0 and hidden on every completion
        /// path.
        /// </summary>
        MostraEspera espera = new MostraEspera();
        public frmRelatorioAlmoxarifado()
        {
            // Must run first, because setLabelInformativo walks the tab pages and radio buttons
            // that InitializeComponent creates.
            InitializeComponent();

            setLabelInformativo();

            // Turns on report editing in the shared viewer only when the logged-in profile name is
            // exactly "Root". This is a global setting on the viewer instance, not a per-form one.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            // ReportProgress throws unless progress reporting is enabled. DoWork relies on it to
            // raise ProgressChanged on the UI thread, and that handler is where the print button
            // is disabled and the wait indicator shown.
            bgwRelatorio.WorkerReportsProgress = true;
            bgwRelatorio.ProgressChanged += bgwRelatorio_ProgressChanged;
            bgwRelatorio.DoWork += bgwRelatorio_DoWork;
            bgwRelatorio.RunWorkerCompleted += bgwRelatorio_RunWorkerCompleted;
        }

        /// <summary>
        /// Gives a map from report file name (Tag) to caption (Text) for every tagged radio button
        /// anywhere on the form. Each read builds a fresh Hashtable. When two buttons share a Tag,
        /// the one visited later overwrites the earlier caption.
        /// </summary>
        public Hashtable RadioButtonCollection
        {
            get
            {
                radioButtonCollection = new Hashtable();
                isRadioButton(this);
                return radioButtonCollection;
            }
        }

        /// <summary>
        /// Depth-first walk of the control tree. A control qualifies only if its exact runtime type
        /// is RadioButton, so subclasses are skipped, and only if its Tag is non-null and not
        /// empty.
        /// </summary>
        private void isRadioButton(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x.GetType().ToString() == "System.Windows.Forms.RadioButton" &&
                    x.Tag != null && !string.IsNullOrEmpty(x.Tag.ToString()))
                {
                    radioButtonCollection[x.Tag.ToString()] = x.Text;
                }

                // Recurses into every child, radio buttons included, so buttons nested inside
                // panels or tab pages at any depth are found.
                isRadioButton(x);
            }
        }

        /// <summary>
        /// Shared by every getParametro call. It is cleared and refilled each time, and
        /// RunWorkerCompleted also reassigns it to the returned reference, which is this same
        /// object.
        /// </summary>
        private Hashtable parametro = new Hashtable();
        /// <summary>
        /// Shared by getKeys, DoWork and RunWorkerCompleted. It is filled on the worker thread and
        /// then passed to the signature setup after completion, so nothing may clear it while a
        /// report is running.
        /// </summary>
        private Hashtable keys = new Hashtable();
        private Hashtable getParametro(string report)
        {
            // Clears values left from the previous report so titles and periods do not carry over.
            parametro.Clear();

            // These lookups read the filter dialog results. Both are null after a plain print
            // because btnImprimir_Click empties reportFilterResult.
            ReportFilterResultModel dtPeriodo = ReportFilter.getReportFilterResultByField(reportFilterResult, "dt_periodo");

            ReportFilterResultModel flConsolidado = ReportFilter.getReportFilterResultByField(reportFilterResult, "fl_consolidado");
           

            parametro["@Contador"] = frmPrincipal.nm_contador;
            parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
            parametro["@Federacao"] = frmPrincipal.federacao;
            parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
            // With a period filter, its FieldValue is split on '|' into start and end, giving "De
            // start à end". Without one, the period is the month caption plus "/" plus the
            // reference year, for example the caption for March followed by "/" and the year.
            parametro["@Exercicio"] = dtPeriodo != null ? "De " + dtPeriodo.FieldValue.Split('|')[0] + " à " + dtPeriodo.FieldValue.Split('|')[1] : cbbMes.Text + "/" + frmPrincipal.anoReferencia;
            parametro["@Sistema"] = frmPrincipal.RodapeReport;
            parametro["@Informativo"] = "";

            // Matched on the original report file name. RunWorkerCompleted calls this before any
            // swap to the no-movement layout, so the title names the requested report.
            switch (report)
            {
                case "relRequisicaoAtender.frx":
                    parametro["@Titulo"] = "Requisições a Atender";
                    break;
                case "relRequisicaoAtenderPorProduto.frx":
                    parametro["@Titulo"] = "Requisições a Atender por Produto";
                    break;
                case "relRequisicaoAtendida.frx":
                    parametro["@Titulo"] = "Requisições Atendidas";
                    break;
                case "relRequisicaoNaoAtendida.frx":
                    parametro["@Titulo"] = "Requisições Não Atendidas";
                    break;
                case "relInventario.frx":
                    parametro["@Titulo"] = "Inventário";
                    break;
                case "relEntradas.frx":
                    parametro["@Titulo"] = "Mapa de Entradas por Fornecedor";
                    break;
                case "relEntradasPorNotaFiscal.frx":
                    parametro["@Titulo"] = "Mapa de Entradas por Nota Fiscal";
                    break;
                case "relEntradasSintetico.frx":
                    parametro["@Titulo"] = "Mapa de Entradas Sintético";
                    break;
                case "relSaidas.frx":
                    parametro["@Titulo"] = "Mapa de Saídas";
                    break;
                case "relAvaria.frx":
                    parametro["@Titulo"] = "Mapa de Avarias";
                    break;
                case "relDoacao.frx":
                    parametro["@Titulo"] = "Mapa de Doações";
                    break;
                case "relEstoqueMensal.frx":
                    parametro["@Titulo"] = "Estoque Mensal";
                    break;
                case "relGastoSetorDetalhado.frx":
                    parametro["@Titulo"] = "Despesa por Setor (Detalhado)";
                    break;
                case "relProdutoAtendidoReprimidoSetor.frx":
                    parametro["@Titulo"] = "Produtos Consumidos x Reprimidos por Setor (Detalhado)";
                    break;
                case "relGastoSetorAnual.frx":
                    parametro["@Titulo"] = "Balancete de Despesa por Setor (Anual)";
                    break;
                case "relINAnexoXVI.frx":
                    parametro["@Titulo"] = "Instituição Normativa AnexoXVII";
                    break;
                case "relAnexoVII.frx":
                    parametro["@Titulo"] = "AnexoVII";
                    break;
                case "relFichaPrateleira.frx":
                    parametro["@Titulo"] = "Ficha de Prateleira";
                    break;
                case "relEstoqueMinimo.frx":
                    parametro["@Titulo"] = "Produtos no Estoque em Criticidade";
                    break;
                case "relBalanceteAlmoxarifado.frx":
                    parametro["@Titulo"] = "Balancete Mensal - Estoque Acumulado";
                    break;
                case "relBalanceteAlmoxarifadoSobras.frx":
                    parametro["@Titulo"] = "Balancete Mensal - Estoque Acumulado (Sobras)";
                    break;
                case "relBalanceteAlmoxarifadoProduto.frx":
                    parametro["@Titulo"] = "Balancete Mensal - Estoque Acumulado por Produto ";
                    break;
                case "relBalanceteAlmoxarifadoGrupoMaterial.frx":
                    parametro["@Titulo"] = "Balancete Mensal - Sintético por Grupo";
                    break;
                case "relBalanceteCurvaABC.frx":
                    parametro["@Titulo"] = "Balancete - Curva ABC";
                    break;
                case "relBalanceteEntSaidaAlmoxarifado.frx":
                    parametro["@Titulo"] = "Balancete Mensal - Entradas/Saídas Acumuladas";
                    break;
                case "relConsumoMensal.frx":
                    parametro["@Titulo"] = "Consumo Mensal";
                    break;
                case "relProdutosVencidos.frx":
                    parametro["@Titulo"] = "Produtos Vencidos";
                    break;
                case "relProdutosaVencer.frx":
                    parametro["@Titulo"] = "Produtos à Vencer";
                    break;
                case "relProdutos.frx":
                    parametro["@Titulo"] = "Listagem dos Produtos";
                    break;
                case "relGrupo.frx":
                    parametro["@Titulo"] = "Listagem dos Grupos";
                    break;
                case "relSetor.frx":
                    parametro["@Titulo"] = "Listagem dos Setores";
                    break;
                case "relTermoRecebimentoReq.frx":
                    parametro["@Titulo"] = "Termo de Entrega de Requisição";
                    break;
                case "relTermoRecebimentoEntradaDireta.frx":
                    parametro["@Titulo"] = "Termo de Entrega de Entrada Direta";
                    break;
                case "relTermoSolicitacaoMaterial.frx":
                    parametro["@Titulo"] = "Termo de Solicitação de Material";
                    break;
                case "relFornecedoresXProdutos.frx":
                    parametro["@Titulo"] = "Listagem dos Fornecedores Por Produtos";
                    break;
                case "relProdutosXFornecedores.frx":
                    parametro["@Titulo"] = "Listagem dos Produtos Por Fornecedores";
                    break;
                case "relComparaNotasLiquidacaoAlmoxarifado.frx":
                    parametro["@Titulo"] = "Comparativos Notas Fiscais Liquidadas x Almoxarifado";
                    break;
                case "relAquisicaoProdutoGrupo.frx":
                    parametro["@Titulo"] = "Produtos Adquidos por Grupo (Detalhado)";
                    break;
                case "relRelacaoProdutoEstoqueInconsistente.frx":
                    parametro["@Titulo"] = "Relatório de Produtos com Estoque Inconsistente";
                    break;
                case "relNotaCancelamentoAquisicao.frx":
                    parametro["@Titulo"] = "Nota de Cancelamento de Aquisição";
                    break;
                case "relSaldosProdutosEmpenhadosAlmoxarifado.frx":
                    parametro["@Titulo"] = "Saldo de Produtos Empenhados - Material de Consumo";
                    break;
                case "relGuiaRemessaMerendaEscolar.frx":
                    parametro["@Titulo"] = "Guia de Remessa de Merenda Escolar";
                    break;
                case "relRessuprimentoProdutoGrupo.frx":
                    parametro["@Titulo"] = "Ressuprimento por Produto";
                    break;
            }

            // The indexer returns object, so += concatenates strings and treats a missing value as
            // empty. For a report not in the switch, "@Titulo" becomes either " - Consolidado" or
            // an empty string. The suffix is added whenever a consolidated filter field exists,
            // whatever its value.
            parametro["@Titulo"] += flConsolidado != null ? " - Consolidado" : "";

            return parametro;
        }

        /// <summary>
        /// Builds the base query keys for a report. "dt_ano" comes either from the first four
        /// characters of AnoMesSelecionado or directly from the reference year, depending on the
        /// case. Because AnoMesSelecionado always starts with the reference year, both sources give
        /// the same year when it is four characters long.
        /// </summary>
        private Hashtable getKeys(string report, string AnoMesSelecionado)
        {
            // Cleared so keys set for an earlier report do not leak into this one. A report
            // missing from the switch gets no base keys, only the filter values DoWork adds later.
            keys.Clear();

            switch (report)
            {
                case "relRequisicaoAtender.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    // Takes the year prefix of the year-month string. If the reference year is
                    // "YYYY" and the month is "03", dt_anoMes is "YYYY03" and dt_ano is "YYYY".
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relRequisicaoAtenderPorProduto.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relInventario.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relEntradas.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relEntradasPorNotaFiscal.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relEntradasSintetico.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relSaidas.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relAvaria.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relDoacao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relEstoqueMensal.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relRequisicaoAtendida.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relRequisicaoNaoAtendida.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relGastoSetorDetalhado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relGastoSetorAnual.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relINAnexoXVI.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relAnexoVII.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relFichaPrateleira.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // This report takes dt_ano from the reference year and never slices
                    // AnoMesSelecionado.
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relTermoRecebimentoReq.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relTermoRecebimentoEntradaDireta.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relTermoSolicitacaoMaterial.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relEstoqueMinimo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relBalanceteAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteAlmoxarifadoSobras.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteAlmoxarifadoProduto.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteAlmoxarifadoGrupoMaterial.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteCurvaABC.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relBalanceteEntSaidaAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relConsumoMensal.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relProdutosVencidos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relProdutosaVencer.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relProdutos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relSetor.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                // This case sets only the group-start key and no nu_cnpj or year keys.
                case "relGrupo.frx":
                    keys["nu_inicioGrupo"] = "3";
                    break;
                case "relFornecedoresXProdutos.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relProdutosXFornecedores.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relComparaNotasLiquidacaoAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relAquisicaoProdutoGrupo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relRelacaoProdutoEstoqueInconsistente.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    break;
                case "relNotaCancelamentoAquisicao.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    keys["dt_anoMes"] = AnoMesSelecionado;  
                    break;
                case "relSaldosProdutosEmpenhadosAlmoxarifado.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relGuiaRemessaMerendaEscolar.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
                case "relProdutoAtendidoReprimidoSetor.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    keys["dt_ano"] = AnoMesSelecionado.Substring(0, 4);
                    break;
                case "relRessuprimentoProdutoGrupo.frx":
                    keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    keys["dt_ano"] = frmPrincipal.anoReferencia;
                    keys["dt_anoMes"] = AnoMesSelecionado;
                    break;
            }
            // Returns the shared field itself, which DoWork goes on to modify in place.
            return keys;
        }

        #region BackgroundWork

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so touching the controls
        /// here is allowed. Only progress 0 is handled, which marks the start of a run.
        /// </summary>
        private void bgwRelatorio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int progresso = e.ProgressPercentage;

            switch (progresso)
            {
                case 0:
                    btnImprimir.Enabled = false;
                    espera.Executar(true);
                    break;
            }
        }

        /// <summary>
        /// A single worker for the form. RunWorkerAsync throws if a run is still in progress, which
        /// is why printing is disabled at progress 0.
        /// </summary>
        private BackgroundWorker bgwRelatorio = new BackgroundWorker();

        /// <summary>
        /// Reset to false by btnImprimir_Click and set from the filter dialog's UsouAlgumaData
        /// after a confirmed filter.
        /// </summary>
        private bool filtrouPorData = false;

        #endregion

        /// <summary>
        /// Always lets the form close, whatever state the form is in.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Hooks radio_Click to each radio button that is a direct child of a tab page. Buttons
        /// nested deeper inside a tab page would not be wired.
        /// </summary>
        private void setLabelInformativo()
        {
            foreach (TabPage tab in tabRelatorios.TabPages)
            {
                foreach (Control c in tab.Controls)
                {
                    if (c.GetType().ToString() == "System.Windows.Forms.RadioButton")
                    {
                        RadioButton radioButton = (RadioButton)c;
                        radioButton.Click += radio_Click;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the chosen report's caption in the footer label. It enables Filtrar only when the
        /// filter component has a definition for this button's Tag.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            lblRelatorio.Text = ((RadioButton)sender).Text;
            btnFiltrar.Enabled = PossuiFiltro(((RadioButton)sender).Tag);
        }

        private bool PossuiFiltro(object tagRadioButton)
        {
            return ReportFilter.FilterContains(tagRadioButton);
        }

        /// <summary>
        /// Fills the month dropdown up to the current competence month. When the competence month
        /// is 14, only that one entry is added. Otherwise months 1 to the competence month are
        /// added, with 13 skipped.
        /// </summary>
        private void CarregarComboMes()
        {
            // int.Parse throws on a non-numeric competence month. The Load handler catches that
            // and passes it to TratarExcecao.
            if (int.Parse(frmPrincipal.mesCompetencia) == 14)
            {
                cbbMes.Items.Add(_ixvivex.Tauro.Funcoes.MesExtenso("14"));
            }
            else
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        // Left-pads single-digit numbers with one zero before converting to a
                        // month name. For i = 3, Replicate("0", 1) + "3" gives "03". For i = 12,
                        // the pad count is 0, giving "12".
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + (i).ToString());
                        cbbMes.Items.Add(mes);
                    }
                }
            }
            // Selects the entry whose text matches the competence month's name. If no entry
            // matches, nothing is selected.
            cbbMes.SelectedItem = _ixvivex.Tauro.Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        /// <summary>
        /// Checks the chosen month, records the year-month and the checked report, then starts the
        /// worker. The result goes to RunWorkerCompleted, not back to the caller.
        /// </summary>
        private void ImprimirRelatorio()
        {
            // SelectedItem is dereferenced directly, so this assumes the dropdown has a selection.
            // A month name that maps to "0" is rejected with a message.
            if (Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()) != "0")
            {
                AnoMesSelecionado = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

                // Reads the Tag of the checked radio button on the active tab only. Buttons
                // checked on other tabs are ignored.
                report = Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);

                // An empty tag means there is no report file to run, so the user sees a
                // maintenance notice and no worker starts.
                if (string.IsNullOrEmpty(report))
                {
                    System.Windows.Forms.MessageBox.Show("Relatório em Manutenção...",
                        Constante.TITULO_INFORMACAO,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                    bgwRelatorio.RunWorkerAsync();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(@"Mês informado inválido!",
                        Constante.TITULO_INFORMACAO,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on a pool thread. It must not touch controls directly, so the UI change is routed
        /// through ReportProgress.
        /// </summary>
        private void bgwRelatorio_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwRelatorio.ReportProgress(0);

            // Fills the shared keys field. The return value is not needed because the same object
            // is modified in place.
            getKeys(report, AnoMesSelecionado);

            // Filter values are copied over the base keys by field name, so a filter field named
            // like a base key, such as dt_ano, replaces it. The display flag field is the one
            // entry left out of the query.
            for (int i = 0; i < reportFilterResult.Count; i++)
            {
                if (reportFilterResult[i].FieldName != "fl_exibirFiltro")
                {
                    keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                }
            }
            // The DataSet fetched for these keys becomes e.Result. An exception here surfaces as
            // e.Error in RunWorkerCompleted instead of being thrown.
            e.Result = Relatorio.getSource(keys, report);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes. Every path re-enables printing and hides
        /// the wait indicator, whether the fetch failed or rendering threw.
        /// </summary>
        private void bgwRelatorio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Caps the month at 12 because DateTime.DaysInMonth and the DateTime constructor
                // reject months above 12. Competence months 13 and 14 therefore count as December.
                short mes = Int16.Parse(Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                if (mes > 12)
                    mes = 12;
                var dia = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), mes);
                var data = new DateTime(int.Parse(frmPrincipal.anoReferencia), mes, dia);
                clsUtil fc = new clsUtil();


                DataSet relatorioDados = (DataSet)e.Result;

                // Called with the original report name, before the swap below, so the title
                // matches what the user chose.
                parametro = getParametro(report);

                try
                {
                    // Keeps the requested report name, because the next line may replace report
                    // with the no-movement layout. The signature lookup must still use the name
                    // that was asked for.
                    string tipoRelatorio = report;   
                    // An empty first table switches to the no-movement layout. A DataSet with no
                    // tables throws here and ends in the catch block below.
                    report = relatorioDados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report;
                    Relatorio relatorio = new Relatorio(report);
                    relatorio.NomeRelatorioAssinatura = tipoRelatorio;
                    // The DataSet is passed by ref, so later steps use whatever this call leaves
                    // in relatorioDados. It receives the same keys the query used.
                    AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref relatorioDados, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    relatorio.AddParametro(parametro);
                    // Registers the fetched data together with the filter data of the current
                    // reportFilter instance.
                    relatorio.RegistrarDados(relatorioDados, reportFilter.getFilterData());
                    // The UI is restored before the viewer opens, so the wait indicator does not
                    // stay up behind the viewer.
                    btnImprimir.Enabled = true;
                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);

                    Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    btnImprimir.Enabled = true;
                    espera.Executar(false);
                    // Rendering errors are shown as the full exception text, unlike worker errors,
                    // which go through TratarExcecao.
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Funcoes.TratarExcecao(e.Error);
            }
        }

        /// <summary>
        /// Starts an unfiltered print: the earlier filter results and the date-filter flag are
        /// cleared first, so only getKeys supplies the query keys.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            reportFilterResult.Clear();
            

            filtrouPorData = false;
            ImprimirRelatorio();
        }

        /// <summary>
        /// Fills the month dropdown when the form loads. A failure is reported, and the form stays
        /// open with an empty or partly filled list.
        /// </summary>
        private void frmRelatorioAlmoxarifado_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboMes();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
      
        /// <summary>
        /// Opens the filter dialog defined for the checked report on the active tab and prints only
        /// if the user confirms. Cancelling leaves the previous filter results in place.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                string radio = _ixvivex.Tauro.Funcoes.RadioButtonTag(tabRelatorios.SelectedTab);

                // A new dialog is built on each click, and the field keeps it, so
                // RunWorkerCompleted later reads this instance's filter data.
                reportFilter = new ReportFilter(radio);

                if (reportFilter.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the list reference with the dialog's collection instead of copying
                    // it. DoWork and getParametro then read the dialog's results.
                    reportFilterResult = reportFilter.ResultCollection;

                    filtrouPorData = reportFilter.UsouAlgumaData;

                    ImprimirRelatorio();
                }
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even when a child control has focus.
        /// </summary>
        private void frmRelatorioAlmoxarifado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
