using System;
using System.Collections.Generic;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Confirmação da aprovação (com a data da aprovação e um motivo opcional) ou da não aprovação (com o motivo
    /// obrigatório) das solicitações de despesa marcadas na aprovação.
    /// </summary>
    public partial class frmAprovacaoSDAprovacao : DevComponents.DotNetBar.Office2007Form
    {
        public enum Modo
        {
            APROVACAO,
            NAO_APROVACAO
        }

        private readonly Modo modo;

        /// <summary>
        /// Solicitações que a aprovação vai gravar (a tela de aprovação a preenche depois da confirmação).
        /// </summary>
        private readonly List<SolicitacaoDespesa> solicitacoes;

        /// <summary>
        /// Data da aprovação informada.
        /// </summary>
        public DateTime? Aprovacao { get; private set; }

        /// <summary>
        /// Motivo da aprovação ou da não aprovação.
        /// </summary>
        public string Motivo { get; private set; }

        public frmAprovacaoSDAprovacao(Modo modo)
            : this(null, modo)
        {
        }

        public frmAprovacaoSDAprovacao(List<SolicitacaoDespesa> solicitacoes, Modo modo)
        {
            InitializeComponent();
            this.modo = modo;
            this.solicitacoes = solicitacoes;
        }

        private void frmAprovacaoSDAprovacao_Load(object sender, EventArgs e)
        {
            bool aprovacao = modo == Modo.APROVACAO;
            Text = lblTitulo.Text = aprovacao ? "Aprovação" : "Não Aprovação";
            lblDescricao.Text = aprovacao ? "Informe a data da aprovação das solicitações de despesa marcadas."
                                          : "Informe o motivo da não aprovação das solicitações de despesa marcadas.";
            lblData.Visible = mskDataAprovacao.Visible = aprovacao;
            if (aprovacao)
                mskDataAprovacao.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (modo == Modo.APROVACAO)
            {
                DateTime data;
                if (!DateTime.TryParse(mskDataAprovacao.Text, out data) || data.Year.ToString() != frmPrincipal.anoReferencia)
                {
                    MessageBox.Show("Informe a data da aprovação no exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataAprovacao.Focus();
                    return;
                }
                Aprovacao = data;
            }
            else if (string.IsNullOrEmpty(txtMotivo.Text.Trim()))
            {
                MessageBox.Show("Informe o motivo da não aprovação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMotivo.Focus();
                return;
            }
            Motivo = txtMotivo.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
