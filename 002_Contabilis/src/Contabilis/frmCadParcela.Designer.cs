namespace Contabilis
{
    partial class frmCadParcela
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadParcela));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.gridParcela = new System.Windows.Forms.DataGridView();
            this.nu_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcela)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(560, 3);
            this.label6.Text = "Parcelas";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // gridParcela
            // 
            this.gridParcela.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_parcela,
            this.dt_vencimento,
            this.vl_parcela,
            this.dt_pagamento,
            this.vl_pago,
            this.situacao,
            this.dt_cancelamento});
            this.gridParcela.AllowUserToAddRows = false;
            this.gridParcela.AllowUserToDeleteRows = false;
            this.gridParcela.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridParcela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParcela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParcela.MultiSelect = false;
            this.gridParcela.ReadOnly = true;
            this.gridParcela.RowHeadersVisible = false;
            this.gridParcela.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParcela.AutoGenerateColumns = false;
            this.gridParcela.Name = "gridParcela";
            // 
            // nu_parcela
            // 
            this.nu_parcela.HeaderText = "Parcela";
            this.nu_parcela.Width = 60;
            this.nu_parcela.ReadOnly = true;
            this.nu_parcela.Name = "nu_parcela";
            this.nu_parcela.DataPropertyName = "nu_parcela";
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Width = 90;
            this.dt_vencimento.ReadOnly = true;
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            // 
            // vl_parcela
            // 
            this.vl_parcela.HeaderText = "Valor";
            this.vl_parcela.Width = 100;
            this.vl_parcela.ReadOnly = true;
            this.vl_parcela.Name = "vl_parcela";
            this.vl_parcela.DataPropertyName = "vl_parcela";
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Width = 90;
            this.dt_pagamento.ReadOnly = true;
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            // 
            // vl_pago
            // 
            this.vl_pago.HeaderText = "Pago";
            this.vl_pago.Width = 100;
            this.vl_pago.ReadOnly = true;
            this.vl_pago.Name = "vl_pago";
            this.vl_pago.DataPropertyName = "vl_pago";
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Situação";
            this.situacao.Width = 90;
            this.situacao.ReadOnly = true;
            this.situacao.Name = "situacao";
            this.situacao.DataPropertyName = "situacao";
            // 
            // dt_cancelamento
            // 
            this.dt_cancelamento.HeaderText = "Cancelamento";
            this.dt_cancelamento.Width = 90;
            this.dt_cancelamento.ReadOnly = true;
            this.dt_cancelamento.Name = "dt_cancelamento";
            this.dt_cancelamento.DataPropertyName = "dt_cancelamento";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btnFechar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(0, 300);
            this.pnBotoes.Size = new System.Drawing.Size(640, 36);
            this.pnBotoes.Name = "pnBotoes";
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(550, 6);
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Name = "btnFechar";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 336);
            this.statusStrip.Size = new System.Drawing.Size(640, 24);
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
            // frmCadParcela
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnFechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.gridParcela);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadParcela";
            this.Text = "Parcelas";
            this.Load += new System.EventHandler(this.frmCadParcela_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcela)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView gridParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelamento;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
