/*
 * Records the cancellation of a convênio, with an optional publication date and publication
 * vehicle, and lets the user search existing cancellations to edit or delete them. Every state
 * change goes through Preparar, which switches on a Modo value and sets Estado, the consulta flag,
 * the visible tab, the toolbar buttons and whether fields are cleared and enabled. A search runs
 * CancelamentoConvenio.ConsultarCompleto into DtConsulta, which the grid shows, and
 * btnRetornar_Click copies a row from it back into the Cadastro fields. Gravar and Excluir build a
 * CancelamentoConvenio from frmPrincipal's company and year values plus the form's fields, and
 * Estado decides whether Gravar inserts or updates. While fields are filled from code, the
 * dlConvenio Leave handler is detached and then attached again, so filling does not start a new
 * lookup.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Contabilis.Properties;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadCancelamentoConvenio : DevComponents.DotNetBar.Office2007Form
    {
        //Constantes - ESTADOS 
        private enum Modo
        {
            /// <summary>
            /// Stored as int in Estado, and every comparison casts these members to int.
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
        /// Holds the current Modo as an int. It is 0 until frmCadastro_Load calls
        /// Preparar(CANCELAR), and Gravar and frmCadastro_FormClosing branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Set whenever a record is loaded into the form, and read by Excluir to identify the row
        /// to delete.
        /// </summary>
        private int sqConvenio;
        /// <summary>
        /// Set together with sqConvenio. Excluir sends the pair as the record key.
        /// </summary>
        private string tpConvenio;
        private DateTime dtAbertura;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab is allowed: true keeps Consulta, false
        /// keeps Cadastro.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Holds the last search result. It is shared by btnBuscar_Click, btnRetornar_Click and
        /// setCampoByGrid, and Preparar(CONSULTAR) clears it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        #endregion

        #region Construtores

        public frmCadCancelamentoConvenio()
        {
            InitializeComponent();
            // With automatic columns off, the grid shows only the designer's columns, each bound
            // through its DataPropertyName to a column of DtConsulta.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Operações
        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves focus to the tab control; the argument does not change anything.
            paginas.Focus();
        }
        /// <summary>
        /// In every case consulta is set before SelectedTab. Changing the tab raises
        /// paginas_SelectedIndexChanged, which reads consulta and would otherwise force the tab
        /// back.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case ((int)Modo.INCLUIR):
                    //Colocar formulário em estado de INCLUSÃO
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Clears before enabling so that a new entry starts empty, even after a record
                    // was loaded.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // btnRetornar_Click and the grid load set ReadOnlyAll to true on a loaded
                    // convênio, so a new entry must make it editable again.
                    dlConvenio.ReadOnlyAll = false;
                    dlConvenio.Focus();
                    break;
                case ((int)Modo.ALTERAR):
                    //Colocar formulário em estado de ALTERAÇÃO
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Unlike INCLUIR, fields are not cleared here, because this mode is entered
                    // right after a record has been loaded and is then edited.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtMotivo.Focus();
                    break;
                case ((int)Modo.EXCLUIR):
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Resting state: used on form load, by the Cancelar button and when loading a
                // record fails. Fields are cleared and disabled, and only Incluir and Consultar
                // are available.
                case ((int)Modo.CANCELAR):
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case ((int)Modo.GRAVAR):
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado still holds the mode that was saved, because it is only overwritten
                    // in the else branch. So after an insert with Auto Inserção checked, the form
                    // goes straight back to INCLUIR for the next entry.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case ((int)Modo.CONSULTAR):
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous result before a new search, so a stale row cannot be
                    // returned to the Cadastro tab.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos de Tela

        /// <summary>
        /// Forces the selected tab to match consulta, so clicking a tab header cannot switch pages.
        /// Only Preparar changes pages. Setting the same tab again does not change the index, so
        /// the event does not repeat.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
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
            // The record is deleted only after a Yes. On an exception the form keeps its current
            // contents and mode, because Preparar(EXCLUIR) is skipped.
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
        /// <summary>
        /// Passes when the publication date is empty, or when either date fails to parse, since the
        /// comparison then never runs. Example: cancellation 10/05 and publication 09/05 fail, and
        /// the publication field is cleared and focused on its tab.
        /// </summary>
        private bool ValidaCampos()
        {
            //Verifica se a data de publicação não é anterior à do cancelamento.

            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataPublicacao.Text)))
            {
                DateTime dtCancelamento;
                DateTime dtPublicacao;

                if (DateTime.TryParse(mskDataCancelamento.Text, out dtCancelamento) && DateTime.TryParse(mskDataPublicacao.Text, out dtPublicacao) && dtPublicacao < dtCancelamento)
                {
                    MessageBox.Show("A data de publicação não pode ser anterior a do cancelamento!", "Data de Publicação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabItens.SelectedTab = tabPublicacao;
                    mskDataPublicacao.Text = "";
                    mskDataPublicacao.Focus();
                    return false;
                }
                
            }
            return true;
        }
        /// <summary>
        /// Checks run in this order: confirmation, required controls, date rule, then the save.
        /// Preparar(GRAVAR) runs only if Gravar returned without throwing.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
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
            }
        }
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region códigoClose
            // Closing is refused unless a branch below allows it.
            e.Cancel = true;
            // With no Tag, closing during INCLUIR or ALTERAR needs a Yes, and any other Modo
            // closes directly. While Estado is still 0, no branch allows it.
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else
                if (Tag != null && Tag.ToString() == "Close")
                    e.Cancel = false;
            #endregion

        }
        /// <summary>
        /// Enter moves focus to the next control in tab order, marking the key as handled.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }


        #endregion

        #region Tabelas
        /// <summary>
        /// The convênio key comes from dlConvenio.DataKeys, not from sqConvenio and tpConvenio. If
        /// the key holds no number, int.Parse throws, and btnGravar_Click handles the exception.
        /// </summary>
        private void Gravar()
                {
            CancelamentoConvenio licita = new CancelamentoConvenio();
            licita.NuCnpj = frmPrincipal.nu_cnpj;
            licita.DtAno = frmPrincipal.anoReferencia;
            licita.DtAnomes= frmPrincipal.anoMesReferencia;
            licita.SgUf = frmPrincipal.sg_uf;

            licita.TpConvenio = dlConvenio.DataKeys["tp_convenio"].ToString();
            licita.SqConvenio = int.Parse(dlConvenio.DataKeys["sq_convenio"].ToString());

            licita.DtCancelamento = Convert.ToDateTime(mskDataCancelamento.Text);
            licita.DsMotivo = txtMotivo.Text;
            
            // RemoveMask is checked so that a mask with no digits entered is treated as no
            // publication date, instead of being passed to Convert.ToDateTime.
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataPublicacao.Text)))
            {
                licita.DtPublicacao = Convert.ToDateTime(mskDataPublicacao.Text);
            }
            if (!string.IsNullOrEmpty(dlVeiculoPub.SelectedValue))
            {
                licita.TpPublicacao= dlVeiculoPub.SelectedValue;
            }
            // Only INCLUIR and ALTERAR reach the database, and any other Estado returns without
            // saving.
            if (Estado == (int)Modo.INCLUIR)
                licita.Inserir();
            else 
                if (Estado == (int)Modo.ALTERAR)
                    licita.Atualizar();

        }

        /// <summary>
        /// Uses the key kept from the last loaded record and does not read the form fields. Unlike
        /// Gravar, it sets no DtAnomes.
        /// </summary>
        private void Excluir()
        {
            CancelamentoConvenio licita = new CancelamentoConvenio();
            licita.NuCnpj = frmPrincipal.nu_cnpj;
            licita.DtAno = frmPrincipal.anoReferencia;
            licita.SgUf = frmPrincipal.sg_uf;
            licita.TpConvenio = tpConvenio;
            licita.SqConvenio = sqConvenio;
            licita.Excluir();
        }

       
        #endregion

        #region Grid de Buscar
        /// <summary>
        /// sender also carries an optional filter. When btnRetornar_Click passes an object[] of
        /// {tp_convenio, sq_convenio}, the search is narrowed to that convênio. A button or a null
        /// sender fails the "is object[]" test and searches by text only.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["dt_ano"] = frmPrincipal.anoReferencia;

                if(sender!=null  && sender is object[])
                {
                    object[] obj = sender as object[];
                    hash["tp_convenio"] = obj[0].ToString();
                    hash["sq_convenio"] = int.Parse(obj[1].ToString());
                }
                
                // DtConsulta is replaced rather than refilled, and the grid is bound again to the
                // new table.
                DtConsulta = CancelamentoConvenio.ConsultarCompleto(txtBuscar.Text, hash);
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

        /// <summary>
        /// Same Enter-to-next-control behaviour as txtCodigo_KeyDown.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Two callers use this: dlConvenio_AfterLoadedValueMember while Estado is INCLUIR, and the
        /// grid double-click, Enter or Retornar button from the Consulta tab in other modes.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            
            // In INCLUIR, the chosen convênio is looked up for an existing cancellation. If one
            // exists, its first row is shown in the form and the convênio is locked. Estado is
            // left as INCLUIR.
            if (Estado == (int)Modo.INCLUIR)
            {
                object[] obj = new object[]
                {
                    dlConvenio.DataKeys["tp_convenio"].ToString(),
                    int.Parse(dlConvenio.DataKeys["sq_convenio"].ToString())
                };
                btnBuscar_Click(obj, new EventArgs());
                if (DtConsulta != null && DtConsulta.Rows.Count > 0)
                {
                    this.dlConvenio.ReadOnlyAll = true;
                    // Detached before SelectedValue is set from code, so dlConvenio's Leave lookup
                    // does not run on this fill.
                    RemoverEvento();
                    sqConvenio = int.Parse(DtConsulta.Rows[0]["sq_convenio"].ToString());
                    dlConvenio.SelectedValue = DtConsulta.Rows[0]["nu_convenio"].ToString();
                    mskAno.Text = DtConsulta.Rows[0]["dt_ano"].ToString();
                    tpConvenio = DtConsulta.Rows[0]["tp_convenio"].ToString();
                    txtTipo.Text = DtConsulta.Rows[0]["nm_tipoConvenio"].ToString();
                    txtObjeto.Text = DtConsulta.Rows[0]["ds_objeto"].ToString();
                    // Formatted with C2 in the current culture, and the currency symbol is not
                    // removed on this path.
                    mskValorTotal.Text = double.Parse(DtConsulta.Rows[0]["vl_total"].ToString()).ToString("C2");
                    mskDataCancelamento.Text = DtConsulta.Rows[0]["dt_cancelamento"].ToString();
                    txtMotivo.Text = DtConsulta.Rows[0]["ds_motivo"].ToString();
                    mskDataPublicacao.Text = DtConsulta.Rows[0]["dt_publicacao"].ToString();
                    dlVeiculoPub.SelectedValue = DtConsulta.Rows[0]["tp_publicacao"].ToString();
                    dlVeiculoPub.SelectedText = DtConsulta.Rows[0]["nm_tipoPublicacao"].ToString();
                    AdicionarEvento();
                }
            }
            else
            {
                try
                {
                    // Switching to ALTERAR first makes paginas show Cadastro and enables the
                    // fields before they are filled from the grid row.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    if (DtConsulta != null && DtConsulta.Rows.Count > 0)
                    {
                        this.dlConvenio.ReadOnlyAll = true;
                        // Each value comes from the grid's current row. With no current cell,
                        // setCampoByGrid throws, and the catch resets the form to CANCELAR.
                        sqConvenio = int.Parse(setCampoByGrid("sq_convenio"));
                        dlConvenio.SelectedValue = setCampoByGrid("nu_convenio");
                        mskAno.Text = setCampoByGrid("dt_ano");
                        tpConvenio = setCampoByGrid("tp_convenio");
                        txtTipo.Text = setCampoByGrid("nm_tipoConvenio");
                        txtObjeto.Text = setCampoByGrid("ds_objeto");
                        // The Replace removes the currency prefix only when the culture's C2 text
                        // starts with exactly "R$ ". For example, "R$ 1.234,50" becomes
                        // "1.234,50".
                        mskValorTotal.Text = Convert.ToDouble(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
                        mskDataCancelamento.Text = setCampoByGrid("dt_cancelamento");
                        txtMotivo.Text = setCampoByGrid("ds_motivo");
                        mskDataPublicacao.Text = setCampoByGrid("dt_publicacao");
                        dlVeiculoPub.SelectedValue = setCampoByGrid("tp_publicacao");
                        dlVeiculoPub.SelectedText = setCampoByGrid("nm_tipoPublicacao");
                    }
                    else
                    {
                        Preparar((int)Modo.CANCELAR);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs on every outcome, including an exception, so the Leave handler detached
                    // above is attached again.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads through DefaultView, indexed by the grid's row index, so it follows the order the
        /// grid shows for DtConsulta. Values are returned trimmed. It throws when the grid has no
        /// current cell.
        /// </summary>
        private String setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter searches with btnBuscar as sender, so no convênio filter is applied.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the grid loads the current row, like a double-click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion

        #region Eventos Complementares
        /// <summary>
        /// Attached only through AdicionarEvento. It loads the typed convênio into the form; an
        /// empty value or no match clears the Convênio group, the Publicação tab and the Cadastro
        /// tab.
        /// </summary>
        private void mskLicitacao_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(dlConvenio.SelectedValue))
                {
                    Hashtable hash = new Hashtable();
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sg_uf"] = frmPrincipal.sg_uf;
                    hash["nu_convenio"] = dlConvenio.SelectedValue;
                    DataTable dt = Convenio.ConsultarCompleto(null, hash);

                    if (dt.Rows.Count > 0)
                    {
                        RemoverEvento();
                        // A non-empty cancellation date means this convênio is already cancelled,
                        // so the form switches to ALTERAR and the save updates that record.
                        // Preparar(ALTERAR) does not clear fields, so the fill below is kept.
                        if (!ExtendedMethods.RemoveMask(dt.Rows[0]["dt_cancelamento"].ToString()).Equals(""))
                        {
                            Preparar((int)Modo.ALTERAR);
                        }
                        sqConvenio = Convert.ToInt32(dt.Rows[0]["sq_convenio"].ToString());
                        mskAno.Text = dt.Rows[0]["dt_ano"].ToString();
                        tpConvenio = dt.Rows[0]["tp_convenio"].ToString();
                        txtTipo.Text = dt.Rows[0]["nm_tipoConvenio"].ToString();
                        txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString();
                        // The value is formatted and its prefix removed in the same way as the
                        // grid load, giving for example "1.234,50".
                        mskValorTotal.Text = Convert.ToDouble(dt.Rows[0]["vl_total"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskDataCancelamento.Text = dt.Rows[0]["dt_cancelamento"].ToString();
                        txtMotivo.Text = dt.Rows[0]["ds_motivo"].ToString();
                        mskDataPublicacao.Text = dt.Rows[0]["dt_publicacao"].ToString();
                        dlVeiculoPub.SelectedValue = dt.Rows[0]["tp_publicacao"].ToString();
                        dlVeiculoPub.SelectedText = dt.Rows[0]["nm_tipoPublicacao"].ToString();
                        AdicionarEvento();
                    }
                    else
                    {
                        Funcoes.LimparCampo(grpLicitacao);
                        Funcoes.LimparCampo(tabPublicacao);
                        Funcoes.LimparCampo(tabCadastro);
                    }
                }
                else
                {
                    Funcoes.LimparCampo(grpLicitacao);
                    Funcoes.LimparCampo(tabPublicacao);
                    Funcoes.LimparCampo(tabCadastro);
                }

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        /// <summary>
        /// Each call adds another subscription, so it must be paired with one RemoverEvento call,
        /// or the lookup runs more than once per Leave.
        /// </summary>
        private void AdicionarEvento()
        {
            dlConvenio.Leave += new EventHandler(mskLicitacao_Leave);
        }
        /// <summary>
        /// Removing a handler that is not attached does nothing, so calling this first is harmless.
        /// </summary>
        private void RemoverEvento()
        {
            dlConvenio.Leave -= new EventHandler(mskLicitacao_Leave);
        }
      
        /// <summary>
        /// Clears the Convênio group and both tabs when no convênio is selected.
        /// </summary>
        private void mskLicitacao_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlConvenio.SelectedValue))
            {
                Funcoes.LimparCampo(grpLicitacao);
                Funcoes.LimparCampo(tabPublicacao);
                Funcoes.LimparCampo(tabCadastro);
            }
        }
        #endregion

        /// <summary>
        /// Runs after the lookup loads a value and passes a null sender. btnRetornar_Click then
        /// branches on Estado, which in INCLUIR means checking for an existing cancellation.
        /// </summary>
        private void dlConvenio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            btnRetornar_Click(null, new EventArgs());
        }


    }
}
