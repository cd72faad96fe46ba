namespace Contabilis
{
    partial class frmParametosExercicioAnterior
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametosExercicioAnterior));
            System.Windows.Forms.DataGridViewCellStyle estiloValor = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnRetornar = new System.Windows.Forms.ToolStripButton();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.gridParametros = new System.Windows.Forms.DataGridView();
            this.col_cd_fonterecurso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_cd_contacontabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_saldo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_saldo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip.SuspendLayout();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.btnRetornar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(640, 25);
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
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
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(360, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Saldos de Exercícios Anteriores";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(10, 68);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo:";
            // 
            // cbbTipo
            // 
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.Location = new System.Drawing.Point(50, 65);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(578, 21);
            this.cbbTipo.TabIndex = 0;
            this.cbbTipo.SelectionChangeCommitted += new System.EventHandler(this.cbbTipo_SelectionChangeCommitted);
            // 
            // gridParametros
            // 
            this.gridParametros.AllowUserToResizeRows = false;
            this.gridParametros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridParametros.BackgroundColor = System.Drawing.Color.White;
            this.gridParametros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_cd_fonterecurso,
            this.col_cd_contacontabil,
            this.col_vl_saldo1,
            this.col_vl_saldo2});
            this.gridParametros.Location = new System.Drawing.Point(10, 95);
            this.gridParametros.Name = "gridParametros";
            this.gridParametros.RowHeadersWidth = 25;
            this.gridParametros.Size = new System.Drawing.Size(618, 300);
            this.gridParametros.TabIndex = 1;
            // 
            // col_cd_fonterecurso
            // 
            this.col_cd_fonterecurso.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.col_cd_fonterecurso.HeaderText = "Fonte de Recurso";
            this.col_cd_fonterecurso.Name = "col_cd_fonterecurso";
            this.col_cd_fonterecurso.Width = 250;
            // 
            // col_cd_contacontabil
            // 
            this.col_cd_contacontabil.HeaderText = "Conta Contábil";
            this.col_cd_contacontabil.MaxInputLength = 60;
            this.col_cd_contacontabil.Name = "col_cd_contacontabil";
            this.col_cd_contacontabil.Width = 130;
            // 
            // col_vl_saldo1
            // 
            estiloValor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_saldo1.DefaultCellStyle = estiloValor;
            this.col_vl_saldo1.HeaderText = "Saldo 1";
            this.col_vl_saldo1.Name = "col_vl_saldo1";
            this.col_vl_saldo1.Width = 100;
            // 
            // col_vl_saldo2
            // 
            this.col_vl_saldo2.DefaultCellStyle = estiloValor;
            this.col_vl_saldo2.HeaderText = "Saldo 2";
            this.col_vl_saldo2.Name = "col_vl_saldo2";
            this.col_vl_saldo2.Width = 100;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 406);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(640, 22);
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(520, 17);
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(100, 17);
            // 
            // frmParametosExercicioAnterior
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 428);
            this.Controls.Add(this.gridParametros);
            this.Controls.Add(this.cbbTipo);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmParametosExercicioAnterior";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saldos de Exercícios Anteriores";
            this.Load += new System.EventHandler(this.frmParametosExercicioAnterior_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmParametosExercicioAnterior_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnRetornar;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.DataGridView gridParametros;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_contacontabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_saldo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_saldo2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
