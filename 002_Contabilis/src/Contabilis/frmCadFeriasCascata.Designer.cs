namespace Contabilis
{
    /// <summary>
    /// Férias em grupo: a disposição dos controles (lotação, gozo, dias, situação, botões e a grade dos funcionários).
    /// </summary>
    public partial class frmCadFeriasCascata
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
            this.lbl_cbbUnidade = new System.Windows.Forms.Label();
            this.cbbUnidade = new System.Windows.Forms.ComboBox();
            this.btnListar = new System.Windows.Forms.Button();
            this.lbl_mskInicioGozo = new System.Windows.Forms.Label();
            this.mskInicioGozo = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_txtDias = new System.Windows.Forms.Label();
            this.txtDias = new System.Windows.Forms.TextBox();
            this.lbl_cbbSituacao = new System.Windows.Forms.Label();
            this.cbbSituacao = new System.Windows.Forms.ComboBox();
            this.chkTerco = new System.Windows.Forms.CheckBox();
            this.btnGravar = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblContador = new System.Windows.Forms.Label();
            this.gridFuncionarios = new System.Windows.Forms.DataGridView();
            this.colMarcar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInicioAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFimAquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.pnRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionarios)).BeginInit();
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
            this.lblTopoTitulo.Text = "Férias em Grupo";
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
            // lbl_cbbUnidade
            // 
            this.lbl_cbbUnidade.AutoSize = true;
            this.lbl_cbbUnidade.Location = new System.Drawing.Point(10, 11);
            this.lbl_cbbUnidade.Name = "lbl_cbbUnidade";
            this.lbl_cbbUnidade.Size = new System.Drawing.Size(50, 13);
            this.lbl_cbbUnidade.Text = "Lotação";
            // 
            // cbbUnidade
            // 
            this.cbbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnidade.FormattingEnabled = true;
            this.cbbUnidade.Location = new System.Drawing.Point(64, 8);
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Size = new System.Drawing.Size(340, 21);
            this.cbbUnidade.TabIndex = 3;
            // 
            // btnListar
            // 
            this.btnListar.UseVisualStyleBackColor = true;
            this.btnListar.Location = new System.Drawing.Point(414, 8);
            this.btnListar.Name = "btnListar";
            this.btnListar.Size = new System.Drawing.Size(80, 23);
            this.btnListar.TabIndex = 4;
            this.btnListar.Text = "Listar";
            this.btnListar.Click += new System.EventHandler(this.btnListar_Click);
            // 
            // lbl_mskInicioGozo
            // 
            this.lbl_mskInicioGozo.AutoSize = true;
            this.lbl_mskInicioGozo.Location = new System.Drawing.Point(10, 42);
            this.lbl_mskInicioGozo.Name = "lbl_mskInicioGozo";
            this.lbl_mskInicioGozo.Size = new System.Drawing.Size(74, 13);
            this.lbl_mskInicioGozo.Text = "Início do gozo";
            // 
            // mskInicioGozo
            // 
            this.mskInicioGozo.Location = new System.Drawing.Point(88, 39);
            this.mskInicioGozo.Name = "mskInicioGozo";
            this.mskInicioGozo.Size = new System.Drawing.Size(80, 20);
            this.mskInicioGozo.TabIndex = 5;
            this.mskInicioGozo.Tag = "Início do gozo";
            // 
            // lbl_txtDias
            // 
            this.lbl_txtDias.AutoSize = true;
            this.lbl_txtDias.Location = new System.Drawing.Point(178, 42);
            this.lbl_txtDias.Name = "lbl_txtDias";
            this.lbl_txtDias.Size = new System.Drawing.Size(28, 13);
            this.lbl_txtDias.Text = "Dias";
            // 
            // txtDias
            // 
            this.txtDias.Location = new System.Drawing.Point(208, 39);
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new System.Drawing.Size(40, 20);
            this.txtDias.TabIndex = 6;
            this.txtDias.Text = "30";
            // 
            // lbl_cbbSituacao
            // 
            this.lbl_cbbSituacao.AutoSize = true;
            this.lbl_cbbSituacao.Location = new System.Drawing.Point(258, 42);
            this.lbl_cbbSituacao.Name = "lbl_cbbSituacao";
            this.lbl_cbbSituacao.Size = new System.Drawing.Size(49, 13);
            this.lbl_cbbSituacao.Text = "Situação";
            // 
            // cbbSituacao
            // 
            this.cbbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSituacao.FormattingEnabled = true;
            this.cbbSituacao.Items.AddRange(new object[] {"Agendar", "Lançar"});
            this.cbbSituacao.Location = new System.Drawing.Point(310, 39);
            this.cbbSituacao.Name = "cbbSituacao";
            this.cbbSituacao.Size = new System.Drawing.Size(100, 21);
            this.cbbSituacao.TabIndex = 7;
            // 
            // chkTerco
            // 
            this.chkTerco.AutoSize = true;
            this.chkTerco.Location = new System.Drawing.Point(420, 40);
            this.chkTerco.Name = "chkTerco";
            this.chkTerco.Size = new System.Drawing.Size(80, 20);
            this.chkTerco.TabIndex = 8;
            this.chkTerco.Text = "Gerar 1/3";
            // 
            // btnGravar
            // 
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(506, 39);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(110, 23);
            this.btnGravar.TabIndex = 9;
            this.btnGravar.Text = "Gravar Férias";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(628, 40);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(100, 20);
            this.chkTodos.TabIndex = 10;
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lbl_cbbUnidade);
            this.pnFiltro.Controls.Add(this.cbbUnidade);
            this.pnFiltro.Controls.Add(this.btnListar);
            this.pnFiltro.Controls.Add(this.lbl_mskInicioGozo);
            this.pnFiltro.Controls.Add(this.mskInicioGozo);
            this.pnFiltro.Controls.Add(this.lbl_txtDias);
            this.pnFiltro.Controls.Add(this.txtDias);
            this.pnFiltro.Controls.Add(this.lbl_cbbSituacao);
            this.pnFiltro.Controls.Add(this.cbbSituacao);
            this.pnFiltro.Controls.Add(this.chkTerco);
            this.pnFiltro.Controls.Add(this.btnGravar);
            this.pnFiltro.Controls.Add(this.chkTodos);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 30);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(1000, 64);
            this.pnFiltro.TabIndex = 11;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(10, 8);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(150, 13);
            this.lblMensagem.TabIndex = 12;
            this.lblMensagem.Text = "";
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Location = new System.Drawing.Point(880, 8);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(150, 13);
            this.lblContador.TabIndex = 13;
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
            this.pnRodape.TabIndex = 14;
            // 
            // gridFuncionarios
            // 
            this.gridFuncionarios.AllowUserToAddRows = false;
            this.gridFuncionarios.AllowUserToDeleteRows = false;
            this.gridFuncionarios.AllowUserToResizeRows = false;
            this.gridFuncionarios.AutoGenerateColumns = false;
            this.gridFuncionarios.BackgroundColor = System.Drawing.Color.White;
            this.gridFuncionarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFuncionarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMarcar,
            this.colMatricula,
            this.colNome,
            this.colAdmissao,
            this.colInicioAquisicao,
            this.colFimAquisicao,
            this.colUnidade});
            this.gridFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFuncionarios.Location = new System.Drawing.Point(0, 94);
            this.gridFuncionarios.Name = "gridFuncionarios";
            this.gridFuncionarios.RowHeadersVisible = false;
            this.gridFuncionarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFuncionarios.Size = new System.Drawing.Size(1000, 400);
            this.gridFuncionarios.TabIndex = 15;
            // 
            // colMarcar
            // 
            this.colMarcar.DataPropertyName = "chkItem";
            this.colMarcar.FalseValue = false;
            this.colMarcar.TrueValue = true;
            this.colMarcar.HeaderText = "";
            this.colMarcar.Name = "colMarcar";
            this.colMarcar.Width = 30;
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
            this.colNome.Width = 260;
            // 
            // colAdmissao
            // 
            this.colAdmissao.DataPropertyName = "dt_admissao";
            this.colAdmissao.HeaderText = "Admissão";
            this.colAdmissao.Name = "colAdmissao";
            this.colAdmissao.Width = 80;
            // 
            // colInicioAquisicao
            // 
            this.colInicioAquisicao.DataPropertyName = "dt_inicioaquisicao";
            this.colInicioAquisicao.HeaderText = "Aquisitivo de";
            this.colInicioAquisicao.Name = "colInicioAquisicao";
            this.colInicioAquisicao.Width = 90;
            // 
            // colFimAquisicao
            // 
            this.colFimAquisicao.DataPropertyName = "dt_fimaquisicao";
            this.colFimAquisicao.HeaderText = "Aquisitivo até";
            this.colFimAquisicao.Name = "colFimAquisicao";
            this.colFimAquisicao.Width = 90;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "nm_unidorcamentaria";
            this.colUnidade.HeaderText = "Lotação";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 220;
            // 
            // frmCadFeriasCascata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridFuncionarios);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadFeriasCascata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Férias em Grupo";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadFeriasCascata_KeyUp);
            this.Load += new System.EventHandler(this.frmCadFeriasCascata_Load);
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionarios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lbl_cbbUnidade;
        private System.Windows.Forms.ComboBox cbbUnidade;
        private System.Windows.Forms.Button btnListar;
        private System.Windows.Forms.Label lbl_mskInicioGozo;
        private _ixvivex.Tauro.Components.MaskDate mskInicioGozo;
        private System.Windows.Forms.Label lbl_txtDias;
        private System.Windows.Forms.TextBox txtDias;
        private System.Windows.Forms.Label lbl_cbbSituacao;
        private System.Windows.Forms.ComboBox cbbSituacao;
        private System.Windows.Forms.CheckBox chkTerco;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.DataGridView gridFuncionarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarcar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInicioAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFimAquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
    }
}
