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
            this.gbSaldo = new System.Windows.Forms.GroupBox();
            this.lblFonte = new System.Windows.Forms.Label();
            this.cbbFonte = new System.Windows.Forms.ComboBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.lblSaldo1 = new System.Windows.Forms.Label();
            this.txtSaldo1 = new System.Windows.Forms.TextBox();
            this.lblSaldo2 = new System.Windows.Forms.Label();
            this.txtSaldo2 = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.col_cd_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_contacontabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_saldo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_saldo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.gbSaldo.SuspendLayout();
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
            // gbSaldo
            // 
            this.gbSaldo.Controls.Add(this.btnAdicionar);
            this.gbSaldo.Controls.Add(this.txtSaldo2);
            this.gbSaldo.Controls.Add(this.lblSaldo2);
            this.gbSaldo.Controls.Add(this.txtSaldo1);
            this.gbSaldo.Controls.Add(this.lblSaldo1);
            this.gbSaldo.Controls.Add(this.txtConta);
            this.gbSaldo.Controls.Add(this.lblConta);
            this.gbSaldo.Controls.Add(this.cbbFonte);
            this.gbSaldo.Controls.Add(this.lblFonte);
            this.gbSaldo.Location = new System.Drawing.Point(10, 92);
            this.gbSaldo.Name = "gbSaldo";
            this.gbSaldo.Size = new System.Drawing.Size(618, 76);
            this.gbSaldo.Text = "Saldo";
            // 
            // lblFonte
            // 
            this.lblFonte.AutoSize = true;
            this.lblFonte.Location = new System.Drawing.Point(8, 22);
            this.lblFonte.Name = "lblFonte";
            this.lblFonte.Text = "Fonte de Recurso:";
            // 
            // cbbFonte
            // 
            this.cbbFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFonte.Location = new System.Drawing.Point(110, 19);
            this.cbbFonte.Name = "cbbFonte";
            this.cbbFonte.Size = new System.Drawing.Size(300, 21);
            this.cbbFonte.TabIndex = 1;
            // 
            // lblConta
            // 
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new System.Drawing.Point(418, 22);
            this.lblConta.Name = "lblConta";
            this.lblConta.Text = "Conta Contábil:";
            // 
            // txtConta
            // 
            this.txtConta.Location = new System.Drawing.Point(505, 19);
            this.txtConta.MaxLength = 60;
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(103, 20);
            this.txtConta.TabIndex = 2;
            // 
            // lblSaldo1
            // 
            this.lblSaldo1.AutoSize = true;
            this.lblSaldo1.Location = new System.Drawing.Point(8, 49);
            this.lblSaldo1.Name = "lblSaldo1";
            this.lblSaldo1.Text = "Saldo 1:";
            // 
            // txtSaldo1
            // 
            this.txtSaldo1.Location = new System.Drawing.Point(110, 46);
            this.txtSaldo1.Name = "txtSaldo1";
            this.txtSaldo1.Size = new System.Drawing.Size(100, 20);
            this.txtSaldo1.TabIndex = 3;
            this.txtSaldo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSaldo2
            // 
            this.lblSaldo2.AutoSize = true;
            this.lblSaldo2.Location = new System.Drawing.Point(220, 49);
            this.lblSaldo2.Name = "lblSaldo2";
            this.lblSaldo2.Text = "Saldo 2:";
            // 
            // txtSaldo2
            // 
            this.txtSaldo2.Location = new System.Drawing.Point(340, 46);
            this.txtSaldo2.Name = "txtSaldo2";
            this.txtSaldo2.Size = new System.Drawing.Size(100, 20);
            this.txtSaldo2.TabIndex = 4;
            this.txtSaldo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(518, 44);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionar.TabIndex = 5;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Location = new System.Drawing.Point(538, 376);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 23);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.Text = "Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gridParametros
            // 
            this.gridParametros.AllowUserToAddRows = false;
            this.gridParametros.AllowUserToDeleteRows = false;
            this.gridParametros.AllowUserToResizeRows = false;
            this.gridParametros.ReadOnly = true;
            this.gridParametros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParametros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridParametros.BackgroundColor = System.Drawing.Color.White;
            this.gridParametros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_cd_fonterecurso,
            this.col_nm_fonterecurso,
            this.col_cd_contacontabil,
            this.col_vl_saldo1,
            this.col_vl_saldo2});
            this.gridParametros.Location = new System.Drawing.Point(10, 174);
            this.gridParametros.Name = "gridParametros";
            this.gridParametros.RowHeadersWidth = 25;
            this.gridParametros.Size = new System.Drawing.Size(618, 196);
            this.gridParametros.TabIndex = 6;
            // 
            // col_cd_fonterecurso
            // 
            this.col_cd_fonterecurso.HeaderText = "Fonte";
            this.col_cd_fonterecurso.Name = "col_cd_fonterecurso";
            this.col_cd_fonterecurso.Width = 60;
            // 
            // col_nm_fonterecurso
            // 
            this.col_nm_fonterecurso.HeaderText = "Nome da Fonte";
            this.col_nm_fonterecurso.Name = "col_nm_fonterecurso";
            this.col_nm_fonterecurso.Width = 190;
            // 
            // col_cd_contacontabil
            // 
            this.col_cd_contacontabil.HeaderText = "Conta Contábil";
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
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.gridParametros);
            this.Controls.Add(this.gbSaldo);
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
            this.gbSaldo.ResumeLayout(false);
            this.gbSaldo.PerformLayout();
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
        private System.Windows.Forms.GroupBox gbSaldo;
        private System.Windows.Forms.Label lblFonte;
        private System.Windows.Forms.ComboBox cbbFonte;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.Label lblSaldo1;
        private System.Windows.Forms.TextBox txtSaldo1;
        private System.Windows.Forms.Label lblSaldo2;
        private System.Windows.Forms.TextBox txtSaldo2;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_contacontabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_saldo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_saldo2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
