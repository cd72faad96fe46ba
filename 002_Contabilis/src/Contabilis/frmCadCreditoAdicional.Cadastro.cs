/*
 * Holds the state, totals and validations of the crédito adicional decree screen. Preparar
 * switches between the modes, and LimparTela resets every field and table. Items are kept in two
 * DataTables, one for suplementação and one for anulação, while DtCredito maps each entidade to
 * its sq_credito. Totals are summed from those tables and from masked text parsed as pt-BR money.
 * ValidaCampos requires a decree number and at least one suplementação, requires recursos to equal
 * adições, then calls ValidarItemDotacao. getExisteAlteracao compares the database items against
 * the ...Ant fields, and RemoverEvento/AdicionarEvento bracket code that fills fields so their
 * handlers do not fire.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Cadastro de Créditos Adicionais (decreto): o estado da tela, os itens de suplementação e de anulação por
    /// entidade, os totais e as validações que as outras partes da tela chamam.
    /// </summary>
    public partial class frmCadCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        #region Declarações

        /// <summary>
        /// Estado da tela: 1 incluir, 2 alterar, 3 excluir, 4 cancelar, 5 gravar, 6 consultar (o enum Modo).
        /// </summary>
        private int Estado = (int)Modo.CANCELAR;

        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to force the matching tab.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Results of the last search, emptied when entering CONSULTAR.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Itens de suplementação (tp_alteracao 1) e de anulação (tp_alteracao 2) do decreto, de todas as entidades.
        /// </summary>
        private DataTable DtItensSuplementacao;
        /// <summary>
        /// Null until items exist. Somar treats a null table as a total of 0.
        /// </summary>
        private DataTable DtItensAnulacao;

        /// <summary>
        /// O crédito (sq_credito) do decreto em cada entidade (nu_cnpj); 0 = ainda não gravado.
        /// </summary>
        private DataTable DtCredito;

        /// <summary>
        /// Código interno da ação escolhida (DataKeys["cd_acao"] da lista de ações).
        /// </summary>
        private string cdAcao = string.Empty;

        /// <summary>
        /// Filled by ValidaCampos just before the balance check, and reset by LimparTela.
        /// </summary>
        private decimal totalAdicao;
        private decimal totalAnulacao;
        private decimal totalRecurso;

        /// <summary>
        /// Figures of the decree as it was loaded. getExisteAlteracao compares the item counts and
        /// the adição total against them. All are reset to 0 by LimparTela.
        /// </summary>
        private decimal vlTotalAdicaoAnt;
        private decimal vlTotalRecursoAnt;
        private decimal vlTotalDecretoAnterior;
        private int qtAdicaoAnt;
        private int qtAnulacaoAnt;

        /// <summary>
        /// Null when no decree is loaded.
        /// </summary>
        private DateTime? dataCreditoAnt;
        /// <summary>
        /// The decree number that getExisteAlteracao passes as NuCredito.
        /// </summary>
        private int nuCreditoAnterior;
        private string nuLeiAnterior;

        /// <summary>
        /// Valor que o item editado tinha (dotação-S/A) e itens lidos do banco (dotação-S/A), para o saldo na alteração.
        /// </summary>
        private Dictionary<string, double> cacheValorAnterior = new Dictionary<string, double>();
        private Dictionary<string, double> cacheValorAnteriorDataBase = new Dictionary<string, double>();

        #endregion Declarações

        public frmCadCreditoAdicional()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridViewSuplementacao.AutoGenerateColumns = false;
            gridViewAnulacao.AutoGenerateColumns = false;
            // Created once, so LimparTela only clears its rows. nu_cnpj is untyped (string) and
            // sq_credito is int.
            DtCredito = new DataTable();
            DtCredito.Columns.Add("nu_cnpj");
            DtCredito.Columns.Add("sq_credito", typeof(int));
        }

        #region Estado da tela

        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    // Handlers are removed before LimparTela and reattached only at the end, so
                    // clearing fields and selecting the first operation type trigger no reloads.
                    RemoverEvento();
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar }, false);
                    LimparTela();
                    Funcoes.AtivarCampo(this, true);
                    // Runs after AtivarCampo(this, true), which would otherwise re-enable the
                    // computed and read-only fields.
                    CamposSomenteLeitura();
                    // Guards against an empty combo, for example when loading the types failed in
                    // frmCadastro_Load.
                    if (cbbTipoOperacao.Items.Count > 0) cbbTipoOperacao.SelectedIndex = 0;
                    AdicionarEvento();
                    mskCredito.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    // Fields and handlers are left as they are, so the loaded decree stays on
                    // screen. Excluir is enabled only in this mode.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, false);
                    Funcoes.AtivarCampo(this, true);
                    CamposSomenteLeitura();
                    break;
                case (int)Modo.CONSULTAR:
                    RemoverEvento();
                    Estado = modo;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir }, false);
                    LimparTela();
                    // Only the search tab is enabled.
                    Funcoes.AtivarCampo(tabConsulta, true);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    // excluir, cancelar e gravar: a tela vazia e fechada, à espera de incluir ou consultar
                    RemoverEvento();
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR
                                    : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir }, false);
                    LimparTela();
                    // The cadastro tab is disabled until Incluir or a search result reopens it.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
            }
        }

        private void LimparTela()
        {
            // Only the cadastro tab is cleared, so the search text is kept.
            Funcoes.LimparCampo(tabCadastro);
            DtItensSuplementacao = null;
            DtItensAnulacao = null;
            DtCredito.Rows.Clear();
            gridViewSuplementacao.DataSource = null;
            gridViewAnulacao.DataSource = null;
            cacheValorAnterior.Clear();
            cacheValorAnteriorDataBase.Clear();
            cdAcao = string.Empty;
            totalAdicao = totalAnulacao = totalRecurso = 0;
            vlTotalAdicaoAnt = vlTotalRecursoAnt = vlTotalDecretoAnterior = 0;
            qtAdicaoAnt = qtAnulacaoAnt = 0;
            dataCreditoAnt = null;
            nuCreditoAnterior = 0;
            nuLeiAnterior = null;
            // Resets the option to suplementar. Handlers are already detached in all callers, so
            // rdSuplementar_CheckedChanged does not run.
            rdSuplementar.Checked = true;
            btnCancelarEdicao.Visible = false;
            pnlMensagem.Visible = false;
            // The three totals are separated by 10 spaces each.
            lblTotal.Text = "Adições: 0,00" + Funcoes.Replicate(" ", 10) + "Anulações: 0,00" + Funcoes.Replicate(" ", 10) + "Recursos: 0,00";
        }

        private void CamposSomenteLeitura()
        {
            mskDataPubLei.ReadOnly = true;
            mskSaldoDotacao.ReadOnly = true;
            Funcoes.AtivarCampo(new Control[] { mskOrgao, mskUnidOrc, mskFuncao, mskSubFuncao, mskPrograma }, false);
        }

        /// <summary>
        /// Liga os eventos que recarregam campos (lista de ações, elemento, fonte, datas); desligados enquanto a tela
        /// é preenchida por código.
        /// </summary>
        private void AdicionarEvento()
        {
            // Removing first makes a repeated call safe, because each handler then stays attached
            // once instead of firing twice.
            RemoverEvento();
            mskCredito.Leave += mskCredito_Leave;
            mskDataCredito.Leave += mskDataCredito_Leave;
            cbbTipoOperacao.SelectedIndexChanged += cbbTipoOperacao_SelectedIndexChanged;
            rdSuplementar.CheckedChanged += rdSuplementar_CheckedChanged;
            rdAnular.CheckedChanged += rdAnular_CheckedChanged;
            dlEntidade.AfterLoadedValueMember += dlEntidade_AfterLoadedValueMember;
            dlAcao.AfterLoadedValueMember += dlAcao_AfterLoadedValueMember;
            dlElemento.AfterLoadedValueMember += dlElemento_AfterLoadedValueMember;
            dlFonte.AfterLoadedValueMember += dlFonte_AfterLoadedValueMember;
        }

        private void RemoverEvento()
        {
            mskCredito.Leave -= mskCredito_Leave;
            mskDataCredito.Leave -= mskDataCredito_Leave;
            cbbTipoOperacao.SelectedIndexChanged -= cbbTipoOperacao_SelectedIndexChanged;
            rdSuplementar.CheckedChanged -= rdSuplementar_CheckedChanged;
            rdAnular.CheckedChanged -= rdAnular_CheckedChanged;
            dlEntidade.AfterLoadedValueMember -= dlEntidade_AfterLoadedValueMember;
            dlAcao.AfterLoadedValueMember -= dlAcao_AfterLoadedValueMember;
            dlElemento.AfterLoadedValueMember -= dlElemento_AfterLoadedValueMember;
            dlFonte.AfterLoadedValueMember -= dlFonte_AfterLoadedValueMember;
        }

        #endregion

        #region Totais

        private decimal getTotSuplementacao()
        {
            return Somar(DtItensSuplementacao);
        }

        private decimal getTotAnulacao()
        {
            return Somar(DtItensAnulacao);
        }

        /// <summary>
        /// Recursos do decreto: as anulações de dotação mais o superávit, o excesso de arrecadação e a operação de crédito.
        /// </summary>
        private decimal getTotRecursos()
        {
            // For example, anulações of 1.000,00 plus a superávit of 500,00, with no excesso and
            // no operação de crédito, give 1.500,00.
            return getTotAnulacao() + Valor(mskTotalSuperavit.Text) + Valor(mskTotalExcesso.Text) + Valor(mskTotalOperacaoCredito.Text);
        }

        private static decimal Somar(DataTable itens)
        {
            decimal total = 0;
            // Deleted rows are skipped, and a null table sums to 0.
            if (itens != null)
                foreach (DataRow linha in itens.Rows)
                    if (linha.RowState != DataRowState.Deleted) total += Valor(linha["vl_alteracao"].ToString());
            return total;
        }

        private static decimal Valor(string texto)
        {
            decimal valor;
            // Strips "R$" and parses in pt-BR style, so "R$ 1.234,56" gives 1234.56. Empty, null
            // or unparsable text gives 0.
            return decimal.TryParse((texto ?? "").Replace("R$", "").Trim(), NumberStyles.Number, new CultureInfo("pt-BR"), out valor) ? valor : 0;
        }

        /// <summary>
        /// Valor que o item tinha ao ser editado (0 se não foi editado).
        /// </summary>
        private decimal getValorAnteriorByCache(string acao, string elemento, string fonte, string tipo)
        {
            double valor;
            // The key is acao.elemento-fonte-tipo, so acao "10", elemento "339030", fonte "01" and
            // tipo "A" look up "10.339030-01-A". The stored double is converted to decimal.
            return cacheValorAnterior.TryGetValue(acao + "." + elemento + "-" + fonte + "-" + tipo, out valor) ? Convert.ToDecimal(valor) : 0;
        }

        #endregion

        #region Validações

        private bool ValidaCamposItem()
        {
            decimal valor = Valor(mskValor.Text);
            // Also rejects unparsable text, since Valor returns 0 for it.
            if (valor <= 0)
            {
                MessageBox.Show("Informe o valor do item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValor.Focus();
                return false;
            }
            if (rdAnular.Checked)
            {
                decimal anterior = getValorAnteriorByCache(cdAcao, dlElemento.SelectedValue, dlFonte.SelectedValue, "A");
                decimal saldo = getSaldoDotacao();
                // The item's earlier value counts as available when it is edited. With a saldo of
                // 200,00 and an earlier anulação of 300,00, a value of 450,00 passes and 600,00 is
                // rejected.
                if (valor > saldo + anterior)
                {
                    MessageBox.Show("Não é possível anular a Dotação! Saldo insuficiente.\nSaldo Atual: " + saldo.ToString("N2"), "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskValor.Focus();
                    return false;
                }
            }
            return true;
        }

        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskCredito.Text.Trim()))
            {
                MessageBox.Show("Informe o número do Decreto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskCredito.Focus();
                return false;
            }
            // Checks run in order and stop at the first failure: decree number, then at least one
            // suplementação, then balance, then ValidarItemDotacao.
            if (DtItensSuplementacao == null || DtItensSuplementacao.Rows.Count == 0)
            {
                MessageBox.Show("Informe ao menos uma Dotação a suplementar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            totalAdicao = getTotSuplementacao();
            totalAnulacao = getTotAnulacao();
            totalRecurso = getTotRecursos();
            // Exact decimal equality is required, so adições of 10.000,00 against recursos of
            // 9.999,99 are rejected.
            if (totalRecurso != totalAdicao)
            {
                MessageBox.Show("O total dos Recursos (" + totalRecurso.ToString("N2") + ") deve ser igual ao total das Adições (" + totalAdicao.ToString("N2") + ").",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return ValidarItemDotacao();
        }

        /// <summary>
        /// Verdadeiro quando o decreto que está na tela foi mudado no banco depois de carregado.
        /// </summary>
        private bool getExisteAlteracao()
        {
            CreditoAdicional credito = new CreditoAdicional();
            credito.NuCnpj = frmPrincipal.nu_cnpj;
            credito.DtAno = frmPrincipal.anoReferencia;
            // Always queries fundamento "01" for the year and entity of the main form.
            credito.TpFundamento = "01";
            credito.NuCredito = nuCreditoAnterior;
            DataTable dtItens = credito.getItemCreditoAdicionalCompleto();
            int qtAdicao = 0, qtAnulacao = 0;
            decimal vlAdicao = 0;
            foreach (DataRow linha in dtItens.Rows)
            {
                // Only tp_alteracao "1" counts as adição. Every other value counts as anulação.
                if (linha["tp_alteracao"].ToString() == "1") { qtAdicao++; vlAdicao += Valor(linha["vl_alteracao"].ToString()); }
                else qtAnulacao++;
            }
            // Only the two counts and the adição total are compared, so anulação values that
            // change while their count stays the same do not register as a change.
            return qtAdicao != qtAdicaoAnt || qtAnulacao != qtAnulacaoAnt || vlAdicao != vlTotalAdicaoAnt;
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["sg_uf"] = frmPrincipal.sg_uf;
                // If loading the operation types fails, the error is handled and the form still
                // moves to the closed state below.
                DataTable dtTipo = TipoCreditoFundamento.Consultar(null, chaves);
                cbbTipoOperacao.DataSource = dtTipo;
                cbbTipoOperacao.ValueMember = "tp_CreditoFundamento";
                cbbTipoOperacao.DisplayMember = "nm_tipoCreditoFundamento";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The screen switches to EXCLUIR only after Excluir returns. On an exception
                    // it stays in ALTERAR with the decree still shown.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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
        }

        #endregion
    }
}
