/*
 * Collects the paying account, agreement number, environment, next sequence number, optional dates
 * and report-filter results into a Hashtable that the caller reads after the dialog closes. The
 * caller sets CdBanco before showing the form, because Load uses it to decide which date fields
 * appear. The user must run the filter dialog with an OK result before the OK button will accept
 * the form. Choosing an account in dlContaOrigem fills the read-only bank, agency and agreement
 * fields, which OK then copies into the keys.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Collections.Generic;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Components.ReportFilter.Models;

namespace Contabilis
{
    public class frmDadosConvenio : DevComponents.DotNetBar.Office2007Form
    {
        public frmDadosConvenio()
        {            
            InitializeComponent();
        }       

        /// <summary>
        /// Load replaces this table with a new one, so anything assigned through the setter before
        /// the form loads is lost; read it only after OK.
        /// </summary>
        Hashtable keys = new Hashtable();
        public Hashtable Keys { get { return keys; } set { keys = value; } }

        /// <summary>
        /// Compared against literal codes in Load; null or an unlisted code leaves both date fields
        /// at their designer visibility, which is visible.
        /// </summary>
        string cdBanco = null;
        public string CdBanco { get { return cdBanco; } set { cdBanco = value; } }

        public string SequencialArquivo { get { return mskSeqArquivo.Text; } }
        public string CdAgencia { get { return mskAgenciaOrigem.Text; } }
        /// <summary>
        /// The DataList's ValueMember is nu_contaCorrente, so this is the account number rather
        /// than the displayed nm_conta.
        /// </summary>
        public string NuContaCorrente { get { return dlContaOrigem.SelectedValue; } }
        /// <summary>
        /// Set only when the filter dialog returns OK and never cleared, so a single successful
        /// filter satisfies every later OK click.
        /// </summary>
        bool fitrou = false;
        private void mskContaOrigem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like Tab; Handled stops the key from being processed further by the
            // focused control.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this))
            {
                // btnOk starts with DialogResult None. After filling keys it is set to OK and
                // clicked again: the second pass skips this block, and the button's DialogResult
                // closes the form.
                if (btnOk.DialogResult == DialogResult.None)
                {
                    if (fitrou)
                    {
                        keys["nu_convenio"] = mskConvenio.Text;
                        // Index 0 is "Produção" and 1 is "Teste", so the stored value is "0" or
                        // "1".
                        keys["tp_ambiente"] = cbbAmbiente.SelectedIndex.ToString();

                        // Filter fields are written after nu_convenio and tp_ambiente, so a filter
                        // field with either name replaces it. The fixed keys written below
                        // override any filter field with the same name.
                        for (int i = 0; i < reportFilterResult.Count; i++)
                        {
                            keys[reportFilterResult[i].FieldName] = reportFilterResult[i].FieldValue;
                        }   
                        keys["nu_seqFebraban"] = mskSeqArquivo.Text;
                        keys["cd_banco"] = mskBancoOrigem.Text;
                        keys["cd_agencia"] = mskAgenciaOrigem.Text;
                        keys["nu_contaCorrente"] = dlContaOrigem.SelectedValue;
                        // A date whose text is only mask characters gets no key at all, rather
                        // than an empty entry.
                        if (!txtDataArquivo.Text.RemoveMask().Equals(""))
                            keys["dt_arquivo"] = txtDataArquivo.Text;
                        if (!txtDataPagamento.Text.RemoveMask().Equals(""))
                            keys["dt_pagamento"] = txtDataPagamento.Text;
                        btnOk.DialogResult = DialogResult.OK;
                        btnOk.PerformClick();
                    }
                    else
                    {
                        MessageBox.Show("É necessário realizar o filtro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
        }

        /// <summary>
        /// Label, input and side panel are shown or hidden together so the layout stays consistent.
        /// </summary>
        public void DataArquivo(bool sim)
        {
            txtDataArquivo.Visible = sim;
            lblArquivo.Visible = sim;
            pnArquivo.Visible = sim;
        }
        public void DataPagamento(bool sim)
        {
            txtDataPagamento.Visible = sim;
            lblPagamento.Visible = sim;
            pnPagamento.Visible = sim;
        }

        private void frmDadosConvenio_Load(object sender, EventArgs e)
        {
            cbbAmbiente.SelectedIndex = 0;
            lblAgenciaOrigem.Text = "";
            lblBancoOrigem.Text = "";
            dlContaOrigem.SelectedValue = "";
            // The bank checks below are separate ifs. 047 and 237 show only the payment date, 104
            // and 001 show both dates, and 756 shows only the file date.
            keys = new Hashtable();

            //Forma de preenchimento para cada banco.
            if (cdBanco == "047")
            {
                DataArquivo(false);
                DataPagamento(true);
            }

            if (cdBanco == "237")
            {
                DataArquivo(false);
                DataPagamento(true);
            }

            if (cdBanco == "104")
            {
                DataArquivo(true);
                DataPagamento(true);
            }

            if (cdBanco == "001")
            {
                DataArquivo(true);
                DataPagamento(true);
            }

            if (cdBanco == "756")
            {
                DataArquivo(true);
                DataPagamento(false);
            }
        }

        /// <summary>
        /// Replaced wholesale by the filter dialog's result collection on each successful filter.
        /// </summary>
        List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
       
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // A cancelled filter leaves fitrou and the previous results unchanged.
            ReportFilter reportFilter = new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("ExportarBanco");
            if (reportFilter.ShowDialog() == DialogResult.OK)
            {
                fitrou = true;
                reportFilterResult = reportFilter.ResultCollection;
            }
        }

        private void lblContaOrigem_Click(object sender, EventArgs e)
        {

        }

        private void mskContaOrigem_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grbContaPag;
        private System.Windows.Forms.Label lblAgenciaOrigem;
        private System.Windows.Forms.Label lblBancoOrigem;
        private System.Windows.Forms.MaskedTextBox mskConvenio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskAgenciaOrigem;
        private System.Windows.Forms.MaskedTextBox mskBancoOrigem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox cbbAmbiente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskSeqArquivo;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.Panel pnPagamento;
        private System.Windows.Forms.Panel pnArquivo;
        private _ixvivex.Tauro.Components.MaskDate txtDataArquivo;
        private System.Windows.Forms.Label lblPagamento;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnFiltrar;
        private _ixvivex.Tauro.Components.DataList dlContaOrigem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDadosConvenio));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.grbContaPag = new System.Windows.Forms.GroupBox();
            this.pnArquivo = new System.Windows.Forms.Panel();
            this.txtDataArquivo = new _ixvivex.Tauro.Components.MaskDate();
            this.lblPagamento = new System.Windows.Forms.Label();
            this.pnPagamento = new System.Windows.Forms.Panel();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.mskSeqArquivo = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbAmbiente = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAgenciaOrigem = new System.Windows.Forms.Label();
            this.lblBancoOrigem = new System.Windows.Forms.Label();
            this.mskConvenio = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskAgenciaOrigem = new System.Windows.Forms.MaskedTextBox();
            this.mskBancoOrigem = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnFiltrar = new System.Windows.Forms.ToolStripButton();
            this.dlContaOrigem = new _ixvivex.Tauro.Components.DataList();
            this.grbContaPag.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbContaPag
            // 
            this.grbContaPag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbContaPag.Controls.Add(this.dlContaOrigem);
            this.grbContaPag.Controls.Add(this.pnArquivo);
            this.grbContaPag.Controls.Add(this.txtDataArquivo);
            this.grbContaPag.Controls.Add(this.lblPagamento);
            this.grbContaPag.Controls.Add(this.pnPagamento);
            this.grbContaPag.Controls.Add(this.txtDataPagamento);
            this.grbContaPag.Controls.Add(this.lblArquivo);
            this.grbContaPag.Controls.Add(this.mskSeqArquivo);
            this.grbContaPag.Controls.Add(this.label3);
            this.grbContaPag.Controls.Add(this.cbbAmbiente);
            this.grbContaPag.Controls.Add(this.label2);
            this.grbContaPag.Controls.Add(this.lblAgenciaOrigem);
            this.grbContaPag.Controls.Add(this.lblBancoOrigem);
            this.grbContaPag.Controls.Add(this.mskConvenio);
            this.grbContaPag.Controls.Add(this.label1);
            this.grbContaPag.Controls.Add(this.mskAgenciaOrigem);
            this.grbContaPag.Controls.Add(this.mskBancoOrigem);
            this.grbContaPag.Controls.Add(this.label16);
            this.grbContaPag.Controls.Add(this.label20);
            this.grbContaPag.Controls.Add(this.label23);
            this.grbContaPag.Location = new System.Drawing.Point(6, 29);
            this.grbContaPag.Name = "grbContaPag";
            this.grbContaPag.Size = new System.Drawing.Size(574, 121);
            this.grbContaPag.TabIndex = 130;
            this.grbContaPag.TabStop = false;
            this.grbContaPag.Text = "Conta Pagadora";
            // 
            // pnArquivo
            // 
            this.pnArquivo.Location = new System.Drawing.Point(567, 38);
            this.pnArquivo.Name = "pnArquivo";
            this.pnArquivo.Size = new System.Drawing.Size(24, 30);
            this.pnArquivo.TabIndex = 793;
            // 
            // txtDataArquivo
            // 
            this.txtDataArquivo.BackColor = System.Drawing.Color.Transparent;
            this.txtDataArquivo.Location = new System.Drawing.Point(496, 44);
            this.txtDataArquivo.LockedDescription = null;
            this.txtDataArquivo.Name = "txtDataArquivo";
            this.txtDataArquivo.ReadOnly = false;
            this.txtDataArquivo.Size = new System.Drawing.Size(100, 21);
            this.txtDataArquivo.TabIndex = 791;
            this.txtDataArquivo.ValidaFeriado = true;
            this.txtDataArquivo.ValidaMesOuDiaFechado = false;
            this.txtDataArquivo.VisibleCalendar = false;
            // 
            // lblPagamento
            // 
            this.lblPagamento.AutoSize = true;
            this.lblPagamento.Location = new System.Drawing.Point(388, 69);
            this.lblPagamento.Name = "lblPagamento";
            this.lblPagamento.Size = new System.Drawing.Size(102, 13);
            this.lblPagamento.TabIndex = 792;
            this.lblPagamento.Text = "Data do Pagamento";
            this.lblPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnPagamento
            // 
            this.pnPagamento.Location = new System.Drawing.Point(567, 61);
            this.pnPagamento.Name = "pnPagamento";
            this.pnPagamento.Size = new System.Drawing.Size(24, 30);
            this.pnPagamento.TabIndex = 790;
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.BackColor = System.Drawing.Color.Transparent;
            this.txtDataPagamento.Location = new System.Drawing.Point(496, 67);
            this.txtDataPagamento.LockedDescription = null;
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.ReadOnly = false;
            this.txtDataPagamento.Size = new System.Drawing.Size(100, 21);
            this.txtDataPagamento.TabIndex = 788;
            this.txtDataPagamento.ValidaFeriado = true;
            this.txtDataPagamento.ValidaMesOuDiaFechado = false;
            this.txtDataPagamento.VisibleCalendar = false;
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(406, 45);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(84, 13);
            this.lblArquivo.TabIndex = 789;
            this.lblArquivo.Text = "Data do Arquivo";
            this.lblArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSeqArquivo
            // 
            this.mskSeqArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskSeqArquivo.HidePromptOnLeave = true;
            this.mskSeqArquivo.Location = new System.Drawing.Point(496, 90);
            this.mskSeqArquivo.Mask = "999999";
            this.mskSeqArquivo.Name = "mskSeqArquivo";
            this.mskSeqArquivo.PromptChar = ' ';
            this.mskSeqArquivo.Size = new System.Drawing.Size(70, 20);
            this.mskSeqArquivo.TabIndex = 73;
            this.mskSeqArquivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(393, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "Próximo Sequencial";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbAmbiente
            // 
            this.cbbAmbiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAmbiente.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbbAmbiente.FormattingEnabled = true;
            this.cbbAmbiente.Items.AddRange(new object[] {
            "Produção",
            "Teste"});
            this.cbbAmbiente.Location = new System.Drawing.Point(58, 89);
            this.cbbAmbiente.Name = "cbbAmbiente";
            this.cbbAmbiente.Size = new System.Drawing.Size(121, 21);
            this.cbbAmbiente.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Ambiente";
            // 
            // lblAgenciaOrigem
            // 
            this.lblAgenciaOrigem.AutoSize = true;
            this.lblAgenciaOrigem.Location = new System.Drawing.Point(134, 69);
            this.lblAgenciaOrigem.Name = "lblAgenciaOrigem";
            this.lblAgenciaOrigem.Size = new System.Drawing.Size(86, 13);
            this.lblAgenciaOrigem.TabIndex = 70;
            this.lblAgenciaOrigem.Tag = "*";
            this.lblAgenciaOrigem.Text = "Listagem Padrão";
            // 
            // lblBancoOrigem
            // 
            this.lblBancoOrigem.AutoSize = true;
            this.lblBancoOrigem.Location = new System.Drawing.Point(134, 46);
            this.lblBancoOrigem.Name = "lblBancoOrigem";
            this.lblBancoOrigem.Size = new System.Drawing.Size(86, 13);
            this.lblBancoOrigem.TabIndex = 69;
            this.lblBancoOrigem.Tag = "*";
            this.lblBancoOrigem.Text = "Listagem Padrão";
            // 
            // mskConvenio
            // 
            this.mskConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskConvenio.HidePromptOnLeave = true;
            this.mskConvenio.Location = new System.Drawing.Point(496, 21);
            this.mskConvenio.Name = "mskConvenio";
            this.mskConvenio.PromptChar = ' ';
            this.mskConvenio.ReadOnly = true;
            this.mskConvenio.Size = new System.Drawing.Size(70, 20);
            this.mskConvenio.TabIndex = 67;
            this.mskConvenio.Tag = "Convênio";
            this.mskConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(441, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "Convênio";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAgenciaOrigem
            // 
            this.mskAgenciaOrigem.HidePromptOnLeave = true;
            this.mskAgenciaOrigem.Location = new System.Drawing.Point(58, 66);
            this.mskAgenciaOrigem.Mask = "AAAAAAA";
            this.mskAgenciaOrigem.Name = "mskAgenciaOrigem";
            this.mskAgenciaOrigem.PromptChar = ' ';
            this.mskAgenciaOrigem.ReadOnly = true;
            this.mskAgenciaOrigem.Size = new System.Drawing.Size(70, 20);
            this.mskAgenciaOrigem.TabIndex = 60;
            this.mskAgenciaOrigem.Tag = "Agência";
            // 
            // mskBancoOrigem
            // 
            this.mskBancoOrigem.HidePromptOnLeave = true;
            this.mskBancoOrigem.Location = new System.Drawing.Point(58, 43);
            this.mskBancoOrigem.Mask = "999";
            this.mskBancoOrigem.Name = "mskBancoOrigem";
            this.mskBancoOrigem.PromptChar = ' ';
            this.mskBancoOrigem.ReadOnly = true;
            this.mskBancoOrigem.Size = new System.Drawing.Size(70, 20);
            this.mskBancoOrigem.TabIndex = 59;
            this.mskBancoOrigem.Tag = "Banco";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "Agência";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(21, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 62;
            this.label20.Text = "Banco";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(22, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 61;
            this.label23.Text = "Conta";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(289, 160);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(73, 28);
            this.btnCancelar.TabIndex = 132;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(204, 160);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 28);
            this.btnOk.TabIndex = 131;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFiltrar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(587, 25);
            this.toolStrip.TabIndex = 258;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltroPeq;
            this.btnFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(23, 22);
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // dlContaOrigem
            // 
            this.dlContaOrigem.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlContaOrigem.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaOrigem.DataKeys")));
            this.dlContaOrigem.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_banco";
            dataListColumn1.HeaderText = "Banco";
            dataListColumn1.Name = "cd_banco";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = "mskBancoOrigem";
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 39;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "cd_agencia";
            dataListColumn2.HeaderText = "Agência";
            dataListColumn2.Name = "cd_agencia";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "mskAgenciaOrigem";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 41;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_contaCorrente";
            dataListColumn3.HeaderText = "Conta";
            dataListColumn3.Name = "nu_contaCorrente";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 66;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_conta";
            dataListColumn4.HeaderText = "Nome Conta";
            dataListColumn4.Name = "nm_conta";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 219;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_fonteRecurso";
            dataListColumn5.HeaderText = "Fonte";
            dataListColumn5.Name = "cd_fonteRecurso";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 64;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "fontesRecurso";
            dataListColumn6.HeaderText = "fontesRecurso";
            dataListColumn6.Name = "fontesRecurso";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_convenio";
            dataListColumn7.HeaderText = "Convenio";
            dataListColumn7.Name = "nu_convenio";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "mskConvenio";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 90;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_seqFebraban";
            dataListColumn8.HeaderText = "nu_seqFebraban";
            dataListColumn8.Name = "nu_seqFebraban";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "SaldoAtual";
            dataListColumn9.HeaderText = "SaldoAtual";
            dataListColumn9.Name = "SaldoAtual";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_banco";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "nm_banco";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "lblBancoOrigem";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_agencia";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nm_agencia";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "lblAgenciaOrigem";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            this.dlContaOrigem.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(638, 413);
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Title = "Listagem Conta Corrente";
            this.dlContaOrigem.DataListConfig.DataSourceJSON = null;
            this.dlContaOrigem.DataListConfig.DataSourceOffline = false;
            this.dlContaOrigem.DataListConfig.DisplayMember = "nm_conta";
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@todasContas";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@conveniada";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_comFonteRecurso";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "00000000000000";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2015";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_contacorrente";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_agencia";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_banco";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_fonteRecurso";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_desativacao";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_anomes";
            storedProcedureParameter11.Value = "201510";
            storedProcedureParameter11.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlContaOrigem.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlContaOrigem.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaOrigem.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaOrigem.DataListConfig.Viewer = null;
            this.dlContaOrigem.DataSource = null;
            this.dlContaOrigem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaOrigem.Location = new System.Drawing.Point(58, 19);
            this.dlContaOrigem.LockSize = true;
            this.dlContaOrigem.MaxLength = 6;
            this.dlContaOrigem.Name = "dlContaOrigem";
            this.dlContaOrigem.ReadOnlyValue = false;
            this.dlContaOrigem.Required = false;
            this.dlContaOrigem.RequiredText = null;
            this.dlContaOrigem.SelectedText = "";
            this.dlContaOrigem.SelectedValue = "";
            this.dlContaOrigem.Size = new System.Drawing.Size(377, 20);
            this.dlContaOrigem.TabIndex = 794;
            this.dlContaOrigem.WidthValue = 70;
            // 
            // frmDadosConvenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(587, 196);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grbContaPag);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDadosConvenio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados do Convênio";
            this.Load += new System.EventHandler(this.frmDadosConvenio_Load);
            this.grbContaPag.ResumeLayout(false);
            this.grbContaPag.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
