namespace Contabilis
{
    partial class frmAberturaExercicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAberturaExercicio));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.lblExercicioAtual = new System.Windows.Forms.Label();
            this.txtExercicioAtual = new System.Windows.Forms.TextBox();
            this.lblExercicioNovo = new System.Windows.Forms.Label();
            this.txtExercicioNovo = new System.Windows.Forms.TextBox();
            this.chkEstrutura = new System.Windows.Forms.CheckBox();
            this.chkElementos = new System.Windows.Forms.CheckBox();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnAbrir = new System.Windows.Forms.Button();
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
            this.lblTitulo.Text = "Abertura do Exercício";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Abre o exercício seguinte para a entidade, com os parâmetros do exercício atual (o orçamento em elaboração).";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 48);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(496, 30);
            // 
            // lblExercicioAtual
            // 
            this.lblExercicioAtual.AutoSize = true;
            this.lblExercicioAtual.Location = new System.Drawing.Point(12, 88);
            this.lblExercicioAtual.Name = "lblExercicioAtual";
            this.lblExercicioAtual.Text = "Exercício atual";
            // 
            // txtExercicioAtual
            // 
            this.txtExercicioAtual.Location = new System.Drawing.Point(12, 104);
            this.txtExercicioAtual.Name = "txtExercicioAtual";
            this.txtExercicioAtual.ReadOnly = true;
            this.txtExercicioAtual.Size = new System.Drawing.Size(80, 20);
            this.txtExercicioAtual.TabStop = false;
            // 
            // lblExercicioNovo
            // 
            this.lblExercicioNovo.AutoSize = true;
            this.lblExercicioNovo.Location = new System.Drawing.Point(110, 88);
            this.lblExercicioNovo.Name = "lblExercicioNovo";
            this.lblExercicioNovo.Text = "Exercício a abrir";
            // 
            // txtExercicioNovo
            // 
            this.txtExercicioNovo.Location = new System.Drawing.Point(110, 104);
            this.txtExercicioNovo.MaxLength = 4;
            this.txtExercicioNovo.Name = "txtExercicioNovo";
            this.txtExercicioNovo.Size = new System.Drawing.Size(80, 20);
            this.txtExercicioNovo.TabIndex = 1;
            // 
            // chkEstrutura
            // 
            this.chkEstrutura.AutoSize = true;
            this.chkEstrutura.Checked = true;
            this.chkEstrutura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstrutura.Location = new System.Drawing.Point(12, 136);
            this.chkEstrutura.Name = "chkEstrutura";
            this.chkEstrutura.TabIndex = 2;
            this.chkEstrutura.Text = "Copiar a estrutura do orçamento (órgãos, unidades orçamentárias e programas)";
            // 
            // chkElementos
            // 
            this.chkElementos.AutoSize = true;
            this.chkElementos.Checked = true;
            this.chkElementos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkElementos.Location = new System.Drawing.Point(12, 158);
            this.chkElementos.Name = "chkElementos";
            this.chkElementos.TabIndex = 3;
            this.chkElementos.Text = "Copiar os elementos da despesa e da receita";
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 186);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnAbrir
            // 
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.UseVisualStyleBackColor = true;
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            this.btnAbrir.Location = new System.Drawing.Point(352, 212);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(75, 26);
            this.btnAbrir.TabIndex = 4;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 212);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 5;
            // 
            // frmAberturaExercicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnAbrir);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.chkElementos);
            this.Controls.Add(this.chkEstrutura);
            this.Controls.Add(this.txtExercicioNovo);
            this.Controls.Add(this.lblExercicioNovo);
            this.Controls.Add(this.txtExercicioAtual);
            this.Controls.Add(this.lblExercicioAtual);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAberturaExercicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abertura do Exercício";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAberturaExercicio_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.Label lblExercicioAtual;
        private System.Windows.Forms.TextBox txtExercicioAtual;
        private System.Windows.Forms.Label lblExercicioNovo;
        private System.Windows.Forms.TextBox txtExercicioNovo;
        private System.Windows.Forms.CheckBox chkEstrutura;
        private System.Windows.Forms.CheckBox chkElementos;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnAbrir;
        private System.Windows.Forms.Button btnFechar;
    }
}
