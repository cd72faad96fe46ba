namespace Contabilis
{
    /// <summary>
    /// Atualização de lotação: a disposição dos controles (competência, lotação atual, nova lotação, botões e a grade dos funcionários).
    /// </summary>
    public partial class frmAtualizacaoLotacao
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
            this.lbl_cbbOrigem = new System.Windows.Forms.Label();
            this.cbbOrigem = new System.Windows.Forms.ComboBox();
            this.btnListar = new System.Windows.Forms.Button();
            this.lbl_cbbDestino = new System.Windows.Forms.Label();
            this.cbbDestino = new System.Windows.Forms.ComboBox();
            this.btnGravar = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblTotais = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblContador = new System.Windows.Forms.Label();
            this.gridFuncionarios = new System.Windows.Forms.DataGridView();
            this.colMarcar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.pnRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionarios)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Atualização de Lotação";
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
            this.lbl_cbbMes.Text = "A partir de";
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
            // lbl_cbbOrigem
            // 
            this.lbl_cbbOrigem.AutoSize = true;
            this.lbl_cbbOrigem.Location = new System.Drawing.Point(216, 11);
            this.lbl_cbbOrigem.Name = "lbl_cbbOrigem";
            this.lbl_cbbOrigem.Size = new System.Drawing.Size(74, 13);
            this.lbl_cbbOrigem.Text = "Lotação atual";
            // 
            // cbbOrigem
            // 
            this.cbbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrigem.FormattingEnabled = true;
            this.cbbOrigem.Location = new System.Drawing.Point(302, 8);
            this.cbbOrigem.Name = "cbbOrigem";
            this.cbbOrigem.Size = new System.Drawing.Size(300, 21);
            this.cbbOrigem.TabIndex = 4;
            // 
            // btnListar
            // 
            this.btnListar.Text = "Listar";
            this.btnListar.UseVisualStyleBackColor = true;
            this.btnListar.Location = new System.Drawing.Point(614, 8);
            this.btnListar.Name = "btnListar";
            this.btnListar.Size = new System.Drawing.Size(80, 23);
            this.btnListar.TabIndex = 5;
            this.btnListar.Click += new System.EventHandler(this.btnListar_Click);
            // 
            // lbl_cbbDestino
            // 
            this.lbl_cbbDestino.AutoSize = true;
            this.lbl_cbbDestino.Location = new System.Drawing.Point(10, 42);
            this.lbl_cbbDestino.Name = "lbl_cbbDestino";
            this.lbl_cbbDestino.Size = new System.Drawing.Size(70, 13);
            this.lbl_cbbDestino.Text = "Nova lotação";
            // 
            // cbbDestino
            // 
            this.cbbDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDestino.FormattingEnabled = true;
            this.cbbDestino.Location = new System.Drawing.Point(84, 39);
            this.cbbDestino.Name = "cbbDestino";
            this.cbbDestino.Size = new System.Drawing.Size(420, 21);
            this.cbbDestino.TabIndex = 6;
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "Atualizar Lotação";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(516, 39);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(130, 23);
            this.btnGravar.TabIndex = 8;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.Location = new System.Drawing.Point(660, 39);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(120, 20);
            this.chkTodos.TabIndex = 9;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lbl_cbbMes);
            this.pnFiltro.Controls.Add(this.cbbMes);
            this.pnFiltro.Controls.Add(this.lbl_cbbOrigem);
            this.pnFiltro.Controls.Add(this.cbbOrigem);
            this.pnFiltro.Controls.Add(this.btnListar);
            this.pnFiltro.Controls.Add(this.lbl_cbbDestino);
            this.pnFiltro.Controls.Add(this.cbbDestino);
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
            // gridFuncionarios
            // 
            this.gridFuncionarios.AllowUserToAddRows = false;
            this.gridFuncionarios.AllowUserToDeleteRows = false;
            this.gridFuncionarios.AllowUserToResizeRows = false;
            this.gridFuncionarios.AutoGenerateColumns = false;
            this.gridFuncionarios.BackgroundColor = System.Drawing.Color.White;
            this.gridFuncionarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFuncionarios.RowHeadersVisible = false;
            this.gridFuncionarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFuncionarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMarcar,
            this.colMatricula,
            this.colNome,
            this.colOrgao,
            this.colUnidade,
            this.colLocal,
            this.colDesde});
            this.gridFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFuncionarios.Location = new System.Drawing.Point(10, 124);
            this.gridFuncionarios.Name = "gridFuncionarios";
            this.gridFuncionarios.Size = new System.Drawing.Size(1000, 400);
            this.gridFuncionarios.TabIndex = 15;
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
            // colOrgao
            // 
            this.colOrgao.DataPropertyName = "cd_orgao";
            this.colOrgao.HeaderText = "Órgão";
            this.colOrgao.Name = "colOrgao";
            this.colOrgao.Width = 60;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "nm_unidorcamentaria";
            this.colUnidade.HeaderText = "Lotação atual";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 260;
            // 
            // colLocal
            // 
            this.colLocal.DataPropertyName = "nm_localtrabalho";
            this.colLocal.HeaderText = "Local de trabalho";
            this.colLocal.Name = "colLocal";
            this.colLocal.Width = 200;
            // 
            // colDesde
            // 
            this.colDesde.DataPropertyName = "dt_anoMes";
            this.colDesde.HeaderText = "Desde";
            this.colDesde.Name = "colDesde";
            this.colDesde.Width = 70;
            // 
            // frmAtualizacaoLotacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridFuncionarios);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmAtualizacaoLotacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualização de Lotação";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAtualizacaoLotacao_KeyUp);
            this.Load += new System.EventHandler(this.frmAtualizacaoLotacao_Load);
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuncionarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lbl_cbbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lbl_cbbOrigem;
        private System.Windows.Forms.ComboBox cbbOrigem;
        private System.Windows.Forms.Button btnListar;
        private System.Windows.Forms.Label lbl_cbbDestino;
        private System.Windows.Forms.ComboBox cbbDestino;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.DataGridView gridFuncionarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarcar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesde;
    }
}
