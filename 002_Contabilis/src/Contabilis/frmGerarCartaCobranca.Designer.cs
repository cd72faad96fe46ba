namespace Contabilis
{
    partial class frmGerarCartaCobranca
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarCartaCobranca));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGerar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.gridCartas = new System.Windows.Forms.DataGridView();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.lblContribuinte = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.lblImovel = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.lblVencidasAte = new System.Windows.Forms.Label();
            this.mskVencidasAte = new _ixvivex.Tauro.Components.MaskDate();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.chkDividaAtiva = new System.Windows.Forms.CheckBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCartas)).BeginInit();
            this.pnFiltro.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(599, 3);
            this.label6.Text = "Carta de Cobrança";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGerar,
            this.btnImprimir});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(760, 25);
            this.toolStrip.Name = "toolStrip";
            // 
            // btnGerar
            // 
            this.btnGerar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnGerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gridCartas
            // 
            this.gridCartas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nm_contribuinte,
            this.nu_publico,
            this.nm_tributo,
            this.dt_ano,
            this.dt_vencimento,
            this.vl_total});
            this.gridCartas.AllowUserToAddRows = false;
            this.gridCartas.AllowUserToDeleteRows = false;
            this.gridCartas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridCartas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCartas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCartas.MultiSelect = false;
            this.gridCartas.ReadOnly = true;
            this.gridCartas.RowHeadersVisible = false;
            this.gridCartas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCartas.AutoGenerateColumns = false;
            this.gridCartas.Name = "gridCartas";
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Width = 220;
            this.nm_contribuinte.ReadOnly = true;
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            // 
            // nu_publico
            // 
            this.nu_publico.HeaderText = "Imóvel";
            this.nu_publico.Width = 90;
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.DataPropertyName = "nu_publico";
            // 
            // nm_tributo
            // 
            this.nm_tributo.HeaderText = "Tributo";
            this.nm_tributo.Width = 120;
            this.nm_tributo.ReadOnly = true;
            this.nm_tributo.Name = "nm_tributo";
            this.nm_tributo.DataPropertyName = "nm_tributo";
            // 
            // dt_ano
            // 
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Width = 50;
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.DataPropertyName = "dt_ano";
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Width = 80;
            this.dt_vencimento.ReadOnly = true;
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            // 
            // vl_total
            // 
            this.vl_total.HeaderText = "Valor";
            this.vl_total.Width = 90;
            this.vl_total.ReadOnly = true;
            this.vl_total.Name = "vl_total";
            this.vl_total.DataPropertyName = "vl_total";
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lblContribuinte);
            this.pnFiltro.Controls.Add(this.dlContribuinte);
            this.pnFiltro.Controls.Add(this.lblImovel);
            this.pnFiltro.Controls.Add(this.dlImovel);
            this.pnFiltro.Controls.Add(this.lblVencidasAte);
            this.pnFiltro.Controls.Add(this.mskVencidasAte);
            this.pnFiltro.Controls.Add(this.lblVencimento);
            this.pnFiltro.Controls.Add(this.mskVencimento);
            this.pnFiltro.Controls.Add(this.chkDividaAtiva);
            this.pnFiltro.Controls.Add(this.lblMensagem);
            this.pnFiltro.Controls.Add(this.txtMensagem);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Size = new System.Drawing.Size(760, 150);
            this.pnFiltro.Name = "pnFiltro";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.AutoSize = true;
            this.lblContribuinte.Location = new System.Drawing.Point(12, 11);
            this.lblContribuinte.Text = "Contribuinte";
            this.lblContribuinte.Name = "lblContribuinte";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteColumn1.HeaderText = "Código";
            dlContribuinteColumn1.Name = "sq_contribuinte";
            dlContribuinteColumn1.Visible = true;
            dlContribuinteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteColumn2.HeaderText = "Nome";
            dlContribuinteColumn2.Name = "nm_contribuinte";
            dlContribuinteColumn2.Visible = true;
            dlContribuinteColumn2.Width = 300;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteColumn1,
            dlContribuinteColumn2});
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter1.DataType = "varchar";
            dlContribuinteParameter1.Name = "@nu_cnpj";
            dlContribuinteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter2.DataType = "varchar";
            dlContribuinteParameter2.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(102, 8);
            this.dlContribuinte.Size = new System.Drawing.Size(420, 20);
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            // 
            // lblImovel
            // 
            this.lblImovel.AutoSize = true;
            this.lblImovel.Location = new System.Drawing.Point(12, 37);
            this.lblImovel.Text = "Imóvel";
            this.lblImovel.Name = "lblImovel";
            // 
            // dlImovel
            // 
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn1.DataPropertyName = "sq_imovel";
            dlImovelColumn1.HeaderText = "Código";
            dlImovelColumn1.Name = "sq_imovel";
            dlImovelColumn1.Visible = true;
            dlImovelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn2.DataPropertyName = "nu_publico";
            dlImovelColumn2.HeaderText = "Nº Público";
            dlImovelColumn2.Name = "nu_publico";
            dlImovelColumn2.Visible = true;
            dlImovelColumn2.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn3.DataPropertyName = "nm_contribuinte";
            dlImovelColumn3.HeaderText = "Contribuinte";
            dlImovelColumn3.Name = "nm_contribuinte";
            dlImovelColumn3.Visible = true;
            dlImovelColumn3.Width = 250;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlImovelColumn1,
            dlImovelColumn2,
            dlImovelColumn3});
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter1.DataType = "varchar";
            dlImovelParameter1.Name = "@nu_cnpj";
            dlImovelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter2.DataType = "varchar";
            dlImovelParameter2.Name = "@busca";
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlImovelParameter1,
            dlImovelParameter2});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.Location = new System.Drawing.Point(102, 34);
            this.dlImovel.Size = new System.Drawing.Size(420, 20);
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.WidthValue = 71;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlImovel.Name = "dlImovel";
            // 
            // lblVencidasAte
            // 
            this.lblVencidasAte.AutoSize = true;
            this.lblVencidasAte.Location = new System.Drawing.Point(12, 63);
            this.lblVencidasAte.Text = "Vencidas até";
            this.lblVencidasAte.Name = "lblVencidasAte";
            // 
            // mskVencidasAte
            // 
            this.mskVencidasAte.Location = new System.Drawing.Point(102, 60);
            this.mskVencidasAte.Size = new System.Drawing.Size(80, 20);
            this.mskVencidasAte.Required = true;
            this.mskVencidasAte.RequiredText = "Vencidas até";
            this.mskVencidasAte.Name = "mskVencidasAte";
            // 
            // lblVencimento
            // 
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Location = new System.Drawing.Point(194, 63);
            this.lblVencimento.Text = "Pagar até";
            this.lblVencimento.Name = "lblVencimento";
            // 
            // mskVencimento
            // 
            this.mskVencimento.Location = new System.Drawing.Point(284, 60);
            this.mskVencimento.Size = new System.Drawing.Size(80, 20);
            this.mskVencimento.Required = true;
            this.mskVencimento.RequiredText = "Pagar até";
            this.mskVencimento.Name = "mskVencimento";
            // 
            // chkDividaAtiva
            // 
            this.chkDividaAtiva.AutoSize = true;
            this.chkDividaAtiva.Location = new System.Drawing.Point(376, 60);
            this.chkDividaAtiva.Text = "Incluir dívida ativa";
            this.chkDividaAtiva.UseVisualStyleBackColor = true;
            this.chkDividaAtiva.Name = "chkDividaAtiva";
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(12, 89);
            this.lblMensagem.Text = "Mensagem";
            this.lblMensagem.Name = "lblMensagem";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(102, 86);
            this.txtMensagem.Size = new System.Drawing.Size(560, 40);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.MaxLength = 4000;
            this.txtMensagem.Name = "txtMensagem";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 496);
            this.statusStrip.Size = new System.Drawing.Size(760, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "";
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.Text = "0 Registro(s)";
            this.tsContador.Name = "tsContador";
            // 
            // frmGerarCartaCobranca
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gridCartas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGerarCartaCobranca";
            this.Text = "Carta de Cobrança";
            this.Load += new System.EventHandler(this.frmGerarCartaCobranca_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCartas)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGerar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.DataGridView gridCartas;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lblContribuinte;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label lblImovel;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.Label lblVencidasAte;
        private _ixvivex.Tauro.Components.MaskDate mskVencidasAte;
        private System.Windows.Forms.Label lblVencimento;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.CheckBox chkDividaAtiva;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
