namespace Contabilis
{
    /// <summary>
    /// Empenho da folha: a disposição dos controles (competência, tipo de folha, empenho, botões e a grade dos eventos).
    /// </summary>
    public partial class frmInformeFolhaEmpenho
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
            this.lbl_cbbMes = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lbl_cbbTipoFolha = new System.Windows.Forms.Label();
            this.cbbTipoFolha = new System.Windows.Forms.ComboBox();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.lbl_cbbEmpenho = new System.Windows.Forms.Label();
            this.cbbEmpenho = new System.Windows.Forms.ComboBox();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblTotais = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblContador = new System.Windows.Forms.Label();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.colMarcar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeEvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.pnRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Empenho da Folha";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(590, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // lbl_cbbMes
            // 
            this.lbl_cbbMes.AutoSize = true;
            this.lbl_cbbMes.Location = new System.Drawing.Point(10, 11);
            this.lbl_cbbMes.Name = "lbl_cbbMes";
            this.lbl_cbbMes.Size = new System.Drawing.Size(70, 13);
            this.lbl_cbbMes.Text = "Competência";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(84, 8);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(120, 21);
            this.cbbMes.TabIndex = 3;
            // 
            // lbl_cbbTipoFolha
            // 
            this.lbl_cbbTipoFolha.AutoSize = true;
            this.lbl_cbbTipoFolha.Location = new System.Drawing.Point(216, 11);
            this.lbl_cbbTipoFolha.Name = "lbl_cbbTipoFolha";
            this.lbl_cbbTipoFolha.Size = new System.Drawing.Size(82, 13);
            this.lbl_cbbTipoFolha.Text = "Tipo de folha";
            // 
            // cbbTipoFolha
            // 
            this.cbbTipoFolha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoFolha.FormattingEnabled = true;
            this.cbbTipoFolha.Location = new System.Drawing.Point(302, 8);
            this.cbbTipoFolha.Name = "cbbTipoFolha";
            this.cbbTipoFolha.Size = new System.Drawing.Size(200, 21);
            this.cbbTipoFolha.TabIndex = 4;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Location = new System.Drawing.Point(514, 8);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(80, 23);
            this.btnAtualizar.TabIndex = 5;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // lbl_cbbEmpenho
            // 
            this.lbl_cbbEmpenho.AutoSize = true;
            this.lbl_cbbEmpenho.Location = new System.Drawing.Point(10, 42);
            this.lbl_cbbEmpenho.Name = "lbl_cbbEmpenho";
            this.lbl_cbbEmpenho.Size = new System.Drawing.Size(46, 13);
            this.lbl_cbbEmpenho.Text = "Empenho";
            // 
            // cbbEmpenho
            // 
            this.cbbEmpenho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEmpenho.FormattingEnabled = true;
            this.cbbEmpenho.Location = new System.Drawing.Point(60, 39);
            this.cbbEmpenho.Name = "cbbEmpenho";
            this.cbbEmpenho.Size = new System.Drawing.Size(420, 21);
            this.cbbEmpenho.TabIndex = 6;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Text = "Aplicar aos Marcados";
            this.btnAplicar.UseVisualStyleBackColor = true;
            this.btnAplicar.Location = new System.Drawing.Point(492, 39);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(140, 23);
            this.btnAplicar.TabIndex = 7;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(644, 39);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(90, 23);
            this.btnGravar.TabIndex = 8;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.Location = new System.Drawing.Point(746, 39);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(120, 20);
            this.chkTodos.TabIndex = 9;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lbl_cbbMes);
            this.pnFiltro.Controls.Add(this.cbbMes);
            this.pnFiltro.Controls.Add(this.lbl_cbbTipoFolha);
            this.pnFiltro.Controls.Add(this.cbbTipoFolha);
            this.pnFiltro.Controls.Add(this.btnAtualizar);
            this.pnFiltro.Controls.Add(this.lbl_cbbEmpenho);
            this.pnFiltro.Controls.Add(this.cbbEmpenho);
            this.pnFiltro.Controls.Add(this.btnAplicar);
            this.pnFiltro.Controls.Add(this.btnGravar);
            this.pnFiltro.Controls.Add(this.chkTodos);
            this.pnFiltro.Location = new System.Drawing.Point(0, 30);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(1000, 64);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.TabIndex = 10;
            // 
            // lblTotais
            // 
            this.lblTotais.AutoSize = true;
            this.lblTotais.Text = "";
            this.lblTotais.Location = new System.Drawing.Point(10, 8);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.Size = new System.Drawing.Size(150, 13);
            this.lblTotais.TabIndex = 11;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Text = "";
            this.lblMensagem.Location = new System.Drawing.Point(560, 8);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(150, 13);
            this.lblMensagem.TabIndex = 12;
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Text = "";
            this.lblContador.Location = new System.Drawing.Point(880, 8);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(150, 13);
            this.lblContador.TabIndex = 13;
            // 
            // pnRodape
            // 
            this.pnRodape.Controls.Add(this.lblTotais);
            this.pnRodape.Controls.Add(this.lblMensagem);
            this.pnRodape.Controls.Add(this.lblContador);
            this.pnRodape.Location = new System.Drawing.Point(0, 94);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(1000, 30);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.TabIndex = 14;
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            this.gridEventos.AllowUserToResizeRows = false;
            this.gridEventos.AutoGenerateColumns = false;
            this.gridEventos.BackgroundColor = System.Drawing.Color.White;
            this.gridEventos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMarcar,
            this.colMatricula,
            this.colNome,
            this.colEvento,
            this.colNomeEvento,
            this.colValor,
            this.colEmpenho});
            this.gridEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEventos.Location = new System.Drawing.Point(10, 124);
            this.gridEventos.Name = "gridEventos";
            this.gridEventos.Size = new System.Drawing.Size(1000, 400);
            this.gridEventos.TabIndex = 15;
            // 
            // colMarcar
            // 
            this.colMarcar.DataPropertyName = "chkItem";
            this.colMarcar.HeaderText = "";
            this.colMarcar.Name = "colMarcar";
            this.colMarcar.Width = 30;
            this.colMarcar.FalseValue = false;
            this.colMarcar.TrueValue = true;
            // 
            // colMatricula
            // 
            this.colMatricula.DataPropertyName = "nu_matricula";
            this.colMatricula.HeaderText = "Matrícula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Width = 70;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nm_funcionario";
            this.colNome.HeaderText = "Funcionário";
            this.colNome.Name = "colNome";
            this.colNome.Width = 240;
            // 
            // colEvento
            // 
            this.colEvento.DataPropertyName = "sq_evento";
            this.colEvento.HeaderText = "Evento";
            this.colEvento.Name = "colEvento";
            this.colEvento.Width = 60;
            // 
            // colNomeEvento
            // 
            this.colNomeEvento.DataPropertyName = "nm_evento";
            this.colNomeEvento.HeaderText = "Descrição";
            this.colNomeEvento.Name = "colNomeEvento";
            this.colNomeEvento.Width = 220;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "vl_evento";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 100;
            // 
            // colEmpenho
            // 
            this.colEmpenho.DataPropertyName = "sq_empenho";
            this.colEmpenho.HeaderText = "Empenho";
            this.colEmpenho.Name = "colEmpenho";
            this.colEmpenho.Width = 80;
            // 
            // frmInformeFolhaEmpenho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridEventos);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmInformeFolhaEmpenho";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empenho da Folha";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInformeFolhaEmpenho_KeyUp);
            this.Load += new System.EventHandler(this.frmInformeFolhaEmpenho_Load);
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lbl_cbbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lbl_cbbTipoFolha;
        private System.Windows.Forms.ComboBox cbbTipoFolha;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Label lbl_cbbEmpenho;
        private System.Windows.Forms.ComboBox cbbEmpenho;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarcar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeEvento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpenho;
    }
}
