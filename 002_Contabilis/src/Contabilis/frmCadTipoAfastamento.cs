/*
 * Drives a form that adds, edits, deletes and searches leave-type records by building a
 * TipoAfastamento object from its controls and calling Inserir, Atualizar or Excluir on it.
 * Searches fill a DataTable through TipoAfastamento.ConsultarCompleto and show it in a grid. The
 * integer Estado, set by Preparar from the Modo values, decides which toolbar buttons are enabled,
 * whether Gravar inserts or updates, and whether closing asks for confirmation. The consulta flag
 * holds the outer tab control on either the entry page or the search page. The INSS, IRRF and RPPS
 * buttons keep their state as "S" or "P" in Tag, and Gravar sends those strings as they are.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Validations = _ixvivex.Tauro.Validations;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadTipoAfastamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current mode as a Modo value cast to int. Gravar, FormClosing and
        /// btnEventosEspeciais_Click branch on it. frmCadastro_Load sets it to CANCELAR before the
        /// user can act.
        /// </summary>
        int Estado;

        /// <summary>
        /// Values 1 to 6 are stored in Estado and passed to Preparar as plain ints.
        /// </summary>
        private enum Modo : int { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        public frmCadTipoAfastamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument is not read. The method only moves focus to the page control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Puts the form into one mode. Each case sets Estado and consulta, selects a page, sets
        /// the status text, and enables or disables toolbar items by name. After every case the
        /// incidence tab is removed, so it reappears only when chkRemunerado_CheckedChanged adds it
        /// back.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // consulta must be set before SelectedTab is assigned. Otherwise
                    // paginas_SelectedIndexChanged would switch the page back.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Only INCLUIR clears the fields here. ALTERAR below keeps them so that
                    // btnRetornar_Click can fill them after calling Preparar.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtAfastamento.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // The checkboxes are also reset explicitly after Funcoes.LimparCampo, so the
                    // next record does not start as paid.
                    chkRemuneracaoDia.Checked = false;
                    chkRemunerado.Checked = false;
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    chkRemuneracaoDia.Checked = false;
                    chkRemunerado.Checked = false;
                    chkRegimeProprio.Checked = false;
                    break;

                // Estado is not assigned yet at this point. The test below reads the mode that was
                // active when Gravar ran.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto-insert toggled on after an insert, the form reopens straight into
                    // INCLUIR with Estado = INCLUIR. After an update, or with the toggle off, it
                    // goes to the idle GRAVAR state.
                    if ((Estado == (int)Modo.INCLUIR) && btnAutoInsert.Checked)
                    {
                        this.Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    // Runs in both branches and returns every incidence button to "S" with no
                    // image, so the next record does not inherit the saved values.
                    ResetBackgroundImage(gbxIncidencia);
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Setting this flag is what allows paginas to stay on the search page.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the rows of the previous search. btnRetornar_Click then sees zero
                    // rows until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Always runs after the switch, including the nested INCLUIR call made from GRAVAR.
            Funcoes.RemoverTab(tabControl, new System.Windows.Forms.Control[] { tabIncidencias });
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Page lock read by paginas_SelectedIndexChanged. It is true only in CONSULTAR mode.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Search results bound to gridConsulta. btnBuscar_Click replaces it on each search, and
        /// setCampoByGrid reads the chosen row from it.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Undoes any page change the user makes by clicking a tab. Only Preparar, by changing
        /// consulta first, can move between the entry and search pages.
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
            // Starts in the idle state with fields cleared and disabled. Estado is therefore never
            // left at 0.
            Preparar((int)Modo.CANCELAR);
            // Stops the grid from adding a column for every field in DtConsulta. Only the designer
            // columns are shown, including the image columns filled by AplicarImagemDtConsulta.
            gridConsulta.AutoGenerateColumns = false;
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
        /// Deletes after a Yes confirmation. If Excluir throws, for example on an empty code, the
        /// exception goes to Funcoes.TratarExcecao and the form keeps its current mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Extra rule on top of the required-control check: a paid leave type must have an event
        /// selected. On failure the method shows a message, focuses the event list and returns
        /// false.
        /// </summary>
        bool ValidaCampos()
        {
            if (chkRemunerado.Checked && dlEvento.SelectedValue.Equals(""))
            {
                MessageBox.Show("Evento é obrigatório para afastamento remunerado!", "Evento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlEvento.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Order matters. The user confirms, then required controls are checked, then ValidaCampos
        /// runs. Gravar must run before Preparar(GRAVAR), because Gravar reads Estado and Preparar
        /// replaces it.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Function keys act only while the matching toolbar button is enabled, so shortcuts follow
        /// the same mode rules as the toolbar. Escape closes the form through FormClosing.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Close is blocked by default and then allowed case by case. With Tag null, INCLUIR and
        /// ALTERAR need a Yes answer, and the four idle modes close at once. With Tag equal to
        /// "Close", closing is always allowed. Any other Tag value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter is consumed and focus moves to the next control in tab order, wrapping at the end.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the controls into a new TipoAfastamento. The incidence fields get each button's
        /// Tag string ("S" or "P"), and the excluded-event list comes from chkEventosExcluidos.Tag.
        /// </summary>
        private void Gravar()
        {
            TipoAfastamento obj = new TipoAfastamento();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DsTipoafastamento = txtAfastamento.Text;
            obj.FlRemunerado = chkRemunerado.Checked;
            obj.FlRemuneracaodia = chkRemuneracaoDia.Checked;
            obj.FlRegimeproprio = chkRegimeProprio.Checked;
            obj.FlDefinitivo = chkDefinitivo.Checked;
            obj.CdSefiprecisao = mskSefipRescisao.Text;
            obj.CdSefipretorno = mskSefipRetorno.Text;
            obj.CdAtopessoaltc = dlAtoPessoal.SelectedValue;
            obj.CdAfastamentorais = mskRaisAfastamento.Text;
            obj.TpIncinss = btnInss.Tag.ToString();
            obj.TpIncirrf = btnIrrf.Tag.ToString();
            obj.TpIncrpps = btnRpps.Tag.ToString();
            obj.FlIncevento = chkIncEvento.Checked;
            obj.FlIncCalculoEnio = chkIncCalculoEnio.Checked;
            obj.FlIncPlanoCarreira = chkIncPlanoCarreira.Checked;
            obj.FlIncValeTransporte = chkIncValeTransporte.Checked;
            // The excluded-event list is set only when the Tag holds a non-empty value. Otherwise
            // DsEventoexcluido keeps whatever the new object starts with.
            if (chkEventosExcluidos.Tag != null && !chkEventosExcluidos.Tag.Equals(""))
            {
                obj.DsEventoexcluido = chkEventosExcluidos.Tag.ToString();
            }

            // SqEvento is set only when an event is chosen. int.Parse throws on a non-numeric
            // value, and btnGravar_Click catches the exception.
            if (dlEvento.SelectedValue != "")
                obj.SqEvento = int.Parse(dlEvento.SelectedValue);

            // Writes only in INCLUIR or ALTERAR. In any other state the object is built and then
            // discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The key comes from the read-only code box that btnRetornar_Click filled. An
                // empty box makes int.Parse throw before Atualizar is called.
                obj.TpAfastamento = int.Parse(mskTipoAfastamento.Text);
                obj.Atualizar();
            }
        }

        /// <summary>
        /// Deletes by CNPJ and the code in mskTipoAfastamento. An empty or non-numeric code throws
        /// a FormatException here, before Excluir is called.
        /// </summary>
        private void Excluir()
        {
            TipoAfastamento obj = new TipoAfastamento();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.TpAfastamento = int.Parse(mskTipoAfastamento.Text);
            obj.Excluir();
        }

        /// <summary>
        /// Replaces DtConsulta with the result for the search text, filtered by the CNPJ and state
        /// taken from frmPrincipal. It then rebinds the grid, shows the count (for example 3 rows
        /// give "3 Registro(s)") and adds the icon columns.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = _ixvivex.ContabilisBusinessRules.TipoAfastamento.ConsultarCompleto(txtBuscar.Text, param);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

                AplicarImagemDtConsulta();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds three Bitmap columns if they are missing, so calling this again on the same table
        /// does not fail. Then it fills them row by row from the matching flag columns.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            if (!DtConsulta.Columns.Contains("imgRemunerado"))
            {
                DtConsulta.Columns.Add(new System.Data.DataColumn("imgRemunerado", typeof(System.Drawing.Bitmap)));
            }

            if (!DtConsulta.Columns.Contains("imgRemuneracao"))
            {
                DtConsulta.Columns.Add(new System.Data.DataColumn("imgRemuneracao", typeof(System.Drawing.Bitmap)));
            }

            if (!DtConsulta.Columns.Contains("imgRegime"))
            {
                DtConsulta.Columns.Add(new System.Data.DataColumn("imgRegime", typeof(System.Drawing.Bitmap)));
            }

            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                // An empty flag (DBNull gives "") or "False" gives a blank 16x16 bitmap, and
                // "True" gives the check icon. A value that bool.Parse does not accept, such as
                // "1", throws and is caught in btnBuscar_Click.
                DtConsulta.Rows[i]["imgRemunerado"] = DtConsulta.Rows[i]["fl_remunerado"].ToString().Equals("") ? new System.Drawing.Bitmap(16, 16) : (!bool.Parse(DtConsulta.Rows[i]["fl_remunerado"].ToString()) ? new System.Drawing.Bitmap(16, 16) : Contabilis.Properties.Resources.btnAplicarPeq);

                DtConsulta.Rows[i]["imgRegime"] = DtConsulta.Rows[i]["fl_regimeProprio"].ToString().Equals("") ? new System.Drawing.Bitmap(16, 16) : (!bool.Parse(DtConsulta.Rows[i]["fl_regimeProprio"].ToString()) ? new System.Drawing.Bitmap(16, 16) : Contabilis.Properties.Resources.btnAplicarPeq);

                DtConsulta.Rows[i]["imgRemuneracao"] = DtConsulta.Rows[i]["fl_remuneracaoDia"].ToString().Equals("") ? new System.Drawing.Bitmap(16, 16) : (!bool.Parse(DtConsulta.Rows[i]["fl_remuneracaoDia"].ToString()) ? new System.Drawing.Bitmap(16, 16) : Contabilis.Properties.Resources.btnAplicarPeq);
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Loads the selected grid row for editing. Preparar(ALTERAR) runs first, so Estado is
        /// already ALTERAR when chkRemunerado changes. Because of that,
        /// chkRemunerado_CheckedChanged shows the incidence tab without forcing all buttons to "P",
        /// and the button Tags loaded below are kept.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to edit, so the form goes back to idle instead of
            // reading a row.
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    mskTipoAfastamento.Text = setCampoByGrid("tp_afastamento");
                    txtAfastamento.Text = setCampoByGrid("ds_tipoAfastamento");
                    dlEvento.SelectedValue = setCampoByGrid("sq_evento");
                    dlEvento.SelectedText = setCampoByGrid("nm_evento");
                    dlAtoPessoal.SelectedValue = setCampoByGrid("tp_atoPessoal");
                    dlAtoPessoal.SelectedText = setCampoByGrid("nm_atoPessoal");
                    // Each flag column is read as a string. An empty value means unchecked, and
                    // anything else must parse as a bool.
                    chkRemunerado.Checked = !(setCampoByGrid("fl_remunerado")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_remunerado")).ToString()) : false;
                    chkRemuneracaoDia.Checked = !(setCampoByGrid("fl_remuneracaoDia")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_remuneracaoDia")).ToString()) : false;
                    chkRegimeProprio.Checked = !(setCampoByGrid("fl_regimeProprio")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_regimeProprio")).ToString()) : false;
                    chkDefinitivo.Checked = !(setCampoByGrid("fl_definitivo")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_definitivo")).ToString()) : false;
                    mskSefipRescisao.Text = setCampoByGrid("cd_sefipRecisao");
                    mskSefipRetorno.Text = setCampoByGrid("cd_sefipRetorno");
                    mskRaisAfastamento.Text = setCampoByGrid("cd_afastamentoRais");
                    // The Tag is set from the stored code first, and only then does
                    // CarregarIncindenciaSimples draw the image that matches it.
                    btnInss.Tag = setCampoByGrid("tp_incInss");
                    CarregarIncindenciaSimples(btnInss);
                    btnInss.Tag = setCampoByGrid("tp_incInss");
                    CarregarIncindenciaSimples(btnInss);
                    btnIrrf.Tag = setCampoByGrid("tp_incIrrf");
                    CarregarIncindenciaSimples(btnIrrf);
                    btnRpps.Tag = setCampoByGrid("tp_incRpps");
                    CarregarIncindenciaSimples(btnRpps);
                    chkIncEvento.Checked = !(setCampoByGrid("fl_incEvento")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_incEvento")).ToString()) : false;
                    chkIncCalculoEnio.Checked = !(setCampoByGrid("fl_incCalculoEnio")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_incCalculoEnio")).ToString()) : false;
                    chkIncPlanoCarreira.Checked = !(setCampoByGrid("fl_incPlanoCarreira")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_incPlanoCarreira")).ToString()) : false;
                    chkIncValeTransporte.Checked = !(setCampoByGrid("fl_incValeTransporte")).ToString().Equals("") ? bool.Parse((setCampoByGrid("fl_incValeTransporte")).ToString()) : false;

                    // A non-empty stored list checks the box and is kept in Tag for Gravar and for
                    // the event dialog. An empty list unchecks the box and stores "".
                    if (!setCampoByGrid("ds_eventoExcluido").Equals(""))
                    {
                        chkEventosExcluidos.Checked = true;
                        chkEventosExcluidos.Tag = setCampoByGrid("ds_eventoExcluido");
                    }
                    else
                    {
                        chkEventosExcluidos.Checked = false;
                        chkEventosExcluidos.Tag = "";
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading the row leaves edit mode and clears the form, so a
                    // half-filled record cannot be saved.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Indexes DefaultView rather than Rows because the grid is bound through the view. After
        /// the user sorts the grid, a row index matches the view order, not the table order. A null
        /// CurrentCell throws, and btnRetornar_Click catches it.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }


        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid loads the current row, like the Retornar button and a double-click on
        /// the grid.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Sets the button image from its Tag without changing the Tag. "P" shows the add icon, and
        /// "S" or any other value shows none.
        /// </summary>
        private void CarregarIncindenciaSimples(Button button)
        {
            switch (button.Tag.ToString())
            {
                case "P":
                    button.BackgroundImage = Contabilis.Properties.Resources.btnAdicionarPeq;
                    break;
                case "S":
                    button.BackgroundImage = null;
                    break;
                default:
                    button.BackgroundImage = null;
                    break;
            }
        }

        private void mskEvento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Works only in INCLUIR or ALTERAR. It passes the current exclusion list to the dialog
        /// and, whatever the dialog result, takes back the dialog's list. A non-empty list is
        /// stored in Tag and checks the box. An empty list stores "" and unchecks it.
        /// </summary>
        private void btnEventosEspeciais_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                try
                {
                    frmListEventoEspecial fEsp = new frmListEventoEspecial();
                    fEsp.listaExcecoes = chkEventosExcluidos.Tag != null ? chkEventosExcluidos.Tag.ToString() : "";
                    fEsp.flTodosEventos = true;
                    if (fEsp.ShowDialog() == DialogResult.OK)
                    {
                        if (!fEsp.listaExcecoes.Equals(""))
                        {
                            chkEventosExcluidos.Tag = fEsp.listaExcecoes;
                            chkEventosExcluidos.Checked = true;
                        }
                        else
                        {
                            chkEventosExcluidos.Tag = "";
                            chkEventosExcluidos.Checked = false;
                        }
                    }
                    else
                    {
                        if (!fEsp.listaExcecoes.Equals(""))
                        {
                            chkEventosExcluidos.Tag = fEsp.listaExcecoes;
                            chkEventosExcluidos.Checked = true;
                        }
                        else
                        {
                            chkEventosExcluidos.Tag = "";
                            chkEventosExcluidos.Checked = false;
                        }
                    }
                    fEsp.Dispose();
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
        }

        /// <summary>
        /// Shared click handler of the INSS, IRRF and RPPS buttons. It toggles Tag between "S" (no
        /// image) and "P" (add icon). A Tag with any other value is left unchanged.
        /// </summary>
        private void btnIncidencia_Click(object sender, EventArgs e)
        {
            switch (((System.Windows.Forms.Button)sender).Tag.ToString())
            {
                case "S":
                    ((System.Windows.Forms.Button)sender).BackgroundImage = Contabilis.Properties.Resources.btnAdicionarPeq;
                    ((System.Windows.Forms.Button)sender).Tag = "P";
                    break;
                case "P":
                    ((System.Windows.Forms.Button)sender).BackgroundImage = null;
                    ((System.Windows.Forms.Button)sender).Tag = "S";
                    break;
            }
        }

        /// <summary>
        /// Touches only the Buttons that are direct children of the given control. Nested controls
        /// are not searched. Each one is set to "S" with no image.
        /// </summary>
        void ResetBackgroundImage(System.Windows.Forms.Control controle)
        {
            Control.ControlCollection controles = controle.Controls;
            for (int i = 0; i < controles.Count; i++)
            {
                if (controles[i] is System.Windows.Forms.Button)
                {
                    ((System.Windows.Forms.Button)controles[i]).BackgroundImage = null;
                    ((System.Windows.Forms.Button)controles[i]).Tag = "S";
                }
            }
        }

        /// <summary>
        /// The inverse of ResetBackgroundImage: each direct child Button is set to "P" with the add
        /// icon.
        /// </summary>
        void StartBackgroundImage(System.Windows.Forms.Control controle)
        {
            Control.ControlCollection controles = controle.Controls;
            for (int i = 0; i < controles.Count; i++)
            {
                if (controles[i] is System.Windows.Forms.Button)
                {
                    ((System.Windows.Forms.Button)controles[i]).BackgroundImage = Contabilis.Properties.Resources.btnAdicionarPeq;
                    ((System.Windows.Forms.Button)controles[i]).Tag = "P";
                }
            }
        }

        /// <summary>
        /// The tab is removed first so that adding it back does not list it twice. When checked,
        /// the tab appears and the event becomes required. In INCLUIR mode all incidence buttons
        /// also start as "P". Unchecking hides the tab but keeps the button Tags, and Gravar still
        /// sends those values.
        /// </summary>
        private void chkRemunerado_CheckedChanged(object sender, EventArgs e)
        {
            Funcoes.RemoverTab(tabControl, new System.Windows.Forms.Control[] { tabIncidencias });
            if (chkRemunerado.Checked)
            {
                Funcoes.AdicionarTab(tabControl, new System.Windows.Forms.Control[] { tabIncidencias });
                if (Estado == (int)Modo.INCLUIR)
                    StartBackgroundImage(gbxIncidencia);
                dlEvento.RequiredText = "Evento";
                dlEvento.Required = true;
            }
            else
            {
                dlEvento.RequiredText = "";
                dlEvento.Required = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void label12_Click(object sender, EventArgs e)
        {
        }
    }
}
