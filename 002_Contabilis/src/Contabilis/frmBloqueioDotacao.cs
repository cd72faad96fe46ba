/*
 * Manages budget allotment blocks. A new block takes a number, date, ação, elemento, fonte and
 * value, is checked against the balance returned by Acao.ObterResumoDotacao, and is inserted
 * through BloqueioDotacao. Saved blocks are found on the search tab and loaded with the fields
 * disabled; they can only be deleted, not edited. Preparar is the single state switch. sqBloqueio
 * holds the key of the loaded block, and Limpar resets it to zero. The balance is recomputed when
 * the fonte list loads a value or the date field is left during an insert.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Bloqueio de dotação: parte do saldo da dotação (ação, elemento e fonte) fica bloqueada a partir da data do
    /// bloqueio e não pode ser empenhada nem reservada; excluído o bloqueio, o valor volta ao saldo.
    /// </summary>
    public partial class frmBloqueioDotacao : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Starts as CANCELAR. btnGravar_Click acts only in INCLUIR, and FormClosing asks for
        /// confirmation only in INCLUIR.
        /// </summary>
        private Modo Estado = Modo.CANCELAR;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to force the visible tab.
        /// </summary>
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// 0 means no block is loaded, and btnExcluir_Click then does nothing.
        /// </summary>
        private int sqBloqueio;

        public frmBloqueioDotacao()
        {
            InitializeComponent();
            // Picking a fonte refreshes the balance; clearing the elemento blanks the shown
            // balance.
            dlFonte.AfterLoadedValueMember += delegate { ObterSaldo(); };
            dlElemento.AfterCleanValueMember += delegate { mskSaldoDotacao.Text = ""; };
        }

        #region Estado da tela

        private void Preparar(Modo modo)
        {
            // The steps shared by every mode come first; GRAVAR, EXCLUIR and CANCELAR all use the
            // default idle layout below.
            Estado = modo;
            consulta = modo == Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            switch (modo)
            {
                case Modo.INCLUIR:
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // Órgão, unidade and the balance stay read-only while the rest of the form is
                    // editable; ObterSaldo writes the balance.
                    Funcoes.AtivarCampo(new Control[] { mskOrgao, mskUnidOrc, mskSaldoDotacao }, false);
                    mskBloqueio.Focus();
                    break;
                case Modo.ALTERAR:
                    tsMensagem.Text = "Bloqueio carregado; a exclusão devolve o valor ao saldo da dotação.";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar }, false);
                    // A loaded block is shown with all fields disabled, and only Cancelar and
                    // Excluir stay active.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case Modo.CONSULTAR:
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir }, false);
                    Limpar();
                    // Empties the rows of the table the grid is bound to, so the old list
                    // disappears.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    tsMensagem.Text = modo == Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : modo == Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir }, false);
                    Limpar();
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
            }
        }

        private void Limpar()
        {
            Funcoes.LimparCampo(tabCadastro);
            // Resetting the key means Excluir cannot act on a block that is no longer shown.
            sqBloqueio = 0;
        }

        /// <summary>
        /// Saldo da dotação escolhida na data do bloqueio (o que pode ser bloqueado).
        /// </summary>
        private decimal ObterSaldo()
        {
            // Returns 0 and leaves the shown balance unchanged while any of ação, elemento or
            // fonte is unselected.
            if (string.IsNullOrEmpty(dlAcao.SelectedValue) || string.IsNullOrEmpty(dlElemento.SelectedValue) || string.IsNullOrEmpty(dlFonte.SelectedValue))
                return 0m;
            Hashtable filtros = new Hashtable();
            filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtros["dt_ano"] = frmPrincipal.anoReferencia;
            filtros["dt_anoMes"] = frmPrincipal.anoMesCompetencia;
            filtros["cd_acao"] = dlAcao.SelectedValue;
            filtros["sg_uf"] = frmPrincipal.sg_uf;
            filtros["cd_fonteRecurso"] = dlFonte.SelectedValue;
            filtros["cd_itemDespesa"] = dlElemento.SelectedValue;
            // The block date is used as a filter only when mskData holds a year and month.
            if (mskData.AnoMes != "")
                filtros["dt_dotacao"] = mskData.Text;
            // A null result becomes 0. The balance is shown with two decimals and also returned
            // for the check in btnGravar_Click.
            decimal saldo = Convert.ToDecimal(Acao.ObterResumoDotacao(filtros));
            mskSaldoDotacao.Text = saldo.ToString("N2");
            return saldo;
        }

        #endregion

        #region Gravação, exclusão e consulta

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Only new blocks are saved; a loaded block can only be deleted.
            if (Estado != Modo.INCLUIR) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (!RequiredControls.IsValid(tabCadastro)) return;
            decimal valor;
            // The number must be filled in and the value must be a positive decimal, so "0" and
            // "abc" both fail.
            if (string.IsNullOrEmpty(mskBloqueio.Text.Trim()) || !decimal.TryParse(mskValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o número e o valor do bloqueio.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The balance is fetched again at save time. With saldo 1,000.00, a block of 1,200.00
            // is refused and 1,000.00 passes. With an incomplete dotação the saldo is 0, so any
            // value is refused.
            if (valor > ObterSaldo())
            {
                MessageBox.Show("O valor do bloqueio é maior que o saldo da dotação (" + mskSaldoDotacao.Text + ").", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                BloqueioDotacao bloqueio = new BloqueioDotacao();
                bloqueio.NuCnpj = frmPrincipal.nu_cnpj;
                bloqueio.DtAno = frmPrincipal.anoReferencia;
                // A non-numeric number throws here, and the catch below reports it.
                bloqueio.NuBloqueio = int.Parse(mskBloqueio.Text.Trim());
                bloqueio.DtBloqueio = mskData.Value;
                bloqueio.CdAcao = dlAcao.SelectedValue;
                bloqueio.CdItemdespesa = dlElemento.SelectedValue;
                bloqueio.SgUf = frmPrincipal.sg_uf;
                bloqueio.CdFonterecurso = dlFonte.SelectedValue;
                bloqueio.VlBloqueio = valor;
                bloqueio.DsMotivo = txtMotivo.Text;
                // The month key comes from the date field.
                bloqueio.DtAnomes = mskData.AnoMes;
                bloqueio.Inserir();
                Preparar(Modo.GRAVAR);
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
            // The guard runs before the question, so nothing is asked when no block is loaded.
            if (sqBloqueio == 0) return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                BloqueioDotacao bloqueio = new BloqueioDotacao();
                bloqueio.NuCnpj = frmPrincipal.nu_cnpj;
                bloqueio.DtAno = frmPrincipal.anoReferencia;
                bloqueio.SqBloqueio = sqBloqueio;
                bloqueio.Excluir();
                // Clears the fields and resets sqBloqueio through Limpar.
                Preparar(Modo.EXCLUIR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // Unlike the balance query, only the unit and year are fixed filters here; the
                // search text is trimmed.
                DtConsulta = BloqueioDotacao.Consultar(txtBuscar.Text.Trim(), chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no current row or no results there is nothing to load, and the form state is
            // left as it is.
            if (gridConsulta.CurrentRow == null || DtConsulta.DefaultView.Count == 0) return;
            try
            {
                // The row is captured first. Limpar then clears the fields and key, because
                // ALTERAR itself does not clear them.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentRow.Index];
                Preparar(Modo.ALTERAR);
                Limpar();
                sqBloqueio = Convert.ToInt32(linha["sq_bloqueio"]);
                mskBloqueio.Text = linha["nu_bloqueio"].ToString();
                mskData.Text = linha["dt_bloqueio"].ToString();
                // Each list's code and text are set directly from the row, without a list query.
                dlAcao.SelectedValue = linha["cd_acao"].ToString();
                dlAcao.SelectedText = linha["nm_acao"].ToString();
                mskOrgao.Text = linha["cd_orgao"].ToString();
                lblOrgao.Text = linha["nm_orgao"].ToString();
                mskUnidOrc.Text = linha["cd_unidorcamentaria"].ToString();
                lblUnidOrc.Text = linha["nm_unidorcamentaria"].ToString();
                dlElemento.SelectedValue = linha["cd_itemdespesa"].ToString();
                dlElemento.SelectedText = linha["nm_itemdespesa"].ToString();
                dlFonte.SelectedValue = linha["cd_fonterecurso"].ToString();
                dlFonte.SelectedText = linha["nm_fonterecurso"].ToString();
                mskValor.Text = Convert.ToDecimal(linha["vl_bloqueio"]).ToString("N2");
                // The balance shown is the one stored in the row (vl_saldoDotacao), not a fresh
                // ObterSaldo result.
                mskSaldoDotacao.Text = Convert.ToDecimal(linha["vl_saldoDotacao"]).ToString("N2");
                txtMotivo.Text = linha["ds_motivo"].ToString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A row missing a column or holding an unconvertible value drops the form back to
                // idle.
                Preparar(Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only in INCLUIR, with a null Tag, when the user does not answer
            // Yes. With a Tag set, the form closes without asking.
            e.Cancel = Tag == null && Estado == Modo.INCLUIR
                && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void mskData_Leave(object sender, EventArgs e)
        {
            // During an insert, leaving the date recomputes the balance for the new date.
            if (Estado == Modo.INCLUIR) ObterSaldo();
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab the user picks by hand.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        #endregion
    }
}
