namespace Contabilis.LicitacaoContrato
{
    partial class frmAprovacaoSDEmOcorrencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAprovacaoSDEmOcorrencia));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblVarias = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.clbCampos = new System.Windows.Forms.CheckedListBox();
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
            this.panel1.Size = new System.Drawing.Size(460, 54);
            this.panel1.TabIndex = 0;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Name = "panel1";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(10, 7);
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Em Ocorrência";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 30);
            this.lblDescricao.Size = new System.Drawing.Size(436, 20);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "A solicitação volta ao solicitante para corrigir os campos marcados.";
            this.lblDescricao.AutoSize = false;
            this.lblDescricao.Name = "lblDescricao";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 53);
            this.panel3.Size = new System.Drawing.Size(460, 1);
            this.panel3.TabIndex = 1;
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 359);
            this.panel2.Size = new System.Drawing.Size(460, 1);
            this.panel2.TabIndex = 2;
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Name = "panel2";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 368);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(372, 368);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblVarias
            // 
            this.lblVarias.Location = new System.Drawing.Point(12, 62);
            this.lblVarias.AutoSize = true;
            this.lblVarias.TabIndex = 5;
            this.lblVarias.Text = "A mesma ocorrência vale para todas as solicitações marcadas.";
            this.lblVarias.ForeColor = System.Drawing.Color.Navy;
            this.lblVarias.Name = "lblVarias";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 82);
            this.label10.AutoSize = true;
            this.label10.TabIndex = 6;
            this.label10.Text = "Descrição da ocorrência";
            this.label10.Name = "label10";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 98);
            this.txtDescricao.Size = new System.Drawing.Size(434, 60);
            this.txtDescricao.TabIndex = 7;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.MaxLength = 1000;
            this.txtDescricao.Name = "txtDescricao";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 166);
            this.label11.AutoSize = true;
            this.label11.TabIndex = 8;
            this.label11.Text = "Campos que o solicitante poderá corrigir";
            this.label11.Name = "label11";
            // 
            // clbCampos
            // 
            this.clbCampos.Location = new System.Drawing.Point(12, 182);
            this.clbCampos.Size = new System.Drawing.Size(434, 168);
            this.clbCampos.TabIndex = 9;
            this.clbCampos.CheckOnClick = true;
            this.clbCampos.MultiColumn = true;
            this.clbCampos.ColumnWidth = 210;
            this.clbCampos.Name = "clbCampos";
            // 
            // frmAprovacaoSDEmOcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblVarias);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.clbCampos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.CancelButton = this.btnCancelar;
            this.Name = "frmAprovacaoSDEmOcorrencia";
            this.Text = "Em Ocorrência";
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
        private System.Windows.Forms.Label lblVarias;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckedListBox clbCampos;
    }
}
