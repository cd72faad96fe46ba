namespace Contabilis
{
    /// <summary>
    /// Liberação de setores: a disposição dos controles (as grades dos setores fora e dentro da liberação, os botões).
    /// </summary>
    public partial class frmLiberarSetor
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera os recursos usados.
        /// </summary>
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
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.pnSetores = new System.Windows.Forms.Panel();
            this.gbgridNaoLiberados = new System.Windows.Forms.GroupBox();
            this.gridNaoLiberados = new System.Windows.Forms.DataGridView();
            this.colNumerogridNaoLiberados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetorgridNaoLiberados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnLiberar = new System.Windows.Forms.Button();
            this.btnBloquear = new System.Windows.Forms.Button();
            this.gbgridLiberados = new System.Windows.Forms.GroupBox();
            this.gridLiberados = new System.Windows.Forms.DataGridView();
            this.colNumerogridLiberados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetorgridLiberados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGravar = new System.Windows.Forms.Button();
            this.lblContador = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNaoLiberados)).BeginInit();
            this.gbgridNaoLiberados.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberados)).BeginInit();
            this.gbgridLiberados.SuspendLayout();
            this.pnSetores.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Liberação de Setores";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(410, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(820, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // gridNaoLiberados
            // 
            this.gridNaoLiberados.AllowUserToAddRows = false;
            this.gridNaoLiberados.AllowUserToDeleteRows = false;
            this.gridNaoLiberados.AllowUserToResizeRows = false;
            this.gridNaoLiberados.AutoGenerateColumns = false;
            this.gridNaoLiberados.BackgroundColor = System.Drawing.Color.White;
            this.gridNaoLiberados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNaoLiberados.RowHeadersVisible = false;
            this.gridNaoLiberados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNaoLiberados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumerogridNaoLiberados,
            this.colSetorgridNaoLiberados});
            this.gridNaoLiberados.Location = new System.Drawing.Point(10, 18);
            this.gridNaoLiberados.Name = "gridNaoLiberados";
            this.gridNaoLiberados.Size = new System.Drawing.Size(320, 300);
            this.gridNaoLiberados.TabIndex = 3;
            // 
            // gbgridNaoLiberados
            // 
            this.gbgridNaoLiberados.Controls.Add(this.gridNaoLiberados);
            this.gbgridNaoLiberados.Location = new System.Drawing.Point(10, 8);
            this.gbgridNaoLiberados.Name = "gbgridNaoLiberados";
            this.gbgridNaoLiberados.Size = new System.Drawing.Size(340, 340);
            this.gbgridNaoLiberados.Text = "Setores não liberados";
            this.gbgridNaoLiberados.TabIndex = 4;
            // 
            // btnLiberar
            // 
            this.btnLiberar.Text = ">>";
            this.btnLiberar.UseVisualStyleBackColor = true;
            this.btnLiberar.Location = new System.Drawing.Point(14, 120);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.Size = new System.Drawing.Size(50, 23);
            this.btnLiberar.TabIndex = 5;
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click);
            // 
            // btnBloquear
            // 
            this.btnBloquear.Text = "<<";
            this.btnBloquear.UseVisualStyleBackColor = true;
            this.btnBloquear.Location = new System.Drawing.Point(14, 160);
            this.btnBloquear.Name = "btnBloquear";
            this.btnBloquear.Size = new System.Drawing.Size(50, 23);
            this.btnBloquear.TabIndex = 6;
            this.btnBloquear.Click += new System.EventHandler(this.btnBloquear_Click);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btnLiberar);
            this.pnBotoes.Controls.Add(this.btnBloquear);
            this.pnBotoes.Location = new System.Drawing.Point(360, 8);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(80, 340);
            this.pnBotoes.TabIndex = 7;
            // 
            // gridLiberados
            // 
            this.gridLiberados.AllowUserToAddRows = false;
            this.gridLiberados.AllowUserToDeleteRows = false;
            this.gridLiberados.AllowUserToResizeRows = false;
            this.gridLiberados.AutoGenerateColumns = false;
            this.gridLiberados.BackgroundColor = System.Drawing.Color.White;
            this.gridLiberados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLiberados.RowHeadersVisible = false;
            this.gridLiberados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLiberados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumerogridLiberados,
            this.colSetorgridLiberados});
            this.gridLiberados.Location = new System.Drawing.Point(10, 18);
            this.gridLiberados.Name = "gridLiberados";
            this.gridLiberados.Size = new System.Drawing.Size(320, 300);
            this.gridLiberados.TabIndex = 8;
            // 
            // gbgridLiberados
            // 
            this.gbgridLiberados.Controls.Add(this.gridLiberados);
            this.gbgridLiberados.Location = new System.Drawing.Point(450, 8);
            this.gbgridLiberados.Name = "gbgridLiberados";
            this.gbgridLiberados.Size = new System.Drawing.Size(340, 340);
            this.gbgridLiberados.Text = "Setores liberados";
            this.gbgridLiberados.TabIndex = 9;
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(10, 356);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(100, 23);
            this.btnGravar.TabIndex = 10;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Text = "";
            this.lblContador.Location = new System.Drawing.Point(122, 356);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(300, 13);
            this.lblContador.TabIndex = 11;
            // 
            // pnSetores
            // 
            this.pnSetores.Controls.Add(this.gbgridNaoLiberados);
            this.pnSetores.Controls.Add(this.pnBotoes);
            this.pnSetores.Controls.Add(this.gbgridLiberados);
            this.pnSetores.Controls.Add(this.btnGravar);
            this.pnSetores.Controls.Add(this.lblContador);
            this.pnSetores.Location = new System.Drawing.Point(0, 30);
            this.pnSetores.Name = "pnSetores";
            this.pnSetores.Size = new System.Drawing.Size(820, 430);
            this.pnSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSetores.TabIndex = 12;
            // 
            // colNumerogridNaoLiberados
            // 
            this.colNumerogridNaoLiberados.DataPropertyName = "nu_setor";
            this.colNumerogridNaoLiberados.HeaderText = "Número";
            this.colNumerogridNaoLiberados.Name = "colNumerogridNaoLiberados";
            this.colNumerogridNaoLiberados.Width = 60;
            this.colNumerogridNaoLiberados.ReadOnly = true;
            // 
            // colSetorgridNaoLiberados
            // 
            this.colSetorgridNaoLiberados.DataPropertyName = "nm_setor";
            this.colSetorgridNaoLiberados.HeaderText = "Setor";
            this.colSetorgridNaoLiberados.Name = "colSetorgridNaoLiberados";
            this.colSetorgridNaoLiberados.Width = 250;
            this.colSetorgridNaoLiberados.ReadOnly = true;
            // 
            // colNumerogridLiberados
            // 
            this.colNumerogridLiberados.DataPropertyName = "nu_setor";
            this.colNumerogridLiberados.HeaderText = "Número";
            this.colNumerogridLiberados.Name = "colNumerogridLiberados";
            this.colNumerogridLiberados.Width = 60;
            this.colNumerogridLiberados.ReadOnly = true;
            // 
            // colSetorgridLiberados
            // 
            this.colSetorgridLiberados.DataPropertyName = "nm_setor";
            this.colSetorgridLiberados.HeaderText = "Setor";
            this.colSetorgridLiberados.Name = "colSetorgridLiberados";
            this.colSetorgridLiberados.Width = 250;
            this.colSetorgridLiberados.ReadOnly = true;
            // 
            // frmLiberarSetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Controls.Add(this.pnSetores);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmLiberarSetor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liberação de Setores";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLiberarSetor_KeyUp);
            this.Load += new System.EventHandler(this.frmLiberarSetor_Load);
            this.pnSetores.ResumeLayout(false);
            this.pnSetores.PerformLayout();
            this.gbgridLiberados.ResumeLayout(false);
            this.gbgridLiberados.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.gbgridNaoLiberados.ResumeLayout(false);
            this.gbgridNaoLiberados.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnSetores;
        private System.Windows.Forms.GroupBox gbgridNaoLiberados;
        private System.Windows.Forms.DataGridView gridNaoLiberados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumerogridNaoLiberados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetorgridNaoLiberados;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Button btnLiberar;
        private System.Windows.Forms.Button btnBloquear;
        private System.Windows.Forms.GroupBox gbgridLiberados;
        private System.Windows.Forms.DataGridView gridLiberados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumerogridLiberados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetorgridLiberados;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Label lblContador;
    }
}
