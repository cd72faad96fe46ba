/*
 * Windows Forms screen that records adjustments to a chosen convênio and looks them up again. It
 * works as a small state machine: each toolbar button calls Preparar with a Modo, which sets
 * Estado, switches tab, enables buttons and clears or locks fields. The search tab fills
 * DtConsulta through AjusteConvenio.ConsultarCompleto, and btnRetornar copies the selected row
 * into the fields and moves to ALTERAR. The key fields sqConvenio, tpConvenio and sqAjuste are
 * shared state: they are set by btnRetornar, CarregarConvenio or INCLUIR mode, and Chave reads
 * them for Gravar and Excluir. Gravar then inserts or updates according to Estado.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Ajustes de um convênio (btnAjusteConvenio_Click): termo aditivo, apostilamento ou rescisão, de acréscimo ou de
    /// supressão, com o número, a data, a vigência, o valor, o objeto e a publicação, no padrão do cancelamento de convênio.
    /// </summary>
    public partial class frmCadAjusteConvenio : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// Values are kept as int in Estado, so every comparison casts the member to int.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #region Variáveis

        /// <summary>
        /// Last mode passed to Preparar. Gravar uses it to choose insert or update, and FormClosing
        /// uses it to decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the parent convênio. It is set from the grid row in btnRetornar or from the first
        /// row found by CarregarConvenio.
        /// </summary>
        private int sqConvenio;
        /// <summary>
        /// Key of the adjustment itself. INCLUIR sets it to 0, and btnRetornar sets it from the
        /// selected row.
        /// </summary>
        private int sqAjuste;
        /// <summary>
        /// Reset to null when the convênio lookup changes, so that CarregarConvenio does not filter
        /// by the type of a convênio chosen earlier.
        /// </summary>
        private string tpConvenio;
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search. btnRetornar indexes its DefaultView with the grid's current
        /// row index.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        #endregion

        #region Construtores

        public frmCadAjusteConvenio()
        {
            InitializeComponent();
            // Columns come from the designer, so only the fields mapped there are shown.
            gridConsulta.AutoGenerateColumns = false;
            cbbTipoAjuste.DisplayMember = cbbNatureza.DisplayMember = "Value";
            cbbTipoAjuste.ValueMember = cbbNatureza.ValueMember = "Key";
            // The Key strings ("1", "2", "3") are what Gravar stores as TpAjuste and what
            // btnRetornar selects from tp_ajuste; the Value is only the label shown.
            cbbTipoAjuste.DataSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> {
                new System.Collections.Generic.KeyValuePair<string, string>("1", "Termo aditivo"),
                new System.Collections.Generic.KeyValuePair<string, string>("2", "Apostilamento"),
                new System.Collections.Generic.KeyValuePair<string, string>("3", "Rescisão") };
            cbbNatureza.DataSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> {
                new System.Collections.Generic.KeyValuePair<string, string>("1", "Acréscimo"),
                new System.Collections.Generic.KeyValuePair<string, string>("2", "Supressão") };
        }
        #endregion

        #region Operações

        /// <summary>
        /// Toolbar rules worked through. In ALTERAR, Gravar, Cancelar and Excluir are enabled while
        /// Incluir and Consultar are disabled. In CONSULTAR, only Incluir is enabled. In CANCELAR,
        /// GRAVAR or EXCLUIR, both Incluir and Consultar are enabled. Imprimir is disabled in every
        /// mode.
        /// </summary>
        private void Preparar(int modo)
        {
            Estado = modo;
            consulta = modo == (int)Modo.CONSULTAR;
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
            tsContador.Text = "";
            bool edicao = modo == (int)Modo.INCLUIR || modo == (int)Modo.ALTERAR;
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"] }, edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnExcluir"] }, modo == (int)Modo.ALTERAR);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"] }, !edicao);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"] }, !edicao && modo != (int)Modo.CONSULTAR);
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnImprimir"] }, false);
            switch (modo)
            {
                case ((int)Modo.INCLUIR):
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // A zero sequence marks a new adjustment for Chave. The convênio lookup is
                    // unlocked again because btnRetornar sets it read-only.
                    sqAjuste = 0;
                    dlConvenio.ReadOnlyAll = false;
                    dlConvenio.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    // Fields are not cleared here, because btnRetornar fills them right after this
                    // call.
                    Funcoes.AtivarCampo(this, true);
                    mskDataAjuste.Focus();
                    break;
                case ((int)Modo.EXCLUIR):
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    // These three modes end the same way, with the form cleared and locked; only
                    // the status message differs.
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Old rows are removed so the grid stays empty until the next search.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos de Tela

        /// <summary>
        /// Manual tab switching is undone: any change of tab snaps back to the one that matches the
        /// current mode.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens cleared and locked, with only Incluir and Consultar available.
            Preparar((int)Modo.CANCELAR);
        }
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Excluir deletes by the key from Chave, so it depends on btnRetornar having loaded
            // that key. The button is enabled only in ALTERAR.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Runs only if the delete succeeded. On an exception the form stays in ALTERAR
                    // with its data.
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks run in order, and the first one that fails shows a message, focuses the field and
        /// returns false. A date pair is compared only when both dates parse, so an empty or
        /// invalid date skips that check. For example, a start of 10/05 with an end of 01/05 is
        /// rejected.
        /// </summary>
        private bool ValidaCampos()
        {
            double valor;
            DateTime inicio, fim;
            if (DateTime.TryParse(mskDataInicio.Text, out inicio) && DateTime.TryParse(mskDataFim.Text, out fim) && fim < inicio)
            {
                MessageBox.Show("O fim da vigência não pode ser anterior ao início.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataFim.Focus();
                return false;
            }
            DateTime data, publicacao;
            if (DateTime.TryParse(mskDataAjuste.Text, out data) && DateTime.TryParse(mskDataPublicacao.Text, out publicacao) && publicacao < data)
            {
                MessageBox.Show("A data de publicação não pode ser anterior a do ajuste!", "Data de Publicação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItens.SelectedTab = tabPublicacao;
                mskDataPublicacao.Focus();
                return false;
            }
            // The value must parse and be greater than zero whatever the Natureza, so 0,00 or
            // empty text is refused.
            if (!double.TryParse(mskValorAjuste.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o valor do ajuste.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorAjuste.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validation happens only after the user confirms. Required controls are checked
                // before the date and value rules.
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Estado is read before Preparar changes it. After an insert with
                        // btnAutoInsert checked, the form reopens empty in INCLUIR; otherwise it
                        // goes to GRAVAR.
                        bool auto = Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked;
                        Preparar(auto ? (int)Modo.INCLUIR : (int)Modo.GRAVAR);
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
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the prompt. Otherwise the user is asked only in INCLUIR or
            // ALTERAR, and any answer other than Yes cancels the closing.
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion

        #region Tabelas

        /// <summary>
        /// Builds the object from the session values in frmPrincipal plus this form's key fields.
        /// Gravar and Excluir both start from it, so the key must be set before either is called.
        /// </summary>
        private AjusteConvenio Chave()
        {
            AjusteConvenio ajuste = new AjusteConvenio();
            ajuste.NuCnpj = frmPrincipal.nu_cnpj;
            ajuste.DtAno = frmPrincipal.anoReferencia;
            ajuste.SgUf = frmPrincipal.sg_uf;
            ajuste.TpConvenio = tpConvenio;
            ajuste.SqConvenio = sqConvenio;
            ajuste.SqAjuste = sqAjuste;
            return ajuste;
        }

        private void Gravar()
        {
            AjusteConvenio ajuste = Chave();
            // Convert calls throw on text that does not parse. The exception reaches
            // btnGravar_Click's catch, and the form stays in its mode.
            ajuste.NuAjuste = txtNumeroAjuste.Text.Trim();
            // SelectedValue holds the Key string of the chosen pair.
            ajuste.TpAjuste = cbbTipoAjuste.SelectedValue.ToString();
            ajuste.TpNatureza = cbbNatureza.SelectedValue.ToString();
            ajuste.DsObjeto = txtObjetoAjuste.Text;
            ajuste.DtAjuste = Convert.ToDateTime(mskDataAjuste.Text);
            ajuste.DtAnomes = mskDataAjuste.AnoMes;
            // Optional dates are assigned only when the masked text still has digits once the mask
            // is removed; otherwise the property keeps whatever AjusteConvenio sets by default.
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataInicio.Text)))
                ajuste.DtInicio = Convert.ToDateTime(mskDataInicio.Text);
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataFim.Text)))
                ajuste.DtFim = Convert.ToDateTime(mskDataFim.Text);
            ajuste.VlTotal = Convert.ToDouble(mskValorAjuste.Text);
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataPublicacao.Text)))
                ajuste.DtPublicacao = Convert.ToDateTime(mskDataPublicacao.Text);
            if (!string.IsNullOrEmpty(dlVeiculoPub.SelectedValue))
                ajuste.TpPublicacao = dlVeiculoPub.SelectedValue;
            // INCLUIR inserts with sqAjuste 0; every other mode updates the row loaded by
            // btnRetornar.
            if (Estado == (int)Modo.INCLUIR)
                ajuste.Inserir();
            else
                ajuste.Atualizar();
        }

        private void Excluir()
        {
            Chave().Excluir();
        }

        #endregion

        #region Grid de Buscar

        /// <summary>
        /// Searches by the free text plus the session key, and replaces both DtConsulta and the
        /// grid's source.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                hash["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = AjusteConvenio.ConsultarCompleto(txtBuscar.Text, hash);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With nothing selected, the form goes back to CANCELAR instead of editing.
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                Preparar((int)Modo.ALTERAR);
                // The grid is bound to DtConsulta, so its row index addresses DefaultView, which
                // follows the grid's sorting.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                // The handler is detached while the value is set, so that it does not clear
                // tpConvenio and reload before the row's own key is assigned. It is reattached
                // right after.
                dlConvenio.AfterLoadedValueMember -= dlConvenio_AfterLoadedValueMember;
                dlConvenio.SelectedValue = linha["nu_convenio"].ToString();
                dlConvenio.AfterLoadedValueMember += dlConvenio_AfterLoadedValueMember;
                dlConvenio.ReadOnlyAll = true;
                sqConvenio = Convert.ToInt32(linha["sq_convenio"]);
                tpConvenio = linha["tp_convenio"].ToString();
                sqAjuste = Convert.ToInt32(linha["sq_ajuste"]);
                // Called after tpConvenio is set, so the convênio query is also filtered by the
                // row's type.
                CarregarConvenio();
                txtNumeroAjuste.Text = linha["nu_ajuste"].ToString();
                cbbTipoAjuste.SelectedValue = linha["tp_ajuste"].ToString();
                cbbNatureza.SelectedValue = linha["tp_natureza"].ToString();
                txtObjetoAjuste.Text = linha["ds_objetoAjuste"].ToString();
                mskDataAjuste.Text = linha["dt_ajuste"].ToString();
                mskDataInicio.Text = linha["dt_inicio"].ToString();
                mskDataFim.Text = linha["dt_fim"].ToString();
                // The value is shown with two decimals, for example 1500 becomes 1.500,00 under a
                // pt-BR culture.
                mskValorAjuste.Text = Convert.ToDouble(linha["vl_total"]).ToString("N2");
                mskDataPublicacao.Text = linha["dt_publicacao"].ToString();
                dlVeiculoPub.SelectedValue = linha["tp_publicacao"].ToString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failure returns the form to CANCELAR, so a half-filled ALTERAR screen is not
                // left open.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid opens the current row, as btnRetornar does.
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }

        #endregion

        #region Convênio

        /// <summary>
        /// O convênio escolhido: tipo, ano, objeto e valor no cabeçalho.
        /// </summary>
        private void CarregarConvenio()
        {
            // The type filter is added only when tpConvenio is known, so a number alone can match
            // convênios of several types; only the first row is used.
            Hashtable hash = new Hashtable();
            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = frmPrincipal.anoReferencia;
            hash["sg_uf"] = frmPrincipal.sg_uf;
            hash["nu_convenio"] = dlConvenio.SelectedValue;
            if (!string.IsNullOrEmpty(tpConvenio)) hash["tp_convenio"] = tpConvenio;
            DataTable dt = Convenio.ConsultarCompleto(null, hash);
            // With no match, only the header group is cleared and sqConvenio keeps its earlier
            // value.
            if (dt.Rows.Count == 0)
            {
                Funcoes.LimparCampo(grpLicitacao);
                return;
            }
            DataRow linha = dt.Rows[0];
            sqConvenio = Convert.ToInt32(linha["sq_convenio"]);
            tpConvenio = linha["tp_convenio"].ToString();
            mskAno.Text = linha["dt_ano"].ToString();
            txtTipo.Text = linha["nm_tipoConvenio"].ToString();
            txtObjeto.Text = linha["ds_objeto"].ToString();
            mskValorTotal.Text = Convert.ToDouble(linha["vl_total"]).ToString("N2");
        }

        private void dlConvenio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                // A new selection drops the previous type before reloading, so the lookup matches
                // by number alone.
                tpConvenio = null;
                if (!string.IsNullOrEmpty(dlConvenio.SelectedValue))
                    CarregarConvenio();
                else
                    Funcoes.LimparCampo(grpLicitacao);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion
    }
}
