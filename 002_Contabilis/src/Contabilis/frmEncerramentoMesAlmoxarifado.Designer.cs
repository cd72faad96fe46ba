namespace Contabilis
{
    partial class frmEncerramentoMesAlmoxarifado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncerramentoMesAlmoxarifado));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.btnMapaEstoque = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(560, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(150, 5);
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Encerramento do Mês - Almoxarifado";
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // lblMes
            // 
            this.lblMes.Name = "lblMes";
            this.lblMes.AutoSize = true;
            this.lblMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMes.Location = new System.Drawing.Point(12, 40);
            this.lblMes.Text = "Mês a encerrar:";
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(12, 64);
            this.groupBox1.Size = new System.Drawing.Size(536, 260);
            this.groupBox1.Text = "Check List";
            // 
            // gridCheckList
            // 
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            this.gridCheckList.AutoGenerateColumns = false;
            this.gridCheckList.RowHeadersVisible = false;
            this.gridCheckList.ReadOnly = true;
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            this.groupBox1.Controls.Add(this.gridCheckList);
            // 
            // acao
            // 
            this.acao.Name = "acao";
            this.acao.DataPropertyName = "acao";
            this.acao.HeaderText = "Ação";
            this.acao.FillWeight = 300F;
            this.gridCheckList.Columns.Add(this.acao);
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.FillWeight = 60F;
            this.gridCheckList.Columns.Add(this.Status);
            // 
            // btnCheckList
            // 
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Location = new System.Drawing.Point(240, 335);
            this.btnCheckList.Size = new System.Drawing.Size(98, 28);
            this.btnCheckList.Text = "Check List";
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Location = new System.Drawing.Point(340, 335);
            this.btnConfirmar.Size = new System.Drawing.Size(98, 28);
            this.btnConfirmar.Text = "Encerrar";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnMapaEstoque
            // 
            this.btnMapaEstoque.Name = "btnMapaEstoque";
            this.btnMapaEstoque.Location = new System.Drawing.Point(440, 335);
            this.btnMapaEstoque.Size = new System.Drawing.Size(98, 28);
            this.btnMapaEstoque.Text = "Mapa do Estoque";
            this.btnMapaEstoque.UseVisualStyleBackColor = true;
            this.btnMapaEstoque.Click += new System.EventHandler(this.btnMapaEstoque_Click);
            // 
            // frmEncerramentoMesAlmoxarifado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.btnCheckList);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnMapaEstoque);
            this.Controls.Add(this.pnTopo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncerramentoMesAlmoxarifado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encerramento do Mês - Almoxarifado";
            this.Load += new System.EventHandler(this.frmEncerramentoMesAlmoxarifado_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button btnMapaEstoque;
    }
}
