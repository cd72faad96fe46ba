namespace Contabilis
{
    partial class frmDadosRescisao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDadosRescisao));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbDadosRescisao = new System.Windows.Forms.GroupBox();
            this.nudDiasFaltaVencidas = new System.Windows.Forms.NumericUpDown();
            this.lblDiasFaltaVencidas = new System.Windows.Forms.Label();
            this.nudDiasFaltaPerAquisitivo = new System.Windows.Forms.NumericUpDown();
            this.lblDiasFaltaPerAquisitivo = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbFeriasEmDobro = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtUltimoSalario = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDataAvisoPrevio = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDataInicioContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataAvisoPrevio = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPagarSaldo = new System.Windows.Forms.CheckBox();
            this.txtDataRescisaoContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbbFeriasVencidas = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbTipoAviso = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOkFechar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.gbDadosRescisao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaVencidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaPerAquisitivo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbDadosRescisao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(477, 260);
            this.panel1.TabIndex = 103;
            // 
            // gbDadosRescisao
            // 
            this.gbDadosRescisao.Controls.Add(this.nudDiasFaltaVencidas);
            this.gbDadosRescisao.Controls.Add(this.lblDiasFaltaVencidas);
            this.gbDadosRescisao.Controls.Add(this.nudDiasFaltaPerAquisitivo);
            this.gbDadosRescisao.Controls.Add(this.lblDiasFaltaPerAquisitivo);
            this.gbDadosRescisao.Controls.Add(this.label10);
            this.gbDadosRescisao.Controls.Add(this.cbbFeriasEmDobro);
            this.gbDadosRescisao.Controls.Add(this.label11);
            this.gbDadosRescisao.Controls.Add(this.txtUltimoSalario);
            this.gbDadosRescisao.Controls.Add(this.label1);
            this.gbDadosRescisao.Controls.Add(this.label23);
            this.gbDadosRescisao.Controls.Add(this.txtDataAvisoPrevio);
            this.gbDadosRescisao.Controls.Add(this.txtDataInicioContrato);
            this.gbDadosRescisao.Controls.Add(this.lblDataAvisoPrevio);
            this.gbDadosRescisao.Controls.Add(this.label3);
            this.gbDadosRescisao.Controls.Add(this.chkPagarSaldo);
            this.gbDadosRescisao.Controls.Add(this.txtDataRescisaoContrato);
            this.gbDadosRescisao.Controls.Add(this.btnCancelar);
            this.gbDadosRescisao.Controls.Add(this.label2);
            this.gbDadosRescisao.Controls.Add(this.btnOk);
            this.gbDadosRescisao.Controls.Add(this.cbbFeriasVencidas);
            this.gbDadosRescisao.Controls.Add(this.label5);
            this.gbDadosRescisao.Controls.Add(this.label8);
            this.gbDadosRescisao.Controls.Add(this.cbbTipoAviso);
            this.gbDadosRescisao.Controls.Add(this.label6);
            this.gbDadosRescisao.Controls.Add(this.btnOkFechar);
            this.gbDadosRescisao.Location = new System.Drawing.Point(3, -3);
            this.gbDadosRescisao.Name = "gbDadosRescisao";
            this.gbDadosRescisao.Size = new System.Drawing.Size(472, 258);
            this.gbDadosRescisao.TabIndex = 102;
            this.gbDadosRescisao.TabStop = false;
            // 
            // nudDiasFaltaVencidas
            // 
            this.nudDiasFaltaVencidas.Location = new System.Drawing.Point(341, 100);
            this.nudDiasFaltaVencidas.Name = "nudDiasFaltaVencidas";
            this.nudDiasFaltaVencidas.Size = new System.Drawing.Size(91, 20);
            this.nudDiasFaltaVencidas.TabIndex = 205;
            this.nudDiasFaltaVencidas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDiasFaltaVencidas.Visible = false;
            // 
            // lblDiasFaltaVencidas
            // 
            this.lblDiasFaltaVencidas.AutoSize = true;
            this.lblDiasFaltaVencidas.Location = new System.Drawing.Point(285, 103);
            this.lblDiasFaltaVencidas.Name = "lblDiasFaltaVencidas";
            this.lblDiasFaltaVencidas.Size = new System.Drawing.Size(58, 13);
            this.lblDiasFaltaVencidas.TabIndex = 206;
            this.lblDiasFaltaVencidas.Text = "Qtd. Faltas";
            this.lblDiasFaltaVencidas.Visible = false;
            // 
            // nudDiasFaltaPerAquisitivo
            // 
            this.nudDiasFaltaPerAquisitivo.Location = new System.Drawing.Point(116, 153);
            this.nudDiasFaltaPerAquisitivo.Name = "nudDiasFaltaPerAquisitivo";
            this.nudDiasFaltaPerAquisitivo.Size = new System.Drawing.Size(91, 20);
            this.nudDiasFaltaPerAquisitivo.TabIndex = 203;
            this.nudDiasFaltaPerAquisitivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiasFaltaPerAquisitivo
            // 
            this.lblDiasFaltaPerAquisitivo.AutoSize = true;
            this.lblDiasFaltaPerAquisitivo.Location = new System.Drawing.Point(11, 157);
            this.lblDiasFaltaPerAquisitivo.Name = "lblDiasFaltaPerAquisitivo";
            this.lblDiasFaltaPerAquisitivo.Size = new System.Drawing.Size(99, 13);
            this.lblDiasFaltaPerAquisitivo.TabIndex = 204;
            this.lblDiasFaltaPerAquisitivo.Text = "Qtd. Faltas Período";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(243, 130);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 105;
            this.label10.Text = "(*)";
            // 
            // cbbFeriasEmDobro
            // 
            this.cbbFeriasEmDobro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFeriasEmDobro.FormattingEnabled = true;
            this.cbbFeriasEmDobro.Items.AddRange(new object[] {
            "",
            "Sim",
            "Não"});
            this.cbbFeriasEmDobro.Location = new System.Drawing.Point(116, 126);
            this.cbbFeriasEmDobro.Name = "cbbFeriasEmDobro";
            this.cbbFeriasEmDobro.Size = new System.Drawing.Size(122, 21);
            this.cbbFeriasEmDobro.TabIndex = 104;
            this.cbbFeriasEmDobro.Tag = "Férias em Dobro";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 103;
            this.label11.Text = "Férias em Dobro";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUltimoSalario
            // 
            this.txtUltimoSalario.Location = new System.Drawing.Point(116, 19);
            this.txtUltimoSalario.Name = "txtUltimoSalario";
            this.txtUltimoSalario.ReadOnly = true;
            this.txtUltimoSalario.Size = new System.Drawing.Size(91, 20);
            this.txtUltimoSalario.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Último Salário";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 13);
            this.label23.TabIndex = 82;
            this.label23.Text = "Início do Contrato";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataAvisoPrevio
            // 
            this.txtDataAvisoPrevio.BackColor = System.Drawing.Color.Transparent;
            this.txtDataAvisoPrevio.Location = new System.Drawing.Point(341, 179);
            this.txtDataAvisoPrevio.LockedDescription = null;
            this.txtDataAvisoPrevio.Name = "txtDataAvisoPrevio";
            this.txtDataAvisoPrevio.ReadOnly = false;
            this.txtDataAvisoPrevio.Size = new System.Drawing.Size(94, 21);
            this.txtDataAvisoPrevio.TabIndex = 98;
            this.txtDataAvisoPrevio.Tag = "";
            this.txtDataAvisoPrevio.ValidaFeriado = false;
            this.txtDataAvisoPrevio.ValidaMesOuDiaFechado = false;
            this.txtDataAvisoPrevio.Visible = false;
            this.txtDataAvisoPrevio.VisibleCalendar = false;
            // 
            // txtDataInicioContrato
            // 
            this.txtDataInicioContrato.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicioContrato.Location = new System.Drawing.Point(116, 45);
            this.txtDataInicioContrato.LockedDescription = null;
            this.txtDataInicioContrato.Name = "txtDataInicioContrato";
            this.txtDataInicioContrato.ReadOnly = true;
            this.txtDataInicioContrato.Size = new System.Drawing.Size(94, 21);
            this.txtDataInicioContrato.TabIndex = 81;
            this.txtDataInicioContrato.Tag = "Data da Criação";
            this.txtDataInicioContrato.ValidaFeriado = false;
            this.txtDataInicioContrato.ValidaMesOuDiaFechado = false;
            this.txtDataInicioContrato.VisibleCalendar = false;
            // 
            // lblDataAvisoPrevio
            // 
            this.lblDataAvisoPrevio.AutoSize = true;
            this.lblDataAvisoPrevio.Location = new System.Drawing.Point(277, 183);
            this.lblDataAvisoPrevio.Name = "lblDataAvisoPrevio";
            this.lblDataAvisoPrevio.Size = new System.Drawing.Size(66, 13);
            this.lblDataAvisoPrevio.TabIndex = 99;
            this.lblDataAvisoPrevio.Text = "Aviso Prévio";
            this.lblDataAvisoPrevio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataAvisoPrevio.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Data Rescisão";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPagarSaldo
            // 
            this.chkPagarSaldo.AutoSize = true;
            this.chkPagarSaldo.Location = new System.Drawing.Point(298, 21);
            this.chkPagarSaldo.Name = "chkPagarSaldo";
            this.chkPagarSaldo.Size = new System.Drawing.Size(134, 17);
            this.chkPagarSaldo.TabIndex = 97;
            this.chkPagarSaldo.Text = "Pagar Saldo de Salário";
            this.chkPagarSaldo.UseVisualStyleBackColor = true;
            // 
            // txtDataRescisaoContrato
            // 
            this.txtDataRescisaoContrato.BackColor = System.Drawing.Color.Transparent;
            this.txtDataRescisaoContrato.Location = new System.Drawing.Point(116, 72);
            this.txtDataRescisaoContrato.LockedDescription = null;
            this.txtDataRescisaoContrato.Name = "txtDataRescisaoContrato";
            this.txtDataRescisaoContrato.ReadOnly = false;
            this.txtDataRescisaoContrato.Size = new System.Drawing.Size(94, 21);
            this.txtDataRescisaoContrato.TabIndex = 84;
            this.txtDataRescisaoContrato.Tag = "Data da Rescisão";
            this.txtDataRescisaoContrato.ValidaFeriado = false;
            this.txtDataRescisaoContrato.ValidaMesOuDiaFechado = false;
            this.txtDataRescisaoContrato.VisibleCalendar = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(245, 216);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(73, 28);
            this.btnCancelar.TabIndex = 96;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(212, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "(*)";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(164, 216);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 28);
            this.btnOk.TabIndex = 95;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbbFeriasVencidas
            // 
            this.cbbFeriasVencidas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFeriasVencidas.FormattingEnabled = true;
            this.cbbFeriasVencidas.Items.AddRange(new object[] {
            "",
            "Sim",
            "Não"});
            this.cbbFeriasVencidas.Location = new System.Drawing.Point(116, 99);
            this.cbbFeriasVencidas.Name = "cbbFeriasVencidas";
            this.cbbFeriasVencidas.Size = new System.Drawing.Size(122, 21);
            this.cbbFeriasVencidas.TabIndex = 93;
            this.cbbFeriasVencidas.Tag = "Férias Vencidas";
            this.cbbFeriasVencidas.SelectedIndexChanged += new System.EventHandler(this.cbbFeriasVencidas_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 89;
            this.label5.Text = "Tipo Aviso Prévio";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 92;
            this.label8.Text = "Férias Vencidas";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTipoAviso
            // 
            this.cbbTipoAviso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAviso.FormattingEnabled = true;
            this.cbbTipoAviso.Items.AddRange(new object[] {
            "",
            "Trabalhado",
            "Idenizado"});
            this.cbbTipoAviso.Location = new System.Drawing.Point(116, 179);
            this.cbbTipoAviso.Name = "cbbTipoAviso";
            this.cbbTipoAviso.Size = new System.Drawing.Size(122, 21);
            this.cbbTipoAviso.TabIndex = 90;
            this.cbbTipoAviso.SelectedIndexChanged += new System.EventHandler(this.cbbTipoAviso_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(242, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 91;
            this.label6.Text = "(*)";
            // 
            // btnOkFechar
            // 
            this.btnOkFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkFechar.Location = new System.Drawing.Point(164, 216);
            this.btnOkFechar.Name = "btnOkFechar";
            this.btnOkFechar.Size = new System.Drawing.Size(73, 28);
            this.btnOkFechar.TabIndex = 102;
            this.btnOkFechar.Text = "FECHAR";
            this.btnOkFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOkFechar.UseVisualStyleBackColor = true;
            // 
            // frmDadosRescisao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(477, 260);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDadosRescisao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dados para Rescisão";
            this.Load += new System.EventHandler(this.frmDadosRescisao_Load);
            this.panel1.ResumeLayout(false);
            this.gbDadosRescisao.ResumeLayout(false);
            this.gbDadosRescisao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaVencidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasFaltaPerAquisitivo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbDadosRescisao;
        private System.Windows.Forms.NumericUpDown nudDiasFaltaVencidas;
        private System.Windows.Forms.Label lblDiasFaltaVencidas;
        private System.Windows.Forms.NumericUpDown nudDiasFaltaPerAquisitivo;
        private System.Windows.Forms.Label lblDiasFaltaPerAquisitivo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbbFeriasEmDobro;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtUltimoSalario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskDate txtDataAvisoPrevio;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicioContrato;
        private System.Windows.Forms.Label lblDataAvisoPrevio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkPagarSaldo;
        private _ixvivex.Tauro.Components.MaskDate txtDataRescisaoContrato;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox cbbFeriasVencidas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbbTipoAviso;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnOkFechar;
    }
}
