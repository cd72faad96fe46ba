namespace Contabilis
{
    partial class frmNetBankingRetencao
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetBankingRetencao));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnListFonteDespesa = new System.Windows.Forms.Button();
            this.mskFonteDespesa = new System.Windows.Forms.MaskedTextBox();
            this.lbObrigFonteDespesa = new System.Windows.Forms.Label();
            this.lblTituloFonteDespesa = new System.Windows.Forms.Label();
            this.lbObrigContaDespesa = new System.Windows.Forms.Label();
            this.lblContaDespesa = new System.Windows.Forms.Label();
            this.lbTituloContaDespesa = new System.Windows.Forms.Label();
            this.mskContaDespesa = new System.Windows.Forms.MaskedTextBox();
            this.btnContaDespesa = new System.Windows.Forms.Button();
            this.lblFonteDespesa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnContaBanco = new System.Windows.Forms.Button();
            this.lblContaBanco = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.mskContaBanco = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 54);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnComparativo;
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 35);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "Retenção";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(0, 244);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(521, 1);
            this.panel2.TabIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(431, 251);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(353, 251);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(0, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(506, 1);
            this.panel3.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mskFonteDespesa);
            this.groupBox1.Controls.Add(this.btnListFonteDespesa);
            this.groupBox1.Controls.Add(this.lbObrigFonteDespesa);
            this.groupBox1.Controls.Add(this.lblTituloFonteDespesa);
            this.groupBox1.Controls.Add(this.lbObrigContaDespesa);
            this.groupBox1.Controls.Add(this.lblContaDespesa);
            this.groupBox1.Controls.Add(this.lbTituloContaDespesa);
            this.groupBox1.Controls.Add(this.mskContaDespesa);
            this.groupBox1.Controls.Add(this.btnContaDespesa);
            this.groupBox1.Controls.Add(this.lblFonteDespesa);
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 89);
            this.groupBox1.TabIndex = 138;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informações Contábeis";
            // 
            // btnListFonteDespesa
            // 
            this.btnListFonteDespesa.AutoSize = true;
            this.btnListFonteDespesa.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListFonteDespesa.Location = new System.Drawing.Point(205, 53);
            this.btnListFonteDespesa.Name = "btnListFonteDespesa";
            this.btnListFonteDespesa.Size = new System.Drawing.Size(23, 22);
            this.btnListFonteDespesa.TabIndex = 3;
            this.btnListFonteDespesa.TabStop = false;
            this.btnListFonteDespesa.UseVisualStyleBackColor = true;
            this.btnListFonteDespesa.Click += new System.EventHandler(this.btnListFonteDespesa_Click);
            // 
            // mskFonteDespesa
            // 
            this.mskFonteDespesa.HidePromptOnLeave = true;
            this.mskFonteDespesa.Location = new System.Drawing.Point(96, 54);
            this.mskFonteDespesa.Mask = "9999999";
            this.mskFonteDespesa.Name = "mskFonteDespesa";
            this.mskFonteDespesa.PromptChar = ' ';
            this.mskFonteDespesa.Size = new System.Drawing.Size(110, 20);
            this.mskFonteDespesa.TabIndex = 2;
            this.mskFonteDespesa.Tag = "Fonte Recurso";
            this.mskFonteDespesa.TextChanged += new System.EventHandler(this.mskFonteDespesa_TextChanged);
            // 
            // lbObrigFonteDespesa
            // 
            this.lbObrigFonteDespesa.AutoSize = true;
            this.lbObrigFonteDespesa.ForeColor = System.Drawing.Color.Navy;
            this.lbObrigFonteDespesa.Location = new System.Drawing.Point(232, 57);
            this.lbObrigFonteDespesa.Name = "lbObrigFonteDespesa";
            this.lbObrigFonteDespesa.Size = new System.Drawing.Size(17, 13);
            this.lbObrigFonteDespesa.TabIndex = 152;
            this.lbObrigFonteDespesa.Text = "(*)";
            // 
            // lblTituloFonteDespesa
            // 
            this.lblTituloFonteDespesa.AutoSize = true;
            this.lblTituloFonteDespesa.Location = new System.Drawing.Point(4, 57);
            this.lblTituloFonteDespesa.Name = "lblTituloFonteDespesa";
            this.lblTituloFonteDespesa.Size = new System.Drawing.Size(92, 13);
            this.lblTituloFonteDespesa.TabIndex = 151;
            this.lblTituloFonteDespesa.Text = "Fonte de Recurso";
            this.lblTituloFonteDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbObrigContaDespesa
            // 
            this.lbObrigContaDespesa.AutoSize = true;
            this.lbObrigContaDespesa.ForeColor = System.Drawing.Color.Navy;
            this.lbObrigContaDespesa.Location = new System.Drawing.Point(232, 31);
            this.lbObrigContaDespesa.Name = "lbObrigContaDespesa";
            this.lbObrigContaDespesa.Size = new System.Drawing.Size(17, 13);
            this.lbObrigContaDespesa.TabIndex = 149;
            this.lbObrigContaDespesa.Text = "(*)";
            // 
            // lblContaDespesa
            // 
            this.lblContaDespesa.AutoSize = true;
            this.lblContaDespesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblContaDespesa.Location = new System.Drawing.Point(248, 30);
            this.lblContaDespesa.Name = "lblContaDespesa";
            this.lblContaDespesa.Size = new System.Drawing.Size(74, 12);
            this.lblContaDespesa.TabIndex = 147;
            this.lblContaDespesa.Tag = "*";
            this.lblContaDespesa.Text = "Listagem Padrão";
            // 
            // lbTituloContaDespesa
            // 
            this.lbTituloContaDespesa.AutoSize = true;
            this.lbTituloContaDespesa.Location = new System.Drawing.Point(20, 29);
            this.lbTituloContaDespesa.Name = "lbTituloContaDespesa";
            this.lbTituloContaDespesa.Size = new System.Drawing.Size(76, 13);
            this.lbTituloContaDespesa.TabIndex = 146;
            this.lbTituloContaDespesa.Text = "Conta Contábil";
            this.lbTituloContaDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskContaDespesa
            // 
            this.mskContaDespesa.HidePromptOnLeave = true;
            this.mskContaDespesa.Location = new System.Drawing.Point(96, 26);
            this.mskContaDespesa.Mask = "99999999999999999999";
            this.mskContaDespesa.Name = "mskContaDespesa";
            this.mskContaDespesa.PromptChar = ' ';
            this.mskContaDespesa.Size = new System.Drawing.Size(110, 20);
            this.mskContaDespesa.TabIndex = 0;
            this.mskContaDespesa.Tag = "Conta Despesa";
            this.mskContaDespesa.TextChanged += new System.EventHandler(this.mskContaDespesa_TextChanged);
            // 
            // btnContaDespesa
            // 
            this.btnContaDespesa.AutoSize = true;
            this.btnContaDespesa.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnContaDespesa.Location = new System.Drawing.Point(205, 25);
            this.btnContaDespesa.Name = "btnContaDespesa";
            this.btnContaDespesa.Size = new System.Drawing.Size(23, 22);
            this.btnContaDespesa.TabIndex = 1;
            this.btnContaDespesa.TabStop = false;
            this.btnContaDespesa.UseVisualStyleBackColor = true;
            this.btnContaDespesa.Click += new System.EventHandler(this.btnContaDespesa_Click);
            // 
            // lblFonteDespesa
            // 
            this.lblFonteDespesa.AutoSize = true;
            this.lblFonteDespesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblFonteDespesa.Location = new System.Drawing.Point(248, 57);
            this.lblFonteDespesa.Name = "lblFonteDespesa";
            this.lblFonteDespesa.Size = new System.Drawing.Size(74, 12);
            this.lblFonteDespesa.TabIndex = 154;
            this.lblFonteDespesa.Tag = "*";
            this.lblFonteDespesa.Text = "Listagem Padrão";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(232, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 276;
            this.label3.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 275;
            this.label1.Text = "Valor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(96, 47);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 2;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnContaBanco
            // 
            this.btnContaBanco.AutoSize = true;
            this.btnContaBanco.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnContaBanco.Location = new System.Drawing.Point(205, 20);
            this.btnContaBanco.Name = "btnContaBanco";
            this.btnContaBanco.Size = new System.Drawing.Size(23, 22);
            this.btnContaBanco.TabIndex = 1;
            this.btnContaBanco.TabStop = false;
            this.btnContaBanco.UseVisualStyleBackColor = true;
            this.btnContaBanco.Click += new System.EventHandler(this.btnContaBanco_Click);
            // 
            // lblContaBanco
            // 
            this.lblContaBanco.AutoSize = true;
            this.lblContaBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaBanco.Location = new System.Drawing.Point(248, 27);
            this.lblContaBanco.Name = "lblContaBanco";
            this.lblContaBanco.Size = new System.Drawing.Size(74, 12);
            this.lblContaBanco.TabIndex = 280;
            this.lblContaBanco.Tag = "*";
            this.lblContaBanco.Text = "Listagem Padrão";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 279;
            this.label10.Text = "Conta Bancária";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(232, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 278;
            this.label26.Text = "(*)";
            // 
            // mskContaBanco
            // 
            this.mskContaBanco.HidePromptOnLeave = true;
            this.mskContaBanco.Location = new System.Drawing.Point(96, 21);
            this.mskContaBanco.Mask = "99999999999999999999";
            this.mskContaBanco.Name = "mskContaBanco";
            this.mskContaBanco.PromptChar = ' ';
            this.mskContaBanco.Size = new System.Drawing.Size(110, 20);
            this.mskContaBanco.TabIndex = 0;
            this.mskContaBanco.Tag = "Conta Banco";
            this.mskContaBanco.TextChanged += new System.EventHandler(this.mskContaBanco_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mskContaBanco);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnContaBanco);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblContaBanco);
            this.groupBox2.Controls.Add(this.txtValor);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Location = new System.Drawing.Point(10, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 82);
            this.groupBox2.TabIndex = 139;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informações Financeiras";
            // 
            // frmNetBankingRetencao
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(515, 282);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetBankingRetencao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retenção";
            this.Load += new System.EventHandler(this.frmNetBankingRetencao_Load);
            this.Shown += new System.EventHandler(this.frmNetBankingRetencao_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnListFonteDespesa;
        private System.Windows.Forms.MaskedTextBox mskFonteDespesa;
        private System.Windows.Forms.Label lbObrigFonteDespesa;
        private System.Windows.Forms.Label lblTituloFonteDespesa;
        private System.Windows.Forms.Label lbObrigContaDespesa;
        private System.Windows.Forms.Label lblContaDespesa;
        private System.Windows.Forms.Label lbTituloContaDespesa;
        private System.Windows.Forms.MaskedTextBox mskContaDespesa;
        private System.Windows.Forms.Button btnContaDespesa;
        private System.Windows.Forms.Label lblFonteDespesa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Button btnContaBanco;
        private System.Windows.Forms.Label lblContaBanco;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox mskContaBanco;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
