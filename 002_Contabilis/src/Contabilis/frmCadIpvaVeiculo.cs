/*
 * Drives a Windows Forms screen that records, per vehicle, a tax value, insurance, discount, due
 * date and payment date for the company CNPJ and reference year held on frmPrincipal. Every
 * toolbar action goes through Preparar, which sets Estado to a Modo value, picks the visible tab,
 * enables or disables toolbar items and clears or unlocks the fields. Saving and deleting build an
 * Ipva business object from the fields and call Inserir, Atualizar or Excluir on it, with Estado
 * choosing between insert and update. The Consulta tab fills DtConsulta through
 * Ipva.ConsultarCompleto, and choosing a row copies it into the Cadastro fields and enters ALTERAR
 * mode. A TextChanged handler on the three money fields keeps the read-only total up to date, and
 * FormClosing reads Estado before letting the window close.
 */
using System;

namespace Contabilis
{
    public partial class frmCadIpvaVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos Privados
        /// <summary>
        /// Modes passed to Preparar and stored in Estado as int; the values run from 1 to 6, so an
        /// Estado of 0 means no mode has been set yet.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        /// <summary>
        /// Current Modo value as int. Gravar reads it to choose insert or update, the GRAVAR branch
        /// of Preparar reads it for auto-insert, and FormClosing reads it to decide whether to ask
        /// before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Rows of the last search. The grid is bound to this table and setCampoByGrid reads from
        /// it, so whenever it is replaced gridConsulta must be rebound, as btnBuscar_Click does.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the tab control
        /// to tabConsulta, and otherwise to tabCadastro.
        /// </summary>
        private bool consulta = false;

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gB_Infracao;
        private System.Windows.Forms.Label lblValorInfracao;
        private _ixvivex.Tauro.Components.MaskDate txtDataVencimento;
        private System.Windows.Forms.Label lblDtRetorno;
        private _ixvivex.Tauro.Components.MaskMoney mskValorIpva;
        private System.Windows.Forms.Label lblValorIpva;
        private System.Windows.Forms.Label lblNrRecurso;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Label lblDtPagamento;
        private System.Windows.Forms.Label lblDataVencimento;
        private System.Windows.Forms.GroupBox gB_Veiculo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSeguro;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Read-only total written by CalcularValorTotal_TextChanged, Preparar and
        /// btnRetornar_Click; Gravar does not send it to Ipva.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotalIpva;
        private System.Windows.Forms.Label lblSeguro;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDesconto;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        /// <summary>
        /// Read-only and never typed into: it is filled by the vehicle lookup or from a search row,
        /// and ValidaCampos checks its length.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblPlaca;
        /// <summary>
        /// Vehicle lookup. Its SelectedValue holds the sq_veiculo key that Gravar and Excluir parse
        /// as int, and InitializeComponent sets its nu_placa column to fill mskPlaca.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ipva;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_seguro;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.ComponentModel.IContainer components = null;

