namespace Contabilis
{
    /// <summary>
    /// Encerramento do mês do RH: a disposição dos controles (o mês, o check list e os botões).
    /// </summary>
    public partial class frmEncerramentoMesRH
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
            this.pnMes = new System.Windows.Forms.Panel();
            this.lblMes = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.pnMes.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Encerramento do Mês - RH";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(210, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(620, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Text = "Mês a encerrar";
            this.lblMes.Location = new System.Drawing.Point(10, 8);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(400, 13);
            this.lblMes.TabIndex = 3;
            // 
            // pnMes
            // 
            this.pnMes.Controls.Add(this.lblMes);
            this.pnMes.Location = new System.Drawing.Point(0, 30);
            this.pnMes.Name = "pnMes";
            this.pnMes.Size = new System.Drawing.Size(620, 34);
            this.pnMes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMes.TabIndex = 4;
            // 
            // btnCheckList
            // 
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Location = new System.Drawing.Point(10, 8);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(100, 23);
            this.btnCheckList.TabIndex = 5;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Location = new System.Drawing.Point(122, 8);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(100, 23);
            this.btnDetalhar.TabIndex = 6;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Location = new System.Drawing.Point(234, 8);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 23);
            this.btnConfirmar.TabIndex = 7;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btnCheckList);
            this.pnBotoes.Controls.Add(this.btnDetalhar);
            this.pnBotoes.Controls.Add(this.btnConfirmar);
            this.pnBotoes.Location = new System.Drawing.Point(0, 64);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(620, 40);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.TabIndex = 8;
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            this.gridCheckList.AllowUserToResizeRows = false;
            this.gridCheckList.AutoGenerateColumns = false;
            this.gridCheckList.BackgroundColor = System.Drawing.Color.White;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.RowHeadersVisible = false;
            this.gridCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckList.Location = new System.Drawing.Point(10, 18);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(600, 220);
            this.gridCheckList.TabIndex = 9;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridCheckList);
            this.groupBox1.Location = new System.Drawing.Point(0, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 260);
            this.groupBox1.Text = "Check List do Encerramento";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.TabIndex = 10;
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.HeaderText = "Ação";
            this.acao.Name = "acao";
            this.acao.Width = 440;
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.Width = 100;
            this.status.ReadOnly = true;
            // 
            // frmEncerramentoMesRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnBotoes);
            this.Controls.Add(this.pnMes);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmEncerramentoMesRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encerramento do Mês - RH";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEncerramentoMesRH_KeyUp);
            this.Load += new System.EventHandler(this.frmEncerramentoMesRH_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.pnMes.ResumeLayout(false);
            this.pnMes.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnMes;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
    }
}
