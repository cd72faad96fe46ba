/*
 * Loads the tax parameters of the current managing unit, keyed by frmPrincipal.nu_cnpj, into the
 * form's controls and writes them back. Load and Cancel both call Carregar, which replaces the
 * shared parametros object and refills every control; Gravar copies the controls back onto that
 * same object and calls InserirParametro. Nullable numbers map to blank text through the Texto,
 * Inteiro and Numero helpers. The option checkboxes read and update the string in
 * FlIncidenciaparametro through ParametrosTributosUnidade.Opcao. Carregar must have set parametros
 * before Gravar runs, and every exception is passed to Funcoes.TratarExcecao.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Parâmetros dos tributos da unidade gestora: os tributos de cada lançamento, valores, fórmulas de cálculo, textos
    /// de cartas e certidões, endereços dos serviços e as opções de fl_incidenciaparametro (FlagParametros).
    /// </summary>
    public partial class frmParametrosTributos : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Gravar edits the object Carregar loaded and never creates a new one. Any property the
        /// form does not assign keeps its loaded value, and the option string starts from its
        /// loaded contents.
        /// </summary>
        private ParametrosTributos parametros;

        public frmParametrosTributos()
        {
            InitializeComponent();
        }

        private void frmParametrosTributos_Load(object sender, EventArgs e)
        {
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                // If loading fails, the form stays open, with the controls filled up to the step
                // that threw.
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// A null value shows as an empty box. A value of 7 shows as "7".
        /// </summary>
        private static string Texto(int? valor) { return valor.HasValue ? valor.Value.ToString() : ""; }
        /// <summary>
        /// "N2" gives two decimals with the current culture's group separator. For example, 1234.5
        /// shows as "1,234.50" under en-US.
        /// </summary>
        private static string Texto(double? valor) { return valor.HasValue ? valor.Value.ToString("N2") : ""; }
        /// <summary>
        /// Empty or whitespace-only text becomes null. Other text goes to int.Parse, which throws
        /// on input such as "12a"; the exception aborts Gravar before anything is saved.
        /// </summary>
        private static int? Inteiro(string texto) { return string.IsNullOrEmpty(texto.Trim()) ? (int?)null : int.Parse(texto.Trim()); }
        /// <summary>
        /// double.Parse accepts thousands separators by default, so text written by the N2 helper
        /// reads back. For example, "1,234.50" parses to 1234.5 under en-US.
        /// </summary>
        private static double? Numero(string texto) { return string.IsNullOrEmpty(texto.Trim()) ? (double?)null : double.Parse(texto.Trim()); }

        /// <summary>
        /// Puts the id in SelectedValue and clears the shown name. For a non-null id, it queries
        /// the list with that id and shows nm_tributo from the row whose sq_tributo text equals it
        /// exactly. If no row matches, the name stays blank; if several match, the last one wins.
        /// </summary>
        private static void Lista(DataList lista, int? valor)
        {
            lista.SelectedValue = Texto(valor);
            lista.SelectedText = "";
            if (!valor.HasValue) return;
            foreach (System.Data.DataRow linha in lista.Consultar(valor.Value.ToString()).Rows)
                if (Convert.ToString(linha["sq_tributo"]) == valor.Value.ToString()) lista.SelectedText = Convert.ToString(linha["nm_tributo"]);
        }

        private void Carregar()
        {
            // Replacing the object here is what makes Cancel discard unsaved edits.
            parametros = ParametrosTributosUnidade.Carregar(frmPrincipal.nu_cnpj);
            Lista(dlTributoIptu, parametros.SqTributoiptu);
            Lista(dlTributoTlf, parametros.SqTributotlf);
            Lista(dlTributoTff, parametros.SqTributotff);
            Lista(dlTributoAlvara, parametros.SqTributoalvara);
            Lista(dlTributoCertidao, parametros.SqTributocertidao);
            Lista(dlTributoTransferencia, parametros.SqTributotransferencia);
            Lista(dlTributoNfse, parametros.SqTributonfse);
            Lista(dlTributoIssRetido, parametros.SqTributoissretido);
            Lista(dlTributoConcessao, parametros.SqTributoconcessao);
            Lista(dlTributoAutoInfracao, parametros.SqTributoautoinfracao);
            txtPercJuros.Text = Texto(parametros.VlPercjuros);
            txtAnosPrescricao.Text = parametros.QtAnosprescricao.ToString();
            txtDiaLimiteDesif.Text = parametros.DtDialimitedesif.ToString();
            txtTaxaExpediente.Text = Texto(parametros.VlTaxaexpedienterefis);
            txtDepartamento.Text = parametros.NmDepartamento;
            txtTarefa.Text = Texto(parametros.VlTarefa);
            txtHectare.Text = Texto(parametros.VlHectare);
            txtHonorarioExecutada.Text = Texto(parametros.VlHonorariodividaexecutada);
            txtHonorarioGerada.Text = Texto(parametros.VlHonorariodividagerada);
            // Each checkbox reads one option, selected by the integer value of its FlagParametros
            // member.
            string opcoes = parametros.FlIncidenciaparametro;
            chkAlterarNumeroPublico.Checked = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarNumeroPublico);
            chkAlterarInscricao.Checked = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarInscricaoEconomico);
            chkAlterarContribuinte.Checked = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarDadosContribuinte);
            chkBloquearDividaAtiva.Checked = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.BloquearDividaAtiva);
            txtFormulaIptu.Text = parametros.DsFormulaiptu;
            txtFormulaBaseIptu.Text = parametros.DsFormulabaseiptu;
            txtFormulaTerreno.Text = parametros.DsFormulaterreno;
            txtFormulaConstrucao.Text = parametros.DsFormulaconstrucao;
            txtFormulaNumPublico.Text = parametros.DsFormulanumpublico;
            txtFormulaInscMunicipal.Text = parametros.DsFormulainscmunicipal;
            txtCartaCobranca.Text = parametros.DsCartacobranca;
            txtCertidaoDividaAtiva.Text = parametros.DsCertidaodividaativa;
            txtTermoConfissao.Text = parametros.DsTermoconfissao;
            txtInicioPeticao.Text = parametros.DsIniciopeticao;
            txtFinalPeticao.Text = parametros.DsFinalpeticao;
            txtLinkAlvara.Text = parametros.DsLinkalvara;
            txtLinkCertidao.Text = parametros.DsLinkcertidao;
            txtLinkNfse.Text = parametros.DsLinknfse;
            txtLinkIssBanco.Text = parametros.DsLinkissbanco;
            txtLinkIssRetido.Text = parametros.DsLinkissretido;
            txtLinkRequerimento.Text = parametros.DsLinkrequerimento;
            txtLinkItbi.Text = parametros.DsLinkitbi;
            txtLinkAidf.Text = parametros.DsLinkaidf;
            tsMensagem.Text = "Parâmetros da unidade gestora " + frmPrincipal.nm_unidGestora;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before the cursor or any data changes.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The key is set again from the active unit, so the record is saved under the unit
                // currently open in the main form.
                parametros.NuCnpj = frmPrincipal.nu_cnpj;
                // Each list's SelectedValue is text; an empty selection is stored as null.
                parametros.SqTributoiptu = Inteiro(dlTributoIptu.SelectedValue);
                parametros.SqTributotlf = Inteiro(dlTributoTlf.SelectedValue);
                parametros.SqTributotff = Inteiro(dlTributoTff.SelectedValue);
                parametros.SqTributoalvara = Inteiro(dlTributoAlvara.SelectedValue);
                parametros.SqTributocertidao = Inteiro(dlTributoCertidao.SelectedValue);
                parametros.SqTributotransferencia = Inteiro(dlTributoTransferencia.SelectedValue);
                parametros.SqTributonfse = Inteiro(dlTributoNfse.SelectedValue);
                parametros.SqTributoissretido = Inteiro(dlTributoIssRetido.SelectedValue);
                parametros.SqTributoconcessao = Inteiro(dlTributoConcessao.SelectedValue);
                parametros.SqTributoautoinfracao = Inteiro(dlTributoAutoInfracao.SelectedValue);
                parametros.VlPercjuros = Numero(txtPercJuros.Text);
                // A blank prescription field is saved as 0, while a blank DESIF day limit stays
                // null.
                parametros.QtAnosprescricao = Inteiro(txtAnosPrescricao.Text) ?? 0;
                parametros.DtDialimitedesif = Inteiro(txtDiaLimiteDesif.Text);
                parametros.VlTaxaexpedienterefis = Numero(txtTaxaExpediente.Text);
                parametros.NmDepartamento = txtDepartamento.Text;
                parametros.VlTarefa = Numero(txtTarefa.Text);
                parametros.VlHectare = Numero(txtHectare.Text);
                parametros.VlHonorariodividaexecutada = Numero(txtHonorarioExecutada.Text);
                parametros.VlHonorariodividagerada = Numero(txtHonorarioGerada.Text);
                // Each Opcao call takes the string returned by the previous one, so all four
                // checkbox states build on the loaded options. Only the last result is assigned
                // back.
                string opcoes = parametros.FlIncidenciaparametro;
                opcoes = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarNumeroPublico, chkAlterarNumeroPublico.Checked);
                opcoes = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarInscricaoEconomico, chkAlterarInscricao.Checked);
                opcoes = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.PermitirAlterarDadosContribuinte, chkAlterarContribuinte.Checked);
                parametros.FlIncidenciaparametro = ParametrosTributosUnidade.Opcao(opcoes, (int)FlagParametros.BloquearDividaAtiva, chkBloquearDividaAtiva.Checked);
                parametros.DsFormulaiptu = txtFormulaIptu.Text;
                parametros.DsFormulabaseiptu = txtFormulaBaseIptu.Text;
                parametros.DsFormulaterreno = txtFormulaTerreno.Text;
                parametros.DsFormulaconstrucao = txtFormulaConstrucao.Text;
                parametros.DsFormulanumpublico = txtFormulaNumPublico.Text;
                parametros.DsFormulainscmunicipal = txtFormulaInscMunicipal.Text;
                parametros.DsCartacobranca = txtCartaCobranca.Text;
                parametros.DsCertidaodividaativa = txtCertidaoDividaAtiva.Text;
                parametros.DsTermoconfissao = txtTermoConfissao.Text;
                parametros.DsIniciopeticao = txtInicioPeticao.Text;
                parametros.DsFinalpeticao = txtFinalPeticao.Text;
                parametros.DsLinkalvara = txtLinkAlvara.Text;
                parametros.DsLinkcertidao = txtLinkCertidao.Text;
                parametros.DsLinknfse = txtLinkNfse.Text;
                parametros.DsLinkissbanco = txtLinkIssBanco.Text;
                parametros.DsLinkissretido = txtLinkIssRetido.Text;
                parametros.DsLinkrequerimento = txtLinkRequerimento.Text;
                parametros.DsLinkitbi = txtLinkItbi.Text;
                parametros.DsLinkaidf = txtLinkAidf.Text;
                // If a parse above throws, this call is skipped and nothing is saved. The
                // properties already assigned stay changed in memory until Carregar runs again.
                parametros.InserirParametro();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Discards unsaved edits by reloading the stored parameters and refilling every control.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}
