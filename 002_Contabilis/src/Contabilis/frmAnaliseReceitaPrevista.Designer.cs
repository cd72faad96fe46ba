namespace Contabilis
{
    partial class frmAnaliseReceitaPrevista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliseReceitaPrevista));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.col_cd_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_fixado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_diferenca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(360, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 20);
            this.label6.Text = "Análise da Receita Prevista";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnConsultar });
            this.toolStrip.Name = "toolStrip";
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Atualizar";
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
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
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_cd_fonterecurso, this.col_nm_fonterecurso, this.col_vl_previsto, this.col_vl_fixado, this.col_vl_diferenca });
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.ReadOnly = true;
            this.col_cd_fonterecurso.DataPropertyName = "cd_fonterecurso";
            this.col_cd_fonterecurso.HeaderText = "Fonte";
            this.col_cd_fonterecurso.Name = "cd_fonterecurso";
            this.col_cd_fonterecurso.Width = 70;
            this.col_cd_fonterecurso.ReadOnly = true;
            this.col_nm_fonterecurso.DataPropertyName = "nm_fonterecurso";
            this.col_nm_fonterecurso.HeaderText = "Nome da Fonte";
            this.col_nm_fonterecurso.Name = "nm_fonterecurso";
            this.col_nm_fonterecurso.Width = 300;
            this.col_nm_fonterecurso.ReadOnly = true;
            this.col_vl_previsto.DataPropertyName = "vl_previsto";
            this.col_vl_previsto.HeaderText = "Receita Prevista";
            this.col_vl_previsto.Name = "vl_previsto";
            this.col_vl_previsto.Width = 120;
            this.col_vl_previsto.ReadOnly = true;
            this.col_vl_previsto.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_fixado.DataPropertyName = "vl_fixado";
            this.col_vl_fixado.HeaderText = "Despesa Fixada";
            this.col_vl_fixado.Name = "vl_fixado";
            this.col_vl_fixado.Width = 120;
            this.col_vl_fixado.ReadOnly = true;
            this.col_vl_fixado.DefaultCellStyle.Format = "N2";
            this.col_vl_fixado.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_diferenca.DataPropertyName = "vl_diferenca";
            this.col_vl_diferenca.HeaderText = "Diferença";
            this.col_vl_diferenca.Name = "vl_diferenca";
            this.col_vl_diferenca.Width = 120;
            this.col_vl_diferenca.ReadOnly = true;
            this.col_vl_diferenca.DefaultCellStyle.Format = "N2";
            this.col_vl_diferenca.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAnaliseReceitaPrevista";
            this.Text = "Análise da Receita Prevista";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAnaliseReceitaPrevista_KeyUp);
            this.Load += new System.EventHandler(this.frmAnaliseReceitaPrevista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_fixado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_diferenca;
    }
}
