/*
 * Runs the process (protocol) window. Atualizar rebuilds the situation list with a count per
 * situation, then CarregarProcessos fills the grid for the chosen situation and search text, and
 * AjustarBotoes enables only the steps that fit that situation and the selected row. Every query
 * and tramitation is keyed by the shared DataContext singleton (company CNPJ, reference year and
 * the CPF in NuCpfEmulate), so picking an employee in dlFuncionario rewrites those emulated fields
 * and reloads everything. Each step handler reads the selected DataRow, then either builds a
 * Tramitacao or opens a dialog, and calls Atualizar afterwards so the counts and the grid show the
 * change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using ContabilisComponents.Processo.Forms;
using ContabilisComponents.Processo.Shared;

namespace ContabilisComponents.Processo
{
    /// <summary>
    /// Janela do módulo Processo (protocolo) dentro da tela principal: uma só instância, mostrada maximizada
    /// quando a aba Processo é selecionada e escondida nas outras abas. Mostra os processos do usuário por situação
    /// (rascunhos, pendentes de recebimento nos setores dele, enviados, recebidos, concluídos, cancelados) e dá os
    /// passos da tramitação: abrir um processo novo ou o escolhido, receber, encaminhar a outro setor e concluir.
    /// </summary>
    public partial class Processo : Office2007Form
    {
        /// <summary>
        /// Backing field for the single window. Instance builds a new one when it is null or
        /// already disposed, because a closed form is disposed and cannot be shown again.
        /// </summary>
        private static Processo instance;

        public static Processo Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new Processo();
                }
                return instance;
            }
        }

        /// <summary>
        /// The list box index maps straight into this array. Atualizar adds the items in this order
        /// and SituacaoEscolhida reads situacoes[SelectedIndex], so reordering the array reorders
        /// the list and the mapping still holds.
        /// </summary>
        private static readonly DataContext.TipoSituacao[] situacoes = {
            DataContext.TipoSituacao.RASCUNHOS, DataContext.TipoSituacao.PENDENTES, DataContext.TipoSituacao.ENVIADOS,
            DataContext.TipoSituacao.RECEBIDOS, DataContext.TipoSituacao.CONCLUIDOS, DataContext.TipoSituacao.CANCELADOS };

        /// <summary>
        /// A property rather than a field, so every read goes to DataContext.Instance and sees the
        /// emulated user set after an employee is chosen.
        /// </summary>
        private DataContext dataContext
        {
            get { return DataContext.Instance; }
        }

        /// <summary>
        /// Private so that windows are created only through Instance.
        /// </summary>
        private Processo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tirada da tela principal (MdiParent = null, nas outras abas), a janela ainda avisa o gerente MDI do Mono, que
        /// lê o MdiParent nulo e derruba o programa: fora da tela principal a mudança de posição não é avisada.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            if (MdiParent != null) base.OnLocationChanged(e);
        }

        #region Situações e processos

        private void Processo_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                Atualizar();
        }

        /// <summary>
        /// Recarrega as situações com as suas quantidades e os processos da situação escolhida
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Save the selection before Items.Clear resets it to -1. Math.Max turns -1 into 0,
                // so the first load selects RASCUNHOS.
                int escolhida = Math.Max(lstSituacoes.SelectedIndex, 0);
                // Detach the handler while rebuilding. Otherwise Clear and the SelectedIndex
                // assignment would raise SelectedIndexChanged and reload the grid several times;
                // CarregarProcessos runs once at the end instead.
                lstSituacoes.SelectedIndexChanged -= lstSituacoes_SelectedIndexChanged;
                lstSituacoes.Items.Clear();
                foreach (DataContext.TipoSituacao situacao in situacoes)
                {
                    Hashtable keys = Chaves(situacao);
                    // Each item is the situation name plus its count, e.g. "... (3)". The count
                    // uses the same keys as the grid but without busca, so the search text never
                    // changes the counts.
                    lstSituacoes.Items.Add(dataContext.SituacaoToString(situacao) + " (" + _ixvivex.ContabilisBusinessRules.Processo.ObterQtdProcessosPorSituacao(keys) + ")");
                }
                // Restoring the old index is valid because the list is always refilled with the
                // same six items.
                lstSituacoes.SelectedIndex = escolhida;
                lstSituacoes.SelectedIndexChanged += lstSituacoes_SelectedIndexChanged;
                CarregarProcessos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Builds the keys shared by the counts and the grid. Element 0 of the tag array is the
        /// action code and element 1 is the status code for that situation.
        /// </summary>
        private Hashtable Chaves(DataContext.TipoSituacao situacao)
        {
            string[] tag = dataContext.tipoSituacaoToTagString(situacao);
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
            keys["dt_ano"] = dataContext.AnoReferencia;
            keys["nu_cpfFunc"] = dataContext.NuCpfEmulate;
            keys["tp_acao"] = tag[0];
            keys["tp_status"] = tag[1];
            return keys;
        }

        /// <summary>
        /// Falls back to index 0 when nothing is selected, so situacoes is never read at -1.
        /// </summary>
        private DataContext.TipoSituacao SituacaoEscolhida
        {
            get { return situacoes[Math.Max(lstSituacoes.SelectedIndex, 0)]; }
        }

        private void CarregarProcessos()
        {
            Hashtable keys = Chaves(SituacaoEscolhida);
            // Only the grid query gets the search text.
            keys["busca"] = txtBusca.Text;
            gvProcessos.DataSource = _ixvivex.ContabilisBusinessRules.Processo.ObterProcessos(keys);
            // AllowUserToAddRows is false, so Rows.Count has no placeholder row and equals the
            // number of processes returned.
            lblContador.Text = "Processo(s): " + gvProcessos.Rows.Count;
            // Rebinding changes the current row, so the buttons must be recomputed.
            AjustarBotoes();
        }

        private void AjustarBotoes()
        {
            DataContext.TipoSituacao situacao = SituacaoEscolhida;
            bool escolhido = ProcessoEscolhido != null;
            btnAbrir.Enabled = escolhido;
            // Receiving is offered only for pending processes; forwarding and concluding only for
            // received ones. The forward group box depends on the situation alone, so its fields
            // can be filled before a row is chosen, while btnEncaminhar still needs a row.
            btnReceber.Enabled = escolhido && situacao == DataContext.TipoSituacao.PENDENTES;
            btnEncaminhar.Enabled = escolhido && situacao == DataContext.TipoSituacao.RECEBIDOS;
            btnConcluir.Enabled = escolhido && situacao == DataContext.TipoSituacao.RECEBIDOS;
            gbxEncaminhar.Enabled = situacao == DataContext.TipoSituacao.RECEBIDOS;
        }

        /// <summary>
        /// The grid is bound to a data table, so DataBoundItem is a DataRowView. Returns null when
        /// there is no current row, for example after an empty result.
        /// </summary>
        private DataRow ProcessoEscolhido
        {
            get
            {
                if (gvProcessos.CurrentRow == null || gvProcessos.CurrentRow.DataBoundItem == null)
                    return null;
                return ((DataRowView)gvProcessos.CurrentRow.DataBoundItem).Row;
            }
        }

        /// <summary>
        /// Also used by the search button, so a search reloads the grid without recounting the
        /// situations.
        /// </summary>
        private void lstSituacoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CarregarProcessos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gvProcessos_SelectionChanged(object sender, EventArgs e)
        {
            AjustarBotoes();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            lstSituacoes_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Funcionários do Processo (usuário Root): escolhe o funcionário em nome de quem a janela mostra e tramita os processos
        /// </summary>
        public void ShowFuncionario()
        {
            // The label and picker are hidden at design time. Both are shown here before the list
            // opens with this form as owner.
            lblFuncionario.Visible = dlFuncionario.Visible = true;
            dlFuncionario.ShowList(this);
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Copies the chosen employee's CPF, matrícula and name into the emulation fields that
            // Chaves and NovaTramitacao read. After Atualizar, the window lists and tramitates as
            // that employee.
            DataRow funcionario = dlFuncionario.DataRow;
            dataContext.UsuarioEmulated = true;
            dataContext.NuCpfEmulate = funcionario["nu_cpfFunc"].ToString();
            dataContext.NuMatriculaEmulate = funcionario["nu_matricula"].ToString();
            dataContext.NmNomeEmulate = funcionario["nm_funcionario"].ToString();
            Atualizar();
        }

        #endregion

        #region Passos da tramitação

        /// <summary>
        /// A tramitação do processo escolhido, pelo usuário, no ano do processo
        /// </summary>
        private Tramitacao NovaTramitacao(DataRow processo, int acao)
        {
            // Fills the fields shared by receiving and forwarding. The year and sq_processo come
            // from the row, so a process from another year keeps its own year; the acting user
            // comes from the emulated fields, and TpStatus is always 1 here.
            Tramitacao tramitacao = new Tramitacao();
            tramitacao.NuCnpj = dataContext.Nu_CnpjReferencia;
            tramitacao.DtAno = processo["dt_ano"].ToString();
            tramitacao.SqProcesso = Convert.ToInt32(processo["sq_processo"]);
            tramitacao.NuCpffuncde = dataContext.NuCpfEmulate;
            tramitacao.NuMatriculade = dataContext.NuMatriculaEmulate;
            tramitacao.TpAcao = acao;
            tramitacao.TpStatus = 1;
            return tramitacao;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. The list is refreshed whatever the dialog
            // returned.
            using (frmCadProcesso tela = new frmCadProcesso())
                tela.ShowDialog(this);
            Atualizar();
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            DataRow processo = ProcessoEscolhido;
            if (processo == null) return;
            // Opens the process by its sequence, year and current action code from the row. This
            // handler also runs on a grid cell double-click.
            using (frmCadProcesso tela = new frmCadProcesso(Convert.ToInt32(processo["sq_processo"]), processo["dt_ano"].ToString(), Convert.ToInt32(processo["tp_acao"])))
                tela.ShowDialog(this);
            Atualizar();
        }

        private void btnReceber_Click(object sender, EventArgs e)
        {
            DataRow processo = ProcessoEscolhido;
            if (processo == null) return;
            // Any answer other than Yes leaves the process unchanged.
            if (MessageBox.Show("Deseja receber o processo Nº " + processo["nu_processoAno"] + "?", "Receber", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Receiving needs only the shared fields; no destination is set.
                NovaTramitacao(processo, (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Recebido).TramitarProcesso();
                Atualizar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnEncaminhar_Click(object sender, EventArgs e)
        {
            DataRow processo = ProcessoEscolhido;
            if (processo == null) return;
            // Both checks are needed: the destination id is read from DataKeys["sq_setor"] below,
            // so a selected value without that key would fail there.
            if (String.IsNullOrEmpty(dlSetorDestino.SelectedValue) || !dlSetorDestino.DataKeys.ContainsKey("sq_setor"))
            {
                MessageBox.Show("Informe o setor de destino.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlSetorDestino.Focus();
                return;
            }
            if (MessageBox.Show("Deseja encaminhar o processo Nº " + processo["nu_processoAno"] + " para " + dlSetorDestino.SelectedText + "?", "Encaminhar",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Tramitacao tramitacao = NovaTramitacao(processo, (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Repassado);
                // The chosen sector row supplies the destination sector id, organ and budget unit.
                IDictionary<string, object> destino = dlSetorDestino.DataKeys;
                tramitacao.SqSetorpara = Convert.ToInt32(destino["sq_setor"]);
                tramitacao.CdOrgaopara = destino["cd_orgao"].ToString();
                tramitacao.CdUnidorcamentariapara = destino["cd_unidOrcamentaria"].ToString();
                // The four responsible-person fields are set only when the row carries a
                // responsible CPF; otherwise they stay unset.
                if (!String.IsNullOrEmpty(destino["nu_cpfResponsavel"].ToString()))
                {
                    tramitacao.NuCpffuncpara = destino["nu_cpfResponsavel"].ToString();
                    tramitacao.NuMatriculapara = destino["nu_matriculaResponsavel"].ToString();
                    tramitacao.SqLotacaopara = Convert.ToInt32(destino["sq_lotacao"]);
                    tramitacao.SqLotacaosetorpara = Convert.ToInt32(destino["sq_lotacaoSetor"]);
                }
                // The dispatch type is optional. The free text is always sent, even when empty.
                if (!String.IsNullOrEmpty(dlTipoDespacho.SelectedValue))
                    tramitacao.TpDespacho = Convert.ToInt32(dlTipoDespacho.SelectedValue);
                tramitacao.DsDespacho = txtDespacho.Text;
                // The overload receives a list holding this same tramitation.
                tramitacao.TramitarProcesso(new List<Tramitacao> { tramitacao });
                // The inputs are cleared only after a successful send, so a failed attempt keeps
                // what the user typed.
                dlSetorDestino.Clear();
                dlTipoDespacho.Clear();
                txtDespacho.Text = string.Empty;
                Atualizar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnConcluir_Click(object sender, EventArgs e)
        {
            DataRow processo = ProcessoEscolhido;
            if (processo == null) return;
            // The conclude dialog gets the process identity and display data from the row and does
            // the conclusion itself. The list is refreshed after the dialog closes, whatever its
            // result.
            using (frmConcluido tela = new frmConcluido())
            {
                tela.SqProcesso = Convert.ToInt32(processo["sq_processo"]);
                tela.AnoProcesso = processo["dt_ano"].ToString();
                tela.NuProcesso = processo["nu_processo"].ToString();
                tela.NmAssunto = processo["nm_assunto"].ToString();
                tela.DataTramitacao = processo["dt_tramitacao"].ToString();
                tela.ShowDialog(this);
            }
            Atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Atualizar();
        }

        #endregion
    }
}
