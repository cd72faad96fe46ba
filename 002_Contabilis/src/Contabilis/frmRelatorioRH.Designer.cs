namespace Contabilis
{
    /// <summary>
    /// Relatórios do RH: a disposição dos controles (as abas com um botão de opção por relatório, o mês, filtrar e imprimir).
    /// </summary>
    public partial class frmRelatorioRH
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
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lbl_cbbMes = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabFolha = new System.Windows.Forms.TabPage();
            this.rbContraCheque = new System.Windows.Forms.RadioButton();
            this.rbResumoFolha = new System.Windows.Forms.RadioButton();
            this.rbFuncionarioLotacao = new System.Windows.Forms.RadioButton();
            this.pnTopo.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabFolha.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Relatórios do RH";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(230, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // lbl_cbbMes
            // 
            this.lbl_cbbMes.AutoSize = true;
            this.lbl_cbbMes.Location = new System.Drawing.Point(10, 11);
            this.lbl_cbbMes.Name = "lbl_cbbMes";
            this.lbl_cbbMes.Size = new System.Drawing.Size(36, 13);
            this.lbl_cbbMes.Text = "Mês";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(50, 8);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(130, 21);
            this.cbbMes.TabIndex = 3;
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.AutoSize = true;
            this.lblRelatorio.Text = "Contracheque";
            this.lblRelatorio.Location = new System.Drawing.Point(192, 8);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(300, 13);
            this.lblRelatorio.TabIndex = 4;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Location = new System.Drawing.Point(10, 37);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(90, 23);
            this.btnFiltrar.TabIndex = 5;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Location = new System.Drawing.Point(112, 37);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 23);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lbl_cbbMes);
            this.pnBotoes.Controls.Add(this.cbbMes);
            this.pnBotoes.Controls.Add(this.lblRelatorio);
            this.pnBotoes.Controls.Add(this.btnFiltrar);
            this.pnBotoes.Controls.Add(this.btnImprimir);
            this.pnBotoes.Location = new System.Drawing.Point(0, 30);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(640, 70);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.TabIndex = 7;
            // 
            // rbContraCheque
            // 
            this.rbContraCheque.AutoSize = true;
            this.rbContraCheque.Text = "Contracheque";
            this.rbContraCheque.Tag = "relContraCheque.frx";
            this.rbContraCheque.Checked = true;
            this.rbContraCheque.Location = new System.Drawing.Point(10, 8);
            this.rbContraCheque.Name = "rbContraCheque";
            this.rbContraCheque.Size = new System.Drawing.Size(400, 20);
            this.rbContraCheque.TabIndex = 8;
            // 
            // rbResumoFolha
            // 
            this.rbResumoFolha.AutoSize = true;
            this.rbResumoFolha.Text = "Resumo da Folha de Pagamento";
            this.rbResumoFolha.Tag = "relResumoFolhaPagamento.frx";
            this.rbResumoFolha.Location = new System.Drawing.Point(10, 36);
            this.rbResumoFolha.Name = "rbResumoFolha";
            this.rbResumoFolha.Size = new System.Drawing.Size(400, 20);
            this.rbResumoFolha.TabIndex = 9;
            // 
            // rbFuncionarioLotacao
            // 
            this.rbFuncionarioLotacao.AutoSize = true;
            this.rbFuncionarioLotacao.Text = "Funcionários por Lotação";
            this.rbFuncionarioLotacao.Tag = "relFuncionarioLotacao.frx";
            this.rbFuncionarioLotacao.Location = new System.Drawing.Point(10, 64);
            this.rbFuncionarioLotacao.Name = "rbFuncionarioLotacao";
            this.rbFuncionarioLotacao.Size = new System.Drawing.Size(400, 20);
            this.rbFuncionarioLotacao.TabIndex = 10;
            // 
            // tabFolha
            // 
            this.tabFolha.Controls.Add(this.rbContraCheque);
            this.tabFolha.Controls.Add(this.rbResumoFolha);
            this.tabFolha.Controls.Add(this.rbFuncionarioLotacao);
            this.tabFolha.Location = new System.Drawing.Point(4, 22);
            this.tabFolha.Name = "tabFolha";
            this.tabFolha.Size = new System.Drawing.Size(860, 96);
            this.tabFolha.Text = "Folha de Pagamento";
            this.tabFolha.UseVisualStyleBackColor = true;
            this.tabFolha.TabIndex = 11;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Controls.Add(this.tabFolha);
            this.tabRelatorios.Location = new System.Drawing.Point(0, 100);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.Size = new System.Drawing.Size(640, 280);
            this.tabRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRelatorios.TabIndex = 12;
            // 
            // frmRelatorioRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmRelatorioRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios do RH";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioRH_KeyUp);
            this.tabFolha.ResumeLayout(false);
            this.tabFolha.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lbl_cbbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.TabPage tabFolha;
        private System.Windows.Forms.RadioButton rbContraCheque;
        private System.Windows.Forms.RadioButton rbResumoFolha;
        private System.Windows.Forms.RadioButton rbFuncionarioLotacao;
    }
}
