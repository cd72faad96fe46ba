namespace Contabilis
{
    /// <summary>
    /// Importação do RH: a disposição dos controles (o leiaute, o arquivo, o mês, o evento e o botão importar).
    /// </summary>
    public partial class frmImportacaoRH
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
            this.ofdArquivo = new System.Windows.Forms.OpenFileDialog();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.pnImportacao = new System.Windows.Forms.Panel();
            this.lblLeiaute = new System.Windows.Forms.Label();
            this.chkListLeiaute = new System.Windows.Forms.CheckedListBox();
            this.lbl_txtArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btnArquivo = new System.Windows.Forms.Button();
            this.lbl_cbbMes = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.btnImportar = new System.Windows.Forms.Button();
            this.lblResultado = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.pnImportacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdArquivo
            // 
            this.ofdArquivo.Filter = "Arquivos texto|*.txt;*.rem;*.csv|Todos|*.*";
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Importação de consignações";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(230, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // lblLeiaute
            // 
            this.lblLeiaute.AutoSize = true;
            this.lblLeiaute.Text = "Leiaute do arquivo";
            this.lblLeiaute.Location = new System.Drawing.Point(10, 8);
            this.lblLeiaute.Name = "lblLeiaute";
            this.lblLeiaute.Size = new System.Drawing.Size(150, 13);
            this.lblLeiaute.TabIndex = 3;
            // 
            // chkListLeiaute
            // 
            this.chkListLeiaute.CheckOnClick = true;
            this.chkListLeiaute.Location = new System.Drawing.Point(10, 29);
            this.chkListLeiaute.Name = "chkListLeiaute";
            this.chkListLeiaute.Size = new System.Drawing.Size(300, 110);
            this.chkListLeiaute.TabIndex = 4;
            this.chkListLeiaute.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListLeiaute_ItemCheck);
            // 
            // lbl_txtArquivo
            // 
            this.lbl_txtArquivo.AutoSize = true;
            this.lbl_txtArquivo.Location = new System.Drawing.Point(10, 150);
            this.lbl_txtArquivo.Name = "lbl_txtArquivo";
            this.lbl_txtArquivo.Size = new System.Drawing.Size(46, 13);
            this.lbl_txtArquivo.Text = "Arquivo";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(60, 147);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(420, 20);
            this.txtArquivo.TabIndex = 5;
            // 
            // btnArquivo
            // 
            this.btnArquivo.Text = "...";
            this.btnArquivo.UseVisualStyleBackColor = true;
            this.btnArquivo.Location = new System.Drawing.Point(492, 147);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(30, 23);
            this.btnArquivo.TabIndex = 6;
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            // 
            // lbl_cbbMes
            // 
            this.lbl_cbbMes.AutoSize = true;
            this.lbl_cbbMes.Location = new System.Drawing.Point(10, 181);
            this.lbl_cbbMes.Name = "lbl_cbbMes";
            this.lbl_cbbMes.Size = new System.Drawing.Size(36, 13);
            this.lbl_cbbMes.Text = "Mês";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(50, 178);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(140, 21);
            this.cbbMes.TabIndex = 7;
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_0.DataPropertyName = "sq_evento";
            dataListColumn_dlEvento_0.HeaderText = "Código";
            dataListColumn_dlEvento_0.Name = "sq_evento";
            dataListColumn_dlEvento_0.Visible = true;
            dataListColumn_dlEvento_0.Width = 60;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlEvento_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlEvento_1.DataPropertyName = "nm_evento";
            dataListColumn_dlEvento_1.HeaderText = "Evento";
            dataListColumn_dlEvento_1.Name = "nm_evento";
            dataListColumn_dlEvento_1.Visible = true;
            dataListColumn_dlEvento_1.Width = 280;
            this.dlEvento.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlEvento_1);
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Eventos de desconto";
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_0.DataType = "varchar";
            storedProcedureParameter_dlEvento_0.Name = "@busca";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_1.DataType = "varchar";
            storedProcedureParameter_dlEvento_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlEvento_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlEvento_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlEvento_2.DataType = "varchar";
            storedProcedureParameter_dlEvento_2.Name = "@tp_evento";
            storedProcedureParameter_dlEvento_2.Value = "D";
            this.dlEvento.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlEvento_2);
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.WidthValue = 60;
            this.dlEvento.Location = new System.Drawing.Point(10, 207);
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Size = new System.Drawing.Size(380, 20);
            this.dlEvento.TabIndex = 8;
            // 
            // btnImportar
            // 
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Location = new System.Drawing.Point(10, 235);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(100, 23);
            this.btnImportar.TabIndex = 9;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.AutoSize = true;
            this.lblResultado.Text = "";
            this.lblResultado.Location = new System.Drawing.Point(10, 266);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(500, 13);
            this.lblResultado.TabIndex = 10;
            // 
            // pnImportacao
            // 
            this.pnImportacao.Controls.Add(this.lblLeiaute);
            this.pnImportacao.Controls.Add(this.chkListLeiaute);
            this.pnImportacao.Controls.Add(this.lbl_txtArquivo);
            this.pnImportacao.Controls.Add(this.txtArquivo);
            this.pnImportacao.Controls.Add(this.btnArquivo);
            this.pnImportacao.Controls.Add(this.lbl_cbbMes);
            this.pnImportacao.Controls.Add(this.cbbMes);
            this.pnImportacao.Controls.Add(this.dlEvento);
            this.pnImportacao.Controls.Add(this.btnImportar);
            this.pnImportacao.Controls.Add(this.lblResultado);
            this.pnImportacao.Location = new System.Drawing.Point(0, 30);
            this.pnImportacao.Name = "pnImportacao";
            this.pnImportacao.Size = new System.Drawing.Size(640, 390);
            this.pnImportacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnImportacao.TabIndex = 11;
            // 
            // frmImportacaoRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.pnImportacao);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmImportacaoRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importação do RH";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImportacaoRH_KeyUp);
            this.Load += new System.EventHandler(this.frmImportacaoRH_Load);
            this.pnImportacao.ResumeLayout(false);
            this.pnImportacao.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdArquivo;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnImportacao;
        private System.Windows.Forms.Label lblLeiaute;
        private System.Windows.Forms.CheckedListBox chkListLeiaute;
        private System.Windows.Forms.Label lbl_txtArquivo;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Button btnArquivo;
        private System.Windows.Forms.Label lbl_cbbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Label lblResultado;
    }
}
