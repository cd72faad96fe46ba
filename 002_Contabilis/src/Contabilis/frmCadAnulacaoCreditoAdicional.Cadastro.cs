/*
 * Runs the Anulação de Crédito Adicional screen as a small state machine. Preparar sets the
 * ESTADO, switches tab and toolbar buttons, and wipes the fields and cached values through
 * LimparTela. Inclusion collects item rows in DtItensSuplementacao, and those rows feed the total,
 * the validation and the copy sent to AnulacaoCreditoAdicional.Inserir. Exclusion needs a loaded
 * sqAnulacao. The search fills DtConsulta, scoped to the CNPJ and year held by frmPrincipal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Anulação de Crédito Adicional: o estado da tela, o decreto escolhido (sqCredito), os itens anulados, a gravação,
    /// a exclusão e a consulta que as outras partes da tela chamam.
    /// </summary>
    public partial class frmCadAnulacaoCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        #region Declarações

        /// <summary>
        /// Preparar handles INCLUSAO, CONSULTA and VISUALIZACAO/ALTERACAO as one case each; PADRAO
        /// and any other value fall into its default branch.
        /// </summary>
        private enum ESTADO
        {
            PADRAO = 0,
            INCLUSAO = 1,
            ALTERACAO = 2,
            VISUALIZACAO = 3,
            CONSULTA = 6
        }

        /// <summary>
        /// Kept as an int and compared through casts; btnGravar_Click and frmCadastro_FormClosing
        /// act only when it equals INCLUSAO.
        /// </summary>
        private int Estado = (int)ESTADO.PADRAO;

        /// <summary>
        /// Crédito adicional anulado (também filtra as listas de ação, elemento e fonte) e a anulação carregada.
        /// </summary>
        private int sqCredito;
        /// <summary>
        /// Zero means no anulação is loaded; btnExcluir_Click returns at once on zero, and
        /// LimparTela sets it back to zero.
        /// </summary>
        private int sqAnulacao;

        /// <summary>
        /// Replaced by each search and emptied on entering CONSULTA.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Null until items are loaded; getTotSuplementacao and ValidaCampos treat null as having
        /// no items, and Gravar copies it only after ValidaCampos has passed.
        /// </summary>
        private DataTable DtItensSuplementacao;

        /// <summary>
        /// Keyed by "acao.elemento-fonte-tipo", so acao "10", elemento "20", fonte "30" and tipo
        /// "1" give "10.20-30-1"; getValorAnteriorByCache must build the key in exactly this
        /// format.
        /// </summary>
        private Dictionary<string, double> cacheValorAnterior = new Dictionary<string, double>();
        /// <summary>
        /// Emptied together with cacheValorAnterior on every LimparTela.
        /// </summary>
        private Dictionary<string, double> cacheValorAnteriorDataBase = new Dictionary<string, double>();

        /// <summary>
        /// Both reset to zero by LimparTela.
        /// </summary>
        private double vlTotalAdicaoAnt;
        private int qtAdicaoAnt;

        #endregion

        public frmCadAnulacaoCreditoAdicional()
        {
            InitializeComponent();
            // With auto generation off, only the designer's columns show, whatever extra columns
            // the bound tables carry.
            gridConsulta.AutoGenerateColumns = false;
            gvSuplementacao.AutoGenerateColumns = false;
        }

        #region Estado da tela

        private void Preparar(ESTADO estado)
        {
            // Handlers are detached first so that LimparTela's clearing of the lookups does not
            // fire the reloads; only INCLUSAO attaches them again, after the fields are empty.
            // Each branch calls LimparTela, which zeroes sqCredito and sqAnulacao, so code that
            // loads a record must fill the fields and keys after calling Preparar.
            RemoverEvento();
            Estado = (int)estado;
            paginas.SelectedTab = estado == ESTADO.CONSULTA ? tabConsulta : tabCadastro;
            switch (estado)
            {
                case ESTADO.INCLUSAO:
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnImprimir }, false);
                    LimparTela();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // The whole tab is enabled first and then these fields are disabled, because
                    // they show data of the chosen decree; reversing the two calls would leave
                    // them editable.
                    Funcoes.AtivarCampo(new Control[] { mskCreditoReferente, mskDataCredito, cbbTipoOperacao, mskLei, mskDataPubLei, mskTotalAdicao, mskSaldoDotacao }, false);
                    AdicionarEvento();
                    mskCredito.Focus();
                    break;
                case ESTADO.VISUALIZACAO:
                case ESTADO.ALTERACAO:
                    tsMensagem.Text = "Anulação carregada.";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar, btnImprimir }, false);
                    LimparTela();
                    // Loaded records are read-only; only Cancelar and Excluir stay active.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case ESTADO.CONSULTA:
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnImprimir }, false);
                    LimparTela();
                    // Empties the previous search results so an old list is not shown on return to
                    // the tab.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir }, false);
                    LimparTela();
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
            }
            tsContador.Text = "";
        }

        private void LimparTela()
        {
            // Resets the data and caches only; Estado and the toolbar buttons are left to
            // Preparar.
            Funcoes.LimparCampo(tabCadastro);
            sqCredito = 0;
            sqAnulacao = 0;
            DtItensSuplementacao = null;
            gvSuplementacao.DataSource = null;
            cacheValorAnterior.Clear();
            cacheValorAnteriorDataBase.Clear();
            vlTotalAdicaoAnt = 0;
            qtAdicaoAnt = 0;
            btnCancelarEdicao.Visible = false;
        }

        /// <summary>
        /// Liga os eventos que recarregam a ação, o elemento e a fonte; desligados enquanto a tela é preenchida por código.
        /// </summary>
        private void AdicionarEvento()
        {
            // Detaching first keeps a second call from subscribing each handler twice; in C#,
            // removing a handler that was never added does nothing.
            RemoverEvento();
            dlAcao.AfterLoadedValueMember += dlAcao_AfterLoadedValueMember;
            dlElemento.AfterLoadedValueMember += dlElemento_AfterLoadedValueMember;
            dlFonte.AfterLoadedValueMember += dlFonte_AfterLoadedValueMember;
        }

        private void RemoverEvento()
        {
            dlAcao.AfterLoadedValueMember -= dlAcao_AfterLoadedValueMember;
            dlElemento.AfterLoadedValueMember -= dlElemento_AfterLoadedValueMember;
            dlFonte.AfterLoadedValueMember -= dlFonte_AfterLoadedValueMember;
        }

        #endregion

        #region Valores

        /// <summary>
        /// Sums vl_alteracao over the live rows. Deleted rows are skipped before their value is
        /// read, since reading a deleted row's current value throws, and DBNull counts as nothing:
        /// rows 100, DBNull and a deleted 50 give 100.
        /// </summary>
        private double getTotSuplementacao()
        {
            double total = 0;
            if (DtItensSuplementacao != null)
                foreach (DataRow linha in DtItensSuplementacao.Rows)
                    if (linha.RowState != DataRowState.Deleted && linha["vl_alteracao"] != DBNull.Value)
                        total += Convert.ToDouble(linha["vl_alteracao"]);
            return total;
        }

        private decimal getValorAnteriorByCache(string acao, string elemento, string fonte, string tipo)
        {
            double valor;
            // A key with no cached entry yields 0 rather than an error; a cached double is
            // converted to decimal.
            return cacheValorAnterior.TryGetValue(acao + "." + elemento + "-" + fonte + "-" + tipo, out valor) ? Convert.ToDecimal(valor) : 0;
        }

        /// <summary>
        /// The value must parse, be above zero and not exceed getSaldoDotacao(); equal to the
        /// balance passes. For example, 1500 against a balance of 1200 is refused, and the message
        /// shows the balance in N2 format.
        /// </summary>
        private bool ValidaCamposItem()
        {
            double valor;
            if (!double.TryParse(mskValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o valor a anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValor.Focus();
                return false;
            }
            double saldo = getSaldoDotacao();
            if (valor > saldo)
            {
                MessageBox.Show("Não é possível anular a Dotação! Saldo insuficiente.\nSaldo Atual: " + saldo.ToString("N2"), "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskValor.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, which shows a message and
        /// focuses the field to fix.
        /// </summary>
        private bool ValidaCampos()
        {
            if (sqCredito == 0)
            {
                MessageBox.Show("Escolha o Decreto a anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnDecreto.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(mskCredito.Text.Trim()) || mskDataAnulacao.Value == DateTime.MinValue)
            {
                MessageBox.Show("Informe o número e a data do Decreto de anulação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskCredito.Focus();
                return false;
            }
            // The date comparison is skipped when the decree date is DateTime.MinValue, which is
            // read here as not filled.
            if (mskDataCredito.Value != DateTime.MinValue && mskDataAnulacao.Value < mskDataCredito.Value)
            {
                MessageBox.Show("A data da anulação não pode ser anterior à do Decreto anulado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataAnulacao.Focus();
                return false;
            }
            // Passes only with at least one row and a positive total, so a table whose rows are
            // all deleted or empty is refused.
            if (DtItensSuplementacao == null || DtItensSuplementacao.Rows.Count == 0 || getTotSuplementacao() <= 0)
            {
                MessageBox.Show("Informe ao menos uma Dotação a anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        #endregion

        #region Gravação, exclusão e consulta

        /// <summary>
        /// Builds the record with a fixed TpFundamento "01". int.Parse throws when mskCredito is
        /// not numeric, because ValidaCampos only checks that it is not empty; the exception
        /// reaches the catch in btnGravar_Click.
        /// </summary>
        private void Gravar()
        {
            AnulacaoCreditoAdicional anulacao = new AnulacaoCreditoAdicional();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.TpFundamento = "01";
            anulacao.SqCredito = sqCredito;
            anulacao.NuCredito = int.Parse(mskCredito.Text.Trim());
            anulacao.DtAnulacao = mskDataAnulacao.Value;
            anulacao.DsObservacao = txtObservacao.Text;
            anulacao.DtAnomes = mskDataAnulacao.AnoMes;
            // The copy keeps row states, so filtering it leaves the grid's table untouched. The
            // loop runs backwards so that RemoveAt does not shift rows not yet visited. The
            // Deleted test comes first, so that || stops before a deleted row's value is read.
            // Values 300, 0 and DBNull send only the 300 row.
            DataTable itens = DtItensSuplementacao.Copy();
            for (int i = itens.Rows.Count - 1; i >= 0; i--)
                if (itens.Rows[i].RowState == DataRowState.Deleted || itens.Rows[i]["vl_alteracao"] == DBNull.Value || Convert.ToDouble(itens.Rows[i]["vl_alteracao"]) <= 0)
                    itens.Rows.RemoveAt(i);
            anulacao.ItemAnulacaoCreditoAdicional = itens;
            anulacao.Inserir();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before validation; a validation failure after "Yes" returns
            // without saving.
            if (Estado != (int)ESTADO.INCLUSAO) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (!ValidaCampos()) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Gravar();
                // Preparar is called before the status text is set because it overwrites
                // tsMensagem with the cancel message.
                Preparar(ESTADO.PADRAO);
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (sqAnulacao == 0) return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                AnulacaoCreditoAdicional anulacao = new AnulacaoCreditoAdicional();
                anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                anulacao.DtAno = frmPrincipal.anoReferencia;
                // Uses setCampoByGrid("tp_fundamento") in place of the fixed value that Gravar
                // sends.
                anulacao.TpFundamento = setCampoByGrid("tp_fundamento");
                anulacao.SqCredito = sqCredito;
                anulacao.SqAnulacao = sqAnulacao;
                anulacao.Excluir();
                // As in btnGravar_Click, the status text is set after Preparar so that it is not
                // overwritten.
                Preparar(ESTADO.PADRAO);
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // The search is limited to the current CNPJ and year; on an exception the grid
                // keeps its previous source.
                DtConsulta = AnulacaoCreditoAdicional.ConsultarCompleto(txtBuscar.Text.Trim(), chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["sg_uf"] = frmPrincipal.sg_uf;
                // The operation types are filtered by frmPrincipal.sg_uf; a failure here is
                // reported, and the screen still reaches Preparar below because that call sits
                // outside the try.
                cbbTipoOperacao.DataSource = TipoCreditoFundamento.Consultar(null, chaves);
                cbbTipoOperacao.ValueMember = "tp_CreditoFundamento";
                cbbTipoOperacao.DisplayMember = "nm_tipoCreditoFundamento";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            Preparar(ESTADO.PADRAO);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            // Asks only when Tag is null and an inclusion is under way; answering anything but Yes
            // keeps the form open.
            if (Tag == null && Estado == (int)ESTADO.INCLUSAO)
                e.Cancel = MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(ESTADO.INCLUSAO);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Discards any inclusion in progress without asking.
            Preparar(ESTADO.PADRAO);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(ESTADO.CONSULTA);
        }

        /// <summary>
        /// A anulação não tem relatório próprio.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
