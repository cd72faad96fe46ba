namespace Contabilis
{
    public partial class frmNetbankingRemessasEnviadas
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAtualizar = new System.Windows.Forms.ToolStripButton();
            this.btnGerarArquivo = new System.Windows.Forms.ToolStripButton();
            this.btnCancelarEnvio = new System.Windows.Forms.ToolStripButton();
            this.btnRetornar = new System.Windows.Forms.ToolStripButton();
            this.gridRemessas = new System.Windows.Forms.DataGridView();
            this.sq_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_envio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_itens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_netbanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_processado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemessas)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAtualizar, this.btnGerarArquivo, this.btnCancelarEnvio, this.btnRetornar});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Text = "Gerar Arquivo Novamente";
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            this.btnCancelarEnvio.Name = "btnCancelarEnvio";
            this.btnCancelarEnvio.Text = "Marcar como Não Enviada";
            this.btnCancelarEnvio.Click += new System.EventHandler(this.btnCancelarEnvio_Click);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridRemessas
            // 
            this.gridRemessas.AllowUserToAddRows = false;
            this.gridRemessas.AllowUserToDeleteRows = false;
            this.gridRemessas.BackgroundColor = System.Drawing.Color.White;
            this.gridRemessas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_netBanking, this.dt_emissao, this.dt_envio, this.nu_contaCorrente, this.nm_conta, this.qt_itens, this.vl_netbanking, this.vl_processado});
            this.gridRemessas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRemessas.Name = "gridRemessas";
            this.gridRemessas.ReadOnly = true;
            this.gridRemessas.RowHeadersVisible = false;
            this.gridRemessas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Coluna(this.sq_netBanking, "sq_netBanking", "Ordem", 60, null);
            Coluna(this.dt_emissao, "dt_emissao", "Emissão", 80, "dd/MM/yyyy");
            Coluna(this.dt_envio, "dt_envio", "Envio", 110, "dd/MM/yyyy HH:mm");
            Coluna(this.nu_contaCorrente, "nu_contaCorrente", "Conta", 80, null);
            Coluna(this.nm_conta, "nm_conta", "Nome Conta", 200, null);
            Coluna(this.qt_itens, "qt_itens", "Itens", 50, null);
            Coluna(this.vl_netbanking, "vl_netbanking", "Valor", 100, "N2");
            Coluna(this.vl_processado, "vl_processado", "Processado", 100, "N2");
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsContador });
            this.statusStrip.Name = "statusStrip";
            this.tsContador.Name = "tsContador";
            // 
            // frmNetbankingRemessasEnviadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.gridRemessas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmNetbankingRemessasEnviadas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remessas Enviadas (Ordem Bancária)";
            this.Load += new System.EventHandler(this.frmNetbankingRemessasEnviadas_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemessas)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void Coluna(System.Windows.Forms.DataGridViewTextBoxColumn c, string nome, string titulo, int largura, string formato)
        {
            c.Name = nome;
            c.DataPropertyName = nome;
            c.HeaderText = titulo;
            c.Width = largura;
            if (formato != null) c.DefaultCellStyle.Format = formato;
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAtualizar;
        private System.Windows.Forms.ToolStripButton btnGerarArquivo;
        private System.Windows.Forms.ToolStripButton btnCancelarEnvio;
        private System.Windows.Forms.ToolStripButton btnRetornar;
        private System.Windows.Forms.DataGridView gridRemessas;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_netBanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_envio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contaCorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itens;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_netbanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_processado;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
