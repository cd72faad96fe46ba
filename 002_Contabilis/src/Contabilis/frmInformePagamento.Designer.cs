namespace Contabilis
{
    partial class frmInformePagamento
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.gridFolha = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cpffunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDataPagamento = new System.Windows.Forms.MaskedTextBox();
            this.btnInformar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridFolha)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Mês:";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.Items.AddRange(new object[] {
            "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho",
            "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro"});
            this.cbbMes.Location = new System.Drawing.Point(50, 12);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(120, 21);
            this.cbbMes.TabIndex = 0;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(180, 11);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(75, 23);
            this.btnConsultar.TabIndex = 1;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gridFolha
            // 
            this.gridFolha.AllowUserToAddRows = false;
            this.gridFolha.AllowUserToDeleteRows = false;
            this.gridFolha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk, this.nu_cpffunc, this.nu_matricula, this.sq_lancamento, this.dt_pagamento});
            this.gridFolha.Location = new System.Drawing.Point(12, 42);
            this.gridFolha.Name = "gridFolha";
            this.gridFolha.RowHeadersVisible = false;
            this.gridFolha.Size = new System.Drawing.Size(520, 260);
            this.gridFolha.TabIndex = 2;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 30;
            // 
            // nu_cpffunc
            // 
            this.nu_cpffunc.DataPropertyName = "nu_cpffunc";
            this.nu_cpffunc.HeaderText = "CPF";
            this.nu_cpffunc.Name = "nu_cpffunc";
            this.nu_cpffunc.ReadOnly = true;
            this.nu_cpffunc.Width = 120;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // sq_lancamento
            // 
            this.sq_lancamento.DataPropertyName = "sq_lancamento";
            this.sq_lancamento.HeaderText = "Lançamento";
            this.sq_lancamento.Name = "sq_lancamento";
            this.sq_lancamento.ReadOnly = true;
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 315);
            this.label2.Name = "label2";
            this.label2.Text = "Data do pagamento:";
            // 
            // mskDataPagamento
            // 
            this.mskDataPagamento.Location = new System.Drawing.Point(125, 312);
            this.mskDataPagamento.Mask = "00/00/0000";
            this.mskDataPagamento.Name = "mskDataPagamento";
            this.mskDataPagamento.Size = new System.Drawing.Size(80, 20);
            this.mskDataPagamento.TabIndex = 3;
            this.mskDataPagamento.ValidatingType = typeof(System.DateTime);
            // 
            // btnInformar
            // 
            this.btnInformar.Location = new System.Drawing.Point(376, 310);
            this.btnInformar.Name = "btnInformar";
            this.btnInformar.Size = new System.Drawing.Size(75, 23);
            this.btnInformar.TabIndex = 4;
            this.btnInformar.Text = "Informar";
            this.btnInformar.Click += new System.EventHandler(this.btnInformar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(457, 310);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmInformePagamento
            // 
            this.ClientSize = new System.Drawing.Size(544, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbMes);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.gridFolha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mskDataPagamento);
            this.Controls.Add(this.btnInformar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmInformePagamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informe de Pagamento da Folha";
            this.Load += new System.EventHandler(this.frmInformePagamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFolha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.DataGridView gridFolha;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpffunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskDataPagamento;
        private System.Windows.Forms.Button btnInformar;
        private System.Windows.Forms.Button btnFechar;
    }
}
