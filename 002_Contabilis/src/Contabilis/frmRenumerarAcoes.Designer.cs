namespace Contabilis
{
    partial class frmRenumerarAcoes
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenumerarAcoes));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.lblAcao = new System.Windows.Forms.Label();
            this.txtAcao = new System.Windows.Forms.TextBox();
            this.lblAcaoNova = new System.Windows.Forms.Label();
            this.txtAcaoNova = new System.Windows.Forms.TextBox();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnRenumerar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(520, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Renumerar Ações";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "O código da ação passa ao novo em todo o exercício: a ação, as dotações, os cronogramas, os créditos, os bloqueios e os empenhos.";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 48);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(496, 30);
            // 
            // lblAcao
            // 
            this.lblAcao.AutoSize = true;
            this.lblAcao.Location = new System.Drawing.Point(12, 88);
            this.lblAcao.Name = "lblAcao";
            this.lblAcao.Text = "Ação atual";
            // 
            // txtAcao
            // 
            this.txtAcao.Location = new System.Drawing.Point(12, 104);
            this.txtAcao.Name = "txtAcao";
            this.txtAcao.Size = new System.Drawing.Size(90, 21);
            this.txtAcao.TabIndex = 1;
            // 
            // lblAcaoNova
            // 
            this.lblAcaoNova.AutoSize = true;
            this.lblAcaoNova.Location = new System.Drawing.Point(120, 88);
            this.lblAcaoNova.Name = "lblAcaoNova";
            this.lblAcaoNova.Text = "Novo código";
            // 
            // txtAcaoNova
            // 
            this.txtAcaoNova.Location = new System.Drawing.Point(120, 104);
            this.txtAcaoNova.Name = "txtAcaoNova";
            this.txtAcaoNova.Size = new System.Drawing.Size(90, 21);
            this.txtAcaoNova.TabIndex = 2;
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 136);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnRenumerar
            // 
            this.btnRenumerar.Text = "Renumerar";
            this.btnRenumerar.UseVisualStyleBackColor = true;
            this.btnRenumerar.Click += new System.EventHandler(this.btnRenumerar_Click);
            this.btnRenumerar.Location = new System.Drawing.Point(352, 162);
            this.btnRenumerar.Name = "btnRenumerar";
            this.btnRenumerar.Size = new System.Drawing.Size(75, 26);
            this.btnRenumerar.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 162);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 4;
            // 
            // frmRenumerarAcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnRenumerar);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.txtAcao);
            this.Controls.Add(this.lblAcao);
            this.Controls.Add(this.txtAcaoNova);
            this.Controls.Add(this.lblAcaoNova);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRenumerarAcoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Renumerar Ações";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRenumerarAcoes_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.Label lblAcao;
        private System.Windows.Forms.TextBox txtAcao;
        private System.Windows.Forms.Label lblAcaoNova;
        private System.Windows.Forms.TextBox txtAcaoNova;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnRenumerar;
        private System.Windows.Forms.Button btnFechar;
    }
}
