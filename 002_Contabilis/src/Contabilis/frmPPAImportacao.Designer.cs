namespace Contabilis
{
    partial class frmPPAImportacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPPAImportacao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.lblPPAOrigem = new System.Windows.Forms.Label();
            this.cboPPAOrigem = new System.Windows.Forms.ComboBox();
            this.lblAnoPPA = new System.Windows.Forms.Label();
            this.txtAnoPPA = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblLei = new System.Windows.Forms.Label();
            this.txtLei = new System.Windows.Forms.TextBox();
            this.chkEstrutura = new System.Windows.Forms.CheckBox();
            this.chkReceita = new System.Windows.Forms.CheckBox();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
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
            this.lblTitulo.Text = "Abertura do PPA";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Abre o novo PPA da entidade importando do PPA de origem a estrutura (órgãos, unidades, programas e ações) e a receita.";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 48);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(496, 30);
            // 
            // lblPPAOrigem
            // 
            this.lblPPAOrigem.AutoSize = true;
            this.lblPPAOrigem.Location = new System.Drawing.Point(12, 88);
            this.lblPPAOrigem.Name = "lblPPAOrigem";
            this.lblPPAOrigem.Text = "PPA de origem";
            // 
            // cboPPAOrigem
            // 
            this.cboPPAOrigem.Location = new System.Drawing.Point(12, 104);
            this.cboPPAOrigem.Name = "cboPPAOrigem";
            this.cboPPAOrigem.Size = new System.Drawing.Size(240, 21);
            this.cboPPAOrigem.TabIndex = 1;
            this.cboPPAOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAnoPPA
            // 
            this.lblAnoPPA.AutoSize = true;
            this.lblAnoPPA.Location = new System.Drawing.Point(270, 88);
            this.lblAnoPPA.Name = "lblAnoPPA";
            this.lblAnoPPA.Text = "Ano inicial do novo PPA";
            // 
            // txtAnoPPA
            // 
            this.txtAnoPPA.Location = new System.Drawing.Point(270, 104);
            this.txtAnoPPA.Name = "txtAnoPPA";
            this.txtAnoPPA.Size = new System.Drawing.Size(90, 21);
            this.txtAnoPPA.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 132);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome do novo PPA";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(12, 148);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(240, 21);
            this.txtNome.TabIndex = 3;
            // 
            // lblLei
            // 
            this.lblLei.AutoSize = true;
            this.lblLei.Location = new System.Drawing.Point(270, 132);
            this.lblLei.Name = "lblLei";
            this.lblLei.Text = "Lei";
            // 
            // txtLei
            // 
            this.txtLei.Location = new System.Drawing.Point(270, 148);
            this.txtLei.Name = "txtLei";
            this.txtLei.Size = new System.Drawing.Size(90, 21);
            this.txtLei.TabIndex = 4;
            // 
            // chkEstrutura
            // 
            this.chkEstrutura.AutoSize = true;
            this.chkEstrutura.Checked = true;
            this.chkEstrutura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstrutura.Location = new System.Drawing.Point(12, 180);
            this.chkEstrutura.Name = "chkEstrutura";
            this.chkEstrutura.TabIndex = 5;
            this.chkEstrutura.Text = "Importar a estrutura (órgãos, unidades orçamentárias, programas e ações)";
            // 
            // chkReceita
            // 
            this.chkReceita.AutoSize = true;
            this.chkReceita.Checked = true;
            this.chkReceita.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReceita.Location = new System.Drawing.Point(12, 202);
            this.chkReceita.Name = "chkReceita";
            this.chkReceita.TabIndex = 6;
            this.chkReceita.Text = "Importar os elementos e as previsões da receita";
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 226);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnImportar
            // 
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.btnImportar.Location = new System.Drawing.Point(352, 252);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(75, 26);
            this.btnImportar.TabIndex = 7;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 252);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 8;
            // 
            // frmPPAImportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 290);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.cboPPAOrigem);
            this.Controls.Add(this.lblPPAOrigem);
            this.Controls.Add(this.txtAnoPPA);
            this.Controls.Add(this.lblAnoPPA);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtLei);
            this.Controls.Add(this.lblLei);
            this.Controls.Add(this.chkEstrutura);
            this.Controls.Add(this.chkReceita);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPPAImportacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abertura do PPA";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPPAImportacao_KeyUp);
            this.Load += new System.EventHandler(this.frmPPAImportacao_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.Label lblPPAOrigem;
        private System.Windows.Forms.ComboBox cboPPAOrigem;
        private System.Windows.Forms.Label lblAnoPPA;
        private System.Windows.Forms.TextBox txtAnoPPA;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblLei;
        private System.Windows.Forms.TextBox txtLei;
        private System.Windows.Forms.CheckBox chkEstrutura;
        private System.Windows.Forms.CheckBox chkReceita;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnFechar;
    }
}
