namespace Contabilis
{
    partial class frmRecalcularLancamentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecalcularLancamentos));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.gridLiquidacoes = new System.Windows.Forms.DataGridView();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnRecalcular = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiquidacoes)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(620, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Recalcular Lançamentos";
            // 
            // lblMes
            // 
            this.lblMes.Text = "Mês";
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 52);
            this.lblMes.Name = "lblMes";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            this.cbbMes.Location = new System.Drawing.Point(50, 48);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(130, 21);
            this.cbbMes.TabIndex = 1;
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Os eventos contábeis das liquidações do mês são gerados de novo pelos itens do evento.";
            this.lblInformativo.AutoSize = true;
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(200, 52);
            this.lblInformativo.Name = "lblInformativo";
            // 
            // gridLiquidacoes
            // 
            this.gridLiquidacoes.AllowUserToAddRows = false;
            this.gridLiquidacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridLiquidacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLiquidacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLiquidacoes.ReadOnly = true;
            this.gridLiquidacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridLiquidacoes.Location = new System.Drawing.Point(12, 78);
            this.gridLiquidacoes.Name = "gridLiquidacoes";
            this.gridLiquidacoes.Size = new System.Drawing.Size(596, 270);
            this.gridLiquidacoes.TabIndex = 2;
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 364);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnRecalcular
            // 
            this.btnRecalcular.Text = "Recalcular";
            this.btnRecalcular.UseVisualStyleBackColor = true;
            this.btnRecalcular.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnRecalcular.Click += new System.EventHandler(this.btnRecalcular_Click);
            this.btnRecalcular.Location = new System.Drawing.Point(452, 358);
            this.btnRecalcular.Name = "btnRecalcular";
            this.btnRecalcular.Size = new System.Drawing.Size(75, 26);
            this.btnRecalcular.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(533, 358);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 4;
            // 
            // frmRecalcularLancamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnRecalcular);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.gridLiquidacoes);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.cbbMes);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRecalcularLancamentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recalcular Lançamentos";
            this.Load += new System.EventHandler(this.frmRecalcularLancamentos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRecalcularLancamentos_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridLiquidacoes)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.DataGridView gridLiquidacoes;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnRecalcular;
        private System.Windows.Forms.Button btnFechar;
    }
}
