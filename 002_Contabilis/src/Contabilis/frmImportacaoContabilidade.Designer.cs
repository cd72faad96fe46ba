namespace Contabilis
{
    partial class frmImportacaoContabilidade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportacaoContabilidade));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btnProcurar = new System.Windows.Forms.Button();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.gridLancamentos = new System.Windows.Forms.DataGridView();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).BeginInit();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(640, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Importação de Lançamentos Contábeis";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Text = "Arquivo";
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(12, 52);
            this.lblArquivo.Name = "lblArquivo";
            // 
            // txtArquivo
            // 
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Location = new System.Drawing.Point(70, 49);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(470, 20);
            this.txtArquivo.TabIndex = 1;
            // 
            // btnProcurar
            // 
            this.btnProcurar.Text = "Procurar...";
            this.btnProcurar.UseVisualStyleBackColor = true;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            this.btnProcurar.Location = new System.Drawing.Point(546, 47);
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.Size = new System.Drawing.Size(82, 24);
            this.btnProcurar.TabIndex = 2;
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Uma linha por lançamento: data;conta débito;conta crédito;valor;documento;histórico";
            this.lblInformativo.AutoSize = true;
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 78);
            this.lblInformativo.Name = "lblInformativo";
            // 
            // gridLancamentos
            // 
            this.gridLancamentos.AllowUserToAddRows = false;
            this.gridLancamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLancamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLancamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLancamentos.ReadOnly = true;
            this.gridLancamentos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridLancamentos.Location = new System.Drawing.Point(12, 98);
            this.gridLancamentos.Name = "gridLancamentos";
            this.gridLancamentos.Size = new System.Drawing.Size(616, 260);
            this.gridLancamentos.TabIndex = 3;
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 372);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnImportar
            // 
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.btnImportar.Location = new System.Drawing.Point(472, 380);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(75, 26);
            this.btnImportar.TabIndex = 4;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(553, 380);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 5;
            // 
            // frmImportacaoContabilidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.gridLancamentos);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.btnProcurar);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmImportacaoContabilidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importação de Lançamentos Contábeis";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImportacaoContabilidade_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Button btnProcurar;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.DataGridView gridLancamentos;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnFechar;
    }
}
