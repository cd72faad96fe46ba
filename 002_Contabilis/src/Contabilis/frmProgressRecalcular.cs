/*
 * Shows the employees that need recalculating and marks each one Ok or Erro as a loop works
 * through them. A BackgroundWorker loads a DataTable using the four public properties. Its
 * completion handler binds the table to the grid and starts Processar on a thread-pool thread.
 * Processar updates the grid row by row through Invoke. Meanwhile a UI timer puts the processing
 * image on the current row, using the linhaAtual and processando fields. The name column holds
 * "name&status" text, which custom painting draws as two lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using Contabilis.Properties;

namespace Contabilis
{
    public class frmProgressRecalcular : Office2007Form
    {
        #region Propriedades

        /// <summary>
        /// This value and the three properties below are copied into the query Hashtable in
        /// bgw_DoWork, so they must be set before the form loads.
        /// </summary>
        public string NuCnpj
        {
            get;
            set;
        }

        public string DtAno
        {
            get;
            set;
        }

        public int SqEvento
        {
            get;
            set;
        }

        public string AnoMes
        {
            get;
            set;
        }

        /// <summary>
        /// Index of the row being processed; Processar writes it on the worker thread and
        /// timerGif_Tick reads it on the UI thread.
        /// </summary>
        private int linhaAtual = 0;
        /// <summary>
        /// True only during each row's wait, so the timer swaps in the processing image only while
        /// a row is in progress.
        /// </summary>
        private bool processando = false;
        #endregion


        #region Construtores

        public frmProgressRecalcular()
        {
            InitializeComponent();
            // Only the designer columns appear, each bound through its DataPropertyName; other
            // result columns stay hidden.
            gridFuncionario.AutoGenerateColumns = false;
        }

        #endregion


        #region Cadastro

        private void gridFuncionario_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // AllowUserToAddRows is false, so this count has no blank new-row entry.
            lblSumario.Text = " Registro(s) : " + gridFuncionario.Rows.Count.ToString();
        }

        #endregion

        private void frmProgressRecalcular_Load(object sender, EventArgs e)
        {
            // The query runs off the UI thread; RunWorkerCompleted then runs back on the UI
            // thread.
            bgw.RunWorkerAsync();
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable tabela = new Hashtable();
            tabela["nu_cnpj"] = NuCnpj;
            tabela["dt_ano"] = DtAno;
            tabela["sq_evento"] = SqEvento;
            tabela["dt_anoMes"] = AnoMes;

            e.Result = Lancamento.ObterFuncionariosRecalcular(tabela);
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is tested first because reading Result after a failed DoWork throws; on
            // failure the grid stays empty and Processar never starts.
            if (e.Error == null && e.Result != null)
            {
                DataTable resultado = e.Result as DataTable;

                // The column name matches the statusImage grid column's DataPropertyName, so every
                // row starts showing icoDown.
                resultado.Columns.Add("statusImage", typeof(Bitmap));

                for (int i = 0; i < resultado.Rows.Count; i++)
                {
                    resultado.Rows[i]["statusImage"] = Resources.icoDown;
                }

                gridFuncionario.DataSource = resultado;

                // BeginInvoke runs Processar on a pool thread, so its per-row waits do not freeze
                // the form.
                ProcessarDelegate dlg = new ProcessarDelegate(Processar);
                dlg.BeginInvoke(null, null);
            }
        }

        private void gridFuncionario_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Index 3 is nm_funcionario. For example, "Ana&Finalizado - Ok" gives line1 "Ana" and
            // line2 "Finalizado - Ok"; text without "&" paints a blank cell.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                Graphics g = e.Graphics;
                Color foreColor = e.CellStyle.ForeColor;
                Color backColor = e.CellStyle.BackColor;
                Font font = e.CellStyle.Font;

                string line1;
                string line2;

                if (e.Value != null && e.Value.ToString().Trim() != string.Empty && e.Value.ToString().IndexOf("&") > -1)
                {
                    line1 = e.Value.ToString().Substring(0, e.Value.ToString().IndexOf("&"));
                    line2 = e.Value.ToString().Substring(e.Value.ToString().IndexOf("&") + 1);
                }
                else
                {
                    line1 = string.Empty;
                    line2 = string.Empty;
                }

                Size lineSize = TextRenderer.MeasureText(e.Graphics, line1, font);

                int left = e.CellBounds.Left + e.CellStyle.Padding.Left;
                int top = e.CellBounds.Top + e.CellStyle.Padding.Top;
                int cellWith = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right);
                // The first line's height sizes both text boxes. With nomeStyle padding (4,4,4,0)
                // and an 11 px line, cellHeight is 15.
                int cellHeight = lineSize.Height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);

                g.FillRectangle(new SolidBrush(backColor), e.CellBounds);

                foreColor = Color.Black;

                TextRenderer.DrawText(e.Graphics, line1, font
                    , new Rectangle(left, top, cellWith, cellHeight), foreColor, TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsClipping);

                font = e.CellStyle.Font;

                // The second line starts one pixel above the first box's bottom edge, so the two
                // lines sit tightly together.
                top = top + cellHeight - 1;

                foreColor = Color.SteelBlue;

                TextRenderer.DrawText(e.Graphics, line2, font
                    , new Rectangle(left, top, cellWith, cellHeight), foreColor, TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsClipping);

                // Without this, the grid would also paint the raw "a&b" text over the custom
                // drawing.
                e.Handled = true;
            }
        }

        private void gridFuncionario_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.LightGray))
            {
                // The grid uses CellBorderStyle None, so this outline is the only separator
                // between rows.
                e.Graphics.DrawRectangle(pen, e.RowBounds);
            }
        }

        private delegate void ProcessarDelegate();

        private void Processar()
        {
            string mensagem = string.Empty;

            int total = 0;
            // The row count is read once on the UI thread; rows bound later are not processed.
            Invoke((MethodInvoker)delegate { total = gridFuncionario.Rows.Count; });

            for (int i = 0; i < total; i++)
            {
                linhaAtual = i;
                processando = true;

                Thread.Sleep(5000);

                // Even indexes take the Ok branch and odd ones the Erro branch; for example, row 0
                // becomes Ok and row 1 becomes Erro.
                bool caiu = (i % 2 != 0);
                
                processando = false;

                // Invoke is synchronous, so the captured i still holds this iteration's value when
                // the UI delegate runs.
                Invoke((MethodInvoker)delegate
                {
                    if (!caiu)
                    {
                        mensagem = gridFuncionario.Rows[i].Cells[3].Value.ToString();
                        // The cell must contain "&"; the text before it is kept and the status
                        // after it is replaced.
                        mensagem = mensagem.Substring(0, mensagem.IndexOf("&"));
                        gridFuncionario.Rows[i].Cells[3].Value = mensagem + "&Finalizado - Ok";
                        gridFuncionario.Rows[i].Cells[0].Value = Resources.btnAplicarPeq;
                    }
                    else
                    {
                        mensagem = gridFuncionario.Rows[i].Cells[3].Value.ToString();
                        mensagem = mensagem.Substring(0, mensagem.IndexOf("&"));
                        gridFuncionario.Rows[i].Cells[3].Value = mensagem + "&Finalizado - Erro";
                        gridFuncionario.Rows[i].Cells[0].Value = Resources.icoExclamacao;
                        // CellClick checks for this exact text, so only rows marked Erro open the
                        // detail message.
                        gridFuncionario.Rows[i].Cells[4].Value = "Detalhe";
                    }
                });
            }

            // Stopping the timer keeps it from touching the last row's image after the loop ends.
            Invoke((MethodInvoker)delegate { timerGif.Enabled = false; });
        }

        private void timerGif_Tick(object sender, EventArgs e)
        {
            // The count check avoids indexing an empty grid before binding.
            if (gridFuncionario.Rows.Count > 0 && processando)
            {
                // The cell is given picProcessando's image and repainted on each tick.
                gridFuncionario.Rows[linhaAtual].Cells[0].Value = picProcessando.Image;
                gridFuncionario.InvalidateCell(0, linhaAtual);
            }
        }

        private void gridFuncionario_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is linkDetalhe.
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
                if (Convert.ToString(gridFuncionario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == "Detalhe")
                    MessageBox.Show("Nome do Funcionário·\r\n\r\nA descrição do erro aqui...", "Detalhe do Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region Designer

        private DataGridView gridFuncionario;
        private PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarEmAnalise;
        private Panel panel2;
        private Label lblSumario;
        private PictureBox picProcessando;
        private BackgroundWorker bgw;
        private DataGridViewImageColumn statusImage;
        private DataGridViewTextBoxColumn nu_cpfFunc;
        private DataGridViewTextBoxColumn nu_matricula;
        private DataGridViewTextBoxColumn nm_funcionario;
        private DataGridViewLinkColumn linkDetalhe;
        private System.Windows.Forms.Timer timerGif;
        private IContainer components = null;

        /// <summary>
        /// components owns timerGif, so disposing it stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns added here fixes indexes 0–4, which the paint, click and
        /// Processar code rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProgressRecalcular));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle statusImageStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cpfStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nomeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle detalheStyle = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.txtPesquisarEmAnalise = new _ixvivex.Tauro.Components.FindBox();
            this.gridFuncionario = new DataGridView();
            this.statusImage = new DataGridViewImageColumn();
            this.nu_cpfFunc = new DataGridViewTextBoxColumn();
            this.nu_matricula = new DataGridViewTextBoxColumn();
            this.nm_funcionario = new DataGridViewTextBoxColumn();
            this.linkDetalhe = new DataGridViewLinkColumn();
            this.panel2 = new Panel();
            this.lblSumario = new Label();
            this.picProcessando = new PictureBox();
            this.bgw = new BackgroundWorker();
            this.timerGif = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.gridFuncionario)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.picProcessando)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPesquisarEmAnalise);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.gridFuncionario);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(613, 337);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 267;
            // 
            // txtPesquisarEmAnalise
            // 
            this.txtPesquisarEmAnalise.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarEmAnalise.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPesquisarEmAnalise.BackColor = Color.Transparent;
            this.txtPesquisarEmAnalise.BorderColor = Color.FromArgb(101, 147, 207);
            this.txtPesquisarEmAnalise.ExceptionColumns = ((List<string>)(resources.GetObject("txtPesquisarEmAnalise.ExceptionColumns")));
            this.txtPesquisarEmAnalise.GridViewSource = this.gridFuncionario;
            this.txtPesquisarEmAnalise.InvisibleColumns = ((List<string>)(resources.GetObject("txtPesquisarEmAnalise.InvisibleColumns")));
            this.txtPesquisarEmAnalise.Location = new Point(291, 3);
            this.txtPesquisarEmAnalise.Margin = new Padding(2);
            this.txtPesquisarEmAnalise.Name = "txtPesquisarEmAnalise";
            this.txtPesquisarEmAnalise.Size = new Size(319, 20);
            this.txtPesquisarEmAnalise.SuperGridViewSource = null;
            this.txtPesquisarEmAnalise.TabIndex = 85;
            // 
            // gridFuncionario
            // 
            this.gridFuncionario.AllowUserToAddRows = false;
            this.gridFuncionario.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.Lavender;
            alternatingStyle.SelectionBackColor = Color.Lavender;
            alternatingStyle.SelectionForeColor = SystemColors.WindowText;
            this.gridFuncionario.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridFuncionario.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridFuncionario.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFuncionario.BackgroundColor = Color.White;
            this.gridFuncionario.BorderStyle = BorderStyle.None;
            this.gridFuncionario.CellBorderStyle = DataGridViewCellBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gridFuncionario.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.gridFuncionario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFuncionario.Columns.AddRange(new DataGridViewColumn[] {
            this.statusImage,
            this.nu_cpfFunc,
            this.nu_matricula,
            this.nm_funcionario,
            this.linkDetalhe});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.True;
            this.gridFuncionario.DefaultCellStyle = defaultStyle;
            this.gridFuncionario.Location = new Point(0, 25);
            this.gridFuncionario.Name = "gridFuncionario";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gridFuncionario.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.gridFuncionario.RowHeadersVisible = false;
            rowsStyle.BackColor = SystemColors.Window;
            rowsStyle.ForeColor = SystemColors.WindowText;
            rowsStyle.SelectionBackColor = SystemColors.Window;
            rowsStyle.SelectionForeColor = SystemColors.WindowText;
            this.gridFuncionario.RowsDefaultCellStyle = rowsStyle;
            this.gridFuncionario.RowTemplate.Height = 36;
            this.gridFuncionario.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridFuncionario.ShowCellErrors = false;
            this.gridFuncionario.Size = new Size(613, 284);
            this.gridFuncionario.TabIndex = 175;
            this.gridFuncionario.CellClick += new DataGridViewCellEventHandler(this.gridFuncionario_CellClick);
            this.gridFuncionario.CellPainting += new DataGridViewCellPaintingEventHandler(this.gridFuncionario_CellPainting);
            this.gridFuncionario.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gridFuncionario_DataBindingComplete);
            this.gridFuncionario.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.gridFuncionario_RowPostPaint);
            // 
            // statusImage
            // 
            this.statusImage.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.statusImage.DataPropertyName = "statusImage";
            statusImageStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            statusImageStyle.Padding = new Padding(4, 4, 2, 2);
            this.statusImage.DefaultCellStyle = statusImageStyle;
            this.statusImage.FillWeight = 25F;
            this.statusImage.HeaderText = "";
            this.statusImage.Name = "statusImage";
            this.statusImage.ReadOnly = true;
            this.statusImage.Resizable = DataGridViewTriState.False;
            this.statusImage.Width = 25;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            cpfStyle.NullValue = null;
            this.nu_cpfFunc.DefaultCellStyle = cpfStyle;
            this.nu_cpfFunc.FillWeight = 71.86244F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 55.27879F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            nomeStyle.NullValue = null;
            nomeStyle.Padding = new Padding(4, 4, 4, 0);
            this.nm_funcionario.DefaultCellStyle = nomeStyle;
            this.nm_funcionario.FillWeight = 331.6727F;
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // linkDetalhe
            // 
            this.linkDetalhe.ActiveLinkColor = Color.Blue;
            detalheStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.linkDetalhe.DefaultCellStyle = detalheStyle;
            this.linkDetalhe.HeaderText = "";
            this.linkDetalhe.Name = "linkDetalhe";
            this.linkDetalhe.ReadOnly = true;
            this.linkDetalhe.Text = "Ver detalhes";
            this.linkDetalhe.VisitedLinkColor = Color.Blue;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblSumario);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(613, 30);
            this.panel2.TabIndex = 244;
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblSumario.BackColor = Color.Transparent;
            this.lblSumario.Location = new Point(457, 5);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new Size(153, 22);
            this.lblSumario.TabIndex = 75;
            this.lblSumario.Text = "Registro(s): 100 ";
            this.lblSumario.TextAlign = ContentAlignment.MiddleRight;
            // 
            // picProcessando
            // 
            this.picProcessando.BackColor = Color.Transparent;
            this.picProcessando.Image = Resources.icoCarregando;
            this.picProcessando.Location = new Point(256, 12);
            this.picProcessando.Name = "picProcessando";
            this.picProcessando.Size = new Size(1, 1);
            this.picProcessando.TabIndex = 268;
            this.picProcessando.TabStop = false;
            // 
            // bgw
            // 
            this.bgw.DoWork += new DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timerGif
            // 
            this.timerGif.Enabled = true;
            this.timerGif.Tick += new EventHandler(this.timerGif_Tick);
            // 
            // frmProgressRecalcular
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(613, 337);
            this.Controls.Add(this.picProcessando);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmProgressRecalcular";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Recalcular Lançamentos";
            this.Load += new EventHandler(this.frmProgressRecalcular_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridFuncionario)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.picProcessando)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
