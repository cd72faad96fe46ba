namespace Contabilis
{
    partial class frmAnaliseIndice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliseIndice));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.lblLdo = new System.Windows.Forms.ToolStripLabel();
            this.txtLdo = new System.Windows.Forms.ToolStripTextBox();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridIndices = new System.Windows.Forms.DataGridView();
            this.col_sg_indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tp_indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_realizado1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_realizado2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_realizado3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndices)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(740, 30);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(340, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 20);
            this.label6.Text = "Índices da LDO";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblLdo, this.txtLdo, this.btnConsultar, this.btnGravar });
            this.toolStrip.Name = "toolStrip";
            this.lblLdo.Name = "lblLdo";
            this.lblLdo.Text = "LDO";
            this.txtLdo.Name = "txtLdo";
            this.txtLdo.MaxLength = 4;
            this.txtLdo.Size = new System.Drawing.Size(50, 25);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Name = "statusStrip";
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // gridIndices
            // 
            this.gridIndices.AllowUserToAddRows = true;
            this.gridIndices.AllowUserToDeleteRows = true;
            this.gridIndices.AutoGenerateColumns = false;
            this.gridIndices.BackgroundColor = System.Drawing.Color.White;
            this.gridIndices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_sg_indice, this.col_tp_indice, this.col_vl_realizado1, this.col_vl_realizado2, this.col_vl_realizado3, this.col_vl_previsto1, this.col_vl_previsto2, this.col_vl_previsto3, this.col_vl_previsto4 });
            this.gridIndices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndices.Name = "gridIndices";
            this.gridIndices.RowHeadersWidth = 25;
            // 
            // col_sg_indice
            // 
            this.col_sg_indice.DataPropertyName = "sg_indice";
            this.col_sg_indice.HeaderText = "Índice";
            this.col_sg_indice.Name = "sg_indice";
            this.col_sg_indice.Width = 70;
            this.col_sg_indice.MaxInputLength = 20;
            // 
            // col_tp_indice
            // 
            this.col_tp_indice.DataPropertyName = "tp_indice";
            this.col_tp_indice.HeaderText = "Tipo";
            this.col_tp_indice.Name = "tp_indice";
            this.col_tp_indice.Width = 45;
            this.col_tp_indice.MaxInputLength = 1;
            // 
            // col_vl_realizado1
            // 
            this.col_vl_realizado1.DataPropertyName = "vl_realizado1";
            this.col_vl_realizado1.HeaderText = "Realizado 1";
            this.col_vl_realizado1.Name = "vl_realizado1";
            this.col_vl_realizado1.Width = 85;
            this.col_vl_realizado1.DefaultCellStyle.Format = "N2";
            this.col_vl_realizado1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_realizado2
            // 
            this.col_vl_realizado2.DataPropertyName = "vl_realizado2";
            this.col_vl_realizado2.HeaderText = "Realizado 2";
            this.col_vl_realizado2.Name = "vl_realizado2";
            this.col_vl_realizado2.Width = 85;
            this.col_vl_realizado2.DefaultCellStyle.Format = "N2";
            this.col_vl_realizado2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_realizado3
            // 
            this.col_vl_realizado3.DataPropertyName = "vl_realizado3";
            this.col_vl_realizado3.HeaderText = "Realizado 3";
            this.col_vl_realizado3.Name = "vl_realizado3";
            this.col_vl_realizado3.Width = 85;
            this.col_vl_realizado3.DefaultCellStyle.Format = "N2";
            this.col_vl_realizado3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_previsto1
            // 
            this.col_vl_previsto1.DataPropertyName = "vl_previsto1";
            this.col_vl_previsto1.HeaderText = "Previsto 1";
            this.col_vl_previsto1.Name = "vl_previsto1";
            this.col_vl_previsto1.Width = 85;
            this.col_vl_previsto1.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_previsto2
            // 
            this.col_vl_previsto2.DataPropertyName = "vl_previsto2";
            this.col_vl_previsto2.HeaderText = "Previsto 2";
            this.col_vl_previsto2.Name = "vl_previsto2";
            this.col_vl_previsto2.Width = 85;
            this.col_vl_previsto2.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_previsto3
            // 
            this.col_vl_previsto3.DataPropertyName = "vl_previsto3";
            this.col_vl_previsto3.HeaderText = "Previsto 3";
            this.col_vl_previsto3.Name = "vl_previsto3";
            this.col_vl_previsto3.Width = 85;
            this.col_vl_previsto3.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // col_vl_previsto4
            // 
            this.col_vl_previsto4.DataPropertyName = "vl_previsto4";
            this.col_vl_previsto4.HeaderText = "Previsto 4";
            this.col_vl_previsto4.Name = "vl_previsto4";
            this.col_vl_previsto4.Width = 85;
            this.col_vl_previsto4.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // frmAnaliseIndice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 360);
            this.Controls.Add(this.gridIndices);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAnaliseIndice";
            this.Text = "Índices da LDO";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAnaliseIndice_KeyUp);
            this.Load += new System.EventHandler(this.frmAnaliseIndice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel lblLdo;
        private System.Windows.Forms.ToolStripTextBox txtLdo;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.DataGridView gridIndices;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sg_indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tp_indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_realizado1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_realizado2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_realizado3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto4;
    }
}
