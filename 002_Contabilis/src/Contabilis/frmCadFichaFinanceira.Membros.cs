/*
 * Holds the financial-record form's shared state and handlers. On load it works out whether the
 * user belongs to the attorney's office and reads the debt-block flag, then hides the refis and
 * certificate action buttons. The cancel and settle buttons pass the active row of gridDam to a
 * modal form as an Arrecadacao, and reload the list only when that dialog returns OK. Both print
 * paths build a parameter table and a filter, fetch a DataSet, fall back to the no-movement layout
 * when its first table is empty, and show the result in the shared Viewer behind a wait indicator.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    /// <summary>
    /// Ficha financeira do contribuinte: o que as outras peças da tela usam e nenhuma declara (construtor,
    /// estado, impressão do DAM e do refis, cancelamento e baixa da arrecadação escolhida).
    /// </summary>
    public partial class frmCadFichaFinanceira
    {
        /// <summary>
        /// O que as telas abertas da ficha (DAM, baixa, cancelamento, parcelas) recebem: uma arrecadação, um refis
        /// ou as parcelas de um ou de outro.
        /// </summary>
        public enum TipoFinanceiro
        {
            Arrecadacao,
            Refis,
            ParcelaArrecadacao,
            ParcelaRefis
        }

        /// <summary>
        /// Year, sequence and type of the refis that ProcessaImpressaoRefis prints; they must be
        /// set before it runs, since it reads them without checking.
        /// </summary>
        private string dtAno;
        private int sqArrecadacao;
        private int sqcertidao;
        private int sqRefis;
        /// <summary>
        /// A null value selects the "Parcelamento" title when printing; any value selects the refis
        /// title.
        /// </summary>
        private int? sqTipoRefis;
        /// <summary>
        /// These tables start empty rather than null, so code reading them before a load sees zero
        /// rows.
        /// </summary>
        private DataTable DtDam = new DataTable();
        private DataTable DtCertidao = new DataTable();
        private DataTable DtRefins = new DataTable();
        private DataTable DtTributo = new DataTable();

        /// <summary>"1" quando os parâmetros dos tributos bloqueiam, a quem não é da procuradoria, as arrecadações inscritas em dívida ativa.</summary>
        private string dividaAtivaBloqueado;

        /// <summary>O usuário é procurador (procuradoria do município).</summary>
        private bool usuarioProcuradoria;

        /// <summary>
        /// Turning off column generation makes the grids show only their designer-declared columns
        /// instead of one column per field of the bound data.
        /// </summary>
        public frmCadFichaFinanceira()
        {
            InitializeComponent();
            gridCertidao.AutoGenerateColumns = false;
            gridRefis.AutoGenerateColumns = false;
            gridTributo.AutoGenerateColumns = false;
        }

        private void frmCadFichaFinanceira_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["nu_cpfFunc"] = frmPrincipal.nu_cpfUsuario;
                DataTable procurador = Procurador.ConsultarBasico("", filtro);
                // The user counts as attorney's office only when the query returns a table with at
                // least one row; a null result or an empty table both give false.
                usuarioProcuradoria = procurador != null && procurador.Rows.Count > 0;
                dividaAtivaBloqueado = ParametrosTributos.RetornaValorFlagParametro((int)FlagParametros.BloquearDividaAtiva, frmPrincipal.nu_cnpj);
                // controlarBotoes runs first, so the three hides below win over whatever it sets
                // for those buttons.
                controlarBotoes();
                btnCancelarRefis.Visible = tracoBtnCancelarRefis.Visible = false;
                btnParcelaRefis.Visible = tracoBtnParcelaRefis.Visible = false;
                btnCancelarCertidao.Visible = tracoBtnCancelarCertidao.Visible = false;
            }
            catch (Exception ex)
            {
                // A failure here is reported but does not stop the form from opening, leaving
                // usuarioProcuradoria false and the flag possibly unset.
                Funcoes.TratarExcecao(ex);
            }
        }

        private void setAssinaturaRelatorio(Relatorio relatorio, ref DataSet source, Hashtable keys)
        {
            // Forwards to the shared signature helper with the global setting for showing the
            // digitized signature.
            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref source, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
        }

        private GridRow LinhaDam()
        {
            // Null when the grid has no rows; otherwise the active row, which is also null when it
            // is not a GridRow.
            return gridDam.PrimaryGrid.Rows.Count > 0 ? gridDam.PrimaryGrid.ActiveRow as GridRow : null;
        }

        private void RecarregarArrecadacoes()
        {
            // The task only posts the reload back to the UI thread through Invoke, so
            // getCarregaListaArrecadacao itself runs on the UI thread and the background task just
            // waits for it.
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    getCarregaListaArrecadacao();
                }));
            }).ContinueWith(task =>
            {
                // An exception thrown inside the invoked reload comes back through Invoke, faults
                // the task and is reported here.
                if (task.Exception != null)
                    Funcoes.TratarExcecao(task.Exception);
            });
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            GridRow linha = LinhaDam();
            // The && stops early, so no dialog opens when there is no active row, and the list
            // reloads only on OK.
            if (linha != null && frmPrincipal.formulario.ShowDialog(new frmCadCancelar(linha, TipoFinanceiro.Arrecadacao)) == DialogResult.OK)
                RecarregarArrecadacoes();
        }

        private void btnBaixar_Click(object sender, EventArgs e)
        {
            GridRow linha = LinhaDam();
            if (linha != null && frmPrincipal.formulario.ShowDialog(new frmCadBaixar(linha, TipoFinanceiro.Arrecadacao)) == DialogResult.OK)
                RecarregarArrecadacoes();
        }

        /// <summary>
        /// Imprime o DAM (bloqueto) da arrecadação escolhida.
        /// </summary>
        private void btnImprimirDam_Click(object sender, EventArgs e)
        {
            GridRow linha = LinhaDam();
            if (linha == null) return;

            MostraEspera mostraEspera = new MostraEspera();
            // The viewer allows editing the report only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "DAM - Documento de Arrecadação Municipal";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Usuario"] = frmPrincipal.nm_Usuario;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The DAM is keyed by the year and arrecadação sequence taken from the active
                // row's cells.
                filtro["dt_ano"] = linha.Cells["dt_ano"].Value.ToString();
                filtro["sq_arrecadacao"] = Convert.ToInt32(linha.Cells["sq_arrecadacao"].Value);

                DataSet dsBloqueto = Relatorio.getSource(filtro, "relBloqueto.frx");

                Relatorio relatorio;
                // An empty first table means nothing to print, so the no-movement layout is
                // registered with the same dataset.
                if (dsBloqueto.Tables[0].Rows.Count == 0)
                {
                    relatorio = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    relatorio = new Relatorio("relBloqueto.frx");
                    // The mayor's signature is added when the current reference month is earlier
                    // than the previous reference month or the year is closed, and a signature
                    // exists. For example, a current month of 3 and a previous month of 5 gives 3
                    // < 5. A non-numeric month makes int.Parse throw, which the catch reports.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    frmRelatorioTributos.setImagemBancoRelatorio(relatorio, ref dsBloqueto);
                }
                relatorio.RegistrarDados(dsBloqueto, new ReportFilter("").getFilterData());
                relatorio.AddParametro(parametros);

                // The indicator is closed before the viewer is shown so it does not cover it; the
                // finally closes it again for the error path.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        /// <summary>
        /// Imprime o bloqueto do parcelamento/refis gerado (sqRefis, sqTipoRefis).
        /// </summary>
        private void ProcessaImpressaoRefis()
        {
            MostraEspera mostraEspera = new MostraEspera();
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);

                Hashtable parametro = new Hashtable();
                // Without a refis type the document is titled as a plain installment plan.
                parametro["@Titulo"] = sqTipoRefis == null ? "Parcelamento" : "Programa de Recuperação Fiscal - (Refis)";
                parametro["@Informativo"] = "";
                parametro["@Usuario"] = frmPrincipal.nm_Usuario;
                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = dtAno;
                filtro["sq_refis"] = sqRefis;

                // The sources of all three layouts are combined into one DataSet, and only its
                // first table decides whether there is anything to print.
                DataSet source = Relatorio.getSource(filtro, new string[] { "relBloquetoRefis.frx", "relBloquetoRefisParcela.frx", "relRefisItem.frx" });

                Relatorio relatorio;
                if (source.Tables[0].Rows.Count == 0)
                {
                    relatorio = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    relatorio = new Relatorio("relBloquetoRefis.frx");
                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    frmRelatorioTributos.setImagemBancoRelatorio(relatorio, ref source);
                }
                relatorio.RegistrarDados(source, new ReportFilter("").getFilterData());
                relatorio.AddParametro(parametro);

                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }
    }
}