        #endregion
        public frmCadIpvaVeiculo()
        {
            InitializeComponent();
            // Shows only the columns declared in InitializeComponent. Each one binds to a
            // DtConsulta column by DataPropertyName, so any other columns the query returns stay
            // hidden.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks the whole vehicle lookup. ALTERAR locks it so an edit keeps the
        /// sq_veiculo key that Atualizar targets, and INCLUIR unlocks it; focus then goes to the
        /// tab control until the caller moves it.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlVeiculo.ReadOnlyAll = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Central mode switch, called by the toolbar handlers, btnRetornar_Click and Load. It
        /// finds toolbar items by string key in toolStrip.Items, so these keys must match the Name
        /// values set in InitializeComponent.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    // Setting SelectedTab raises paginas_SelectedIndexChanged, which checks
                    // consulta; consulta is set first so that handler keeps the tab chosen here.
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"], 
                                                                                              toolStrip.Items["btnAutoInsert"] }, true);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                                                                                              toolStrip.Items["btnExcluir"], 
                                                                                              toolStrip.Items["btnConsultar"], 
                                                                                              toolStrip.Items["btnImprimir"] }, false);

                    // Clears the fields and only then enables them and unlocks the vehicle lookup,
                    // so a new entry starts blank and editable.
                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);

                    // Starts the total at zero in the same format as the other money fields, for
                    // example "0,00" once the "R$ " prefix of a Brazilian currency format is
                    // removed.
                    mskValorTotalIpva.Text = (0).ToString("C2").Replace("R$ ", "");
                    dlVeiculo.Focus();
                    break;

                // Entered from btnRetornar_Click before the selected row is copied in. Fields are
                // not cleared here because the caller overwrites them straight after.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"], 
                                                                                              toolStrip.Items["btnExcluir"], 
                                                                                              toolStrip.Items["btnImprimir"], 
                                                                                              toolStrip.Items["btnAutoInsert"] }, true);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnConsultar"], 
                                                                                              toolStrip.Items["btnIncluir"] }, false);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    dlVeiculo.Focus();
                    break;

                // After a delete the form returns to a cleared, disabled state like CANCELAR, but
                // Estado is EXCLUIR, which FormClosing also lets close.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                                              toolStrip.Items["btnConsultar"],
                                                                                              toolStrip.Items["btnExcluir"], 
                                                                                              toolStrip.Items["btnAutoInsert"] }, true);
                    // Runs after the enabling call, so any item named in both lists gets its final
                    // state from this call.
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"], 
                                                                                              toolStrip.Items["btnExcluir"], 
                                                                                              toolStrip.Items["btnImprimir"] }, false);
                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    break;

                // Idle state used on load, on Cancelar and when a search returns no rows: fields
                // cleared and disabled, with only new entry, search and the auto-insert toggle
                // offered.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro; ;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                                                                                              toolStrip.Items["btnConsultar"], 
                                                                                              toolStrip.Items["btnAutoInsert"] }, true);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"], 
                                                                                              toolStrip.Items["btnExcluir"], 
                                                                                              toolStrip.Items["btnImprimir"] }, false);
                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    // Empties the total explicitly, so it shows blank rather than a formatted
                    // zero.
                    mskValorTotalIpva.Text = "";
                    break;

                // Reached only after Gravar succeeds. Estado still holds the mode that was just
                // saved, and the check below reads it before it changes.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_GRAVAR;
                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    // With the auto-insert toggle checked, a successful insert goes straight into
                    // another blank INCLUIR form and Estado stays INCLUIR. Updates, and inserts
                    // with the toggle off, end in the idle GRAVAR state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                                              toolStrip.Items["btnConsultar"], 
                                                                                              toolStrip.Items["btnAutoInsert"]}, true);
                        _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"],
                                                                                              toolStrip.Items["btnExcluir"],
                                                                                              toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // DtConsulta.Clear removes the previous rows while the grid stays bound to the
                // same table, so the grid shows empty until the next search.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    this.paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CONSULTAR;
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                                                                                              toolStrip.Items["btnAutoInsert"] }, true);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                                                              toolStrip.Items["btnCancelar"],
                                                                                              toolStrip.Items["btnConsultar"],
                                                                                              toolStrip.Items["btnExcluir"],
                                                                                              toolStrip.Items["btnImprimir"] }, false);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);
                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Re-attaches the total calculation to the three money fields. InitializeComponent already
        /// attaches it once, so each call must follow a RemoverEvento; otherwise the handler would
        /// run twice for each change.
        /// </summary>
        private void AdicionarEvento()
        {
            mskValorIpva.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
            mskValorSeguro.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
            mskValorDesconto.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
        }

        /// <summary>
        /// Detaches the total calculation; removing a delegate that is not attached has no effect.
        /// </summary>
        private void RemoverEvento()
        {
            mskValorIpva.TextChanged -= new System.EventHandler(this.CalcularValorTotal_TextChanged);
            mskValorSeguro.TextChanged -= new System.EventHandler(this.CalcularValorTotal_TextChanged);
            mskValorDesconto.TextChanged -= new System.EventHandler(this.CalcularValorTotal_TextChanged);
        }

        /// <summary>
        /// Undoes manual tab clicks: whatever tab the user picks, the selection goes back to the
        /// one matching consulta, so only Preparar changes tabs. The reassignment raises this event
        /// again only if the index changes, and that second pass finds the tab already correct.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        private void btnIncluir_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Asks for confirmation, then deletes the record for the vehicle in dlVeiculo and resets
        /// the form. If Excluir throws, TratarExcecao handles it and Preparar is skipped, so the
        /// fields stay; the cursor is restored in every outcome.
        /// </summary>
        private void btnExcluir_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_EXCLUSAO,
                    _ixvivex.Tauro.Constante.TITULO_EXCLUSAO,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (System.Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Save path: confirmation, then RequiredControls.IsValid, then ValidaCampos, then Gravar.
        /// Any refusal leaves the mode and fields unchanged, and Preparar(GRAVAR) runs only if
        /// Gravar returns without an exception.
        /// </summary>
        private void btnGravar_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO,
                _ixvivex.Tauro.Constante.TITULO_GRAVACAO,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (System.Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// At the first rule that fails, shows a warning, focuses the field and returns false. The
        /// plate check runs before the date check.
        /// </summary>
        private bool ValidaCampos()
        {
            // The mask ">LLL-0000" gives eight characters counting the hyphen, for example
            // "ABC-1234"; any other length is refused.
            if (!(mskPlaca.Text.Length == 8))
            {
                System.Windows.Forms.MessageBox.Show("Preencha o campo placa do veículo corretamente! Necessário 8 dígitos.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                mskPlaca.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(txtDataPagamento.Text)) && (DateTime.Parse(txtDataVencimento.Text) > DateTime.Parse(txtDataPagamento.Text)))
            {
                // Reached when a payment date is filled in and the due date is later. For example,
                // due 10/03 and paid 05/03 is refused, while paying on or after the due date
                // passes. An empty payment date (after RemoveMask) skips the comparison.
                System.Windows.Forms.MessageBox.Show("A data de pagamento não pode ser inferior que a data de vencimento.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtDataPagamento.Focus();
                return false;
            }
            else return true;            
        }

        /// <summary>
        /// Builds one Ipva record keyed by company CNPJ, reference year and vehicle. The due date,
        /// tax, insurance and vehicle are always parsed; discount and payment date are set only
        /// when filled, so empty ones stay at the Ipva defaults. Estado INCLUIR calls Inserir,
        /// ALTERAR calls Atualizar, and any other state writes nothing.
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.Ipva ipva = new _ixvivex.ContabilisBusinessRules.Ipva();

            ipva.NuCnpj = frmPrincipal.nu_cnpj;
            ipva.DtAno = frmPrincipal.anoReferencia;

            ipva.DtVencimento = DateTime.Parse(txtDataVencimento.Text);
            ipva.VlIpva = double.Parse(mskValorIpva.Text);
            ipva.VlSeguro = double.Parse(mskValorSeguro.Text);
            ipva.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            
            if (!string.IsNullOrEmpty(mskValorDesconto.Text.Trim()))
            {
                ipva.VlDesconto = double.Parse(mskValorDesconto.Text);
            }
            // RemoveMask strips the mask literals before the check, so a date box the user never
            // touched counts as empty.
            if (!string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(txtDataPagamento.Text).Trim()))
            {
                ipva.DtPagamento = DateTime.Parse(txtDataPagamento.Text);
            }

            if (Estado == (int)Modo.INCLUIR)
            {
                ipva.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                ipva.Atualizar();
            }
        }

        /// <summary>
        /// Reads a whole file into memory, casting the FileInfo length to int for ReadBytes. On any
        /// exception, TratarExcecao handles the error and the method returns null instead of
        /// throwing.
        /// </summary>
        private byte[] FileToArray(string path)
        {
            byte[] fileToByteArray = null;
            try
            {
                System.IO.FileStream raw = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader binReader = new System.IO.BinaryReader(raw);
                long totBytes = new System.IO.FileInfo(path).Length;
                fileToByteArray = binReader.ReadBytes((int)totBytes);
                raw.Close();
                raw.Dispose();
                binReader.Close();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }

            return fileToByteArray;
        }

        /// <summary>
        /// Deletes using the same key as Gravar: CNPJ and reference year from frmPrincipal plus the
        /// vehicle selected in dlVeiculo. Exceptions go up to btnExcluir_Click.
        /// </summary>
        private void Excluir()
        {
            _ixvivex.ContabilisBusinessRules.Ipva ipva = new _ixvivex.ContabilisBusinessRules.Ipva();
            ipva.NuCnpj = frmPrincipal.nu_cnpj;
            ipva.DtAno = frmPrincipal.anoReferencia;
            ipva.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            ipva.Excluir();
        }

        /// <summary>
        /// Reads one column of the row under the grid's current cell. DefaultView is indexed in the
        /// order the grid shows its rows, so a row sorted by a header click still maps correctly; a
        /// database null comes back as "".
        /// </summary>
        private string setCampoByGrid(string campo)
        {
           return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();           
        }

        /// <summary>
        /// Searches with the txtBuscar text, limited by nu_cnpj and dt_ano from frmPrincipal. It
        /// replaces DtConsulta, rebinds the grid and shows the count, for example "3 Registro(s)";
        /// if the search fails, the previous table and grid stay.
        /// </summary>
        private void btnBuscar_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                System.Collections.Hashtable campos = new System.Collections.Hashtable();
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                campos["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = _ixvivex.ContabilisBusinessRules.Ipva.ConsultarCompleto(txtBuscar.Text, campos);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (System.Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Double-click and Enter on the grid and the Retornar button all lead here. With no rows
        /// it falls back to CANCELAR; otherwise it enters ALTERAR and copies the current row into
        /// the fields.
        /// </summary>
        private void btnRetornar_Click(object sender, System.EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    // Detached while the fields are filled one at a time, so the total is not
                    // recalculated from half-filled values; the stored vl_total is copied at the
                    // end instead.
                    RemoverEvento();
                    dlVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                    dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");
                    mskPlaca.Text = setCampoByGrid("nu_placa");
                    txtDataVencimento.Text = setCampoByGrid("dt_vencimento");
                    // Reformats each stored number with "C2" and drops the "R$ " prefix, for
                    // example 1234.5 becomes "1.234,50" under a Brazilian currency format.
                    mskValorIpva.Text = Double.Parse(setCampoByGrid("vl_ipva")).ToString("C2").Replace("R$ ", "");
                    mskValorSeguro.Text = Double.Parse(setCampoByGrid("vl_seguro")).ToString("C2").Replace("R$ ", "");
                    // setCampoByGrid returns a null vl_desconto as "", so the field is left empty
                    // rather than passed to Double.Parse.
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_desconto")))
                    {
                        mskValorDesconto.Text = Double.Parse(setCampoByGrid("vl_desconto")).ToString("C2").Replace("R$ ", "");
                    }
                    else {
                        mskValorDesconto.Text = ""; 
                    }
                    txtDataPagamento.Text = setCampoByGrid("dt_pagamento");
                    mskValorTotalIpva.Text = Double.Parse(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
                }
                catch (System.Exception ex)
                {
                    // After a failure the form is reset to CANCELAR, so no half-filled edit stays
                    // open.
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {   
                    // Re-attaches the handlers whatever the outcome, pairing with the
                    // RemoverEvento call above.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Total is IPVA plus insurance minus discount, with empty fields counted as 0; for example
        /// 500,00 + 100,00 − 50,00 gives 550,00. The result is written back in the same C2 format
        /// without "R$ " that the other money fields use.
        /// </summary>
        private void CalcularValorTotal_TextChanged(object sender, System.EventArgs e)
        {
            double ipva = !string.IsNullOrEmpty(mskValorIpva.Text) ? double.Parse(mskValorIpva.Text) : 0;
            double seguro = !string.IsNullOrEmpty(mskValorSeguro.Text) ? double.Parse(mskValorSeguro.Text) : 0;
            double desconto = !string.IsNullOrEmpty(mskValorDesconto.Text) ? double.Parse(mskValorDesconto.Text) : 0;

            mskValorTotalIpva.Text = (ipva + seguro - desconto).ToString("C2").Replace("R$ ", "");
        }

        #region SuprimirEnterEspaçoTxtBoxes
        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping after the last one; Space is swallowed
        /// so it never reaches the control.
        /// </summary>
        private void KeyDown_Supressed(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Same Enter handling without the Space suppression; InitializeComponent attaches it to
        /// the money and date fields.
        /// </summary>
        private void KeyDown_Proximo(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// Enter in the search box runs the search as if Buscar had been clicked.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the grid loads the current row for editing, the same as double-click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }       

        /// <summary>
        /// Closing is refused by default and then allowed according to Estado: INCLUIR and ALTERAR
        /// ask the user, and the idle states close at once. Any other Estado value, such as 0
        /// before Load runs, keeps the close cancelled.
        /// </summary>
        private void frmCadIpvaVeiculo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Estado == (int)Modo.INCLUIR)
            {
                if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_INCLUSAO,
                _ixvivex.Tauro.Constante.TITULO_SAIR_TELA,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) e.Cancel = false;
            }
            if (Estado == (int)Modo.ALTERAR)
            {
                if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_ALTERACAO,
                _ixvivex.Tauro.Constante.TITULO_SAIR_TELA,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) e.Cancel = false;
            }
            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }
        }
        /// <summary>
        /// Starts in the idle CANCELAR state, so Estado is set before any close request arrives.
        /// </summary>
        private void frmCadIpvaVeiculo_Load(object sender, System.EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
    }
}
