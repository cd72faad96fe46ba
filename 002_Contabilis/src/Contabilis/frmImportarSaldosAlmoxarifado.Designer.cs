namespace Contabilis
{
    partial class frmImportarSaldosAlmoxarifado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarSaldosAlmoxarifado));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.lblAnoOrigem = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.col_sq_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_loteExibicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(490, 5);
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Importar Saldos do Exercício Anterior";
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // pnFiltro
            // 
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Size = new System.Drawing.Size(900, 64);
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.AutoSize = false;
            this.lblAlmoxarifado.Size = new System.Drawing.Size(90, 13);
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(5, 12);
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.pnFiltro.Controls.Add(this.lblAlmoxarifado);
            // 
            // dlAlmoxarifado
            // 
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Location = new System.Drawing.Point(100, 9);
            this.dlAlmoxarifado.Size = new System.Drawing.Size(420, 20);
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifado.WidthValue = 40;
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Almoxarifados";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.pnFiltro.Controls.Add(this.dlAlmoxarifado);
            item1.DataPropertyName = "sq_almoxarifado";
            item1.HeaderText = "Código";
            item1.Name = "sq_almoxarifado";
            item1.Visible = true;
            item1.Width = 10;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "nm_almoxarifado";
            item2.HeaderText = "Almoxarifado";
            item2.Name = "nm_almoxarifado";
            item2.Visible = true;
            item2.Width = 50;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataType = "varchar";
            item3.Name = "@busca";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item3);
            item4.DataType = "varchar";
            item4.Name = "@nu_cnpj";
            item4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item4);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.AutoSize = false;
            this.lblOrigem.Size = new System.Drawing.Size(90, 13);
            this.lblOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOrigem.Location = new System.Drawing.Point(5, 38);
            this.lblOrigem.Text = "Saldos de";
            this.pnFiltro.Controls.Add(this.lblOrigem);
            // 
            // lblAnoOrigem
            // 
            this.lblAnoOrigem.Name = "lblAnoOrigem";
            this.lblAnoOrigem.AutoSize = true;
            this.lblAnoOrigem.Location = new System.Drawing.Point(100, 38);
            this.lblAnoOrigem.Text = "";
            this.pnFiltro.Controls.Add(this.lblAnoOrigem);
            // 
            // btnImportar
            // 
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Location = new System.Drawing.Point(540, 7);
            this.btnImportar.Size = new System.Drawing.Size(110, 26);
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.pnFiltro.Controls.Add(this.btnImportar);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Location = new System.Drawing.Point(660, 7);
            this.btnImprimir.Size = new System.Drawing.Size(110, 26);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.pnFiltro.Controls.Add(this.btnImprimir);
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(540, 40);
            this.lblTotal.Text = "";
            this.pnFiltro.Controls.Add(this.lblTotal);
            // 
            // gridItens
            // 
            this.gridItens.Name = "gridItens";
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.ReadOnly = true;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // col_sq_almoxarifado
            // 
            this.col_sq_almoxarifado.Name = "col_sq_almoxarifado";
            this.col_sq_almoxarifado.DataPropertyName = "sq_almoxarifado";
            this.col_sq_almoxarifado.HeaderText = "Almox.";
            this.col_sq_almoxarifado.FillWeight = 25F;
            this.gridItens.Columns.Add(this.col_sq_almoxarifado);
            // 
            // col_sq_produto
            // 
            this.col_sq_produto.Name = "col_sq_produto";
            this.col_sq_produto.DataPropertyName = "sq_produto";
            this.col_sq_produto.HeaderText = "Código";
            this.col_sq_produto.FillWeight = 25F;
            this.gridItens.Columns.Add(this.col_sq_produto);
            // 
            // col_nm_produto
            // 
            this.col_nm_produto.Name = "col_nm_produto";
            this.col_nm_produto.DataPropertyName = "nm_produto";
            this.col_nm_produto.HeaderText = "Produto";
            this.col_nm_produto.FillWeight = 160F;
            this.gridItens.Columns.Add(this.col_nm_produto);
            // 
            // col_sg_unidade
            // 
            this.col_sg_unidade.Name = "col_sg_unidade";
            this.col_sg_unidade.DataPropertyName = "sg_unidade";
            this.col_sg_unidade.HeaderText = "Un.";
            this.col_sg_unidade.FillWeight = 20F;
            this.gridItens.Columns.Add(this.col_sg_unidade);
            // 
            // col_nu_loteExibicao
            // 
            this.col_nu_loteExibicao.Name = "col_nu_loteExibicao";
            this.col_nu_loteExibicao.DataPropertyName = "nu_loteExibicao";
            this.col_nu_loteExibicao.HeaderText = "Lote";
            this.col_nu_loteExibicao.FillWeight = 40F;
            this.gridItens.Columns.Add(this.col_nu_loteExibicao);
            // 
            // col_qt_estoque
            // 
            this.col_qt_estoque.Name = "col_qt_estoque";
            this.col_qt_estoque.DataPropertyName = "qt_estoque";
            this.col_qt_estoque.HeaderText = "Quantidade";
            this.col_qt_estoque.FillWeight = 35F;
            this.gridItens.Columns.Add(this.col_qt_estoque);
            // 
            // col_vl_unitario
            // 
            this.col_vl_unitario.Name = "col_vl_unitario";
            this.col_vl_unitario.DataPropertyName = "vl_unitario";
            this.col_vl_unitario.HeaderText = "Unitário";
            this.col_vl_unitario.FillWeight = 40F;
            this.gridItens.Columns.Add(this.col_vl_unitario);
            // 
            // col_vl_total
            // 
            this.col_vl_total.Name = "col_vl_total";
            this.col_vl_total.DataPropertyName = "vl_total";
            this.col_vl_total.HeaderText = "Total";
            this.col_vl_total.FillWeight = 45F;
            this.gridItens.Columns.Add(this.col_vl_total);
            // 
            // frmImportarSaldosAlmoxarifado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportarSaldosAlmoxarifado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Saldos do Exercício Anterior";
            this.Load += new System.EventHandler(this.frmImportarSaldosAlmoxarifado_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;
        private System.Windows.Forms.Label lblOrigem;
        private System.Windows.Forms.Label lblAnoOrigem;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_loteExibicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_total;
    }
}
