/*
 * Emits one of three Protocolo reports, chosen by the checked radio button, whose Tag names the
 * report template. AjustarFiltros enables only the filters that the checked report uses: the
 * process picker for tramitações, and the date range (plus the situation, for the relação) for the
 * others. On Imprimir the form validates those filters and builds the query keys. It then fetches
 * the data synchronously on the UI thread, adds the title, period and situation parameters, and
 * hands the report to the shared viewer.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Relatórios do protocolo (a tela de relatórios do módulo Processo, como as dos outros módulos): a relação dos processos
    /// abertos no período, na situação escolhida; quantos processos do período estão em cada situação (o gráfico dos
    /// processos); e o histórico das tramitações de um processo.
    /// </summary>
    public partial class frmRelatorioProtocolo : DevComponents.DotNetBar.Office2007Form
    {
        public frmRelatorioProtocolo()
        {
            InitializeComponent();
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
        }

        /// <summary>
        /// Returns the first checked report's caption, or an empty string if none is checked.
        /// </summary>
        private string TituloRelatorio()
        {
            foreach (Control c in gbRelatorios.Controls)
                if (c is RadioButton && ((RadioButton)c).Checked)
                    return c.Text;
            return "";
        }

        private void frmRelatorioProtocolo_Load(object sender, EventArgs e)
        {
            // The period defaults to the start of the reference year through the server's current
            // date, or to the year's end when the server year differs.
            txtDataInicio.Text = "01/01/" + frmPrincipal.anoReferencia;
            txtDataFim.Text = Funcoes.DataHoraServidor().Year.ToString() == frmPrincipal.anoReferencia
                ? Funcoes.DataHoraServidor().ToShortDateString() : "31/12/" + frmPrincipal.anoReferencia;
            cbbSituacao.SelectedIndex = 0;
            // Applies the filter state for the report checked by default.
            AjustarFiltros();
        }

        /// <summary>
        /// O período e a situação servem à relação e ao gráfico; o processo, ao histórico das tramitações
        /// </summary>
        private void AjustarFiltros()
        {
            // For the graph report the dates stay editable while the situation combo is disabled.
            bool tramitacoes = rbTramitacoes.Checked;
            dlProcesso.ReadOnlyAll = !tramitacoes;
            txtDataInicio.ReadOnly = txtDataFim.ReadOnly = tramitacoes;
            cbbSituacao.Enabled = rbRelacao.Checked;
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing and the one gaining the check; each call
        /// reads the current state, so running twice is harmless.
        /// </summary>
        private void rbRelatorio_CheckedChanged(object sender, EventArgs e)
        {
            AjustarFiltros();
        }

        private bool ValidarCampos()
        {
            DateTime inicio, fim;
            // Tramitações needs only a chosen process; the other reports need two parseable dates
            // with start not after end, and short-circuiting means both are parsed before they are
            // compared.
            if (rbTramitacoes.Checked)
            {
                if (String.IsNullOrEmpty(dlProcesso.SelectedValue))
                {
                    MessageBox.Show("Informe o processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlProcesso.Focus();
                    return false;
                }
            }
            else if (String.IsNullOrEmpty(txtDataInicio.Text.RemoveMask()) || String.IsNullOrEmpty(txtDataFim.Text.RemoveMask()) ||
                     !DateTime.TryParse(txtDataInicio.Text, out inicio) || !DateTime.TryParse(txtDataFim.Text, out fim) || inicio > fim)
            {
                MessageBox.Show("Informe um período válido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataInicio.Focus();
                return false;
            }
            return true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // An empty Tag means nothing is checked, and the click is ignored without a message.
            string report = gbRelatorios.RadioButtonTag();
            if (string.IsNullOrEmpty(report) || !ValidarCampos())
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                string periodo;
                if (rbTramitacoes.Checked)
                {
                    // sq_processo comes from the picker's hidden column, while the visible number
                    // labels the period.
                    keys["sq_processo"] = dlProcesso.DataKeys["sq_processo"].ToString();
                    periodo = "Processo Nº " + dlProcesso.SelectedValue;
                }
                else
                {
                    // Dates are rewritten as yyyy-MM-dd, parsed the same way as in validation.
                    keys["dt_inicio"] = DateTime.Parse(txtDataInicio.Text).ToString("yyyy-MM-dd");
                    keys["dt_fim"] = DateTime.Parse(txtDataFim.Text).ToString("yyyy-MM-dd");
                    // a situação é a ação da tramitação atual (Processo.Acao); a primeira opção, todas
                    keys["tp_acao"] = rbRelacao.Checked && cbbSituacao.SelectedIndex > 0 ? SituacaoSelecionada() : "";
                    periodo = txtDataInicio.Text + " a " + txtDataFim.Text;
                }
                DataSet dados = Relatorio.getSource(keys, report);

                Hashtable parametro = new Hashtable();
                parametro["@Titulo"] = TituloRelatorio();
                parametro["@Informativo"] = rbRelacao.Checked && cbbSituacao.SelectedIndex > 0 ? "Situação: " + cbbSituacao.Text : "";
                parametro["@Contador"] = frmPrincipal.nm_contador;
                parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametro["@Federacao"] = frmPrincipal.federacao;
                parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametro["@Exercicio"] = periodo;
                parametro["@Sistema"] = frmPrincipal.RodapeReport;

                // An empty first table switches to the "no movement" template.
                Relatorio relatorio = new Relatorio(dados.Tables[0].Rows.Count == 0 ? "relSemMovimento.frx" : report);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.AddParametro(parametro);
                relatorio.RegistrarDados(dados);
                relatorio.ShowEmitidoEm = frmPrincipal.fl_imprimirData;
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Also hides the wait indicator when the query or the report build throws.
                espera.Executar(false);
            }
        }

        /// <summary>
        /// Maps the combo index to its action code, offset by one; for example, Recebido at index 3
        /// gives "4". "Todas" and any other index give an empty string.
        /// </summary>
        private string SituacaoSelecionada()
        {
            switch (cbbSituacao.SelectedIndex)
            {
                case 1: return "2";  // Enviado
                case 2: return "3";  // Encaminhado
                case 3: return "4";  // Recebido
                case 4: return "5";  // Concluído
                case 5: return "6";  // Cancelado
                default: return "";
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void frmRelatorioProtocolo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
