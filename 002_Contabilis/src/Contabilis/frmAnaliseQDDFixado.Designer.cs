namespace Contabilis
{
    partial class frmAnaliseQDDFixado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliseQDDFixado));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.lblOrgao = new System.Windows.Forms.ToolStripLabel();
            this.txtOrgao = new System.Windows.Forms.ToolStripTextBox();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.col_cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_itemdespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_itemdespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_fixado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1040, 30);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(640, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 20);
            this.label6.Text = "Análise do QDD Fixado";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblOrgao, this.txtOrgao, this.btnConsultar });
            this.toolStrip.Name = "toolStrip";
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Text = "Órgão";
            this.txtOrgao.Name = "txtOrgao";
            this.txtOrgao.Size = new System.Drawing.Size(70, 25);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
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
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_cd_orgao, this.col_nm_orgao, this.col_cd_unidorcamentaria, this.col_nm_unidorcamentaria, this.col_cd_acao, this.col_nm_acao, this.col_cd_itemdespesa, this.col_nm_itemdespesa, this.col_cd_fonterecurso, this.col_vl_fixado });
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.ReadOnly = true;
            this.col_cd_orgao.DataPropertyName = "cd_orgao";
            this.col_cd_orgao.HeaderText = "Órgão";
            this.col_cd_orgao.Name = "cd_orgao";
            this.col_cd_orgao.Width = 55;
            this.col_cd_orgao.ReadOnly = true;
            this.col_nm_orgao.DataPropertyName = "nm_orgao";
            this.col_nm_orgao.HeaderText = "Nome do Órgão";
            this.col_nm_orgao.Name = "nm_orgao";
            this.col_nm_orgao.Width = 150;
            this.col_nm_orgao.ReadOnly = true;
            this.col_cd_unidorcamentaria.DataPropertyName = "cd_unidorcamentaria";
            this.col_cd_unidorcamentaria.HeaderText = "Unidade";
            this.col_cd_unidorcamentaria.Name = "cd_unidorcamentaria";
            this.col_cd_unidorcamentaria.Width = 60;
            this.col_cd_unidorcamentaria.ReadOnly = true;
            this.col_nm_unidorcamentaria.DataPropertyName = "nm_unidorcamentaria";
            this.col_nm_unidorcamentaria.HeaderText = "Nome da Unidade";
            this.col_nm_unidorcamentaria.Name = "nm_unidorcamentaria";
            this.col_nm_unidorcamentaria.Width = 150;
            this.col_nm_unidorcamentaria.ReadOnly = true;
            this.col_cd_acao.DataPropertyName = "cd_acao";
            this.col_cd_acao.HeaderText = "Ação";
            this.col_cd_acao.Name = "cd_acao";
            this.col_cd_acao.Width = 50;
            this.col_cd_acao.ReadOnly = true;
            this.col_nm_acao.DataPropertyName = "nm_acao";
            this.col_nm_acao.HeaderText = "Nome da Ação";
            this.col_nm_acao.Name = "nm_acao";
            this.col_nm_acao.Width = 170;
            this.col_nm_acao.ReadOnly = true;
            this.col_cd_itemdespesa.DataPropertyName = "cd_itemdespesa";
            this.col_cd_itemdespesa.HeaderText = "Elemento";
            this.col_cd_itemdespesa.Name = "cd_itemdespesa";
            this.col_cd_itemdespesa.Width = 70;
            this.col_cd_itemdespesa.ReadOnly = true;
            this.col_nm_itemdespesa.DataPropertyName = "nm_itemdespesa";
            this.col_nm_itemdespesa.HeaderText = "Nome do Elemento";
            this.col_nm_itemdespesa.Name = "nm_itemdespesa";
            this.col_nm_itemdespesa.Width = 170;
            this.col_nm_itemdespesa.ReadOnly = true;
            this.col_cd_fonterecurso.DataPropertyName = "cd_fonterecurso";
            this.col_cd_fonterecurso.HeaderText = "Fonte";
            this.col_cd_fonterecurso.Name = "cd_fonterecurso";
            this.col_cd_fonterecurso.Width = 65;
            this.col_cd_fonterecurso.ReadOnly = true;
            this.col_vl_fixado.DataPropertyName = "vl_fixado";
            this.col_vl_fixado.HeaderText = "Fixado";
            this.col_vl_fixado.Name = "vl_fixado";
            this.col_vl_fixado.Width = 100;
            this.col_vl_fixado.ReadOnly = true;
            this.col_vl_fixado.DefaultCellStyle.Format = "N2";
            this.col_vl_fixado.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 480);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAnaliseQDDFixado";
            this.Text = "Análise do QDD Fixado";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAnaliseQDDFixado_KeyUp);
            this.Load += new System.EventHandler(this.frmAnaliseQDDFixado_Load);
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
        private System.Windows.Forms.ToolStripLabel lblOrgao;
        private System.Windows.Forms.ToolStripTextBox txtOrgao;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_itemdespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_itemdespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_fixado;
    }
}
