/*
 * Runs the year-end closing entries for movement 13 or movement 14 of the year and company held in
 * frmPrincipal. A checklist fetched through Parametros.CheckList is stored in dtCheckList and
 * bound to the grid. The grid colours each row by its status and shows the detail button for
 * "Falha" or "Analisar" rows; that button's report is filtered by the action saved in tipoAcao.
 * Generating fetches the checklist again for the selected movement, stops if any row failed, then
 * calls Parametros.EncerramentoMes and closes with DialogResult.OK. frmPrincipal.mesCompetencia
 * decides whether the "movement generated" panel shows and whether generating stays disabled until
 * chkRegerar is ticked.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis {

    /// <summary>
    /// Closing dialog for movements 13 and 14; everything it reads about the company and period
    /// comes from static members of frmPrincipal.
    /// </summary>
    public class frmEncerramentoAno13 : DevComponents.DotNetBar.Office2007Form {

        #region atributos da classe

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Text of the acao column from the grid row last entered. It is sent as the "acao" filter
        /// of the detail report and stays null until a cell is entered.
        /// </summary>
        string tipoAcao;

        /// <summary>
        /// Starts with no rows, so ValidaCampos refuses to generate until a checklist has been
        /// loaded. Each load replaces the whole table rather than adding to it.
        /// </summary>
        private DataTable dtCheckList = new DataTable();
        private DataGridView gridCheckList;
        private DataGridViewTextBoxColumn acao;
        private DataGridViewTextBoxColumn status;
        private Button btnGerar;
        private Button btnDetalhar;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Panel panel1;
        private PictureBox pic;
        private DevComponents.DotNetBar.LabelX lblTitulo;
        private DevComponents.DotNetBar.LabelX lblInformativo;
        private DevComponents.DotNetBar.PanelEx pnMovimento13Gerado;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRegerar;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private RadioButton rbMovimento14;
        private RadioButton rbMovimento13;


        #endregion

        #region construtor

        public frmEncerramentoAno13() {
            InitializeComponent();

            //Ajustes da grid para ninguem mexer
            gridCheckList.AutoGenerateColumns = false;
        }

        #endregion

        /// <summary>
        /// Returns false with a warning when the checklist is empty or any row's trimmed status
        /// equals "Falha". "Analisar" rows do not block, so a list with statuses "OK" and
        /// "Analisar" passes.
        /// </summary>
        private bool ValidaCampos() {
            if (dtCheckList.Rows.Count == 0) {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            } else {
                // The rows are scanned from last to first, and the first "Falha" found ends the
                // check.
                for (int Cont = dtCheckList.Rows.Count - 1; Cont >= 0; Cont--) {
                    if (dtCheckList.Rows[Cont]["status"].ToString().Trim() == "Falha") {
                        MessageBox.Show("Existe inconsistência para o encerramento do Exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return true;
            }
        }

        #region eventos da classe

        private void btnGerar_Click(object sender, EventArgs e) {
            MostraEspera loSplash = new MostraEspera();

            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Fetches the checklist again for the selected movement before validating. If the
                // fetch throws, the exception is handled inside CheckList and dtCheckList keeps
                // the table it held before.
                CheckList();
                if (ValidaCampos()) {
                    try {
                        loSplash.Executar(true);
                        Parametros f = new Parametros();
                        f.NuCnpj = frmPrincipal.nu_cnpj;
                        f.DtAno = frmPrincipal.anoReferencia;
                        // The month sent to the closing routine is "13" when movement 13 is
                        // selected and "14" otherwise.
                        f.DtMesreferencia = rbMovimento13.Checked ? "13" : "14";
                        f.EncerramentoMes();
                        loSplash.Executar(false);
                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception erro) {
                        // On failure the wait splash is hidden before the error is handled, and
                        // the form stays open.
                        loSplash.Executar(false);
                        Funcoes.TratarExcecao(erro);
                    }
                }
            }

        }

        /// <summary>
        /// Builds the same request as CheckList, but the type is always "Ano13" whatever movement
        /// is selected.
        /// </summary>
        private void btnCheckList_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                Hashtable loLista = new Hashtable();
                loLista["nu_cnpj"] = frmPrincipal.nu_cnpj;
                loLista["dt_ano"] = frmPrincipal.anoReferencia;
                loLista["tipo"] = "Ano13";
                dtCheckList = Parametros.CheckList(loLista);

                gridCheckList.DataSource = dtCheckList;

            }
            catch (Exception erro) {
                Funcoes.TratarExcecao(erro);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the checklist for type "Ano13" or "Ano14", following the movement radio buttons,
        /// and rebinds the grid to the new table.
        /// </summary>
        private void CheckList() {
            try {
                this.Cursor = Cursors.WaitCursor;

                Hashtable loLista = new Hashtable();
                loLista["nu_cnpj"] = frmPrincipal.nu_cnpj;
                loLista["dt_ano"] = frmPrincipal.anoReferencia;
                loLista["tipo"] = rbMovimento13.Checked ? "Ano13" : "Ano14";
                dtCheckList = Parametros.CheckList(loLista);

                gridCheckList.DataSource = dtCheckList;

            }
            catch (Exception erro) {
                Funcoes.TratarExcecao(erro);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs for each cell being painted and sets the colour of the whole row from its Status
        /// value: red for "Falha", orange for "Analisar", blue for anything else.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            string status = linha.Cells["Status"].Value.ToString();
            if (status == "Falha") {
                linha.DefaultCellStyle.ForeColor = Color.Red;
            }
            else if (status == "Analisar") {
                linha.DefaultCellStyle.ForeColor = Color.Orange;
            }
            else {
                linha.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Saves the entered row's action for the detail report. The detail button is shown only
        /// while the current row needs attention.
        /// </summary>
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e) {
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            string status = linha.Cells["Status"].Value.ToString();

            tipoAcao = linha.Cells["acao"].Value.ToString();

            btnDetalhar.Visible = (status == "Falha" || status == "Analisar");

        }

        /// <summary>
        /// Builds the relDetalheCheckList.frx report for the action in tipoAcao and opens it in the
        /// shared Viewer.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e) {
            /*
             * vai mostrar em tela os dados do detalhamento da Msg
             */
            MostraEspera loSplash = new MostraEspera();
            Relatorio loRel = new Relatorio("relDetalheCheckList.frx");
            // Editing the report in the viewer is allowed only when the user's profile name is
            // exactly "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;
            try {
                loSplash.Executar(true);
                //preenche o cabeçalho do Relatorio                
                Hashtable loCabecRel = new Hashtable();
                loCabecRel["@Titulo"] = "Relatório de Inconsistência";//titulo do Relatorio
                loCabecRel["@Informativo"] = "";//msg inform 
                loCabecRel["@Contador"] = frmPrincipal.nm_contador;
                loCabecRel["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                loCabecRel["@Federacao"] = frmPrincipal.federacao;
                loCabecRel["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The header period joins the month name returned by Funcoes.MesExtenso and the
                // reference year with a slash.
                loCabecRel["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                loCabecRel["@Sistema"] = frmPrincipal.RodapeReport;

                //Processa e registra os dados do relatorio
                Hashtable loLista = new Hashtable();
                loLista["nu_cnpj"] = frmPrincipal.nu_cnpj;
                loLista["dt_ano"] = frmPrincipal.anoReferencia;
                loLista["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                loLista["acao"] = tipoAcao;

                // Report data is filtered by company, year, year-month and the selected action.
                DataSet loSet = Relatorio.getSource(loLista, "relDetalheCheckList.frx");

                loRel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                loRel.RegistrarDados(loSet);

                loRel.AddParametro(loCabecRel);

                // The splash is hidden before the viewer appears; the finally block hides it
                // again, so it also closes when an exception occurs.
                loSplash.Executar(false);
                Viewer.Instance.AddRelatorio(loRel);
                Viewer.Instance.Show();
            }
            catch (Exception erro) {
                Funcoes.TratarExcecao(erro);
            }
            finally {
                loSplash.Executar(false);
            }

        }

        #endregion

        /// <summary>
        /// Because KeyPreview is on, Escape closes the dialog even when a child control has focus.
        /// </summary>
        private void frmEncerramentoAno_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        private void chkRegerar_CheckedChanged(object sender, EventArgs e) {
            // Generation is possible only while chkRegerar is ticked. The checkbox starts ticked,
            // so the button starts enabled.
            btnGerar.Enabled = chkRegerar.Checked;
        }

        private void frmEncerramentoAno13_Load(object sender, EventArgs e) {
            // With competence "13", movement 14 is preselected. This unchecks movement 13 and so
            // runs rbMovimento13_CheckedChanged. With "15", the generated panel is shown and the
            // tick is cleared, which disables btnGerar. Any other value keeps movement 13 selected
            // with the panel hidden.
            if (frmPrincipal.mesCompetencia == "13" || frmPrincipal.mesCompetencia == "15") {
                if (frmPrincipal.mesCompetencia == "13")
                    rbMovimento14.Checked = true;
                else {
                    pnMovimento13Gerado.Visible = true;
                    chkRegerar.Checked = false;
                }
            }
        }

        /// <summary>
        /// Runs on both check and uncheck of movement 13, so switching in either direction first
        /// hides the panel and re-enables generation before the checks below.
        /// </summary>
        private void rbMovimento13_CheckedChanged(object sender, EventArgs e) {
            pnMovimento13Gerado.Visible = false;
            chkRegerar.Checked = true;

            if (rbMovimento13.Checked) {
                lblInformativo.Text = "O Movimento 13 (M13) Ocorre em 31/12, após o processamento dos lançamentos de execução do \r\n" +
                    "orçamento do Movimento 12(M12).A partir do M13, não haverá lançamentos próprios da execução\r\n" +
                    "orçamentária.O movimento 13(M13) compreende:\r\n" +
                    "1 - Conferência e ajustes antes do encerramento do exercício(ajustes de natureza patrimonial e de controle);\r\n" +
                    "2 - Apuração e Inscrição de Restos a Pagar;\r\n" +
                    "3 - Emissão dos Balanços Orçamentário e Financeiro, Demonstrativos das Variações Patrimoniais e Demonstrativos da LRF.\r\n";
                // Movement 13 counts as already generated when the competence is "13" or "15".
                if (frmPrincipal.mesCompetencia == "13" || frmPrincipal.mesCompetencia == "15") {
                    pnMovimento13Gerado.Visible = true;
                    chkRegerar.Checked = false;
                }

            } else if (rbMovimento14.Checked) {
                lblInformativo.Text = "O Movimento 14 (M14) Ocorre em 31/12, após o processamento dos lançamentos do M13. \r\n" +
                    "É a rotina de encerramento para apuração do saldo patrimonial do exercício e superávit/déficit financeiro.\r\n" +
                    "São realizados lançamentos de encerramento das VPAs e VPDs (classes 3 e 4), Controle Orçamentário (classes 5 e 6), Controle de Credores e Devedores (classes 7 e 8), além da transferência de Restos a Pagar Não Processados Liquidados para Restos a Pagar Processados\r\n";
                // Movement 14 counts as already generated only when the competence is "15".
                if (frmPrincipal.mesCompetencia == "15") {
                    pnMovimento13Gerado.Visible = true;
                    chkRegerar.Checked = false;
                }
            }
            
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases only the components container; the controls are disposed by base.Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncerramentoAno13));
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnGerar = new System.Windows.Forms.Button();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.rbMovimento14 = new System.Windows.Forms.RadioButton();
            this.rbMovimento13 = new System.Windows.Forms.RadioButton();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblInformativo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new DevComponents.DotNetBar.LabelX();
            this.pnMovimento13Gerado = new DevComponents.DotNetBar.PanelEx();
            this.chkRegerar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.pnMovimento13Gerado.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Location = new System.Drawing.Point(11, 29);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(442, 203);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.FillWeight = 169.5431F;
            this.acao.HeaderText = "Descrição da Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.FillWeight = 30.45685F;
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(459, 97);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(87, 53);
            this.btnDetalhar.TabIndex = 37;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnGerar
            // 
            this.btnGerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerar.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.btnGerar.Location = new System.Drawing.Point(459, 156);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(87, 76);
            this.btnGerar.TabIndex = 35;
            this.btnGerar.TabStop = false;
            this.btnGerar.Text = "Gerar Lançamentos";
            this.btnGerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.rbMovimento14);
            this.panelEx4.Controls.Add(this.rbMovimento13);
            this.panelEx4.Controls.Add(this.gridCheckList);
            this.panelEx4.Controls.Add(this.line4);
            this.panelEx4.Controls.Add(this.btnDetalhar);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.btnGerar);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 39);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(555, 240);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 374;
            // 
            // rbMovimento14
            // 
            this.rbMovimento14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMovimento14.AutoSize = true;
            this.rbMovimento14.Location = new System.Drawing.Point(457, 55);
            this.rbMovimento14.Name = "rbMovimento14";
            this.rbMovimento14.Size = new System.Drawing.Size(92, 17);
            this.rbMovimento14.TabIndex = 119;
            this.rbMovimento14.Text = "Movimento 14";
            this.rbMovimento14.UseVisualStyleBackColor = true;
            // 
            // rbMovimento13
            // 
            this.rbMovimento13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMovimento13.AutoSize = true;
            this.rbMovimento13.Checked = true;
            this.rbMovimento13.Location = new System.Drawing.Point(457, 32);
            this.rbMovimento13.Name = "rbMovimento13";
            this.rbMovimento13.Size = new System.Drawing.Size(92, 17);
            this.rbMovimento13.TabIndex = 119;
            this.rbMovimento13.TabStop = true;
            this.rbMovimento13.Text = "Movimento 13";
            this.rbMovimento13.UseVisualStyleBackColor = true;
            this.rbMovimento13.CheckedChanged += new System.EventHandler(this.rbMovimento13_CheckedChanged);
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line4.Location = new System.Drawing.Point(56, 8);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(483, 15);
            this.line4.TabIndex = 118;
            this.line4.Text = "line4";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(11, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(38, 23);
            this.labelX2.TabIndex = 117;
            this.labelX2.Text = "Detalhe";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.line1);
            this.panelEx2.Controls.Add(this.lblInformativo);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 325);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(555, 116);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 375;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line1.Location = new System.Drawing.Point(76, 5);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(463, 15);
            this.line1.TabIndex = 118;
            this.line1.Text = "line4";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblInformativo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInformativo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInformativo.Location = new System.Drawing.Point(12, 19);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(531, 98);
            this.lblInformativo.TabIndex = 117;
            this.lblInformativo.Text = resources.GetString("lblInformativo.Text");
            this.lblInformativo.WordWrap = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(11, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(59, 23);
            this.labelX1.TabIndex = 117;
            this.labelX1.Text = "Informativo";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pic);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 39);
            this.panel1.TabIndex = 376;
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnCheckList2;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(40, 38);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 363;
            this.pic.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            // 
            // 
            // 
            this.lblTitulo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(46, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(251, 18);
            this.lblTitulo.TabIndex = 364;
            this.lblTitulo.Text = "Geração de Lançamentos - Encerramento";
            // 
            // pnMovimento13Gerado
            // 
            this.pnMovimento13Gerado.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnMovimento13Gerado.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnMovimento13Gerado.Controls.Add(this.chkRegerar);
            this.pnMovimento13Gerado.Controls.Add(this.line2);
            this.pnMovimento13Gerado.Controls.Add(this.labelX5);
            this.pnMovimento13Gerado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnMovimento13Gerado.Location = new System.Drawing.Point(0, 279);
            this.pnMovimento13Gerado.Name = "pnMovimento13Gerado";
            this.pnMovimento13Gerado.Size = new System.Drawing.Size(555, 46);
            this.pnMovimento13Gerado.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnMovimento13Gerado.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnMovimento13Gerado.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnMovimento13Gerado.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnMovimento13Gerado.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnMovimento13Gerado.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pnMovimento13Gerado.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnMovimento13Gerado.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnMovimento13Gerado.Style.GradientAngle = 90;
            this.pnMovimento13Gerado.TabIndex = 377;
            this.pnMovimento13Gerado.Visible = false;
            // 
            // chkRegerar
            // 
            // 
            // 
            // 
            this.chkRegerar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRegerar.Checked = true;
            this.chkRegerar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegerar.CheckValue = "Y";
            this.chkRegerar.Location = new System.Drawing.Point(12, 18);
            this.chkRegerar.Name = "chkRegerar";
            this.chkRegerar.Size = new System.Drawing.Size(272, 23);
            this.chkRegerar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkRegerar.TabIndex = 119;
            this.chkRegerar.Text = "Desejo regerar os lançamentos de encerramento.";
            this.chkRegerar.CheckedChanged += new System.EventHandler(this.chkRegerar_CheckedChanged);
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.line2.Location = new System.Drawing.Point(126, 5);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(413, 15);
            this.line2.TabIndex = 118;
            this.line2.Text = "line4";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(11, 2);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(119, 23);
            this.labelX5.TabIndex = 117;
            this.labelX5.Text = "Movimento Gerado";
            // 
            // frmEncerramentoAno13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(555, 441);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnMovimento13Gerado);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncerramentoAno13";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geração de Lançamentos - Encerramento";
            this.Load += new System.EventHandler(this.frmEncerramentoAno13_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEncerramentoAno_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.pnMovimento13Gerado.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
