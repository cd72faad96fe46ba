namespace Contabilis
{
    /// <summary>
    /// Folha mensal: a disposição dos controles (competência, tipo de folha, data do pagamento, botões e a grade dos lançamentos).
    /// </summary>
    public partial class frmCadFolhaPagamento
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
            this.lbl_txtDataPagamento = new System.Windows.Forms.Label();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnCalcular = new System.Windows.Forms.Button();
            this.btnPagar = new System.Windows.Forms.Button();
            this.btnRemoverPagamento = new System.Windows.Forms.Button();
            this.btnContraCheque = new System.Windows.Forms.Button();
            this.btnResumo = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblTotais = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblContador = new System.Windows.Forms.Label();
            this.gridFolha = new System.Windows.Forms.DataGridView();
            this.colMarcar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.pnRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFolha)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Folha de Pagamento Mensal";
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
            this.cbbMes.SelectionChangeCommitted += new System.EventHandler(this.cbbMes_SelectionChangeCommitted);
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
            // lbl_txtDataPagamento
            // 
            this.lbl_txtDataPagamento.AutoSize = true;
            this.lbl_txtDataPagamento.Location = new System.Drawing.Point(514, 11);
            this.lbl_txtDataPagamento.Name = "lbl_txtDataPagamento";
            this.lbl_txtDataPagamento.Size = new System.Drawing.Size(106, 13);
            this.lbl_txtDataPagamento.Text = "Data do pagamento";
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Location = new System.Drawing.Point(624, 8);
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(90, 20);
            this.txtDataPagamento.TabIndex = 5;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Location = new System.Drawing.Point(726, 8);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(80, 23);
            this.btnAtualizar.TabIndex = 6;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnCalcular
            // 
            this.btnCalcular.Text = "Calcular Folha";
            this.btnCalcular.UseVisualStyleBackColor = true;
            this.btnCalcular.Location = new System.Drawing.Point(10, 39);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(110, 23);
            this.btnCalcular.TabIndex = 7;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Text = "Pagar Marcados";
            this.btnPagar.UseVisualStyleBackColor = true;
            this.btnPagar.Location = new System.Drawing.Point(132, 39);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(110, 23);
            this.btnPagar.TabIndex = 8;
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // btnRemoverPagamento
            // 
            this.btnRemoverPagamento.Text = "Remover Pagamento";
            this.btnRemoverPagamento.UseVisualStyleBackColor = true;
            this.btnRemoverPagamento.Location = new System.Drawing.Point(254, 39);
            this.btnRemoverPagamento.Name = "btnRemoverPagamento";
            this.btnRemoverPagamento.Size = new System.Drawing.Size(130, 23);
            this.btnRemoverPagamento.TabIndex = 9;
            this.btnRemoverPagamento.Click += new System.EventHandler(this.btnRemoverPagamento_Click);
            // 
            // btnContraCheque
            // 
            this.btnContraCheque.Text = "Contracheque";
            this.btnContraCheque.UseVisualStyleBackColor = true;
            this.btnContraCheque.Location = new System.Drawing.Point(396, 39);
            this.btnContraCheque.Name = "btnContraCheque";
            this.btnContraCheque.Size = new System.Drawing.Size(110, 23);
            this.btnContraCheque.TabIndex = 10;
            this.btnContraCheque.Click += new System.EventHandler(this.btnContraCheque_Click);
            // 
            // btnResumo
            // 
            this.btnResumo.Text = "Resumo da Folha";
            this.btnResumo.UseVisualStyleBackColor = true;
            this.btnResumo.Location = new System.Drawing.Point(518, 39);
            this.btnResumo.Name = "btnResumo";
            this.btnResumo.Size = new System.Drawing.Size(120, 23);
            this.btnResumo.TabIndex = 11;
            this.btnResumo.Click += new System.EventHandler(this.btnResumo_Click);
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.Location = new System.Drawing.Point(650, 39);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(120, 20);
            this.chkTodos.TabIndex = 12;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lbl_cbbMes);
            this.pnFiltro.Controls.Add(this.cbbMes);
            this.pnFiltro.Controls.Add(this.lbl_cbbTipoFolha);
            this.pnFiltro.Controls.Add(this.cbbTipoFolha);
            this.pnFiltro.Controls.Add(this.lbl_txtDataPagamento);
            this.pnFiltro.Controls.Add(this.txtDataPagamento);
            this.pnFiltro.Controls.Add(this.btnAtualizar);
            this.pnFiltro.Controls.Add(this.btnCalcular);
            this.pnFiltro.Controls.Add(this.btnPagar);
            this.pnFiltro.Controls.Add(this.btnRemoverPagamento);
            this.pnFiltro.Controls.Add(this.btnContraCheque);
            this.pnFiltro.Controls.Add(this.btnResumo);
            this.pnFiltro.Controls.Add(this.chkTodos);
            this.pnFiltro.Location = new System.Drawing.Point(0, 30);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(1000, 64);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.TabIndex = 13;
            // 
            // lblTotais
            // 
            this.lblTotais.AutoSize = true;
            this.lblTotais.Text = "";
            this.lblTotais.Location = new System.Drawing.Point(10, 8);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.Size = new System.Drawing.Size(150, 13);
            this.lblTotais.TabIndex = 14;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Text = "";
            this.lblMensagem.Location = new System.Drawing.Point(560, 8);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(150, 13);
            this.lblMensagem.TabIndex = 15;
            // 
            // lblContador
            // 
            this.lblContador.AutoSize = true;
            this.lblContador.Text = "";
            this.lblContador.Location = new System.Drawing.Point(880, 8);
            this.lblContador.Name = "lblContador";
            this.lblContador.Size = new System.Drawing.Size(150, 13);
            this.lblContador.TabIndex = 16;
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
            this.pnRodape.TabIndex = 17;
            // 
            // gridFolha
            // 
            this.gridFolha.AllowUserToAddRows = false;
            this.gridFolha.AllowUserToDeleteRows = false;
            this.gridFolha.AllowUserToResizeRows = false;
            this.gridFolha.AutoGenerateColumns = false;
            this.gridFolha.BackgroundColor = System.Drawing.Color.White;
            this.gridFolha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFolha.RowHeadersVisible = false;
            this.gridFolha.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFolha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMarcar,
            this.colMatricula,
            this.colNome,
            this.colCargo,
            this.colTipo,
            this.colDias,
            this.colProvento,
            this.colDesconto,
            this.colLiquido,
            this.colPagamento});
            this.gridFolha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFolha.Location = new System.Drawing.Point(10, 124);
            this.gridFolha.Name = "gridFolha";
            this.gridFolha.Size = new System.Drawing.Size(1000, 400);
            this.gridFolha.TabIndex = 18;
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
            this.colNome.Width = 230;
            // 
            // colCargo
            // 
            this.colCargo.DataPropertyName = "nm_cargo";
            this.colCargo.HeaderText = "Cargo";
            this.colCargo.Name = "colCargo";
            this.colCargo.Width = 160;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "nm_tipoLancamento";
            this.colTipo.HeaderText = "Folha";
            this.colTipo.Name = "colTipo";
            this.colTipo.Width = 90;
            // 
            // colDias
            // 
            this.colDias.DataPropertyName = "qt_diasTrabalhados";
            this.colDias.HeaderText = "Dias";
            this.colDias.Name = "colDias";
            this.colDias.Width = 40;
            // 
            // colProvento
            // 
            this.colProvento.DataPropertyName = "vl_provento";
            this.colProvento.HeaderText = "Proventos";
            this.colProvento.Name = "colProvento";
            this.colProvento.Width = 90;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "vl_desconto";
            this.colDesconto.HeaderText = "Descontos";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.Width = 90;
            // 
            // colLiquido
            // 
            this.colLiquido.DataPropertyName = "vl_liquido";
            this.colLiquido.HeaderText = "Líquido";
            this.colLiquido.Name = "colLiquido";
            this.colLiquido.Width = 90;
            // 
            // colPagamento
            // 
            this.colPagamento.DataPropertyName = "dt_pagamento";
            this.colPagamento.HeaderText = "Pago em";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.Width = 80;
            // 
            // frmCadFolhaPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridFolha);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadFolhaPagamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Folha de Pagamento Mensal";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadFolhaPagamento_KeyUp);
            this.Load += new System.EventHandler(this.frmCadFolhaPagamento_Load);
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFolha)).EndInit();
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
        private System.Windows.Forms.Label lbl_txtDataPagamento;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnCalcular;
        private System.Windows.Forms.Button btnPagar;
        private System.Windows.Forms.Button btnRemoverPagamento;
        private System.Windows.Forms.Button btnContraCheque;
        private System.Windows.Forms.Button btnResumo;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.DataGridView gridFolha;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarcar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagamento;
    }
}
