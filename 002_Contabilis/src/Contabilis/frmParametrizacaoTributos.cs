/*
 * Links a tax to up to four revenue item codes for the current CNPJ and reference year, where the
 * tax is either an internal "Contabilis" tax or an external "Outros" one. Preparar is the single
 * switch for screen state: it sets Estado, picks the tab, sets the status texts and enables the
 * toolbar buttons for each Modo. Choosing a tax in dlTributo runs a lookup that fills the revenue
 * fields and sets Estado to ALTERAR when a saved row exists, or to INCLUIR when none does. The
 * Consulta tab fills DtConsulta, and Retornar loads the selected row back into the Cadastro tab.
 * Gravar then writes one row through Tributo or TributoExterno, chosen by FlInterno, and inserts
 * or updates according to Estado.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;

namespace Contabilis
{
    public partial class frmParametrizacaoTributos : DevComponents.DotNetBar.Office2007Form
    {

        #region Definições de Enumerador

        /// <summary>
        /// Each value selects a branch in Preparar. Estado also tells Gravar whether to insert or
        /// update, and only INCLUIR and ALTERAR lead to a write.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        #endregion

        #region Definições e Declarações

        // --- Estados para a Tela
        private Modo Estado;

        // --- Campos chaves da tabela
        private int sqTributo;


        /// <summary>
        /// Read by paginas_SelectedIndexChanged to pin the visible tab. Only the CONSULTAR branch
        /// of Preparar sets it to true.
        /// </summary>
        bool consulta = false;
        bool FlInterno;

        /// <summary>
        /// Holds the last search result and is bound to gridConsulta. btnRetornar reads the chosen
        /// row from it, and an empty table makes Retornar fall back to CANCELAR.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        #endregion

        public frmParametrizacaoTributos()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the designer columns, each bound by
            // its DataPropertyName. The hidden sq_tributo and fl_interno columns are still present
            // in DtConsulta for setCampoByGrid to read.
            gridConsulta.AutoGenerateColumns = false;

         }

        #region Métodos Locais
        /// <summary>
        /// Always clears the revenue lists, the type and acronym boxes and dlTributo before
        /// applying the mode. Any values must therefore be loaded after this call, never before.
        /// </summary>
        private void Preparar(Modo modo)
        {
            LimparCampos(true);

            switch (modo)
            {
                case Modo.INCLUIR:
                    {
                        Estado = Modo.INCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnImprimir"]
                        }, false);
                        // Controls are cleared and enabled as a whole. The radios and dlTributo
                        // are then enabled again explicitly, because btnRetornar disables them
                        // while editing.
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, true);
                        rbExterno.Enabled = rbInterno.Enabled = dlTributo.Enabled = true;
                        dlTributo.Focus();
                        // Resynchronised here because rbInterno_CheckedChanged only fires when the
                        // check state actually changes, so FlInterno could still hold the value of
                        // a record loaded earlier.
                        FlInterno = rbInterno.Checked;
                        break;
                    }
                case Modo.ALTERAR:
                    {
                        Estado = Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"]
                        }, false);
                        // Fields are left empty by this branch; btnRetornar fills them right after
                        // this call returns.
                        Funcoes.AtivarCampo((Control)this, true);
                        break;
                    }
                case Modo.EXCLUIR:
                    {
                        Estado = Modo.EXCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"]
                        }, false);
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);
                        break;
                    }
                case Modo.CANCELAR:
                    {
                        Estado = Modo.CANCELAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"]
                        }, false);

                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);
                        break;
                    }
                // Estado is deliberately not updated first, so the test below still sees the mode
                // the save was made in.
                case Modo.GRAVAR:
                    {
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        Funcoes.LimparCampo((Control)this);
                        Funcoes.AtivarCampo((Control)this, false);

                        // Example: after a save in INCLUIR mode with Auto Inserção checked, the
                        // form re-enters INCLUIR ready for the next record. Otherwise it settles
                        // in GRAVAR with only Incluir, Consultar and Auto Inserção enabled.
                        if ((Estado == Modo.INCLUIR) && (btnAutoInsert.Checked))
                        {
                            Preparar(Modo.INCLUIR);
                        }
                        else
                        {
                            Estado = Modo.GRAVAR;
                            Funcoes.AtivarCampo(new ToolStripItem[] {
                                toolStrip.Items["btnIncluir"],
                                toolStrip.Items["btnConsultar"],
                                toolStrip.Items["btnAutoInsert"]
                            }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] {
                                toolStrip.Items["btnGravar"],
                                toolStrip.Items["btnCancelar"],
                                toolStrip.Items["btnExcluir"],
                                toolStrip.Items["btnImprimir"]
                            }, false);
                        }
                        break;
                    }
                case Modo.CONSULTAR:
                    {
                        Estado = Modo.CONSULTAR;
                        // Must be set before the tab change below, because
                        // paginas_SelectedIndexChanged would otherwise force the Cadastro tab
                        // back.
                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"]
                        }, false);
                        Funcoes.AtivarCampo((Control)this, true);
                        Funcoes.LimparCampo((Control)this);
                        // Clearing the old results and unbinding the grid makes a Retornar issued
                        // before any new search take the empty-table path.
                        DtConsulta.Clear();
                        gridConsulta.DataSource = null;

                        txtBuscar.Focus();
                        break;
                    }
            }
        }

        /// <summary>
        /// Reverts any tab click made by the user, so only Preparar, through the consulta flag,
        /// decides which tab is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        
        #endregion

        #region Eventos

        private void frmParametrizacaoTributos_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in CANCELAR: fields cleared and disabled, with only Incluir,
                // Consultar and Auto Inserção available.
                Preparar(Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // No delete path exists; the button only shows this notice.
            MessageBox.Show("Exclusão não permitida", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // Always returns true. The required-field check comes from RequiredControls.IsValid,
            // which relies on the Required flags set on the DataLists.
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Order: user confirmation, required fields, ValidaCampos, then the write.
            // Preparar(GRAVAR) runs only if Gravar throws nothing, so after a failure the entered
            // data stays on screen in the same mode.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();

                            Preparar(Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            // Restored in finally so the wait cursor is cleared even when the save
                            // fails.
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-row DataTable of revenue codes and hands it to the business object. In any
        /// Estado other than INCLUIR or ALTERAR the object is built but nothing is written.
        /// </summary>
        private void Gravar()
        {
            if (FlInterno)
            {
                // Tributo
                Tributo biz = new Tributo();

                    biz.NuCnpj = frmPrincipal.nu_cnpj;
                    biz.DtAno = frmPrincipal.anoReferencia;
                    // The required-field check in btnGravar has already ensured a selection. A
                    // non-numeric value would throw a FormatException here, and btnGravar reports
                    // it.
                    biz.SqTributo = Convert.ToInt32(dlTributo.SelectedValue);
                
                DataTable dtR = new DataTable();
                dtR.Columns.Add("cd_itemreceita");
                dtR.Columns.Add("cd_itemreceitadividaativa");
                dtR.Columns.Add("cd_itemreceitamultajuros");
                dtR.Columns.Add("cd_itemreceitadividaativamultajuros");

                DataRow dr = dtR.NewRow();
                // The main revenue code is assigned unconditionally. The three optional codes
                // below are set only when non-empty, so an empty choice stays DBNull instead of
                // becoming an empty string.
                dr["cd_itemreceita"] = dlItemReceita.SelectedValue;
                if (!string.IsNullOrEmpty(dlItemReceitaDividaAtiva.SelectedValue))
                    dr["cd_itemreceitadividaativa"] = dlItemReceitaDividaAtiva.SelectedValue;
                if (!string.IsNullOrEmpty(dlItemReceitaJurosMulta.SelectedValue))
                    dr["cd_itemreceitamultajuros"] = dlItemReceitaJurosMulta.SelectedValue;
                if (!string.IsNullOrEmpty(dlItemReceitaDividaAtivaJurosMulta.SelectedValue))
                    dr["cd_itemreceitadividaativamultajuros"] = dlItemReceitaDividaAtivaJurosMulta.SelectedValue;

                dtR.Rows.Add(dr);
                biz.TributoItemreceita = dtR;

                if (Estado == Modo.INCLUIR)
                    biz.InserirItemReceita();
                else if (Estado == Modo.ALTERAR)
                    biz.AtualizarItemReceita();
            }
            else
            {
                // Tributo Externo
                TributoExterno biz = new TributoExterno();

                    // Unlike the internal branch, the external object gets no year property; the
                    // year travels in the row's dt_ano column instead.
                    biz.NuCnpj = frmPrincipal.nu_cnpj;
                    biz.SqTributoexterno = Convert.ToInt32(dlTributo.SelectedValue);
                
                DataTable dtR = new DataTable();    

                    dtR.Columns.Add("cd_itemreceita");
                    dtR.Columns.Add("cd_itemreceitadividaativa");
                    dtR.Columns.Add("cd_itemreceitamultajuros");
                    dtR.Columns.Add("cd_itemreceitadividaativamultajuros");
                    // This column exists only in the external table.
                    dtR.Columns.Add("dt_ano");

                DataRow dr = dtR.NewRow();

                    dr["dt_ano"] = frmPrincipal.anoReferencia;
                    dr["cd_itemreceita"] = dlItemReceita.SelectedValue;
                
                    if(!string.IsNullOrEmpty(dlItemReceitaDividaAtiva.SelectedValue))
                        dr["cd_itemreceitadividaativa"] = dlItemReceitaDividaAtiva.SelectedValue;
                
                    if(!string.IsNullOrEmpty(dlItemReceitaJurosMulta.SelectedValue))
                        dr["cd_itemreceitamultajuros"] = dlItemReceitaJurosMulta.SelectedValue;
                
                    if(!string.IsNullOrEmpty(dlItemReceitaDividaAtivaJurosMulta.SelectedValue))
                        dr["cd_itemreceitadividaativamultajuros"] = dlItemReceitaDividaAtivaJurosMulta.SelectedValue;

                    dtR.Rows.Add(dr);

                    biz.TributoExternoItemReceita = dtR;

                if (Estado == Modo.INCLUIR)
                    biz.InserirItemReceita();
                else if (Estado == Modo.ALTERAR)
                    biz.AtualizarItemReceita();
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Filters passed to the lookup: company CNPJ, reference year, and
                // fl_existeItemReceita set to true. The text typed in txtBuscar is sent as the
                // search term.
                Hashtable ht = new Hashtable();

                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["fl_existeItemReceita"] = true;

                // Replaces the DtConsulta instance instead of filling the old one, so the grid
                // must be rebound on the next line.
                DtConsulta = Tributo.ObterItemReceitaTributoCompleto(txtBuscar.Text,ht);

                gridConsulta.DataSource = DtConsulta;

                // Example: three rows returned show "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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
        /// Also wired to the grid's DoubleClick in the designer. With no search results it simply
        /// cancels.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Must run first, because Preparar clears dlTributo and the revenue lists;
                    // values set before this call would be wiped.
                    Preparar(Modo.ALTERAR);

                    sqTributo = int.Parse(setCampoByGrid("sq_tributo"));
                    // Parses text such as "True" or "False". Any other text throws, and the catch
                    // below reports it and returns to CANCELAR.
                    FlInterno = Convert.ToBoolean(setCampoByGrid("fl_interno"));
                    // The radios are set before dlTributo. A change in rbInterno fires
                    // rbInterno_CheckedChanged, which clears dlTributo, so setting the tax first
                    // would lose it.
                    rbInterno.Checked = FlInterno;
                    rbExterno.Checked = !FlInterno;

                    dlTributo.SelectedValue = setCampoByGrid("sq_tributo");
                    dlTributo.SelectedText = setCampoByGrid("nm_tributo");
                    // Called directly so the saved revenue codes, type and acronym are loaded and
                    // Estado is set from the data, just as a manual tax selection would do.
                    dlTributo_AfterLoadedValueMember(null, null);
                    // Locks the tax and its origin while editing, so the record's key cannot
                    // change before saving.
                    rbExterno.Enabled = rbInterno.Enabled = dlTributo.Enabled = false;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Modo.CANCELAR);
                }
            }
        }
        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView by the grid's current row. This works because a grid bound to a
            // DataTable shows its DefaultView, and sorting the grid sorts that view. A null
            // CurrentCell throws, which btnRetornar catches.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Runs when a tax value is loaded into dlTributo, and btnRetornar calls it directly. An
        /// empty selection does nothing.
        /// </summary>
        private void dlTributo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlTributo.SelectedValue != "")
            {
                // Keeps the chosen tax and clears only the revenue lists, type and acronym before
                // reloading them.
                LimparCampos(false);

                Hashtable ht = new Hashtable();

                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["sq_tributo"] = dlTributo.SelectedValue;
                ht["fl_interno"] = FlInterno;
                ht["fl_existeItemReceita"] = true;

                // A null search term with sq_tributo and fl_interno set narrows the lookup to the
                // selected tax. Only the first returned row is used.
                DataTable dt = Tributo.ObterItemReceitaTributoCompleto(null,ht);
                if (dt.Rows.Count > 0)
                {
                    txtSigla.Text = dt.Rows[0]["ds_sigla"].ToString();
                    // Maps the type code to a label, for example "2" becomes "Impostos". Unknown
                    // codes leave the box empty.
                    switch (dt.Rows[0]["tp_tributo"].ToString())
                    {
                        case "1":
                            txtTipoTributo.Text = "Taxas";
                            break;
                        case "2":
                            txtTipoTributo.Text = "Impostos";
                            break;
                        case "3":
                            txtTipoTributo.Text = "Contribuições de melhoria";
                            break;
                        default:
                            txtTipoTributo.Text = "";
                            break;
                    }

                    // A saved row already exists, so the next Gravar updates it instead of
                    // inserting a duplicate.
                    Estado = Modo.ALTERAR;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    dlItemReceita.SelectedValue = dt.Rows[0]["cd_itemreceita"].ToString();
                    dlItemReceita.SelectedText = dt.Rows[0]["nm_itemReceita"].ToString();
                    dlItemReceitaJurosMulta.SelectedValue = dt.Rows[0]["cd_itemReceitaMultaJuros"].ToString();
                    dlItemReceitaJurosMulta.SelectedText = dt.Rows[0]["nm_itemReceitaMultaJuros"].ToString();
                    dlItemReceitaDividaAtiva.SelectedValue = dt.Rows[0]["cd_itemreceitaDividaAtiva"].ToString();
                    dlItemReceitaDividaAtiva.SelectedText = dt.Rows[0]["nm_itemReceitaDividaAtiva"].ToString();
                    dlItemReceitaDividaAtivaJurosMulta.SelectedValue = dt.Rows[0]["cd_itemReceitaDividaAtivaMultaJuros"].ToString();
                    dlItemReceitaDividaAtivaJurosMulta.SelectedText = dt.Rows[0]["nm_itemReceitaDividaAtivaMultaJuros"].ToString();
                }
                else
                {
                    // No saved row yet, so the next Gravar inserts one, even if the form came in
                    // through another mode.
                    Estado = Modo.INCLUIR;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                }
            }
        }
        /// <summary>
        /// Clears every control inside tabReceitas (the four revenue lists) and the read-only type
        /// and acronym boxes. With true it also clears dlTributo's value and text.
        /// </summary>
        private void LimparCampos(bool limparDlTributo)
        {
            Funcoes.LimparCampo(tabReceitas);

            if (limparDlTributo)
            {
                // The chained assignment sets all four properties to the empty string.
                dlTributo.SelectedValue = txtTipoTributo.Text = txtSigla.Text = dlTributo.SelectedText = "";
            }
            else
            {
                txtTipoTributo.Text = txtSigla.Text = "";
            }
        }

        private void dlTributo_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Keeps the revenue fields from showing data of a tax that is no longer selected.
            LimparCampos(false);
        }

        private void rbInterno_CheckedChanged(object sender, EventArgs e)
        {
            FlInterno = rbInterno.Checked;
            LimparCampos(true);
        }
        #endregion

    }
}
