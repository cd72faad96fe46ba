namespace Contabilis
{
    partial class frmCadCredenciamento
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCredenciamento));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gvParticipantes = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grpLicitacao = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskLicitacao = new System.Windows.Forms.TextBox();
            this.btnLicitacao = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mskAno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtModalidade = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.excluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpjcpffornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfresponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_rgresponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_orgExped = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_aptoPregao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_nu_licitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(700, 30);
            this.pnTopo.Controls.Add(this.label6);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.label6.Location = new System.Drawing.Point(440, 5);
            this.label6.Name = "label6";
            this.label6.Text = "Credenciamento do Pregão";
            // 
            // toolStrip
            // 
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(700, 25);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnAjuda});
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(700, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Controls.Add(this.gvParticipantes);
            this.tabCadastro.Controls.Add(this.lblTotal);
            this.tabCadastro.Controls.Add(this.grpLicitacao);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            // 
            // gvParticipantes
            // 
            this.gvParticipantes.AllowUserToAddRows = false;
            this.gvParticipantes.AllowUserToDeleteRows = false;
            this.gvParticipantes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gvParticipantes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvParticipantes.BackgroundColor = System.Drawing.Color.White;
            this.gvParticipantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvParticipantes.Name = "gvParticipantes";
            this.gvParticipantes.RowHeadersWidth = 20;
            this.gvParticipantes.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.gvParticipantes_DefaultValuesNeeded);
            this.gvParticipantes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvParticipantes_CellEndEdit);
            this.gvParticipantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir,
            this.nu_cnpjcpffornecredor,
            this.nm_forneCredor,
            this.nm_responsavel,
            this.nu_cpfresponsavel,
            this.nu_rgresponsavel,
            this.sg_orgExped,
            this.fl_aptoPregao});
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(686, 20);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpLicitacao
            // 
            this.grpLicitacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicitacao.Name = "grpLicitacao";
            this.grpLicitacao.Size = new System.Drawing.Size(686, 72);
            this.grpLicitacao.TabStop = false;
            this.grpLicitacao.Text = "Licitação";
            this.grpLicitacao.Controls.Add(this.label1);
            this.grpLicitacao.Controls.Add(this.mskLicitacao);
            this.grpLicitacao.Controls.Add(this.btnLicitacao);
            this.grpLicitacao.Controls.Add(this.label2);
            this.grpLicitacao.Controls.Add(this.mskAno);
            this.grpLicitacao.Controls.Add(this.label3);
            this.grpLicitacao.Controls.Add(this.txtModalidade);
            this.grpLicitacao.Controls.Add(this.label4);
            this.grpLicitacao.Controls.Add(this.txtObjeto);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Text = "Licitação";
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(70, 16);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.ReadOnly = true;
            this.mskLicitacao.Size = new System.Drawing.Size(60, 20);
            this.mskLicitacao.Tag = "Licitação";
            // 
            // btnLicitacao
            // 
            this.btnLicitacao.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnLicitacao.Location = new System.Drawing.Point(132, 14);
            this.btnLicitacao.Name = "btnLicitacao";
            this.btnLicitacao.Size = new System.Drawing.Size(23, 23);
            this.btnLicitacao.TabStop = false;
            this.btnLicitacao.UseVisualStyleBackColor = true;
            this.btnLicitacao.Click += new System.EventHandler(this.btnLicitacao_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 19);
            this.label2.Name = "label2";
            this.label2.Text = "Ano";
            // 
            // mskAno
            // 
            this.mskAno.Location = new System.Drawing.Point(198, 16);
            this.mskAno.Name = "mskAno";
            this.mskAno.ReadOnly = true;
            this.mskAno.Size = new System.Drawing.Size(45, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 19);
            this.label3.Name = "label3";
            this.label3.Text = "Modalidade";
            // 
            // txtModalidade
            // 
            this.txtModalidade.Location = new System.Drawing.Point(322, 16);
            this.txtModalidade.Name = "txtModalidade";
            this.txtModalidade.ReadOnly = true;
            this.txtModalidade.Size = new System.Drawing.Size(350, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 44);
            this.label4.Name = "label4";
            this.label4.Text = "Objeto";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(70, 41);
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(602, 20);
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nu_licitacao,
            this.col_nm_modalidade,
            this.col_ds_objeto,
            this.col_vl_total});
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 43);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 14);
            this.label7.Name = "label7";
            this.label7.Text = "O que está buscando?";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(134, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(300, 20);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(448, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(527, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.Spring = true;
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // excluir
            // 
            this.excluir.DataPropertyName = "excluir";
            this.excluir.HeaderText = "Excluir";
            this.excluir.FillWeight = 30F;
            this.excluir.Name = "excluir";
            this.excluir.ReadOnly = false;
            // 
            // nu_cnpjcpffornecredor
            // 
            this.nu_cnpjcpffornecredor.DataPropertyName = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.HeaderText = "CNPJ/CPF do Licitante";
            this.nu_cnpjcpffornecredor.FillWeight = 110F;
            this.nu_cnpjcpffornecredor.Name = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.ReadOnly = false;
            this.nu_cnpjcpffornecredor.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.HeaderText = "Representante";
            this.nm_responsavel.FillWeight = 180F;
            this.nm_responsavel.Name = "nm_responsavel";
            this.nm_responsavel.ReadOnly = false;
            this.nm_responsavel.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // nu_cpfresponsavel
            // 
            this.nu_cpfresponsavel.DataPropertyName = "nu_cpfresponsavel";
            this.nu_cpfresponsavel.HeaderText = "CPF";
            this.nu_cpfresponsavel.FillWeight = 90F;
            this.nu_cpfresponsavel.Name = "nu_cpfresponsavel";
            this.nu_cpfresponsavel.ReadOnly = false;
            this.nu_cpfresponsavel.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Licitante";
            this.nm_forneCredor.FillWeight = 200F;
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // nu_rgresponsavel
            // 
            this.nu_rgresponsavel.DataPropertyName = "nu_rgresponsavel";
            this.nu_rgresponsavel.HeaderText = "RG";
            this.nu_rgresponsavel.FillWeight = 80F;
            this.nu_rgresponsavel.Name = "nu_rgresponsavel";
            this.nu_rgresponsavel.ReadOnly = false;
            this.nu_rgresponsavel.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // sg_orgExped
            // 
            this.sg_orgExped.DataPropertyName = "sg_orgExped";
            this.sg_orgExped.HeaderText = "Órgão Exp.";
            this.sg_orgExped.FillWeight = 50F;
            this.sg_orgExped.Name = "sg_orgExped";
            this.sg_orgExped.ReadOnly = false;
            this.sg_orgExped.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // fl_aptoPregao
            // 
            this.fl_aptoPregao.DataPropertyName = "fl_aptoPregao";
            this.fl_aptoPregao.HeaderText = "Apto";
            this.fl_aptoPregao.FillWeight = 40F;
            this.fl_aptoPregao.Name = "fl_aptoPregao";
            this.fl_aptoPregao.ReadOnly = false;
            // 
            // col_nu_licitacao
            // 
            this.col_nu_licitacao.DataPropertyName = "nu_licitacao";
            this.col_nu_licitacao.HeaderText = "Licitação";
            this.col_nu_licitacao.FillWeight = 50F;
            this.col_nu_licitacao.Name = "col_nu_licitacao";
            this.col_nu_licitacao.ReadOnly = true;
            // 
            // col_nm_modalidade
            // 
            this.col_nm_modalidade.DataPropertyName = "nm_modalidade";
            this.col_nm_modalidade.HeaderText = "Modalidade";
            this.col_nm_modalidade.FillWeight = 90F;
            this.col_nm_modalidade.Name = "col_nm_modalidade";
            this.col_nm_modalidade.ReadOnly = true;
            // 
            // col_ds_objeto
            // 
            this.col_ds_objeto.DataPropertyName = "ds_objeto";
            this.col_ds_objeto.HeaderText = "Objeto";
            this.col_ds_objeto.FillWeight = 250F;
            this.col_ds_objeto.Name = "col_ds_objeto";
            this.col_ds_objeto.ReadOnly = true;
            // 
            // col_vl_total
            // 
            this.col_vl_total.DataPropertyName = "vl_total";
            this.col_vl_total.HeaderText = "Valor";
            this.col_vl_total.FillWeight = 40F;
            this.col_vl_total.Name = "col_vl_total";
            this.col_vl_total.ReadOnly = true;
            // 
            // frmCadCredenciamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCredenciamento";
            this.ShowInTaskbar = false;
            this.Text = "Credenciamento do Pregão";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gvParticipantes;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox grpLicitacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mskLicitacao;
        private System.Windows.Forms.Button btnLicitacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mskAno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtModalidade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.DataGridViewCheckBoxColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjcpffornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfresponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_rgresponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_orgExped;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_aptoPregao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_licitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_modalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_objeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_total;
    }
}
