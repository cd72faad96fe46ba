namespace Contabilis
{
    partial class frmCadAnulacaoMovimentacaoFinanceira
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera os recursos utilizados pelo formulário.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer: a anulação (processo, data), a movimentação escolhida com o valor e o
        /// saldo a anular, o valor e o motivo da anulação, e a consulta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAnulacaoMovimentacaoFinanceira));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMovimentacao = new System.Windows.Forms.Label();
            this.dlMovimentacao = new _ixvivex.Tauro.Components.DataList();
            this.lblOperacaoT = new System.Windows.Forms.Label();
            this.lblOperacao = new System.Windows.Forms.Label();
            this.lblDataMovT = new System.Windows.Forms.Label();
            this.lblDataMovimentacao = new System.Windows.Forms.Label();
            this.lblValorMovT = new System.Windows.Forms.Label();
            this.mskValorMovimentacao = new System.Windows.Forms.TextBox();
            this.lblSaldoT = new System.Windows.Forms.Label();
            this.mskSaldo = new System.Windows.Forms.TextBox();
            this.lblValorT = new System.Windows.Forms.Label();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.gridConsulta_nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nu_processoMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_vl_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnIncluir, this.btnGravar, this.btnCancelar, this.btnExcluir, this.btnConsultar, this.btnImprimir });
            this.toolStrip.Name = "toolStrip";
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsContador.Name = "tsContador";
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Name = "statusStrip";
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            this.lblProcesso.AutoSize = true;
            this.lblProcesso.Location = new System.Drawing.Point(8, 12);
            this.lblProcesso.Name = "lblProcesso";
            this.lblProcesso.Text = "Processo";
            this.tabCadastro.Controls.Add(this.lblProcesso);
            // 
            this.mskProcesso.Location = new System.Drawing.Point(110, 9);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.Size = new System.Drawing.Size(80, 20);
            this.mskProcesso.ReadOnly = true;
            this.tabCadastro.Controls.Add(this.mskProcesso);
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(210, 12);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Data Anulação";
            this.tabCadastro.Controls.Add(this.lblData);
            // 
            this.mskData.Location = new System.Drawing.Point(300, 9);
            this.mskData.Name = "mskData";
            this.mskData.Size = new System.Drawing.Size(90, 20);
            this.tabCadastro.Controls.Add(this.mskData);
            // 
            this.lblMovimentacao.AutoSize = true;
            this.lblMovimentacao.Location = new System.Drawing.Point(8, 40);
            this.lblMovimentacao.Name = "lblMovimentacao";
            this.lblMovimentacao.Text = "Movimentação";
            this.tabCadastro.Controls.Add(this.lblMovimentacao);
            // 
            // dlMovimentacao
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col0.DataPropertyName = "nu_processo";
            dlMovimentacao_col0.HeaderText = "Processo";
            dlMovimentacao_col0.Name = "nu_processo";
            dlMovimentacao_col0.Visible = true;
            dlMovimentacao_col0.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col1.DataPropertyName = "dt_movimentacao";
            dlMovimentacao_col1.HeaderText = "Data";
            dlMovimentacao_col1.Name = "dt_movimentacao";
            dlMovimentacao_col1.Visible = true;
            dlMovimentacao_col1.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col2.DataPropertyName = "nm_operacao";
            dlMovimentacao_col2.HeaderText = "Operação";
            dlMovimentacao_col2.Name = "nm_operacao";
            dlMovimentacao_col2.Visible = true;
            dlMovimentacao_col2.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col3.DataPropertyName = "ds_movimentacao";
            dlMovimentacao_col3.HeaderText = "Descrição";
            dlMovimentacao_col3.Name = "ds_movimentacao";
            dlMovimentacao_col3.Visible = true;
            dlMovimentacao_col3.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col4.DataPropertyName = "vl_movimentacao";
            dlMovimentacao_col4.HeaderText = "Valor";
            dlMovimentacao_col4.Name = "vl_movimentacao";
            dlMovimentacao_col4.Visible = true;
            dlMovimentacao_col4.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlMovimentacao_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMovimentacao_col5.DataPropertyName = "vl_saldo";
            dlMovimentacao_col5.HeaderText = "Saldo a Anular";
            dlMovimentacao_col5.Name = "vl_saldo";
            dlMovimentacao_col5.Visible = true;
            dlMovimentacao_col5.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMovimentacao_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMovimentacao_par0.DataType = "varchar";
            dlMovimentacao_par0.Name = "@busca";
            dlMovimentacao_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMovimentacao_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMovimentacao_par1.DataType = "varchar";
            dlMovimentacao_par1.Name = "@nu_cnpj";
            dlMovimentacao_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMovimentacao_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMovimentacao_par2.DataType = "varchar";
            dlMovimentacao_par2.Name = "@dt_ano";
            dlMovimentacao_par2.ValueByFrmPrincipal = "anoReferencia";
            this.dlMovimentacao.AutoCompleteSearch = false;
            this.dlMovimentacao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlMovimentacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlMovimentacao_col0, dlMovimentacao_col1, dlMovimentacao_col2, dlMovimentacao_col3, dlMovimentacao_col4, dlMovimentacao_col5 });
            this.dlMovimentacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMovimentacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMovimentacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlMovimentacao.DataListConfig.DataListFormSettings.Title = "Listagem de Movimentação Financeira";
            this.dlMovimentacao.DataListConfig.DataSourceOffline = false;
            this.dlMovimentacao.DataListConfig.DisplayMember = "ds_movimentacao";
            this.dlMovimentacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlMovimentacao_par0, dlMovimentacao_par1, dlMovimentacao_par2 });
            this.dlMovimentacao.DataListConfig.StoredProcedure = "pd_ConsMovimentacaoAAnular";
            this.dlMovimentacao.DataListConfig.ValueMember = "nu_processo";
            this.dlMovimentacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlMovimentacao.LockSize = true;
            this.dlMovimentacao.MaxLength = 34;
            this.dlMovimentacao.MinLengthSearch = 0;
            this.dlMovimentacao.Offline = false;
            this.dlMovimentacao.Required = true;
            this.dlMovimentacao.RequiredText = "Movimentação Financeira";
            this.dlMovimentacao.SelectedText = "";
            this.dlMovimentacao.SelectedValue = "";
            this.dlMovimentacao.WidthValue = 110;
            this.dlMovimentacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlMovimentacao_AfterLoadedValueMember);
            this.dlMovimentacao.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlMovimentacao_AfterCleanValueMember);
            // 
            this.dlMovimentacao.Location = new System.Drawing.Point(110, 37);
            this.dlMovimentacao.Name = "dlMovimentacao";
            this.dlMovimentacao.Size = new System.Drawing.Size(560, 20);
            this.tabCadastro.Controls.Add(this.dlMovimentacao);
            // 
            this.lblOperacaoT.AutoSize = true;
            this.lblOperacaoT.Location = new System.Drawing.Point(8, 68);
            this.lblOperacaoT.Name = "lblOperacaoT";
            this.lblOperacaoT.Text = "Operação";
            this.tabCadastro.Controls.Add(this.lblOperacaoT);
            // 
            this.lblOperacao.Location = new System.Drawing.Point(110, 68);
            this.lblOperacao.Name = "lblOperacao";
            this.lblOperacao.Size = new System.Drawing.Size(200, 16);
            this.tabCadastro.Controls.Add(this.lblOperacao);
            // 
            this.lblDataMovT.AutoSize = true;
            this.lblDataMovT.Location = new System.Drawing.Point(320, 68);
            this.lblDataMovT.Name = "lblDataMovT";
            this.lblDataMovT.Text = "Data";
            this.tabCadastro.Controls.Add(this.lblDataMovT);
            // 
            this.lblDataMovimentacao.Location = new System.Drawing.Point(360, 68);
            this.lblDataMovimentacao.Name = "lblDataMovimentacao";
            this.lblDataMovimentacao.Size = new System.Drawing.Size(100, 16);
            this.tabCadastro.Controls.Add(this.lblDataMovimentacao);
            // 
            this.lblValorMovT.AutoSize = true;
            this.lblValorMovT.Location = new System.Drawing.Point(8, 94);
            this.lblValorMovT.Name = "lblValorMovT";
            this.lblValorMovT.Text = "Valor";
            this.tabCadastro.Controls.Add(this.lblValorMovT);
            // 
            this.mskValorMovimentacao.Location = new System.Drawing.Point(110, 91);
            this.mskValorMovimentacao.Name = "mskValorMovimentacao";
            this.mskValorMovimentacao.Size = new System.Drawing.Size(110, 20);
            this.mskValorMovimentacao.ReadOnly = true;
            this.mskValorMovimentacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskValorMovimentacao);
            // 
            this.lblSaldoT.AutoSize = true;
            this.lblSaldoT.Location = new System.Drawing.Point(240, 94);
            this.lblSaldoT.Name = "lblSaldoT";
            this.lblSaldoT.Text = "Saldo a Anular";
            this.tabCadastro.Controls.Add(this.lblSaldoT);
            // 
            this.mskSaldo.Location = new System.Drawing.Point(330, 91);
            this.mskSaldo.Name = "mskSaldo";
            this.mskSaldo.Size = new System.Drawing.Size(110, 20);
            this.mskSaldo.ReadOnly = true;
            this.mskSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskSaldo);
            // 
            this.lblValorT.AutoSize = true;
            this.lblValorT.Location = new System.Drawing.Point(8, 122);
            this.lblValorT.Name = "lblValorT";
            this.lblValorT.Text = "Valor Anulação";
            this.tabCadastro.Controls.Add(this.lblValorT);
            // 
            this.mskValor.Location = new System.Drawing.Point(110, 119);
            this.mskValor.Name = "mskValor";
            this.mskValor.Size = new System.Drawing.Size(110, 20);
            this.tabCadastro.Controls.Add(this.mskValor);
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(8, 150);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Text = "Motivo";
            this.tabCadastro.Controls.Add(this.lblMotivo);
            // 
            this.txtMotivo.Location = new System.Drawing.Point(110, 147);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(560, 60);
            this.txtMotivo.Multiline = true;
            this.tabCadastro.Controls.Add(this.txtMotivo);
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(8, 12);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            this.tabConsulta.Controls.Add(this.lblBuscar);
            // 
            this.txtBuscar.Location = new System.Drawing.Point(60, 9);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(440, 20);
            this.tabConsulta.Controls.Add(this.txtBuscar);
            // 
            this.btnBuscar.Location = new System.Drawing.Point(506, 8);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 22);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.tabConsulta.Controls.Add(this.btnBuscar);
            // 
            this.btnRetornar.Location = new System.Drawing.Point(592, 8);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(80, 22);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.tabConsulta.Controls.Add(this.btnRetornar);
            // 
            this.gridConsulta_nu_processo.DataPropertyName = "nu_processo";
            this.gridConsulta_nu_processo.HeaderText = "Processo";
            this.gridConsulta_nu_processo.Name = "nu_processo";
            this.gridConsulta_nu_processo.Width = 80;
            // 
            this.gridConsulta_dt_anulacao.DataPropertyName = "dt_anulacao";
            this.gridConsulta_dt_anulacao.HeaderText = "Data";
            this.gridConsulta_dt_anulacao.Name = "dt_anulacao";
            this.gridConsulta_dt_anulacao.Width = 80;
            // 
            this.gridConsulta_nu_processoMovimentacao.DataPropertyName = "nu_processoMovimentacao";
            this.gridConsulta_nu_processoMovimentacao.HeaderText = "Movimentação";
            this.gridConsulta_nu_processoMovimentacao.Name = "nu_processoMovimentacao";
            this.gridConsulta_nu_processoMovimentacao.Width = 90;
            // 
            this.gridConsulta_nm_operacao.DataPropertyName = "nm_operacao";
            this.gridConsulta_nm_operacao.HeaderText = "Operação";
            this.gridConsulta_nm_operacao.Name = "nm_operacao";
            this.gridConsulta_nm_operacao.Width = 100;
            // 
            this.gridConsulta_ds_motivo.DataPropertyName = "ds_motivo";
            this.gridConsulta_ds_motivo.HeaderText = "Motivo";
            this.gridConsulta_ds_motivo.Name = "ds_motivo";
            this.gridConsulta_ds_motivo.Width = 220;
            // 
            this.gridConsulta_vl_anulacao.DataPropertyName = "vl_anulacao";
            this.gridConsulta_vl_anulacao.HeaderText = "Valor";
            this.gridConsulta_vl_anulacao.Name = "vl_anulacao";
            this.gridConsulta_vl_anulacao.Width = 90;
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridConsulta_nu_processo, this.gridConsulta_dt_anulacao, this.gridConsulta_nu_processoMovimentacao, this.gridConsulta_nm_operacao, this.gridConsulta_ds_motivo, this.gridConsulta_vl_anulacao });
            // 
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(680, 300);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // frmCadAnulacaoMovimentacaoFinanceira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 420);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadAnulacaoMovimentacaoFinanceira";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anulação de Movimentação Financeira";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Label lblProcesso;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblMovimentacao;
        private _ixvivex.Tauro.Components.DataList dlMovimentacao;
        private System.Windows.Forms.Label lblOperacaoT;
        private System.Windows.Forms.Label lblOperacao;
        private System.Windows.Forms.Label lblDataMovT;
        private System.Windows.Forms.Label lblDataMovimentacao;
        private System.Windows.Forms.Label lblValorMovT;
        private System.Windows.Forms.TextBox mskValorMovimentacao;
        private System.Windows.Forms.Label lblSaldoT;
        private System.Windows.Forms.TextBox mskSaldo;
        private System.Windows.Forms.Label lblValorT;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_dt_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_processoMovimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_vl_anulacao;
    }
}
