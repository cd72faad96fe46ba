/*
 * Lets the user pick a convênio, load its header and its rendimentos into a DataTable bound to
 * gridRendimentos, edit that table, and send the whole list back in one save. Preparar is the only
 * state switch: it stores the mode in Estado, shows a tab, and sets the toolbar buttons and
 * fields. The add, remove and save handlers depend on that mode and on DtRendimentos being loaded.
 * sqConvenio and tpConvenio, together with company, year and state values from frmPrincipal, form
 * the key that ChaveConvenio builds for both loading and saving. CarregarConvenio must set that
 * key before CarregarRendimentos reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Rendimentos da aplicação dos recursos de um convênio (btnRendimentosConvenio_Click): escolhido o convênio, a grade
    /// com a data, a descrição e o valor de cada rendimento; gravar troca os rendimentos do convênio pelos da grade.
    /// </summary>
    public partial class frmConvenioRendimentos : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// Preparar takes these values as int and Estado keeps them. Only INCLUIR and ALTERAR
            /// count as editing for the toolbar and for the add and remove handlers.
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
        /// Holds the last mode given to Preparar. btnAdicionar, btnRemover and FormClosing read it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Zero means no convênio is loaded, and btnGravar then refuses to save. CarregarConvenio
        /// sets it and LimparRendimentos resets it.
        /// </summary>
        private int sqConvenio;
        /// <summary>
        /// Null until a convênio is loaded. When btnRetornar sets it before the lookup, the query
        /// also filters by this type.
        /// </summary>
        private string tpConvenio;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to pin the visible tab.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Starts as an empty table so Preparar(CONSULTAR) can clear it before any search runs.
        /// Each search replaces it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Null while no convênio is loaded, and that null blocks add, remove and save.
        /// </summary>
        private DataTable DtRendimentos;
        #endregion

        #region Construtores

        public frmConvenioRendimentos()
        {
            InitializeComponent();
            // With AutoGenerateColumns off, the grids show only the designer columns bound by
            // DataPropertyName, not every column of the bound tables.
            gridConsulta.AutoGenerateColumns = false;
            gridRendimentos.AutoGenerateColumns = false;
        }
        #endregion

        #region Operações

        /// <summary>
        /// Example of the toolbar rules: for CONSULTAR (6), edicao is false, so Gravar, Cancelar,
        /// Excluir and Consultar are off and Incluir is on. For ALTERAR, Gravar, Cancelar and
        /// Excluir are on. Imprimir is off in every mode.
        /// </summary>
        private void Preparar(int modo)
        {
            Estado = modo;
            // consulta must be set before the tab changes, because the SelectedIndexChanged
            // handler reads it and would otherwise switch the tab back.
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
                    // Inclusion drops any loaded convênio, so saving is refused until the dropdown
                    // picks one.
                    LimparRendimentos();
                    // The dropdown is editable only here. btnRetornar sets it read-only so the
                    // convênio chosen from the search stays fixed.
                    dlConvenio.ReadOnlyAll = false;
                    dlConvenio.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    Funcoes.AtivarCampo(this, true);
                    // Alteration leaves the fields as they are, because btnRetornar fills them
                    // right after this call.
                    mskDataRendimento.Focus();
                    break;
                case ((int)Modo.EXCLUIR):
                case ((int)Modo.CANCELAR):
                case ((int)Modo.GRAVAR):
                    // Picks the EXCLUIR message, then the GRAVAR message, and otherwise the
                    // CANCELAR message.
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparRendimentos();
                    break;
                case ((int)Modo.CONSULTAR):
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous results, so btnRetornar sees zero rows and falls back
                    // to CANCELAR until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// After this reset, btnGravar refuses to save and btnAdicionar and btnRemover return
        /// early.
        /// </summary>
        private void LimparRendimentos()
        {
            sqConvenio = 0;
            tpConvenio = null;
            DtRendimentos = null;
            gridRendimentos.DataSource = null;
        }

        #endregion

        #region Eventos de Tela

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking a tab has no lasting effect: only Preparar, through consulta, decides which
            // tab shows.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR: fields disabled, and only Incluir and Consultar enabled.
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

        /// <summary>
        /// Exclui todos os rendimentos do convênio.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Rows.Clear removes the rows instead of marking them Deleted, so Gravar sends
                    // an empty list under the convênio key.
                    DtRendimentos.Rows.Clear();
                    Gravar();
                    // Runs only if Gravar did not throw. On failure the screen keeps its current
                    // mode.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Checked after the confirmation. It catches inclusion mode before any convênio
                // has been chosen.
                if (sqConvenio == 0 || DtRendimentos == null)
                {
                    MessageBox.Show("Informe o convênio.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlConvenio.Focus();
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    Preparar((int)Modo.GRAVAR);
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the prompt. Otherwise only INCLUIR and ALTERAR ask, and any
            // answer but Yes cancels the close.
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Estado == (int)Modo.INCLUIR && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == (int)Modo.ALTERAR && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion

        #region Rendimentos

        /// <summary>
        /// Reads sqConvenio and tpConvenio as they stand. Before CarregarConvenio runs they are 0
        /// and null.
        /// </summary>
        private Hashtable ChaveConvenio()
        {
            Hashtable chave = new Hashtable();
            chave["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chave["dt_ano"] = frmPrincipal.anoReferencia;
            chave["tp_convenio"] = tpConvenio;
            chave["sg_uf"] = frmPrincipal.sg_uf;
            chave["sq_convenio"] = sqConvenio;
            return chave;
        }

        /// <summary>
        /// Os rendimentos da grade tomam o lugar dos que o convênio tinha.
        /// </summary>
        private void Gravar()
        {
            // The key fields come from the form's current state, not from the row. Example: three
            // loaded rows with one removed by btnRemover gives a list of two.
            List<ConvenioRendimento> lista = new List<ConvenioRendimento>();
            foreach (DataRow linha in DtRendimentos.Rows)
            {
                // Deleted rows stay in Rows, and reading their values throws
                // DeletedRowInaccessibleException.
                if (linha.RowState == DataRowState.Deleted) continue;
                ConvenioRendimento rendimento = new ConvenioRendimento();
                rendimento.NuCnpj = frmPrincipal.nu_cnpj;
                rendimento.DtAno = frmPrincipal.anoReferencia;
                rendimento.TpConvenio = tpConvenio;
                rendimento.SgUf = frmPrincipal.sg_uf;
                rendimento.SqConvenio = sqConvenio;
                rendimento.DtRendimento = Convert.ToDateTime(linha["dt_rendimento"]);
                rendimento.DsRendimento = linha["ds_rendimento"].ToString();
                rendimento.VlRendimento = Convert.ToDouble(linha["vl_rendimento"]);
                lista.Add(rendimento);
            }
            // One call receives the full list and the convênio key.
            new ConvenioRendimento().Inserir(lista, ChaveConvenio());
        }

        private void CarregarRendimentos()
        {
            // Replaces the previous table, so any unsaved edits to it are lost.
            DtRendimentos = ConvenioRendimento.ConsultarRendimentos(ChaveConvenio());
            gridRendimentos.DataSource = DtRendimentos;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Adding needs a loaded convênio and an editing mode.
            if (DtRendimentos == null || (Estado != (int)Modo.INCLUIR && Estado != (int)Modo.ALTERAR)) return;
            DateTime data;
            double valor;
            // Date and value are parsed with the current culture, so the decimal separator follows
            // it. A value of 0 or -5 is rejected, as is a blank or spaces-only description.
            if (!DateTime.TryParse(mskDataRendimento.Text, out data) || !double.TryParse(mskValorRendimento.Text, out valor) || valor <= 0
                || string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                MessageBox.Show("Informe a data, a descrição e o valor do rendimento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // NewRow uses the schema of the loaded table, so these column names must exist in the
            // result of ConsultarRendimentos.
            DataRow linha = DtRendimentos.NewRow();
            linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
            linha["dt_ano"] = frmPrincipal.anoReferencia;
            linha["tp_convenio"] = tpConvenio;
            linha["sg_uf"] = frmPrincipal.sg_uf;
            linha["sq_convenio"] = sqConvenio;
            linha["dt_rendimento"] = data;
            linha["ds_rendimento"] = txtDescricao.Text.Trim();
            linha["vl_rendimento"] = valor;
            // The row is only added to the table here. Nothing is stored until Gravar.
            DtRendimentos.Rows.Add(linha);
            Funcoes.LimparCampo(mskDataRendimento, txtDescricao, mskValorRendimento);
            mskDataRendimento.Focus();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (DtRendimentos == null || gridRendimentos.CurrentRow == null || (Estado != (int)Modo.INCLUIR && Estado != (int)Modo.ALTERAR)) return;
            // The grid index is mapped through DefaultView because the grid is bound to the view,
            // whose order can differ from Rows. A row added since the load is removed outright,
            // while a loaded row is marked Deleted and Gravar skips it.
            DtRendimentos.DefaultView[gridRendimentos.CurrentRow.Index].Row.Delete();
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
                // Filters by the typed text within the current company, year and state.
                DtConsulta = Convenio.ConsultarCompleto(txtBuscar.Text, hash);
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
            // With no results or no current cell, the screen returns to CANCELAR.
            if (DtConsulta == null || DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // Called before the fields are filled, since it enables them and does not clear
                // them.
                Preparar((int)Modo.ALTERAR);
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                // Detaching the handler keeps dlConvenio_AfterLoadedValueMember, which nulls
                // tpConvenio, from running during this assignment. It is reattached right after.
                dlConvenio.AfterLoadedValueMember -= dlConvenio_AfterLoadedValueMember;
                dlConvenio.SelectedValue = linha["nu_convenio"].ToString();
                dlConvenio.AfterLoadedValueMember += dlConvenio_AfterLoadedValueMember;
                dlConvenio.ReadOnlyAll = true;
                // Set before CarregarConvenio so the lookup matches the type as well as the
                // number.
                tpConvenio = linha["tp_convenio"].ToString();
                CarregarConvenio();
            }
            catch (Exception ex)
            {
                // Any failure returns to CANCELAR, which discards partly filled fields and the
                // convênio key.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected row, like the Retornar button.
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }

        #endregion

        #region Convênio

        /// <summary>
        /// O convênio escolhido: tipo, ano, objeto e valor no cabeçalho e os seus rendimentos na grade.
        /// </summary>
        private void CarregarConvenio()
        {
            Hashtable hash = new Hashtable();
            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = frmPrincipal.anoReferencia;
            hash["sg_uf"] = frmPrincipal.sg_uf;
            hash["nu_convenio"] = dlConvenio.SelectedValue;
            // The type is added only when already known. Otherwise the lookup uses the number
            // alone.
            if (!string.IsNullOrEmpty(tpConvenio)) hash["tp_convenio"] = tpConvenio;
            DataTable dt = Convenio.ConsultarCompleto(null, hash);
            // With no match, the header is cleared and the key reset, so saving is refused.
            if (dt.Rows.Count == 0)
            {
                Funcoes.LimparCampo(grpLicitacao);
                LimparRendimentos();
                return;
            }
            // If more than one row matches, the first one is used.
            DataRow linha = dt.Rows[0];
            // The key is set here, before CarregarRendimentos, because ChaveConvenio reads it.
            sqConvenio = Convert.ToInt32(linha["sq_convenio"]);
            tpConvenio = linha["tp_convenio"].ToString();
            mskAno.Text = linha["dt_ano"].ToString();
            txtTipo.Text = linha["nm_tipoConvenio"].ToString();
            txtObjeto.Text = linha["ds_objeto"].ToString();
            // N2 follows the current culture: for example, 1234.5 shows as 1,234.50 under en-US.
            mskValorTotal.Text = Convert.ToDouble(linha["vl_total"]).ToString("N2");
            CarregarRendimentos();
        }

        private void dlConvenio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                // A dropdown choice carries no type, so the type is cleared and the lookup uses
                // the number alone. An empty selection clears the screen instead.
                tpConvenio = null;
                if (!string.IsNullOrEmpty(dlConvenio.SelectedValue))
                    CarregarConvenio();
                else
                {
                    Funcoes.LimparCampo(grpLicitacao);
                    LimparRendimentos();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion
    }
}
