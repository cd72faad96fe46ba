namespace Contabilis
{
    partial class frmPainelControle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPainelControle));
            System.Windows.Forms.DataGridViewCellStyle estiloValor = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAtualizar = new System.Windows.Forms.ToolStripButton();
            this.btnRetornar = new System.Windows.Forms.ToolStripButton();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.gridIndicadores = new System.Windows.Forms.DataGridView();
            this.col_ds_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_indicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_indicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip.SuspendLayout();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicadores)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAtualizar,
            this.btnRetornar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(560, 25);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Text = "Atualizar (F5)";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 25);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(560, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(400, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Painel de Controle";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUnidade.Location = new System.Drawing.Point(10, 64);
            this.lblUnidade.Name = "lblUnidade";
            // 
            // gridIndicadores
            // 
            this.gridIndicadores.AllowUserToAddRows = false;
            this.gridIndicadores.AllowUserToDeleteRows = false;
            this.gridIndicadores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridIndicadores.BackgroundColor = System.Drawing.Color.White;
            this.gridIndicadores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIndicadores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ds_grupo,
            this.col_ds_indicador,
            this.col_vl_indicador});
            this.gridIndicadores.Location = new System.Drawing.Point(10, 85);
            this.gridIndicadores.Name = "gridIndicadores";
            this.gridIndicadores.ReadOnly = true;
            this.gridIndicadores.RowHeadersVisible = false;
            this.gridIndicadores.Size = new System.Drawing.Size(538, 230);
            this.gridIndicadores.TabIndex = 0;
            // 
            // col_ds_grupo
            // 
            this.col_ds_grupo.DataPropertyName = "ds_grupo";
            this.col_ds_grupo.HeaderText = "Grupo";
            this.col_ds_grupo.Name = "col_ds_grupo";
            this.col_ds_grupo.Width = 90;
            // 
            // col_ds_indicador
            // 
            this.col_ds_indicador.DataPropertyName = "ds_indicador";
            this.col_ds_indicador.HeaderText = "Indicador";
            this.col_ds_indicador.Name = "col_ds_indicador";
            this.col_ds_indicador.Width = 280;
            // 
            // col_vl_indicador
            // 
            estiloValor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloValor.Format = "N2";
            this.col_vl_indicador.DataPropertyName = "vl_indicador";
            this.col_vl_indicador.DefaultCellStyle = estiloValor;
            this.col_vl_indicador.HeaderText = "Valor (R$)";
            this.col_vl_indicador.Name = "col_vl_indicador";
            this.col_vl_indicador.Width = 140;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Location = new System.Drawing.Point(0, 326);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(560, 22);
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPainelControle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 348);
            this.Controls.Add(this.gridIndicadores);
            this.Controls.Add(this.lblUnidade);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPainelControle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Painel de Controle";
            this.Load += new System.EventHandler(this.frmPainelControle_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPainelControle_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicadores)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAtualizar;
        private System.Windows.Forms.ToolStripButton btnRetornar;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.DataGridView gridIndicadores;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_indicador;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_indicador;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
    }
}
