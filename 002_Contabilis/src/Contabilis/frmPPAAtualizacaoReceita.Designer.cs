namespace Contabilis
{
    partial class frmPPAAtualizacaoReceita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPPAAtualizacaoReceita));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPPA = new System.Windows.Forms.ToolStripLabel();
            this.cboPPA = new System.Windows.Forms.ToolStripComboBox();
            this.lblPercentual = new System.Windows.Forms.ToolStripLabel();
            this.txtPercentual = new System.Windows.Forms.ToolStripTextBox();
            this.btnAplicar = new System.Windows.Forms.ToolStripButton();
            this.col_cd_itemreceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_itemreceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_previsto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(500, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(395, 20);
            this.label6.Text = "Atualização da Receita do PPA";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnGravar, this.btnCancelar, this.sep1, this.lblPPA, this.cboPPA, this.lblPercentual, this.txtPercentual, this.btnAplicar });
            this.toolStrip.Name = "toolStrip";
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.sep1.Name = "sep1";
            this.lblPPA.Name = "lblPPA";
            this.lblPPA.Text = "PPA";
            this.cboPPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPPA.Name = "cboPPA";
            this.cboPPA.Size = new System.Drawing.Size(200, 25);
            this.cboPPA.SelectedIndexChanged += new System.EventHandler(this.cboPPA_SelectedIndexChanged);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Text = "Percentual";
            this.txtPercentual.Name = "txtPercentual";
            this.txtPercentual.Size = new System.Drawing.Size(60, 25);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Text = "Aplicar a todos";
            this.btnAplicar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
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
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_cd_itemreceita, this.col_nm_itemreceita, this.col_sg_uf, this.col_cd_fonterecurso, this.col_vl_previsto1, this.col_vl_previsto2, this.col_vl_previsto3, this.col_vl_previsto4 });
            this.gridItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItens.Name = "gridItens";
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItens_CellEndEdit);
            this.col_cd_itemreceita.DataPropertyName = "cd_itemreceita";
            this.col_cd_itemreceita.HeaderText = "Elemento";
            this.col_cd_itemreceita.Name = "cd_itemreceita";
            this.col_cd_itemreceita.Width = 90;
            this.col_cd_itemreceita.ReadOnly = true;
            this.col_nm_itemreceita.DataPropertyName = "nm_itemreceita";
            this.col_nm_itemreceita.HeaderText = "Descrição";
            this.col_nm_itemreceita.Name = "nm_itemreceita";
            this.col_nm_itemreceita.Width = 240;
            this.col_nm_itemreceita.ReadOnly = true;
            this.col_sg_uf.DataPropertyName = "sg_uf";
            this.col_sg_uf.HeaderText = "UF";
            this.col_sg_uf.Name = "sg_uf";
            this.col_sg_uf.Visible = false;
            this.col_sg_uf.ReadOnly = true;
            this.col_cd_fonterecurso.DataPropertyName = "cd_fonterecurso";
            this.col_cd_fonterecurso.HeaderText = "Fonte";
            this.col_cd_fonterecurso.Name = "cd_fonterecurso";
            this.col_cd_fonterecurso.Width = 70;
            this.col_cd_fonterecurso.ReadOnly = true;
            this.col_vl_previsto1.DataPropertyName = "vl_previsto1";
            this.col_vl_previsto1.HeaderText = "1º Ano";
            this.col_vl_previsto1.Name = "vl_previsto1";
            this.col_vl_previsto1.Width = 100;
            this.col_vl_previsto1.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_previsto2.DataPropertyName = "vl_previsto2";
            this.col_vl_previsto2.HeaderText = "2º Ano";
            this.col_vl_previsto2.Name = "vl_previsto2";
            this.col_vl_previsto2.Width = 100;
            this.col_vl_previsto2.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_previsto3.DataPropertyName = "vl_previsto3";
            this.col_vl_previsto3.HeaderText = "3º Ano";
            this.col_vl_previsto3.Name = "vl_previsto3";
            this.col_vl_previsto3.Width = 100;
            this.col_vl_previsto3.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_previsto4.DataPropertyName = "vl_previsto4";
            this.col_vl_previsto4.HeaderText = "4º Ano";
            this.col_vl_previsto4.Name = "vl_previsto4";
            this.col_vl_previsto4.Width = 100;
            this.col_vl_previsto4.DefaultCellStyle.Format = "N2";
            this.col_vl_previsto4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPPAAtualizacaoReceita";
            this.Text = "Atualização da Receita do PPA";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPPAAtualizacaoReceita_KeyUp);
            this.Load += new System.EventHandler(this.frmPPAAtualizacaoReceita_Load);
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
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripLabel lblPPA;
        private System.Windows.Forms.ToolStripComboBox cboPPA;
        private System.Windows.Forms.ToolStripLabel lblPercentual;
        private System.Windows.Forms.ToolStripTextBox txtPercentual;
        private System.Windows.Forms.ToolStripButton btnAplicar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_itemreceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_itemreceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_previsto4;
    }
}
