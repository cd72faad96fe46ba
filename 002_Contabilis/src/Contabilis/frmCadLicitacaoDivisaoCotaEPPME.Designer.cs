namespace Contabilis
{
    partial class frmCadLicitacaoDivisaoCotaEPPME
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLicitacaoDivisaoCotaEPPME));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnFechar = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dlLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.gvItens = new System.Windows.Forms.DataGridView();
            this.colSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdReservada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.pnTopo.TabIndex = 0;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label6.Location = new System.Drawing.Point(400, 4);
            this.label6.AutoSize = true;
            this.label6.TabIndex = 0;
            this.label6.Text = "Divisão das Cotas ME/EPP por Solicitação";
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.label6.Name = "label6";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.btnFechar});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Name = "toolStrip";
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnFechar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFechar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dlLicitacao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.TabIndex = 2;
            this.panel1.Size = new System.Drawing.Size(760, 36);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 0;
            this.label1.Text = "Licitação";
            this.label1.Name = "label1";
            // 
            // dlLicitacao
            // 
            _ixvivex.Tauro.Components.DataListColumn dlLicitacao_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLicitacao_col1.DataKey = false;
            dlLicitacao_col1.DataPropertyName = "nu_licitacao";
            dlLicitacao_col1.HeaderText = "Número";
            dlLicitacao_col1.Name = "nu_licitacao";
            dlLicitacao_col1.TargetControl = null;
            dlLicitacao_col1.Visible = true;
            dlLicitacao_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlLicitacao_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLicitacao_col2.DataKey = false;
            dlLicitacao_col2.DataPropertyName = "nm_modalidade";
            dlLicitacao_col2.HeaderText = "Modalidade";
            dlLicitacao_col2.Name = "nm_modalidade";
            dlLicitacao_col2.TargetControl = null;
            dlLicitacao_col2.Visible = true;
            dlLicitacao_col2.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlLicitacao_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLicitacao_col3.DataKey = false;
            dlLicitacao_col3.DataPropertyName = "ds_objeto";
            dlLicitacao_col3.HeaderText = "Objeto";
            dlLicitacao_col3.Name = "ds_objeto";
            dlLicitacao_col3.TargetControl = null;
            dlLicitacao_col3.Visible = true;
            dlLicitacao_col3.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlLicitacao_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLicitacao_col4.DataKey = false;
            dlLicitacao_col4.DataPropertyName = "sq_licitacao";
            dlLicitacao_col4.HeaderText = "";
            dlLicitacao_col4.Name = "sq_licitacao";
            dlLicitacao_col4.TargetControl = null;
            dlLicitacao_col4.Visible = false;
            dlLicitacao_col4.Width = 20;
            this.dlLicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlLicitacao_col1,
            dlLicitacao_col2,
            dlLicitacao_col3,
            dlLicitacao_col4});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLicitacao_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLicitacao_par1.DataType = "varchar";
            dlLicitacao_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLicitacao_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLicitacao_par2.DataType = "varchar";
            dlLicitacao_par2.Name = "@nu_cnpj";
            dlLicitacao_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLicitacao_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLicitacao_par3.DataType = "varchar";
            dlLicitacao_par3.Name = "@dt_ano";
            dlLicitacao_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLicitacao_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLicitacao_par4.DataType = "varchar";
            dlLicitacao_par4.Name = "@sg_uf";
            dlLicitacao_par4.ValueByFrmPrincipal = "sg_uf";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLicitacao_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLicitacao_par5.DataType = "bit";
            dlLicitacao_par5.Name = "@fl_dispensaInexibilidade";
            dlLicitacao_par5.Value = "0";
            this.dlLicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlLicitacao_par1,
            dlLicitacao_par2,
            dlLicitacao_par3,
            dlLicitacao_par4,
            dlLicitacao_par5});
            this.dlLicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlLicitacao.DataListConfig.DataListFormSettings.Title = "Licitações";
            this.dlLicitacao.DataListConfig.DisplayMember = "ds_objeto";
            this.dlLicitacao.DataListConfig.StoredProcedure = "pd_Licitacao_ConsLicitacao";
            this.dlLicitacao.DataListConfig.ValueMember = "nu_licitacao";
            this.dlLicitacao.Location = new System.Drawing.Point(70, 8);
            this.dlLicitacao.Size = new System.Drawing.Size(520, 20);
            this.dlLicitacao.TabIndex = 1;
            this.dlLicitacao.WidthValue = 60;
            this.dlLicitacao.Name = "dlLicitacao";
            this.dlLicitacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLicitacao_AfterLoadedValueMember);
            this.dlLicitacao.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlLicitacao_AfterCleanValueMember);
            // 
            // gvItens
            // 
            this.gvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSD,
            this.colItem,
            this.colProduto,
            this.colQtdSD,
            this.colQtdLicitacao,
            this.colQtdReservada});
            this.gvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItens.TabIndex = 3;
            this.gvItens.AllowUserToAddRows = false;
            this.gvItens.AllowUserToDeleteRows = false;
            this.gvItens.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvItens.MultiSelect = false;
            this.gvItens.RowHeadersVisible = false;
            this.gvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItens.Name = "gvItens";
            // 
            // colSD
            // 
            this.colSD.HeaderText = "Nº SD";
            this.colSD.DataPropertyName = "cd_solicitacao";
            this.colSD.Width = 60;
            this.colSD.ReadOnly = true;
            this.colSD.Name = "colSD";
            // 
            // colItem
            // 
            this.colItem.HeaderText = "Item";
            this.colItem.DataPropertyName = "nu_ordem";
            this.colItem.Width = 45;
            this.colItem.ReadOnly = true;
            this.colItem.Name = "colItem";
            // 
            // colProduto
            // 
            this.colProduto.HeaderText = "Produto";
            this.colProduto.DataPropertyName = "nm_produto";
            this.colProduto.Width = 260;
            this.colProduto.ReadOnly = true;
            this.colProduto.Name = "colProduto";
            // 
            // colQtdSD
            // 
            System.Windows.Forms.DataGridViewCellStyle colQtdSD_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            colQtdSD_estilo.Format = "N2";
            colQtdSD_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQtdSD.HeaderText = "Qtde. da SD";
            this.colQtdSD.DataPropertyName = "qt_itemsolicitacao";
            this.colQtdSD.Width = 90;
            this.colQtdSD.ReadOnly = true;
            this.colQtdSD.DefaultCellStyle = colQtdSD_estilo;
            this.colQtdSD.Name = "colQtdSD";
            // 
            // colQtdLicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle colQtdLicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            colQtdLicitacao_estilo.Format = "N2";
            colQtdLicitacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQtdLicitacao.HeaderText = "Reservada no item";
            this.colQtdLicitacao.DataPropertyName = "qt_reservadaItem";
            this.colQtdLicitacao.Width = 110;
            this.colQtdLicitacao.ReadOnly = true;
            this.colQtdLicitacao.DefaultCellStyle = colQtdLicitacao_estilo;
            this.colQtdLicitacao.Name = "colQtdLicitacao";
            // 
            // colQtdReservada
            // 
            System.Windows.Forms.DataGridViewCellStyle colQtdReservada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            colQtdReservada_estilo.Format = "N2";
            colQtdReservada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQtdReservada.HeaderText = "Reservada à SD";
            this.colQtdReservada.DataPropertyName = "qt_reservada";
            this.colQtdReservada.Width = 110;
            this.colQtdReservada.ReadOnly = false;
            this.colQtdReservada.DefaultCellStyle = colQtdReservada_estilo;
            this.colQtdReservada.Name = "colQtdReservada";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Text = "";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // frmCadLicitacaoDivisaoCotaEPPME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.gvItens);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCadLicitacaoDivisaoCotaEPPME";
            this.Text = "Divisão das Cotas ME/EPP por Solicitação";
            this.Load += new System.EventHandler(this.frmCadLicitacaoDivisaoCotaEPPME_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnFechar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlLicitacao;
        private System.Windows.Forms.DataGridView gvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdSD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdLicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdReservada;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
    }
}
