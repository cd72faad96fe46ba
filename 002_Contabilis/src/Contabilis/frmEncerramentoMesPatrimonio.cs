/*
 * Windows Forms dialog that closes the asset month for the company and period held in static
 * fields of frmPrincipal. The CheckList button loads a checklist table from Parametros.CheckList
 * into the grid, and each row is colored by its status. Entering a "Falha" or "Analisar" row
 * reveals Detalhar, which builds and shows a detail report for that row's action. Confirmar runs
 * Parametros.EncerramentoMesPatrimonio only after the user agrees and the loaded checklist has no
 * "Falha" row, so the checklist must be run first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    public class frmEncerramentoMesPatrimonio : Office2007Form
    {
        /// <summary>
        /// Action text of the grid row last entered. It is set by gridCheckList_CellEnter and read
        /// by btnDetalhar_Click, and stays null until a cell is entered.
        /// </summary>
        String tipoAcao;
        private Panel pnTopo;
        private Label label6;
        private Label label5;
        private GroupBox groupBox1;
        private DataGridView gridCheckList;
        private DataGridViewTextBoxColumn acao;
        private DataGridViewTextBoxColumn status;
        private Button btnCheckList;
        private Button btnConfirmar;
        private Button btnDetalhar;
        /// <summary>
        /// Starts empty, so ValidaCampos refuses confirmation until CheckList has filled it. Each
        /// run replaces the whole table.
        /// </summary>
        DataTable dtCheckList = new DataTable();
        private IContainer components = null;

        public frmEncerramentoMesPatrimonio()
        {
            InitializeComponent();
            // Grid columns bind only through their DataPropertyName values "acao" and "Status", so
            // any other columns in the returned table are not shown.
            gridCheckList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Returns false with a warning when the checklist is empty or any row's trimmed status is
        /// "Falha". Rows marked "Analisar" do not block closing.
        /// </summary>
        private bool ValidaCampos()
        { 
            if (dtCheckList.Rows.Count==0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (int i = dtCheckList.Rows.Count-1; i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para o encerramento do mês.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
         }

        /// <summary>
        /// The Yes/No prompt comes before validation, so a user who answers Yes can still be
        /// stopped by ValidaCampos.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            MostraEspera carregando = new MostraEspera();

            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if(ValidaCampos())
                {
                    try
                    {
                        // The wait indicator is hidden again on both the success path and the
                        // catch path.
                        carregando.Executar(true);

                        Parametros.EncerramentoMesPatrimonio(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, frmPrincipal.mesReferencia);

                        carregando.Executar(false);

                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Setting DialogResult to OK tells the caller that the month was closed
                        // before the form shuts.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception erro)
                    {
                        carregando.Executar(false);
                        Funcoes.TratarExcecao(erro);
                    }
                }
            }
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["dt_anoMes"] = frmPrincipal.anoMesReferencia; 
                filtros["tipo"] = "Mes"; 
                // If CheckList throws, the assignment is skipped, and the previous table and grid
                // contents stay in place.
                dtCheckList = Parametros.CheckList(filtros, 8);
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative index is the header row, which has no status cell to read.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            String status = linha.Cells["Status"].Value.ToString();
            if (status == "Falha")
            {
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
            else if (status == "Analisar")
            {
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
            }
            else
            {
                linha.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            }
        }
        /// <summary>
        /// Hides Detalhar for any status other than "Falha" or "Analisar", so stale detail requests
        /// cannot start from a passing row.
        /// </summary>
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow linha = gridCheckList.Rows[e.RowIndex];
            String status = linha.Cells["Status"].Value.ToString();
            tipoAcao = linha.Cells["acao"].Value.ToString();
            btnDetalhar.Visible = status == "Falha" || status == "Analisar";
        }

        /// <summary>
        /// One action text gets a comparison report fetched without an "acao" filter. Every other
        /// action keeps the Relatorio created first and fetches data from the patrimony detail
        /// file, filtered by that action.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera carregando = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio("relDetalheCheckList.frx");
            // Report editing in the shared viewer is allowed only for the "Root" profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            
            try
            {
                carregando.Executar(true);

                Hashtable info = new Hashtable();
                info["@Titulo"] = "Relatório de Inconsistência";
                info["@Informativo"] = "";
                info["@Contador"] = frmPrincipal.nm_contador;
                info["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                info["@Federacao"] = frmPrincipal.federacao;
                info["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Built as the month name from Funcoes.MesExtenso, then "/", then the reference
                // year.
                info["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                info["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable ehSet = new Hashtable();
                ehSet["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ehSet["dt_ano"] = frmPrincipal.anoReferencia;
                ehSet["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                String nomeArquivo = "";
                if (tipoAcao != "Notas Liquidadas não lançadas no Patrimônio") 
                {
                    ehSet["acao"] = tipoAcao;
                    nomeArquivo = "relDetalheCheckListPatrimonio.frx";
                }
                else
                {
                    rel = new _ixvivex.Report.Relatorio("relComparaNotasLiquidacaoPatrimonio.frx");
                    nomeArquivo = "relComparaNotasLiquidacaoPatrimonio.frx";
                }

                DataSet ds = _ixvivex.Report.Relatorio.getSource(ehSet, nomeArquivo);
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(ds);
                rel.AddParametro(info);

                // Hidden before the viewer opens. The finally block repeats the call so the
                // indicator also closes when an exception is thrown.
                carregando.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally 
            {
                carregando.Executar(false);
            }
        }

        /// <summary>
        /// Escape reaches this handler from any control because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void frmEncerramentoMes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detalhar starts hidden here and appears only through gridCheckList_CellEnter. The layout
        /// fixes the client area at 555 by 387 with the grid docked left.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEncerramentoMesPatrimonio));
            this.pnTopo = new Panel();
            this.label6 = new Label();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.gridCheckList = new DataGridView();
            this.acao = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewTextBoxColumn();
            this.btnDetalhar = new Button();
            this.btnCheckList = new Button();
            this.btnConfirmar = new Button();
            this.pnTopo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Controls.Add(this.label5);
            this.pnTopo.Dock = DockStyle.Top;
            this.pnTopo.Location = new Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new Size(555, 45);
            this.pnTopo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(325, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(209, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Fechamento do Patrimonio";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(269, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(270, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Encerra o Patrimonio do mês de execução atual";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridCheckList);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(0, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(455, 342);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalhes";
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            estiloAlternado.BackColor = Color.Lavender;
            this.gridCheckList.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.gridCheckList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridCheckList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Dock = DockStyle.Fill;
            this.gridCheckList.Location = new Point(3, 16);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new Size(449, 323);
            this.gridCheckList.TabIndex = 32;
            this.gridCheckList.CellEnter += new DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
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
            this.status.Resizable = DataGridViewTriState.True;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Image = Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new Point(461, 208);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new Size(87, 53);
            this.btnDetalhar.TabIndex = 37;
            this.btnDetalhar.TabStop = false;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new EventHandler(this.btnDetalhar_Click);
            // 
            // btnCheckList
            // 
            this.btnCheckList.Image = Contabilis.Properties.Resources.btnCheckList;
            this.btnCheckList.Location = new Point(461, 267);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new Size(87, 53);
            this.btnCheckList.TabIndex = 34;
            this.btnCheckList.TabStop = false;
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new EventHandler(this.btnCheckList_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Image = Contabilis.Properties.Resources.btnGerar;
            this.btnConfirmar.Location = new Point(461, 325);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(87, 53);
            this.btnConfirmar.TabIndex = 35;
            this.btnConfirmar.TabStop = false;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            // 
            // frmEncerramentoMesPatrimonio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(555, 387);
            this.Controls.Add(this.btnDetalhar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCheckList);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncerramentoMesPatrimonio";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Fechamento do Patrimonio";
            this.KeyUp += new KeyEventHandler(this.frmEncerramentoMes_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridCheckList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
