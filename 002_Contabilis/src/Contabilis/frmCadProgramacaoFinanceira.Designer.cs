namespace Contabilis
{
    partial class frmCadProgramacaoFinanceira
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadProgramacaoFinanceira));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.col_tp_programacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_programacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_percmes12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(600, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 20);
            this.label6.Text = "Programação Financeira";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnGravar, this.btnCancelar });
            this.toolStrip.Name = "toolStrip";
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Name = "statusStrip";
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_tp_programacao, this.col_ds_programacao, this.col_nu_percmes01, this.col_nu_percmes02, this.col_nu_percmes03, this.col_nu_percmes04, this.col_nu_percmes05, this.col_nu_percmes06, this.col_nu_percmes07, this.col_nu_percmes08, this.col_nu_percmes09, this.col_nu_percmes10, this.col_nu_percmes11, this.col_nu_percmes12, this.col_nu_total });
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItens_CellEndEdit);
            this.col_tp_programacao.DataPropertyName = "tp_programacao";
            this.col_tp_programacao.HeaderText = "Tipo";
            this.col_tp_programacao.Name = "tp_programacao";
            this.col_tp_programacao.Visible = false;
            this.col_tp_programacao.ReadOnly = true;
            this.col_ds_programacao.DataPropertyName = "ds_programacao";
            this.col_ds_programacao.HeaderText = "Programação";
            this.col_ds_programacao.Name = "ds_programacao";
            this.col_ds_programacao.Width = 230;
            this.col_ds_programacao.ReadOnly = true;
            this.col_nu_percmes01.DataPropertyName = "nu_percmes01";
            this.col_nu_percmes01.HeaderText = "Jan";
            this.col_nu_percmes01.Name = "nu_percmes01";
            this.col_nu_percmes01.Width = 62;
            this.col_nu_percmes01.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes01.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes02.DataPropertyName = "nu_percmes02";
            this.col_nu_percmes02.HeaderText = "Fev";
            this.col_nu_percmes02.Name = "nu_percmes02";
            this.col_nu_percmes02.Width = 62;
            this.col_nu_percmes02.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes02.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes03.DataPropertyName = "nu_percmes03";
            this.col_nu_percmes03.HeaderText = "Mar";
            this.col_nu_percmes03.Name = "nu_percmes03";
            this.col_nu_percmes03.Width = 62;
            this.col_nu_percmes03.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes03.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes04.DataPropertyName = "nu_percmes04";
            this.col_nu_percmes04.HeaderText = "Abr";
            this.col_nu_percmes04.Name = "nu_percmes04";
            this.col_nu_percmes04.Width = 62;
            this.col_nu_percmes04.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes04.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes05.DataPropertyName = "nu_percmes05";
            this.col_nu_percmes05.HeaderText = "Mai";
            this.col_nu_percmes05.Name = "nu_percmes05";
            this.col_nu_percmes05.Width = 62;
            this.col_nu_percmes05.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes05.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes06.DataPropertyName = "nu_percmes06";
            this.col_nu_percmes06.HeaderText = "Jun";
            this.col_nu_percmes06.Name = "nu_percmes06";
            this.col_nu_percmes06.Width = 62;
            this.col_nu_percmes06.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes06.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes07.DataPropertyName = "nu_percmes07";
            this.col_nu_percmes07.HeaderText = "Jul";
            this.col_nu_percmes07.Name = "nu_percmes07";
            this.col_nu_percmes07.Width = 62;
            this.col_nu_percmes07.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes07.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes08.DataPropertyName = "nu_percmes08";
            this.col_nu_percmes08.HeaderText = "Ago";
            this.col_nu_percmes08.Name = "nu_percmes08";
            this.col_nu_percmes08.Width = 62;
            this.col_nu_percmes08.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes08.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes09.DataPropertyName = "nu_percmes09";
            this.col_nu_percmes09.HeaderText = "Set";
            this.col_nu_percmes09.Name = "nu_percmes09";
            this.col_nu_percmes09.Width = 62;
            this.col_nu_percmes09.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes09.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes10.DataPropertyName = "nu_percmes10";
            this.col_nu_percmes10.HeaderText = "Out";
            this.col_nu_percmes10.Name = "nu_percmes10";
            this.col_nu_percmes10.Width = 62;
            this.col_nu_percmes10.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes10.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes11.DataPropertyName = "nu_percmes11";
            this.col_nu_percmes11.HeaderText = "Nov";
            this.col_nu_percmes11.Name = "nu_percmes11";
            this.col_nu_percmes11.Width = 62;
            this.col_nu_percmes11.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_percmes12.DataPropertyName = "nu_percmes12";
            this.col_nu_percmes12.HeaderText = "Dez";
            this.col_nu_percmes12.Name = "nu_percmes12";
            this.col_nu_percmes12.Width = 62;
            this.col_nu_percmes12.DefaultCellStyle.Format = "N2";
            this.col_nu_percmes12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_nu_total.DataPropertyName = "nu_total";
            this.col_nu_total.HeaderText = "Total";
            this.col_nu_total.Name = "nu_total";
            this.col_nu_total.Width = 80;
            this.col_nu_total.ReadOnly = true;
            this.col_nu_total.DefaultCellStyle.Format = "N2";
            this.col_nu_total.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 480);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadProgramacaoFinanceira";
            this.Text = "Programação Financeira";
            this.Load += new System.EventHandler(this.frmCadProgramacaoFinanceira_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tp_programacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_programacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes01;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes02;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes03;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes04;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes05;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes06;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes07;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes08;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes09;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_percmes12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_total;
    }
}
