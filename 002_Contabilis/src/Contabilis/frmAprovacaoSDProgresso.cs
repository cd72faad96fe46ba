using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Aprova, uma a uma e com a barra de progresso, as solicitações de despesa confirmadas: confere o saldo da
    /// dotação (e do cronograma, quando a unidade o controla) e grava a aprovação; para na primeira sem saldo.
    /// </summary>
    public partial class frmAprovacaoSDProgresso : DevComponents.DotNetBar.Office2007Form
    {
        private readonly List<SolicitacaoDespesa> solicitacoes;

        /// <summary>
        /// Solicitação sem saldo na dotação (com o saldo encontrado), onde a aprovação parou.
        /// </summary>
        public SolicitacaoDespesa SDSemSaldo { get; private set; }

        /// <summary>
        /// Solicitação sem saldo no cronograma da dotação, onde a aprovação parou.
        /// </summary>
        public SolicitacaoDespesa SDSemSaldoCronograma { get; private set; }

        public frmAprovacaoSDProgresso(List<SolicitacaoDespesa> solicitacoes)
        {
            InitializeComponent();
            this.solicitacoes = solicitacoes;
        }

        private void frmAprovacaoSDProgresso_Shown(object sender, EventArgs e)
        {
            try
            {
                Aprovar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Close();
            }
        }

        private void Aprovar()
        {
            progressBar.Maximum = Math.Max(solicitacoes.Count, 1);
            for (int i = 0; i < solicitacoes.Count; i++)
            {
                SolicitacaoDespesa sd = solicitacoes[i];
                lblSolicitacao.Text = "Solicitação " + sd.CdSolicitacao + " (" + (i + 1) + " de " + solicitacoes.Count + ")";
                progressBar.Value = i + 1;
                Application.DoEvents();

                if (!sd.FlRegistropreco && !string.IsNullOrEmpty(sd.CdAcao))
                {
                    // o valor que a própria solicitação já reserva (em análise) volta ao saldo
                    double saldo = SaldoDotacao(sd, null) + sd.VlSolicitacaoAtual;
                    if (sd.VlSolicitacao > saldo)
                    {
                        sd.VlSaldoDotacao = saldo;
                        sd.FlDotacaoSemSaldoPosterior = SaldoDotacao(sd, sd.DtSolicitacao) + sd.VlSolicitacaoAtual >= sd.VlSolicitacao;
                        SDSemSaldo = sd;
                        return;
                    }
                    if (frmPrincipal.fl_validaSaldoCronograma)
                    {
                        Hashtable chaves = Chaves(sd);
                        chaves["tp_cronograma"] = "O";
                        DataTable cronograma = DotacaoCronograma.ConsultarSaldoCronograma(chaves);
                        if (cronograma.Rows.Count > 0 && Convert.ToBoolean(cronograma.Rows[0]["fl_possuiCronograma"])
                            && sd.VlSolicitacao > Convert.ToDouble(cronograma.Rows[0]["vl_saldo"]) + sd.VlSolicitacaoAtual)
                        {
                            sd.VlSaldoDotacao = Convert.ToDouble(cronograma.Rows[0]["vl_saldo"]) + sd.VlSolicitacaoAtual;
                            SDSemSaldoCronograma = sd;
                            return;
                        }
                    }
                }

                sd.TpSituacao = "2";
                sd.NuCpfaprovacao = frmPrincipal.nu_cpfUsuario;
                sd.AlterarSituacao(null);
            }
        }

        private static Hashtable Chaves(SolicitacaoDespesa sd)
        {
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = sd.NuCnpj;
            chaves["dt_ano"] = sd.DtAno;
            chaves["dt_anoMes"] = sd.DtAnomes;
            chaves["sg_uf"] = sd.SgUf;
            chaves["cd_acao"] = sd.CdAcao;
            chaves["cd_fonteRecurso"] = sd.CdFonterecurso;
            chaves["cd_itemDespesa"] = sd.CdItemdespesa;
            return chaves;
        }

        /// <summary>
        /// Saldo da dotação da solicitação no exercício (ou até a data dada).
        /// </summary>
        private static double SaldoDotacao(SolicitacaoDespesa sd, DateTime? data)
        {
            Hashtable chaves = Chaves(sd);
            if (data.HasValue) chaves["dt_dotacao"] = data.Value.ToString("dd/MM/yyyy");
            return Acao.ObterResumoDotacao(chaves);
        }
    }
}
