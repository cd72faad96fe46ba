namespace Contabilis
{
    partial class frmAprovacaoSDAprovacao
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAprovacaoSDAprovacao));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.mskDataAprovacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Controls.Add(this.lblDescricao);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(420, 54);
            this.panel1.TabIndex = 0;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Name = "panel1";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(10, 7);
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Aprovação";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 30);
            this.lblDescricao.Size = new System.Drawing.Size(396, 20);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "";
            this.lblDescricao.AutoSize = false;
            this.lblDescricao.Name = "lblDescricao";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 53);
            this.panel3.Size = new System.Drawing.Size(420, 1);
            this.panel3.TabIndex = 1;
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 169);
            this.panel2.Size = new System.Drawing.Size(420, 1);
            this.panel2.TabIndex = 2;
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Name = "panel2";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 178);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(332, 178);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 68);
            this.lblData.AutoSize = true;
            this.lblData.TabIndex = 5;
            this.lblData.Text = "Data da Aprovação";
            this.lblData.Name = "lblData";
            // 
            // mskDataAprovacao
            // 
            this.mskDataAprovacao.Location = new System.Drawing.Point(120, 64);
            this.mskDataAprovacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAprovacao.TabIndex = 6;
            this.mskDataAprovacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAprovacao.ValidaFeriado = false;
            this.mskDataAprovacao.ValidaMesOuDiaFechado = false;
            this.mskDataAprovacao.Name = "mskDataAprovacao";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 94);
            this.label10.AutoSize = true;
            this.label10.TabIndex = 7;
            this.label10.Text = "Motivo";
            this.label10.Name = "label10";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(12, 110);
            this.txtMotivo.Size = new System.Drawing.Size(394, 50);
            this.txtMotivo.TabIndex = 8;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.MaxLength = 1000;
            this.txtMotivo.Name = "txtMotivo";
            // 
            // frmAprovacaoSDAprovacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.mskDataAprovacao);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMotivo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.Name = "frmAprovacaoSDAprovacao";
            this.Text = "Aprovação";
            this.Load += new System.EventHandler(this.frmAprovacaoSDAprovacao_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskDataAprovacao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMotivo;
    }
}
