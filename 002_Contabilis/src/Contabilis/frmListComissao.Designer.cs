namespace Contabilis
{
    partial class frmListComissao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListComissao));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tpComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipofundamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(760, 34);
            this.panel1.TabIndex = 0;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 0;
            this.label1.Text = "Buscar";
            this.label1.Name = "label1";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtBuscar.Location = new System.Drawing.Point(59, 5);
            this.txtBuscar.Size = new System.Drawing.Size(590, 21);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBuscar.Location = new System.Drawing.Point(660, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_comissao,
            this.ds_tpComissao,
            this.nm_tipofundamento,
            this.nm_comissao,
            this.dt_inicio,
            this.dt_fim});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellDoubleClick);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_comissao
            // 
            this.nu_comissao.HeaderText = "Número";
            this.nu_comissao.DataPropertyName = "nu_comissao";
            this.nu_comissao.Width = 70;
            this.nu_comissao.ReadOnly = true;
            this.nu_comissao.Name = "nu_comissao";
            // 
            // ds_tpComissao
            // 
            this.ds_tpComissao.HeaderText = "Tipo";
            this.ds_tpComissao.DataPropertyName = "ds_tpComissao";
            this.ds_tpComissao.Width = 110;
            this.ds_tpComissao.ReadOnly = true;
            this.ds_tpComissao.Name = "ds_tpComissao";
            // 
            // nm_tipofundamento
            // 
            this.nm_tipofundamento.HeaderText = "Fundamento";
            this.nm_tipofundamento.DataPropertyName = "nm_tipofundamento";
            this.nm_tipofundamento.Width = 110;
            this.nm_tipofundamento.ReadOnly = true;
            this.nm_tipofundamento.Name = "nm_tipofundamento";
            // 
            // nm_comissao
            // 
            this.nm_comissao.HeaderText = "Nome";
            this.nm_comissao.DataPropertyName = "nm_comissao";
            this.nm_comissao.Width = 250;
            this.nm_comissao.ReadOnly = true;
            this.nm_comissao.Name = "nm_comissao";
            // 
            // dt_inicio
            // 
            this.dt_inicio.HeaderText = "Início";
            this.dt_inicio.DataPropertyName = "dt_inicio";
            this.dt_inicio.Width = 80;
            this.dt_inicio.ReadOnly = true;
            this.dt_inicio.Name = "dt_inicio";
            // 
            // dt_fim
            // 
            this.dt_fim.HeaderText = "Fim";
            this.dt_fim.DataPropertyName = "dt_fim";
            this.dt_fim.Width = 80;
            this.dt_fim.ReadOnly = true;
            this.dt_fim.Name = "dt_fim";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.btnCancelar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 402);
            this.panel2.Size = new System.Drawing.Size(760, 36);
            this.panel2.TabIndex = 2;
            this.panel2.Name = "panel2";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.Location = new System.Drawing.Point(580, 6);
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelar.Location = new System.Drawing.Point(666, 6);
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Name = "btnCancelar";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsContador});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Name = "statusStrip";
            // 
            // tsContador
            // 
            this.tsContador.Text = "";
            this.tsContador.Name = "tsContador";
            // 
            // frmListComissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.gridConsulta);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.CancelButton = this.btnCancelar;
            this.Name = "frmListComissao";
            this.Text = "Listagem de Comissões";
            this.Load += new System.EventHandler(this.frmLista_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_comissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tpComissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipofundamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_comissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
