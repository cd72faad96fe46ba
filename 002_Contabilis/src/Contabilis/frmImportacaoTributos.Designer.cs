namespace Contabilis
{
    partial class frmImportacaoTributos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportacaoTributos));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAbrir = new System.Windows.Forms.ToolStripButton();
            this.btnImportar = new System.Windows.Forms.ToolStripButton();
            this.gridRetorno = new System.Windows.Forms.DataGridView();
            this.nu_registro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_credito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_codigobarra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_tarifa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnArquivo = new System.Windows.Forms.Panel();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialogRetorno = new System.Windows.Forms.OpenFileDialog();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetorno)).BeginInit();
            this.pnArquivo.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(780, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(403, 3);
            this.label6.Text = "Importação de Tributos (Retorno Bancário)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAbrir,
            this.btnImportar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(780, 25);
            this.toolStrip.Name = "toolStrip";
            // 
            // btnAbrir
            // 
            this.btnAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAbrir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAbrir.Text = "Abrir arquivo";
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportar.Text = "Importar e baixar";
            this.btnImportar.Enabled = false;
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // gridRetorno
            // 
            this.gridRetorno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_registro,
            this.dt_pagamento,
            this.dt_credito,
            this.nu_codigobarra,
            this.vl_recebido,
            this.vl_tarifa,
            this.situacao});
            this.gridRetorno.AllowUserToAddRows = false;
            this.gridRetorno.AllowUserToDeleteRows = false;
            this.gridRetorno.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridRetorno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRetorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRetorno.MultiSelect = false;
            this.gridRetorno.ReadOnly = true;
            this.gridRetorno.RowHeadersVisible = false;
            this.gridRetorno.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRetorno.AutoGenerateColumns = false;
            this.gridRetorno.Name = "gridRetorno";
            // 
            // nu_registro
            // 
            this.nu_registro.HeaderText = "Registro";
            this.nu_registro.Width = 60;
            this.nu_registro.ReadOnly = true;
            this.nu_registro.Name = "nu_registro";
            this.nu_registro.DataPropertyName = "nu_registro";
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Width = 80;
            this.dt_pagamento.ReadOnly = true;
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            // 
            // dt_credito
            // 
            this.dt_credito.HeaderText = "Crédito";
            this.dt_credito.Width = 80;
            this.dt_credito.ReadOnly = true;
            this.dt_credito.Name = "dt_credito";
            this.dt_credito.DataPropertyName = "dt_credito";
            // 
            // nu_codigobarra
            // 
            this.nu_codigobarra.HeaderText = "Código de barras";
            this.nu_codigobarra.Width = 300;
            this.nu_codigobarra.ReadOnly = true;
            this.nu_codigobarra.Name = "nu_codigobarra";
            this.nu_codigobarra.DataPropertyName = "nu_codigobarra";
            // 
            // vl_recebido
            // 
            this.vl_recebido.HeaderText = "Recebido";
            this.vl_recebido.Width = 90;
            this.vl_recebido.ReadOnly = true;
            this.vl_recebido.Name = "vl_recebido";
            this.vl_recebido.DataPropertyName = "vl_recebido";
            // 
            // vl_tarifa
            // 
            this.vl_tarifa.HeaderText = "Tarifa";
            this.vl_tarifa.Width = 60;
            this.vl_tarifa.ReadOnly = true;
            this.vl_tarifa.Name = "vl_tarifa";
            this.vl_tarifa.DataPropertyName = "vl_tarifa";
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Situação";
            this.situacao.Width = 160;
            this.situacao.ReadOnly = true;
            this.situacao.Name = "situacao";
            this.situacao.DataPropertyName = "situacao";
            // 
            // pnArquivo
            // 
            this.pnArquivo.Controls.Add(this.lblArquivo);
            this.pnArquivo.Controls.Add(this.txtArquivo);
            this.pnArquivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArquivo.Size = new System.Drawing.Size(780, 34);
            this.pnArquivo.Name = "pnArquivo";
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(12, 10);
            this.lblArquivo.Text = "Arquivo";
            this.lblArquivo.Name = "lblArquivo";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(70, 7);
            this.txtArquivo.Size = new System.Drawing.Size(680, 20);
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Name = "txtArquivo";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 476);
            this.statusStrip.Size = new System.Drawing.Size(780, 24);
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
            // openFileDialogRetorno
            // 
            this.openFileDialogRetorno.Filter = "Retorno bancário (*.ret;*.txt)|*.ret;*.txt|Todos (*.*)|*.*";
            // 
            // frmImportacaoTributos
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 500);
            this.Controls.Add(this.gridRetorno);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnArquivo);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportacaoTributos";
            this.Text = "Importação de Tributos";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnArquivo.ResumeLayout(false);
            this.pnArquivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetorno)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnAbrir;
        private System.Windows.Forms.ToolStripButton btnImportar;
        private System.Windows.Forms.DataGridView gridRetorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_registro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_credito;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_codigobarra;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_recebido;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_tarifa;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.Panel pnArquivo;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.OpenFileDialog openFileDialogRetorno;
    }
}
