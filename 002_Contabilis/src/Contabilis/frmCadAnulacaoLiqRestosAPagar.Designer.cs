namespace Contabilis
{
    partial class frmCadAnulacaoLiqRestosAPagar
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
        /// Método necessário para suporte ao Designer: a anulação (processo, data), a liquidação do restos a pagar escolhida pelo
        /// tipo, ano, número do empenho e da liquidação, com o credor e os valores liquidado, pago, anulado e o saldo, o valor
        /// e o motivo da anulação, e a consulta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAnulacaoLiqRestosAPagar));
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
            this.lblTipoRP = new System.Windows.Forms.Label();
            this.cbbTipoRP = new System.Windows.Forms.ComboBox();
            this.lblAnoEmpenho = new System.Windows.Forms.Label();
            this.mskAnoEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.lblEmpenho = new System.Windows.Forms.Label();
            this.mskEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.lblLiquidacao = new System.Windows.Forms.Label();
            this.mskLiquidacao = new System.Windows.Forms.MaskedTextBox();
            this.lblCredorT = new System.Windows.Forms.Label();
            this.lblCredor = new System.Windows.Forms.Label();
            this.lblValorLiquidado = new System.Windows.Forms.Label();
            this.mskValorLiquidado = new System.Windows.Forms.TextBox();
            this.lblValorPago = new System.Windows.Forms.Label();
            this.mskValorPago = new System.Windows.Forms.TextBox();
            this.lblValorAnulado = new System.Windows.Forms.Label();
            this.mskValorAnulado = new System.Windows.Forms.TextBox();
            this.lblSaldo = new System.Windows.Forms.Label();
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
            this.gridConsulta_nm_tipoRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nu_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.mskData.Location = new System.Drawing.Point(320, 9);
            this.mskData.Name = "mskData";
            this.mskData.Size = new System.Drawing.Size(90, 20);
            this.tabCadastro.Controls.Add(this.mskData);
            // 
            this.lblTipoRP.AutoSize = true;
            this.lblTipoRP.Location = new System.Drawing.Point(8, 40);
            this.lblTipoRP.Name = "lblTipoRP";
            this.lblTipoRP.Text = "Tipo do RP";
            this.tabCadastro.Controls.Add(this.lblTipoRP);
            // 
            this.cbbTipoRP.Location = new System.Drawing.Point(110, 37);
            this.cbbTipoRP.Name = "cbbTipoRP";
            this.cbbTipoRP.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoRP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoRP.Items.AddRange(new object[] { "Processado", "Não Processado" });
            this.cbbTipoRP.SelectedIndexChanged += new System.EventHandler(this.CamposDoRP_Changed);
            this.tabCadastro.Controls.Add(this.cbbTipoRP);
            // 
            this.lblAnoEmpenho.AutoSize = true;
            this.lblAnoEmpenho.Location = new System.Drawing.Point(250, 40);
            this.lblAnoEmpenho.Name = "lblAnoEmpenho";
            this.lblAnoEmpenho.Text = "Ano";
            this.tabCadastro.Controls.Add(this.lblAnoEmpenho);
            // 
            this.mskAnoEmpenho.Location = new System.Drawing.Point(280, 37);
            this.mskAnoEmpenho.Name = "mskAnoEmpenho";
            this.mskAnoEmpenho.Size = new System.Drawing.Size(50, 20);
            this.mskAnoEmpenho.Mask = "0000";
            this.mskAnoEmpenho.TextChanged += new System.EventHandler(this.CamposDoRP_Changed);
            this.tabCadastro.Controls.Add(this.mskAnoEmpenho);
            // 
            this.lblEmpenho.AutoSize = true;
            this.lblEmpenho.Location = new System.Drawing.Point(340, 40);
            this.lblEmpenho.Name = "lblEmpenho";
            this.lblEmpenho.Text = "Empenho";
            this.tabCadastro.Controls.Add(this.lblEmpenho);
            // 
            this.mskEmpenho.Location = new System.Drawing.Point(395, 37);
            this.mskEmpenho.Name = "mskEmpenho";
            this.mskEmpenho.Size = new System.Drawing.Size(80, 20);
            this.mskEmpenho.TextChanged += new System.EventHandler(this.CamposDoRP_Changed);
            this.tabCadastro.Controls.Add(this.mskEmpenho);
            // 
            this.lblLiquidacao.AutoSize = true;
            this.lblLiquidacao.Location = new System.Drawing.Point(485, 40);
            this.lblLiquidacao.Name = "lblLiquidacao";
            this.lblLiquidacao.Text = "Liquidação";
            this.tabCadastro.Controls.Add(this.lblLiquidacao);
            // 
            this.mskLiquidacao.Location = new System.Drawing.Point(550, 37);
            this.mskLiquidacao.Name = "mskLiquidacao";
            this.mskLiquidacao.Size = new System.Drawing.Size(60, 20);
            this.mskLiquidacao.TextChanged += new System.EventHandler(this.CamposDoRP_Changed);
            this.tabCadastro.Controls.Add(this.mskLiquidacao);
            // 
            this.lblCredorT.AutoSize = true;
            this.lblCredorT.Location = new System.Drawing.Point(8, 68);
            this.lblCredorT.Name = "lblCredorT";
            this.lblCredorT.Text = "Credor";
            this.tabCadastro.Controls.Add(this.lblCredorT);
            // 
            this.lblCredor.Location = new System.Drawing.Point(110, 68);
            this.lblCredor.Name = "lblCredor";
            this.lblCredor.Size = new System.Drawing.Size(560, 16);
            this.tabCadastro.Controls.Add(this.lblCredor);
            // 
            this.lblValorLiquidado.AutoSize = true;
            this.lblValorLiquidado.Location = new System.Drawing.Point(8, 97);
            this.lblValorLiquidado.Name = "lblValorLiquidado";
            this.lblValorLiquidado.Text = "Liquidado";
            this.tabCadastro.Controls.Add(this.lblValorLiquidado);
            // 
            this.mskValorLiquidado.Location = new System.Drawing.Point(110, 94);
            this.mskValorLiquidado.Name = "mskValorLiquidado";
            this.mskValorLiquidado.Size = new System.Drawing.Size(110, 20);
            this.mskValorLiquidado.ReadOnly = true;
            this.mskValorLiquidado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskValorLiquidado);
            // 
            this.lblValorPago.AutoSize = true;
            this.lblValorPago.Location = new System.Drawing.Point(338, 97);
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Text = "Pago";
            this.tabCadastro.Controls.Add(this.lblValorPago);
            // 
            this.mskValorPago.Location = new System.Drawing.Point(440, 94);
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.Size = new System.Drawing.Size(110, 20);
            this.mskValorPago.ReadOnly = true;
            this.mskValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskValorPago);
            // 
            this.lblValorAnulado.AutoSize = true;
            this.lblValorAnulado.Location = new System.Drawing.Point(8, 123);
            this.lblValorAnulado.Name = "lblValorAnulado";
            this.lblValorAnulado.Text = "Anulado";
            this.tabCadastro.Controls.Add(this.lblValorAnulado);
            // 
            this.mskValorAnulado.Location = new System.Drawing.Point(110, 120);
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.Size = new System.Drawing.Size(110, 20);
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskValorAnulado);
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Location = new System.Drawing.Point(338, 123);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Text = "Saldo a Anular";
            this.tabCadastro.Controls.Add(this.lblSaldo);
            // 
            this.mskSaldo.Location = new System.Drawing.Point(440, 120);
            this.mskSaldo.Name = "mskSaldo";
            this.mskSaldo.Size = new System.Drawing.Size(110, 20);
            this.mskSaldo.ReadOnly = true;
            this.mskSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskSaldo);
            // 
            this.lblValorT.AutoSize = true;
            this.lblValorT.Location = new System.Drawing.Point(8, 152);
            this.lblValorT.Name = "lblValorT";
            this.lblValorT.Text = "Valor Anulação";
            this.tabCadastro.Controls.Add(this.lblValorT);
            // 
            this.mskValor.Location = new System.Drawing.Point(110, 149);
            this.mskValor.Name = "mskValor";
            this.mskValor.Size = new System.Drawing.Size(110, 20);
            this.tabCadastro.Controls.Add(this.mskValor);
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(8, 180);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Text = "Motivo";
            this.tabCadastro.Controls.Add(this.lblMotivo);
            // 
            this.txtMotivo.Location = new System.Drawing.Point(110, 177);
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
            this.gridConsulta_nm_tipoRP.DataPropertyName = "nm_tipoRP";
            this.gridConsulta_nm_tipoRP.HeaderText = "Tipo";
            this.gridConsulta_nm_tipoRP.Name = "nm_tipoRP";
            this.gridConsulta_nm_tipoRP.Width = 90;
            // 
            this.gridConsulta_nu_empenho.DataPropertyName = "nu_empenho";
            this.gridConsulta_nu_empenho.HeaderText = "Empenho";
            this.gridConsulta_nu_empenho.Name = "nu_empenho";
            this.gridConsulta_nu_empenho.Width = 70;
            // 
            this.gridConsulta_nu_liquidacao.DataPropertyName = "nu_liquidacao";
            this.gridConsulta_nu_liquidacao.HeaderText = "Liquidação";
            this.gridConsulta_nu_liquidacao.Name = "nu_liquidacao";
            this.gridConsulta_nu_liquidacao.Width = 50;
            // 
            this.gridConsulta_nm_fornecredor.DataPropertyName = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.HeaderText = "Credor";
            this.gridConsulta_nm_fornecredor.Name = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.Width = 180;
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
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridConsulta_nu_processo, this.gridConsulta_dt_anulacao, this.gridConsulta_nm_tipoRP, this.gridConsulta_nu_empenho, this.gridConsulta_nu_liquidacao, this.gridConsulta_nm_fornecredor, this.gridConsulta_vl_anulacao });
            // 
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(680, 300);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // frmCadAnulacaoLiqRestosAPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 440);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadAnulacaoLiqRestosAPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anulação de Liquidação de Restos a Pagar";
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
        private System.Windows.Forms.Label lblTipoRP;
        private System.Windows.Forms.ComboBox cbbTipoRP;
        private System.Windows.Forms.Label lblAnoEmpenho;
        private System.Windows.Forms.MaskedTextBox mskAnoEmpenho;
        private System.Windows.Forms.Label lblEmpenho;
        private System.Windows.Forms.MaskedTextBox mskEmpenho;
        private System.Windows.Forms.Label lblLiquidacao;
        private System.Windows.Forms.MaskedTextBox mskLiquidacao;
        private System.Windows.Forms.Label lblCredorT;
        private System.Windows.Forms.Label lblCredor;
        private System.Windows.Forms.Label lblValorLiquidado;
        private System.Windows.Forms.TextBox mskValorLiquidado;
        private System.Windows.Forms.Label lblValorPago;
        private System.Windows.Forms.TextBox mskValorPago;
        private System.Windows.Forms.Label lblValorAnulado;
        private System.Windows.Forms.TextBox mskValorAnulado;
        private System.Windows.Forms.Label lblSaldo;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_tipoRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_liquidacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_fornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_vl_anulacao;
    }
}
