namespace Contabilis
{
    /// <summary>
    /// Digital do usuário: a disposição dos controles (usuário, dedo, captura, botões e a grade das digitais gravadas).
    /// </summary>
    public partial class frmCadDigital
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
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.lbl_lblUsuario = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lbl_cbbDedo = new System.Windows.Forms.Label();
            this.cbbDedo = new System.Windows.Forms.ComboBox();
            this.btnCapturar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblContador = new System.Windows.Forms.Label();
            this.gridDigitais = new System.Windows.Forms.DataGridView();
            this.colDedo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.pnRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDigitais)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(590, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            this.lblTopoTitulo.Text = "Digital do Usuário";
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.TabIndex = 2;
            // 
            // lbl_lblUsuario
            // 
            this.lbl_lblUsuario.AutoSize = true;
            this.lbl_lblUsuario.Location = new System.Drawing.Point(10, 11);
            this.lbl_lblUsuario.Name = "lbl_lblUsuario";
            this.lbl_lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lbl_lblUsuario.Text = "Usuário";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(60, 11);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(400, 13);
            this.lblUsuario.Text = "";
            // 
            // lbl_cbbDedo
            // 
            this.lbl_cbbDedo.AutoSize = true;
            this.lbl_cbbDedo.Location = new System.Drawing.Point(10, 42);
            this.lbl_cbbDedo.Name = "lbl_cbbDedo";
            this.lbl_cbbDedo.Size = new System.Drawing.Size(31, 13);
            this.lbl_cbbDedo.Text = "Dedo";
            // 
            // cbbDedo
            // 
            this.cbbDedo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDedo.FormattingEnabled = true;
            this.cbbDedo.Items.AddRange(new object[] {"Polegar direito", "Indicador direito", "Médio direito", "Anelar direito", "Mínimo direito", "Polegar esquerdo", "Indicador esquerdo", "Médio esquerdo", "Anelar esquerdo", "Mínimo esquerdo"});
            this.cbbDedo.Location = new System.Drawing.Point(60, 39);
            this.cbbDedo.Name = "cbbDedo";
            this.cbbDedo.Size = new System.Drawing.Size(160, 21);
            this.cbbDedo.TabIndex = 3;
            // 
            // btnCapturar
            // 
            this.btnCapturar.UseVisualStyleBackColor = true;
            this.btnCapturar.Location = new System.Drawing.Point(230, 39);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new System.Drawing.Size(80, 23);
            this.btnCapturar.TabIndex = 4;
            this.btnCapturar.Text = "Capturar";
            this.btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(316, 39);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(80, 23);
            this.btnGravar.TabIndex = 5;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Location = new System.Drawing.Point(402, 39);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(80, 23);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(494, 44);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(300, 13);
            this.lblSituacao.Text = "Coloque o dedo no leitor e clique em Capturar.";
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lbl_lblUsuario);
            this.pnFiltro.Controls.Add(this.lblUsuario);
            this.pnFiltro.Controls.Add(this.lbl_cbbDedo);
            this.pnFiltro.Controls.Add(this.cbbDedo);
            this.pnFiltro.Controls.Add(this.btnCapturar);
            this.pnFiltro.Controls.Add(this.btnGravar);
            this.pnFiltro.Controls.Add(this.btnExcluir);
            this.pnFiltro.Controls.Add(this.lblSituacao);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 30);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(1000, 64);
            this.pnFiltro.TabIndex = 7;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(10, 8);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(150, 13);
            this.lblMensagem.TabIndex = 8;
            this.lblMensagem.Text = "";
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Location = new System.Drawing.Point(880, 8);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(150, 13);
            this.lblContador.TabIndex = 9;
            this.lblContador.Text = "";
            // 
            // pnRodape
            // 
            this.pnRodape.Controls.Add(this.lblMensagem);
            this.pnRodape.Controls.Add(this.lblContador);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Location = new System.Drawing.Point(0, 570);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(1000, 30);
            this.pnRodape.TabIndex = 10;
            // 
            // gridDigitais
            // 
            this.gridDigitais.AllowUserToAddRows = false;
            this.gridDigitais.AllowUserToDeleteRows = false;
            this.gridDigitais.AllowUserToResizeRows = false;
            this.gridDigitais.AutoGenerateColumns = false;
            this.gridDigitais.BackgroundColor = System.Drawing.Color.White;
            this.gridDigitais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDigitais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDedo,
            this.colData});
            this.gridDigitais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDigitais.Location = new System.Drawing.Point(0, 94);
            this.gridDigitais.Name = "gridDigitais";
            this.gridDigitais.RowHeadersVisible = false;
            this.gridDigitais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDigitais.Size = new System.Drawing.Size(1000, 400);
            this.gridDigitais.TabIndex = 11;
            // 
            // colDedo
            // 
            this.colDedo.DataPropertyName = "nm_dedo";
            this.colDedo.HeaderText = "Dedo";
            this.colDedo.Name = "colDedo";
            this.colDedo.Width = 200;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "dt_cadastro";
            this.colData.HeaderText = "Gravada em";
            this.colData.Name = "colData";
            this.colData.Width = 140;
            // 
            // frmCadDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridDigitais);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadDigital";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digital do Usuário";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadDigital_KeyUp);
            this.Load += new System.EventHandler(this.frmCadDigital_Load);
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDigitais)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lbl_lblUsuario;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lbl_cbbDedo;
        private System.Windows.Forms.ComboBox cbbDedo;
        private System.Windows.Forms.Button btnCapturar;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.DataGridView gridDigitais;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDedo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
    }
}
