//------------------------------------------------------------------------------
// Recursos do programa (Properties/Resources.resx): imagens, ícones e textos usados pelas telas.
// As imagens que faltam no repositório são marcadores em branco (pasta Resources).
//------------------------------------------------------------------------------

namespace Contabilis.Properties {
    using System;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Contabilis.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap BancoBrasil {
            get {
                object obj = ResourceManager.GetObject("BancoBrasil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Banese {
            get {
                object obj = ResourceManager.GetObject("Banese", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_top_blue {
            get {
                object obj = ResourceManager.GetObject("bg_top_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgExportacao {
            get {
                object obj = ResourceManager.GetObject("bgExportacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgOfficeTopo {
            get {
                object obj = ResourceManager.GetObject("bgOfficeTopo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgOrangeBottom {
            get {
                object obj = ResourceManager.GetObject("bgOrangeBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgSagresExportacao {
            get {
                object obj = ResourceManager.GetObject("bgSagresExportacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bradesco {
            get {
                object obj = ResourceManager.GetObject("Bradesco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAbaixo {
            get {
                object obj = ResourceManager.GetObject("btnAbaixo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAcima {
            get {
                object obj = ResourceManager.GetObject("btnAcima", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAddOk {
            get {
                object obj = ResourceManager.GetObject("btnAddOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAdicionarPeq {
            get {
                object obj = ResourceManager.GetObject("btnAdicionarPeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAjuda {
            get {
                object obj = ResourceManager.GetObject("btnAjuda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAjusteLancamento {
            get {
                object obj = ResourceManager.GetObject("btnAjusteLancamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAplicar {
            get {
                object obj = ResourceManager.GetObject("btnAplicar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAplicarPeq {
            get {
                object obj = ResourceManager.GetObject("btnAplicarPeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAprovarDespesa_16_X_16 {
            get {
                object obj = ResourceManager.GetObject("btnAprovarDespesa_16_X_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAtoAdm {
            get {
                object obj = ResourceManager.GetObject("btnAtoAdm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAtualizar {
            get {
                object obj = ResourceManager.GetObject("btnAtualizar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAtualizarMenor {
            get {
                object obj = ResourceManager.GetObject("btnAtualizarMenor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAtualizarVersao {
            get {
                object obj = ResourceManager.GetObject("btnAtualizarVersao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAtualizarVersaoGray {
            get {
                object obj = ResourceManager.GetObject("btnAtualizarVersaoGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAutoInsert {
            get {
                object obj = ResourceManager.GetObject("btnAutoInsert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAutorizacao {
            get {
                object obj = ResourceManager.GetObject("btnAutorizacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnAvaria {
            get {
                object obj = ResourceManager.GetObject("btnAvaria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnBuscar {
            get {
                object obj = ResourceManager.GetObject("btnBuscar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCalculadora {
            get {
                object obj = ResourceManager.GetObject("btnCalculadora", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCancelar {
            get {
                object obj = ResourceManager.GetObject("btnCancelar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnChecking {
            get {
                object obj = ResourceManager.GetObject("btnChecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCheckList {
            get {
                object obj = ResourceManager.GetObject("btnCheckList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCheckList2 {
            get {
                object obj = ResourceManager.GetObject("btnCheckList2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnChekout {
            get {
                object obj = ResourceManager.GetObject("btnChekout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnComparativo {
            get {
                object obj = ResourceManager.GetObject("btnComparativo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnConsultar {
            get {
                object obj = ResourceManager.GetObject("btnConsultar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCopiaCheque {
            get {
                object obj = ResourceManager.GetObject("btnCopiaCheque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCortePeq {
            get {
                object obj = ResourceManager.GetObject("btnCortePeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnCreditoAdicional16x16 {
            get {
                object obj = ResourceManager.GetObject("btnCreditoAdicional16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnDespesa2Peq {
            get {
                object obj = ResourceManager.GetObject("btnDespesa2Peq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnDespesaPeq {
            get {
                object obj = ResourceManager.GetObject("btnDespesaPeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnDetalhar {
            get {
                object obj = ResourceManager.GetObject("btnDetalhar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnDistribuir {
            get {
                object obj = ResourceManager.GetObject("btnDistribuir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnExcluir {
            get {
                object obj = ResourceManager.GetObject("btnExcluir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFiltrar {
            get {
                object obj = ResourceManager.GetObject("btnFiltrar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFiltroPeq {
            get {
                object obj = ResourceManager.GetObject("btnFiltroPeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFinanceiro4 {
            get {
                object obj = ResourceManager.GetObject("btnFinanceiro4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFirst {
            get {
                object obj = ResourceManager.GetObject("btnFirst", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFolhaPagamento {
            get {
                object obj = ResourceManager.GetObject("btnFolhaPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnFornecedor {
            get {
                object obj = ResourceManager.GetObject("btnFornecedor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnGerar {
            get {
                object obj = ResourceManager.GetObject("btnGerar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnGravar {
            get {
                object obj = ResourceManager.GetObject("btnGravar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnGravarMaior {
            get {
                object obj = ResourceManager.GetObject("btnGravarMaior", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnImportar {
            get {
                object obj = ResourceManager.GetObject("btnImportar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnImprimir {
            get {
                object obj = ResourceManager.GetObject("btnImprimir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnImprimirMaior {
            get {
                object obj = ResourceManager.GetObject("btnImprimirMaior", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnImprimirMenor {
            get {
                object obj = ResourceManager.GetObject("btnImprimirMenor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnIncluir {
            get {
                object obj = ResourceManager.GetObject("btnIncluir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnInfo {
            get {
                object obj = ResourceManager.GetObject("btnInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnItemLista {
            get {
                object obj = ResourceManager.GetObject("btnItemLista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnLast {
            get {
                object obj = ResourceManager.GetObject("btnLast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnList {
            get {
                object obj = ResourceManager.GetObject("btnList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnMigrarProdutos {
            get {
                object obj = ResourceManager.GetObject("btnMigrarProdutos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnNetBank3 {
            get {
                object obj = ResourceManager.GetObject("btnNetBank3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnNext {
            get {
                object obj = ResourceManager.GetObject("btnNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnOrganizacao {
            get {
                object obj = ResourceManager.GetObject("btnOrganizacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnPagamento {
            get {
                object obj = ResourceManager.GetObject("btnPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnPause {
            get {
                object obj = ResourceManager.GetObject("btnPause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnPlay {
            get {
                object obj = ResourceManager.GetObject("btnPlay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnPrevious {
            get {
                object obj = ResourceManager.GetObject("btnPrevious", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnPropostaOrcamentaria {
            get {
                object obj = ResourceManager.GetObject("btnPropostaOrcamentaria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnRemover {
            get {
                object obj = ResourceManager.GetObject("btnRemover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnRemoverPeq {
            get {
                object obj = ResourceManager.GetObject("btnRemoverPeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnRestosApagar {
            get {
                object obj = ResourceManager.GetObject("btnRestosApagar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnRetornar {
            get {
                object obj = ResourceManager.GetObject("btnRetornar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnTrofeuBronze {
            get {
                object obj = ResourceManager.GetObject("btnTrofeuBronze", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnTrofeuOuro {
            get {
                object obj = ResourceManager.GetObject("btnTrofeuOuro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btnTrofeuPrata {
            get {
                object obj = ResourceManager.GetObject("btnTrofeuPrata", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CaixaEconomica {
            get {
                object obj = ResourceManager.GetObject("CaixaEconomica", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Erro {
            get {
                object obj = ResourceManager.GetObject("Erro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fundoQrCode {
            get {
                object obj = ResourceManager.GetObject("fundoQrCode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoAnexo {
            get {
                object obj = ResourceManager.GetObject("icoAnexo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCalc2 {
            get {
                object obj = ResourceManager.GetObject("icoCalc2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCalendar {
            get {
                object obj = ResourceManager.GetObject("icoCalendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCalendarBlock {
            get {
                object obj = ResourceManager.GetObject("icoCalendarBlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCarregando {
            get {
                object obj = ResourceManager.GetObject("icoCarregando", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoChecked {
            get {
                object obj = ResourceManager.GetObject("icoChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCircleDisable {
            get {
                object obj = ResourceManager.GetObject("icoCircleDisable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCircleGreen {
            get {
                object obj = ResourceManager.GetObject("icoCircleGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCircleLilac {
            get {
                object obj = ResourceManager.GetObject("icoCircleLilac", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCircleRed {
            get {
                object obj = ResourceManager.GetObject("icoCircleRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCircleYellow {
            get {
                object obj = ResourceManager.GetObject("icoCircleYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCopy {
            get {
                object obj = ResourceManager.GetObject("icoCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoCopy4 {
            get {
                object obj = ResourceManager.GetObject("icoCopy4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoDown {
            get {
                object obj = ResourceManager.GetObject("icoDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoEntregaDoc {
            get {
                object obj = ResourceManager.GetObject("icoEntregaDoc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoExclamacao {
            get {
                object obj = ResourceManager.GetObject("icoExclamacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IcoExcluirFt {
            get {
                object obj = ResourceManager.GetObject("IcoExcluirFt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IcoExcluirFt_16_X_16 {
            get {
                object obj = ResourceManager.GetObject("IcoExcluirFt_16_X_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoFail {
            get {
                object obj = ResourceManager.GetObject("icoFail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoFastReport {
            get {
                object obj = ResourceManager.GetObject("icoFastReport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon icoInformation {
            get {
                object obj = ResourceManager.GetObject("icoInformation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoInvalido {
            get {
                object obj = ResourceManager.GetObject("icoInvalido", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoLock {
            get {
                object obj = ResourceManager.GetObject("icoLock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoLotacao {
            get {
                object obj = ResourceManager.GetObject("icoLotacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoLote {
            get {
                object obj = ResourceManager.GetObject("icoLote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoNegativo {
            get {
                object obj = ResourceManager.GetObject("icoNegativo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconInfo {
            get {
                object obj = ResourceManager.GetObject("iconInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconMinus {
            get {
                object obj = ResourceManager.GetObject("iconMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoOcorrencia {
            get {
                object obj = ResourceManager.GetObject("icoOcorrencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoOK {
            get {
                object obj = ResourceManager.GetObject("icoOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoPaperLight {
            get {
                object obj = ResourceManager.GetObject("icoPaperLight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoPayment {
            get {
                object obj = ResourceManager.GetObject("icoPayment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoPositivo {
            get {
                object obj = ResourceManager.GetObject("icoPositivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoPreferencia {
            get {
                object obj = ResourceManager.GetObject("icoPreferencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoRascunho {
            get {
                object obj = ResourceManager.GetObject("icoRascunho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoRefresh {
            get {
                object obj = ResourceManager.GetObject("icoRefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoRefreshOrange {
            get {
                object obj = ResourceManager.GetObject("icoRefreshOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoRetencao {
            get {
                object obj = ResourceManager.GetObject("icoRetencao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoSentenca {
            get {
                object obj = ResourceManager.GetObject("icoSentenca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoTransfer {
            get {
                object obj = ResourceManager.GetObject("icoTransfer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoUndo {
            get {
                object obj = ResourceManager.GetObject("icoUndo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoUserDisabled {
            get {
                object obj = ResourceManager.GetObject("icoUserDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoUserEnable {
            get {
                object obj = ResourceManager.GetObject("icoUserEnable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icoVoltar {
            get {
                object obj = ResourceManager.GetObject("icoVoltar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imgServidores32 {
            get {
                object obj = ResourceManager.GetObject("imgServidores32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imLogoPadrao {
            get {
                object obj = ResourceManager.GetObject("imLogoPadrao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mitPagamento {
            get {
                object obj = ResourceManager.GetObject("mitPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap none {
            get {
                object obj = ResourceManager.GetObject("none", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picPrevidencia {
            get {
                object obj = ResourceManager.GetObject("picPrevidencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pixel {
            get {
                object obj = ResourceManager.GetObject("pixel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string textCancelada_pt_BR {
            get {
                return ResourceManager.GetString("textCancelada_pt_BR", resourceCulture);
            }
        }

        internal static string textFinalizada_pt_BR {
            get {
                return ResourceManager.GetString("textFinalizada_pt_BR", resourceCulture);
            }
        }

        internal static string txtRascunho {
            get {
                return ResourceManager.GetString("txtRascunho", resourceCulture);
            }
        }
    }
}
