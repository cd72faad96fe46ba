namespace Contabilis
{
    partial class frmRelatorioProtocolo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioProtocolo));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gbRelatorios = new System.Windows.Forms.GroupBox();
            this.rbRelacao = new System.Windows.Forms.RadioButton();
            this.rbGrafico = new System.Windows.Forms.RadioButton();
            this.rbTramitacoes = new System.Windows.Forms.RadioButton();
            this.gbFiltros = new System.Windows.Forms.GroupBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lblA = new System.Windows.Forms.Label();
            this.txtDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cbbSituacao = new System.Windows.Forms.ComboBox();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.dlProcesso = new _ixvivex.Tauro.Components.DataList();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.gbRelatorios.SuspendLayout();
            this.gbFiltros.SuspendLayout();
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
            this.lblTitulo.Text = "Relatórios do Protocolo";
            // 
            // gbRelatorios
            // 
            this.gbRelatorios.Controls.Add(this.rbRelacao);
            this.gbRelatorios.Controls.Add(this.rbGrafico);
            this.gbRelatorios.Controls.Add(this.rbTramitacoes);
            this.gbRelatorios.Text = "Relatórios";
            this.gbRelatorios.Location = new System.Drawing.Point(12, 48);
            this.gbRelatorios.Name = "gbRelatorios";
            this.gbRelatorios.Size = new System.Drawing.Size(496, 96);
            this.gbRelatorios.TabIndex = 1;
            // 
            // rbRelacao
            // 
            this.rbRelacao.Text = "Relação de Processos";
            this.rbRelacao.AutoSize = true;
            this.rbRelacao.UseVisualStyleBackColor = true;
            this.rbRelacao.Tag = "relRelacaoProcessos.frx";
            this.rbRelacao.Checked = true;
            this.rbRelacao.Location = new System.Drawing.Point(14, 22);
            this.rbRelacao.Name = "rbRelacao";
            this.rbRelacao.TabIndex = 0;
            this.rbRelacao.CheckedChanged += new System.EventHandler(this.rbRelatorio_CheckedChanged);
            // 
            // rbGrafico
            // 
            this.rbGrafico.Text = "Processos por Situação";
            this.rbGrafico.AutoSize = true;
            this.rbGrafico.UseVisualStyleBackColor = true;
            this.rbGrafico.Tag = "relProcessosPorSituacao.frx";
            this.rbGrafico.Location = new System.Drawing.Point(14, 45);
            this.rbGrafico.Name = "rbGrafico";
            this.rbGrafico.TabIndex = 1;
            this.rbGrafico.CheckedChanged += new System.EventHandler(this.rbRelatorio_CheckedChanged);
            // 
            // rbTramitacoes
            // 
            this.rbTramitacoes.Text = "Tramitações do Processo";
            this.rbTramitacoes.AutoSize = true;
            this.rbTramitacoes.UseVisualStyleBackColor = true;
            this.rbTramitacoes.Tag = "relTramitacoesProcesso.frx";
            this.rbTramitacoes.Location = new System.Drawing.Point(14, 68);
            this.rbTramitacoes.Name = "rbTramitacoes";
            this.rbTramitacoes.TabIndex = 2;
            this.rbTramitacoes.CheckedChanged += new System.EventHandler(this.rbRelatorio_CheckedChanged);
            // 
            // gbFiltros
            // 
            this.gbFiltros.Controls.Add(this.lblPeriodo);
            this.gbFiltros.Controls.Add(this.txtDataInicio);
            this.gbFiltros.Controls.Add(this.lblA);
            this.gbFiltros.Controls.Add(this.txtDataFim);
            this.gbFiltros.Controls.Add(this.lblSituacao);
            this.gbFiltros.Controls.Add(this.cbbSituacao);
            this.gbFiltros.Controls.Add(this.lblProcesso);
            this.gbFiltros.Controls.Add(this.dlProcesso);
            this.gbFiltros.Text = "Filtros";
            this.gbFiltros.Location = new System.Drawing.Point(12, 150);
            this.gbFiltros.Name = "gbFiltros";
            this.gbFiltros.Size = new System.Drawing.Size(496, 104);
            this.gbFiltros.TabIndex = 2;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Text = "Período";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(12, 24);
            this.lblPeriodo.Name = "lblPeriodo";
            // 
            // txtDataInicio
            // 
            this.txtDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicio.Location = new System.Drawing.Point(80, 20);
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.Size = new System.Drawing.Size(100, 21);
            this.txtDataInicio.TabIndex = 0;
            // 
            // lblA
            // 
            this.lblA.Text = "a";
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(188, 24);
            this.lblA.Name = "lblA";
            // 
            // txtDataFim
            // 
            this.txtDataFim.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFim.Location = new System.Drawing.Point(204, 20);
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(100, 21);
            this.txtDataFim.TabIndex = 1;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Text = "Situação";
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(12, 50);
            this.lblSituacao.Name = "lblSituacao";
            // 
            // cbbSituacao
            // 
            this.cbbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSituacao.Items.AddRange(new object[] { "Todas", "Enviado", "Encaminhado", "Recebido", "Concluído", "Cancelado" });
            this.cbbSituacao.Location = new System.Drawing.Point(80, 46);
            this.cbbSituacao.Name = "cbbSituacao";
            this.cbbSituacao.Size = new System.Drawing.Size(224, 21);
            this.cbbSituacao.TabIndex = 2;
            // 
            // lblProcesso
            // 
            this.lblProcesso.Text = "Processo";
            this.lblProcesso.AutoSize = true;
            this.lblProcesso.Location = new System.Drawing.Point(12, 76);
            this.lblProcesso.Name = "lblProcesso";
            // 
            // dlProcesso
            // 
            this.dlProcesso.BackColor = System.Drawing.Color.Transparent;
            this.dlProcesso.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_processo", DataPropertyName = "nu_processo", HeaderText = "Número", Width = 80, Visible = true });
            this.dlProcesso.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_assunto", DataPropertyName = "nm_assunto", HeaderText = "Assunto", Width = 250, Visible = true });
            this.dlProcesso.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "ds_situacao", DataPropertyName = "ds_situacao", HeaderText = "Situação", Width = 100, Visible = true });
            this.dlProcesso.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_processo", DataPropertyName = "sq_processo", HeaderText = "", Width = 0, Visible = false });
            this.dlProcesso.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlProcesso.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlProcesso.DataListConfig.StoredProcedure = "pd_Processo_RelacaoProcessos";
            this.dlProcesso.DataListConfig.ValueMember = "nu_processo";
            this.dlProcesso.DataListConfig.DisplayMember = "nm_assunto";
            this.dlProcesso.DataListConfig.DataListFormSettings.Title = "Processos";
            this.dlProcesso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlProcesso.Location = new System.Drawing.Point(80, 72);
            this.dlProcesso.MinLengthSearch = 0;
            this.dlProcesso.Name = "dlProcesso";
            this.dlProcesso.ReadOnlyAll = true;
            this.dlProcesso.Size = new System.Drawing.Size(404, 20);
            this.dlProcesso.TabIndex = 3;
            this.dlProcesso.WidthValue = 80;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnImprimir.Location = new System.Drawing.Point(352, 264);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 26);
            this.btnImprimir.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 264);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 4;
            // 
            // frmRelatorioProtocolo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 302);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.gbFiltros);
            this.Controls.Add(this.gbRelatorios);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioProtocolo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios do Protocolo";
            this.Load += new System.EventHandler(this.frmRelatorioProtocolo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioProtocolo_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.gbRelatorios.ResumeLayout(false);
            this.gbRelatorios.PerformLayout();
            this.gbFiltros.ResumeLayout(false);
            this.gbFiltros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox gbRelatorios;
        private System.Windows.Forms.RadioButton rbRelacao;
        private System.Windows.Forms.RadioButton rbGrafico;
        private System.Windows.Forms.RadioButton rbTramitacoes;
        private System.Windows.Forms.GroupBox gbFiltros;
        private System.Windows.Forms.Label lblPeriodo;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicio;
        private System.Windows.Forms.Label lblA;
        private _ixvivex.Tauro.Components.MaskDate txtDataFim;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.ComboBox cbbSituacao;
        private System.Windows.Forms.Label lblProcesso;
        private _ixvivex.Tauro.Components.DataList dlProcesso;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
    }
}
