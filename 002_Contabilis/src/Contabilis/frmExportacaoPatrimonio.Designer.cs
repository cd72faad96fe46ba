namespace Contabilis
{
    partial class frmExportacaoPatrimonio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportacaoPatrimonio));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.fbdDestino = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdbTribunal = new System.Windows.Forms.RadioButton();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExportar = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkListEstagio = new System.Windows.Forms.CheckedListBox();
            this.grbMes = new System.Windows.Forms.GroupBox();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.lbMes = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rdbInformeMensal = new System.Windows.Forms.RadioButton();
            this.btnDestino = new System.Windows.Forms.Button();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.grbMes.SuspendLayout();
            this.grbModulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Location = new System.Drawing.Point(0, 462);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(609, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Para iniciar a exportação clique em \"Exportar\"";
            // 
            // fbdDestino
            // 
            this.fbdDestino.RootFolder = System.Environment.SpecialFolder.MyDocuments;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.btnDetalhar);
            this.panel1.Controls.Add(this.btnCheckList);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.btnExportar);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.grbMes);
            this.panel1.Controls.Add(this.grbModulo);
            this.panel1.Controls.Add(this.btnDestino);
            this.panel1.Controls.Add(this.txtDestino);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 462);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(129)))), ((int)(((byte)(190)))));
            this.panel2.Location = new System.Drawing.Point(251, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 46);
            this.panel2.TabIndex = 44;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.rdbTribunal);
            this.groupBox5.Location = new System.Drawing.Point(6, 91);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(228, 87);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tipo Exportação";
            // 
            // rdbTribunal
            // 
            this.rdbTribunal.AutoSize = true;
            this.rdbTribunal.Checked = true;
            this.rdbTribunal.Location = new System.Drawing.Point(12, 17);
            this.rdbTribunal.Name = "rdbTribunal";
            this.rdbTribunal.Size = new System.Drawing.Size(114, 17);
            this.rdbTribunal.TabIndex = 0;
            this.rdbTribunal.TabStop = true;
            this.rdbTribunal.Text = "Tribunal de Contas";
            this.rdbTribunal.UseVisualStyleBackColor = true;
            this.rdbTribunal.CheckedChanged += new System.EventHandler(this.rdbTribunal_CheckedChanged);
            this.rdbTribunal.Click += new System.EventHandler(this.rdbTipo_Click);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(514, 295);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(105, 53);
            this.btnDetalhar.TabIndex = 39;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnCheckList
            // 
            this.btnCheckList.Image = global::Contabilis.Properties.Resources.btnCheckList;
            this.btnCheckList.Location = new System.Drawing.Point(514, 350);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(105, 53);
            this.btnCheckList.TabIndex = 38;
            this.btnCheckList.TabStop = false;
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.gridCheckList);
            this.groupBox3.Location = new System.Drawing.Point(6, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(502, 169);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CheckList";
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckList.Location = new System.Drawing.Point(3, 16);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(496, 150);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.FillWeight = 167.5126F;
            this.acao.HeaderText = "Descrição da Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.FillWeight = 32.4873F;
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnExportar
            // 
            this.btnExportar.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.btnExportar.Location = new System.Drawing.Point(514, 405);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(105, 53);
            this.btnExportar.TabIndex = 34;
            this.btnExportar.TabStop = false;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.chkListEstagio);
            this.groupBox4.Location = new System.Drawing.Point(6, 184);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(613, 105);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informes";
            // 
            // chkListEstagio
            // 
            this.chkListEstagio.BackColor = System.Drawing.SystemColors.Window;
            this.chkListEstagio.CheckOnClick = true;
            this.chkListEstagio.ColumnWidth = 210;
            this.chkListEstagio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListEstagio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkListEstagio.Location = new System.Drawing.Point(3, 16);
            this.chkListEstagio.MultiColumn = true;
            this.chkListEstagio.Name = "chkListEstagio";
            this.chkListEstagio.Size = new System.Drawing.Size(607, 86);
            this.chkListEstagio.TabIndex = 5;
            this.chkListEstagio.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chkListEstagio_MouseDoubleClick);
            // 
            // grbMes
            // 
            this.grbMes.BackColor = System.Drawing.Color.Transparent;
            this.grbMes.Controls.Add(this.cbbAno);
            this.grbMes.Controls.Add(this.lbMes);
            this.grbMes.Controls.Add(this.lblAno);
            this.grbMes.Controls.Add(this.cbbMes);
            this.grbMes.Location = new System.Drawing.Point(240, 91);
            this.grbMes.Name = "grbMes";
            this.grbMes.Size = new System.Drawing.Size(217, 87);
            this.grbMes.TabIndex = 17;
            this.grbMes.TabStop = false;
            this.grbMes.Text = "Ano/Mês";
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.Enabled = false;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(65, 15);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(66, 21);
            this.cbbAno.TabIndex = 107;
            this.cbbAno.SelectedIndexChanged += new System.EventHandler(this.cbbAno_SelectedIndexChanged);
            // 
            // lbMes
            // 
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(35, 48);
            this.lbMes.Name = "lbMes";
            this.lbMes.Size = new System.Drawing.Size(27, 13);
            this.lbMes.TabIndex = 2;
            this.lbMes.Text = "Mês";
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(36, 19);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(26, 13);
            this.lblAno.TabIndex = 2;
            this.lblAno.Text = "Ano";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.Enabled = false;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(65, 44);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(143, 21);
            this.cbbMes.TabIndex = 1;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // grbModulo
            // 
            this.grbModulo.BackColor = System.Drawing.Color.Transparent;
            this.grbModulo.Controls.Add(this.rdbInformeMensal);
            this.grbModulo.Location = new System.Drawing.Point(463, 91);
            this.grbModulo.Name = "grbModulo";
            this.grbModulo.Size = new System.Drawing.Size(156, 87);
            this.grbModulo.TabIndex = 16;
            this.grbModulo.TabStop = false;
            this.grbModulo.Text = "Módulo";
            // 
            // rdbInformeMensal
            // 
            this.rdbInformeMensal.AutoSize = true;
            this.rdbInformeMensal.Checked = true;
            this.rdbInformeMensal.Location = new System.Drawing.Point(12, 24);
            this.rdbInformeMensal.Name = "rdbInformeMensal";
            this.rdbInformeMensal.Size = new System.Drawing.Size(97, 17);
            this.rdbInformeMensal.TabIndex = 0;
            this.rdbInformeMensal.TabStop = true;
            this.rdbInformeMensal.Text = "Informe Mensal";
            this.rdbInformeMensal.UseVisualStyleBackColor = true;
            this.rdbInformeMensal.CheckedChanged += new System.EventHandler(this.rdbInformeMensal_CheckedChanged);
            // 
            // btnDestino
            // 
            this.btnDestino.Location = new System.Drawing.Point(472, 63);
            this.btnDestino.Name = "btnDestino";
            this.btnDestino.Size = new System.Drawing.Size(28, 23);
            this.btnDestino.TabIndex = 15;
            this.btnDestino.Text = "...";
            this.btnDestino.UseVisualStyleBackColor = true;
            this.btnDestino.Click += new System.EventHandler(this.btnDestino_Click);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(158, 65);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.ReadOnly = true;
            this.txtDestino.Size = new System.Drawing.Size(313, 20);
            this.txtDestino.TabIndex = 14;
            this.txtDestino.Tag = "Destino";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(116, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Destino";
            // 
            // frmExportacaoPatrimonio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(624, 486);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmExportacaoPatrimonio";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Exportação - Patrimônio";
            this.Load += new System.EventHandler(this.frmExportarPatrimonio_Load);
            this.Click += new System.EventHandler(this.rdbTipo_Click);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.grbMes.ResumeLayout(false);
            this.grbMes.PerformLayout();
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbMes;
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbInformeMensal;
        private System.Windows.Forms.Button btnDestino;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckedListBox chkListEstagio;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Label lblAno;
        private System.Data.DataTable dtCheckList = new System.Data.DataTable();
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdbTribunal;
        System.Collections.Generic.List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel> reportFilterResult = new System.Collections.Generic.List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel>();
        private System.Windows.Forms.ComboBox cbbAno;
        string tipoAcao;
        private System.Windows.Forms.Panel panel2;
        _ixvivex.ContabilisBusinessRules.Exportacao exportacaoTC;
    }
}
