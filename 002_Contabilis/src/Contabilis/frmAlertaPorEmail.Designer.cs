namespace Contabilis
{
    partial class frmAlertaPorEmail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlertaPorEmail));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblAlerta = new System.Windows.Forms.Label();
            this.cbbAlerta = new System.Windows.Forms.ComboBox();
            this.gbResponsavel = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblDias = new System.Windows.Forms.Label();
            this.txtDias = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.gridResponsaveis = new System.Windows.Forms.DataGridView();
            this.col_nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemover = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.gbResponsavel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResponsaveis)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(600, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(440, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Alertas por E-mail";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAlerta
            // 
            this.lblAlerta.AutoSize = true;
            this.lblAlerta.Location = new System.Drawing.Point(10, 43);
            this.lblAlerta.Name = "lblAlerta";
            this.lblAlerta.Text = "Alerta:";
            // 
            // cbbAlerta
            // 
            this.cbbAlerta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAlerta.Location = new System.Drawing.Point(60, 40);
            this.cbbAlerta.Name = "cbbAlerta";
            this.cbbAlerta.Size = new System.Drawing.Size(528, 21);
            this.cbbAlerta.TabIndex = 0;
            this.cbbAlerta.SelectionChangeCommitted += new System.EventHandler(this.cbbAlerta_SelectionChangeCommitted);
            // 
            // gbResponsavel
            // 
            this.gbResponsavel.Controls.Add(this.btnAdicionar);
            this.gbResponsavel.Controls.Add(this.txtDias);
            this.gbResponsavel.Controls.Add(this.lblDias);
            this.gbResponsavel.Controls.Add(this.txtEmail);
            this.gbResponsavel.Controls.Add(this.lblEmail);
            this.gbResponsavel.Controls.Add(this.txtNome);
            this.gbResponsavel.Controls.Add(this.lblNome);
            this.gbResponsavel.Location = new System.Drawing.Point(10, 68);
            this.gbResponsavel.Name = "gbResponsavel";
            this.gbResponsavel.Size = new System.Drawing.Size(578, 76);
            this.gbResponsavel.Text = "Responsável";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(8, 22);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(52, 19);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(250, 20);
            this.txtNome.TabIndex = 1;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(308, 22);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(352, 19);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(216, 20);
            this.txtEmail.TabIndex = 2;
            // 
            // lblDias
            // 
            this.lblDias.AutoSize = true;
            this.lblDias.Location = new System.Drawing.Point(8, 49);
            this.lblDias.Name = "lblDias";
            this.lblDias.Text = "Avisar com (dias de antecedência):";
            // 
            // txtDias
            // 
            this.txtDias.Location = new System.Drawing.Point(190, 46);
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new System.Drawing.Size(50, 20);
            this.txtDias.TabIndex = 3;
            this.txtDias.Text = "0";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(493, 44);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gridResponsaveis
            // 
            this.gridResponsaveis.AllowUserToAddRows = false;
            this.gridResponsaveis.AllowUserToDeleteRows = false;
            this.gridResponsaveis.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridResponsaveis.BackgroundColor = System.Drawing.Color.White;
            this.gridResponsaveis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nm_responsavel,
            this.col_ds_email,
            this.col_nu_dias});
            this.gridResponsaveis.Location = new System.Drawing.Point(10, 150);
            this.gridResponsaveis.MultiSelect = false;
            this.gridResponsaveis.Name = "gridResponsaveis";
            this.gridResponsaveis.ReadOnly = true;
            this.gridResponsaveis.RowHeadersVisible = false;
            this.gridResponsaveis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridResponsaveis.Size = new System.Drawing.Size(578, 190);
            this.gridResponsaveis.TabIndex = 5;
            // 
            // col_nm_responsavel
            // 
            this.col_nm_responsavel.DataPropertyName = "nm_responsavel";
            this.col_nm_responsavel.HeaderText = "Responsável";
            this.col_nm_responsavel.Name = "col_nm_responsavel";
            // 
            // col_ds_email
            // 
            this.col_ds_email.DataPropertyName = "ds_email";
            this.col_ds_email.HeaderText = "E-mail";
            this.col_ds_email.Name = "col_ds_email";
            // 
            // col_nu_dias
            // 
            this.col_nu_dias.DataPropertyName = "nu_dias";
            this.col_nu_dias.FillWeight = 40F;
            this.col_nu_dias.HeaderText = "Dias";
            this.col_nu_dias.Name = "col_nu_dias";
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(513, 346);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.TabIndex = 6;
            this.btnRemover.Text = "Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 376);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(600, 24);
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Escolha o alerta e os seus responsáveis";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Responsável(is)";
            // 
            // frmAlertaPorEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.gridResponsaveis);
            this.Controls.Add(this.gbResponsavel);
            this.Controls.Add(this.cbbAlerta);
            this.Controls.Add(this.lblAlerta);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAlertaPorEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alertas por E-mail";
            this.Load += new System.EventHandler(this.frmAlertaPorEmail_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAlertaPorEmail_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.gbResponsavel.ResumeLayout(false);
            this.gbResponsavel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResponsaveis)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblAlerta;
        private System.Windows.Forms.ComboBox cbbAlerta;
        private System.Windows.Forms.GroupBox gbResponsavel;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblDias;
        private System.Windows.Forms.TextBox txtDias;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gridResponsaveis;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_dias;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
