/*
 * Maintains the transfers received under an agreement. A search tab lists the transfers for the
 * current company, year and state, and a record tab edits one transfer. Every toolbar action goes
 * through Preparar, which stores the mode in Estado, forces the visible tab and enables the
 * buttons and fields. Saving and deleting build the record key from the global company, year and
 * state plus this form's agreement and transfer sequence fields. A transfer is opened for editing
 * by picking a grid row. That fills the key fields and reloads the agreement header through
 * CarregarConvenio, the same routine that runs when the agreement lookup changes.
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
    /// Repasses recebidos de um convênio (btnRepasseConvenio_Click): o convênio, a data, o valor e a descrição de cada
    /// repasse, no padrão do cancelamento de convênio.
    /// </summary>
    public partial class frmCadRepasseConvenio : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// Screen states passed to Preparar as ints and kept in Estado. INCLUIR and ALTERAR are
            /// the editing states, and Gravar uses INCLUIR to choose insert over update.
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
        /// Current Modo value as an int. It is read by Gravar, by btnGravar_Click for auto insert
        /// and by the closing prompt.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key parts of the selected agreement and transfer, used by Chave. sqRepasse is 0 for a
        /// new transfer, and a null tpConvenio lets CarregarConvenio look the agreement up without
        /// filtering by type.
        /// </summary>
        private int sqConvenio;
        private int sqRepasse;
        private string tpConvenio;
        /// <summary>
        /// True only in CONSULTAR; it decides which tab paginas is allowed to show.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search; btnRetornar_Click maps the grid's current row into its
        /// DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        #endregion

        #region Construtores

        public frmCadRepasseConvenio()
        {
            InitializeComponent();
            // Only columns already defined on the grid are shown; result columns without one are
            // not added automatically.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Operações

        /// <summary>
        /// Toolbar rules: Gravar and Cancelar are on only while editing, Excluir only in ALTERAR,
        /// Incluir whenever not editing, Consultar outside editing and search, and Imprimir is
        /// always off. For example, ALTERAR enables Gravar, Cancelar and Excluir and disables
        /// Incluir and Consultar.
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
                    // A new transfer starts from empty fields with sqRepasse reset to 0. The
                    // agreement lookup is made editable again, since btnRetornar_Click locks it
                    // when loading an existing transfer.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    sqRepasse = 0;
                    dlConvenio.ReadOnlyAll = false;
                    dlConvenio.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    // Fields are enabled but not cleared, because btnRetornar_Click fills them
                    // right after this call.
                    Funcoes.AtivarCampo(this, true);
                    mskDataRepasse.Focus();
                    break;
                case ((int)Modo.EXCLUIR):
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    // Deleting, saving and cancelling all end in the same idle state with fields
                    // cleared and disabled; only the status text differs.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Old search results are dropped, so btnRetornar_Click sees an empty table
                    // until the next search and returns to idle.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos de Tela

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs by hand is undone: the tab always follows the consulta flag set by
            // Preparar.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state, with nothing selected.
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
            // Deletion uses the key fields left by btnRetornar_Click, since Excluir is only
            // enabled in ALTERAR. On failure the exception is reported and the form keeps its
            // current state.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            double valor;
            // The value must parse as a number greater than zero. Empty text, text that does not
            // parse and 0 all stop the save with a message.
            if (!double.TryParse(mskValorRepasse.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o valor do repasse.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorRepasse.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before validation, so the question is asked even when required
            // fields are still empty.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // With auto insert checked, a successful insert reopens INCLUIR with
                        // cleared fields for the next transfer. Updates and plain inserts end in
                        // GRAVAR.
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
            // Setting Tag to "Close" closes the form without asking. Otherwise, leaving during
            // INCLUIR or ALTERAR needs a Yes.
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion

        #region Tabelas

        /// <summary>
        /// Builds the record key from the company, reference year and state held by frmPrincipal
        /// plus this form's agreement and transfer fields. Insert, update and delete all use it.
        /// </summary>
        private RepasseConvenio Chave()
        {
            RepasseConvenio repasse = new RepasseConvenio();
            repasse.NuCnpj = frmPrincipal.nu_cnpj;
            repasse.DtAno = frmPrincipal.anoReferencia;
            repasse.SgUf = frmPrincipal.sg_uf;
            repasse.TpConvenio = tpConvenio;
            repasse.SqConvenio = sqConvenio;
            repasse.SqRepasse = sqRepasse;
            return repasse;
        }

        private void Gravar()
        {
            RepasseConvenio repasse = Chave();
            repasse.DtRepasse = Convert.ToDateTime(mskDataRepasse.Text);
            repasse.DtAnomes = mskDataRepasse.AnoMes;
            repasse.VlRepasse = Convert.ToDouble(mskValorRepasse.Text);
            repasse.DsRepasse = txtDescricao.Text;
            // Estado picks the operation: INCLUIR inserts with sqRepasse 0, and any other state
            // updates the existing key.
            if (Estado == (int)Modo.INCLUIR)
                repasse.Inserir();
            else
                repasse.Atualizar();
        }

        private void Excluir()
        {
            Chave().Excluir();
        }

        #endregion

        #region Grid de Buscar

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                hash["sg_uf"] = frmPrincipal.sg_uf;
                // Search text is combined with the current company, year and state filters. The
                // table is replaced, not appended to.
                DtConsulta = RepasseConvenio.ConsultarCompleto(txtBuscar.Text, hash);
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
            // With no results or no selected cell there is nothing to open, so the form returns to
            // idle.
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // ALTERAR is set before filling the fields because it enables them without
                // clearing.
                Preparar((int)Modo.ALTERAR);
                // The grid row index is read through DefaultView, the view the grid shows when
                // bound to DtConsulta, so a sorted grid still maps to the right row.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                // The lookup handler is detached while the agreement is set, so it does not clear
                // tpConvenio or reload the header before the row's key fields are copied.
                // CarregarConvenio is then called once with the type known.
                dlConvenio.AfterLoadedValueMember -= dlConvenio_AfterLoadedValueMember;
                dlConvenio.SelectedValue = linha["nu_convenio"].ToString();
                dlConvenio.AfterLoadedValueMember += dlConvenio_AfterLoadedValueMember;
                // The agreement of an existing transfer is locked; INCLUIR unlocks it.
                dlConvenio.ReadOnlyAll = true;
                sqConvenio = Convert.ToInt32(linha["sq_convenio"]);
                tpConvenio = linha["tp_convenio"].ToString();
                sqRepasse = Convert.ToInt32(linha["sq_repasse"]);
                CarregarConvenio();
                mskDataRepasse.Text = linha["dt_repasse"].ToString();
                // The amount is shown with group separators and two decimals in the current
                // culture.
                mskValorRepasse.Text = Convert.ToDouble(linha["vl_repasse"]).ToString("N2");
                txtDescricao.Text = linha["ds_repasse"].ToString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failure while loading sends the form back to idle instead of leaving it
                // half-filled.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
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
            // Queries agreements by the global company, year and state and by the number chosen in
            // the lookup; only the first row found is used.
            Hashtable hash = new Hashtable();
            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = frmPrincipal.anoReferencia;
            hash["sg_uf"] = frmPrincipal.sg_uf;
            hash["nu_convenio"] = dlConvenio.SelectedValue;
            // The type filter is added only when tpConvenio is set, as it is when coming from
            // btnRetornar_Click.
            if (!string.IsNullOrEmpty(tpConvenio)) hash["tp_convenio"] = tpConvenio;
            DataTable dt = Convenio.ConsultarCompleto(null, hash);
            // No match clears the header group and leaves sqConvenio and tpConvenio as they were.
            if (dt.Rows.Count == 0)
            {
                Funcoes.LimparCampo(grpLicitacao);
                return;
            }
            DataRow linha = dt.Rows[0];
            // The key fields are taken from the found agreement, so Chave uses them on the next
            // save.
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
                // A lookup change discards the previous type, so the new agreement is searched by
                // number alone.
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
