namespace Contabilis
{
    partial class frmListSolicitacaoDespesaPed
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListSolicitacaoDespesaPed));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidGestora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.chk,
            this.cd_solicitacao,
            this.dt_solicitacao,
            this.nm_unidGestora,
            this.ds_objeto,
            this.dotacao,
            this.vl_solicitacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.ReadOnly = false;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellDoubleClick);
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.DataPropertyName = "chk";
            this.chk.Width = 30;
            this.chk.ReadOnly = false;
            this.chk.Name = "chk";
            // 
            // cd_solicitacao
            // 
            this.cd_solicitacao.HeaderText = "Nº SD";
            this.cd_solicitacao.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacao.Width = 60;
            this.cd_solicitacao.ReadOnly = true;
            this.cd_solicitacao.Name = "cd_solicitacao";
            // 
            // dt_solicitacao
            // 
            this.dt_solicitacao.HeaderText = "Data";
            this.dt_solicitacao.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacao.Width = 80;
            this.dt_solicitacao.ReadOnly = true;
            this.dt_solicitacao.Name = "dt_solicitacao";
            // 
            // nm_unidGestora
            // 
            this.nm_unidGestora.HeaderText = "Unidade Gestora";
            this.nm_unidGestora.DataPropertyName = "nm_unidGestora";
            this.nm_unidGestora.Width = 150;
            this.nm_unidGestora.ReadOnly = true;
            this.nm_unidGestora.Name = "nm_unidGestora";
            // 
            // ds_objeto
            // 
            this.ds_objeto.HeaderText = "Objeto";
            this.ds_objeto.DataPropertyName = "ds_objeto";
            this.ds_objeto.Width = 250;
            this.ds_objeto.ReadOnly = true;
            this.ds_objeto.Name = "ds_objeto";
            // 
            // dotacao
            // 
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.Width = 150;
            this.dotacao.ReadOnly = true;
            this.dotacao.Name = "dotacao";
            // 
            // vl_solicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacao_estilo.Format = "N2";
            vl_solicitacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacao.HeaderText = "Valor";
            this.vl_solicitacao.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacao.Width = 90;
            this.vl_solicitacao.ReadOnly = true;
            this.vl_solicitacao.DefaultCellStyle = vl_solicitacao_estilo;
            this.vl_solicitacao.Name = "vl_solicitacao";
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
            // frmListSolicitacaoDespesaPed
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
            this.Name = "frmListSolicitacaoDespesaPed";
            this.Text = "Listagem de Solicitações de Despesa";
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidGestora;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacao;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
