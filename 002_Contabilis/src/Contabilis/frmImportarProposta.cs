/*
 * Imports a supplier's proposal file for a bidding chosen in the form. Choosing a bidding in
 * dlLicitacao sets sqLicitacao, unless Lance.Existe reports that bidding has already started.
 * Choosing a file makes getConteudoArquivo unzip the CredenciamentoFile.licitari entry and load
 * its XML into dsArquivo; btnArquivo_Click then requires Fornecedor and ItensProposta tables.
 * HabilitarBotaoOK enables OK only when both a file path and a positive sqLicitacao are present.
 * OK starts the BackgroundWorker, which passes dsArquivo to Proposta.Importar and turns each
 * ItemImportado event into a progress-bar update.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Contabilis
{
    public class frmImportarProposta : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the tables read from the chosen file; it is cleared before each load and read by
        /// bgw_DoWork on the worker thread.
        /// </summary>
        private DataSet dsArquivo = new DataSet();
        /// <summary>
        /// Zero means no usable bidding is selected; HabilitarBotaoOK checks for a value greater
        /// than zero.
        /// </summary>
        private int sqLicitacao;

        public frmImportarProposta()
        {
            InitializeComponent();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportarProposta_Load(object sender, EventArgs e)
        {
            lblImportando.Visible = false;
            progressBar.Visible = false;
        }

        bool ValidarCampos()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK is disabled before RunWorkerAsync, because calling it again while the worker is
            // busy throws InvalidOperationException.
            if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null) && ValidarCampos())
            {
                progressBar.Visible = true;
                lblImportando.Visible = true;
                btnOK.Enabled = false;
                bgw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Habilita ou desabilita o botão OK.
        /// Habilita o botão caso todos os campos requeridos estejam preenchidos.
        /// </summary>
        /// <param name="sim">true para habilitar ou false para desabilitar</param>
        private void HabilitarBotaoOK(bool sim)
        {
            // The argument only takes effect when both inputs exist. For example, if a bidding is
            // chosen before any file, OK stays disabled; loading a valid file later calls this
            // with true and enables it.
            if (!string.IsNullOrEmpty(txtArquivo.Text) && sqLicitacao > 0)
            {
                btnOK.Enabled = sim;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtArquivo.Text = openFileDialog.FileName;
                if (File.Exists(txtArquivo.Text))
                {
                    try
                    {
                        // ReadXml adds to an existing DataSet, so clearing stops a previous file's
                        // tables from passing the Contains checks below.
                        dsArquivo.Tables.Clear();
                        getConteudoArquivo();
                        if (dsArquivo.Tables.Contains("Fornecedor"))
                        {
                            if (dsArquivo.Tables.Contains("ItensProposta"))
                            {
                                // Only the first Fornecedor row is used; an empty table or a
                                // missing column throws and ends in the catch below as an invalid
                                // format.
                                txtCNPJ.Text = _ixvivex.Funcoes.clsUtil.FormatCnpjCpf(dsArquivo.Tables["Fornecedor"].Rows[0]["nu_cnpjCpfForneCredor"].ToString());
                                txtFornecedor.Text = dsArquivo.Tables["Fornecedor"].Rows[0]["nm_forneCredor"].ToString();
                                setMensagem("Arquivo no formato válido.", Tipo.SUCESSO);
                                HabilitarBotaoOK(true);
                                // The bar's maximum is the item count, so the Registro values sent
                                // through ReportProgress are measured against it rather than
                                // treated as percentages.
                                progressBar.Maximum = dsArquivo.Tables["ItensProposta"].Rows.Count;
                            }
                            else
                            {
                                setMensagem("O arquivo não possui os dados dos itens.", Tipo.ERRO);
                                HabilitarBotaoOK(false);
                            }
                        }
                        else
                        {
                            setMensagem("O arquivo não possui os dados Fornecedor.", Tipo.ERRO);
                            HabilitarBotaoOK(false);
                        }
                    }
                    catch (Exception)
                    {
                        // Also reached when the zip lacks the expected entry or its XML cannot be
                        // parsed.
                        setMensagem("Arquivo no formato inválido.", Tipo.ERRO);
                        HabilitarBotaoOK(false);
                    }
                }
            }
        }

        /// <summary>
        /// The background colour chosen here also selects the dashed border drawn in
        /// pnMensagem_Paint.
        /// </summary>
        private void setMensagem(string mensagem, Tipo tipo)
        {
            if (tipo == Tipo.SUCESSO)
            {
                picMensagem.Image = imageList.Images["icoSucesso.png"];
                pnMensagem.BackColor = Color.FromArgb(223, 242, 191);
            }
            else if (tipo == Tipo.ERRO)
            {
                picMensagem.Image = imageList.Images["icoFail.png"];
                pnMensagem.BackColor = Color.FromArgb(253, 228, 225);
            }
            lblMensagem.Text = mensagem;
            pnMensagem.Visible = true;
        }

        /// <summary>
        /// Obtém o xml do arquivo especificado e preenche o dataset.
        /// </summary>
        private void getConteudoArquivo()
        {
            MemoryStream buff = new MemoryStream();

            ZipFile zip = new ZipFile(txtArquivo.Text);
            // The entry is pulled out by its exact name and extracted into memory.
            zip["CredenciamentoFile.licitari"].Extract(buff);
            zip.Dispose();

            // MemoryStream.ToArray still returns the contents after the stream is closed, so the
            // buffer stays readable below.
            buff.Close();
            buff.Dispose();

            // Decoding as ISO-8859-1 and encoding back gives the same bytes, because that encoding
            // maps each byte to one character.
            string conteudo = System.Text.Encoding.GetEncoding("iso-8859-1").GetString(buff.ToArray());

            MemoryStream indestructiveStream = new MemoryStream(Encoding.GetEncoding("iso-8859-1").GetBytes(conteudo));
            // The reader then decodes those bytes as ISO-8859-9, which differs from ISO-8859-1 in
            // only a few characters.
            StreamReader xmlContent = new StreamReader(indestructiveStream, Encoding.GetEncoding("ISO-8859-9"));
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(xmlContent);

            // ReadXml infers one table per repeated element name, which produces the Fornecedor
            // and ItensProposta tables the caller checks.
            dsArquivo.ReadXml(reader);

            indestructiveStream.Close();
            reader.Close();
            xmlContent.Close();
            xmlContent.Dispose();
        }

        private void pnMensagem_Paint(object sender, PaintEventArgs e)
        {
            // The comparison needs the exact colours setMensagem assigns, so a colour changed in
            // one place must be changed in the other.
            if (pnMensagem.BackColor == Color.FromArgb(223, 242, 191)) ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(173, 222, 92), 1, ButtonBorderStyle.Dashed, Color.FromArgb(173, 222, 92), 1, ButtonBorderStyle.Dashed, Color.FromArgb(173, 222, 92), 1, ButtonBorderStyle.Dashed, Color.FromArgb(173, 222, 92), 1, ButtonBorderStyle.Dashed);
            else if (pnMensagem.BackColor == Color.FromArgb(253, 228, 225)) ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(251, 211, 198), 1, ButtonBorderStyle.Dashed, Color.FromArgb(251, 211, 198), 1, ButtonBorderStyle.Dashed, Color.FromArgb(251, 211, 198), 1, ButtonBorderStyle.Dashed, Color.FromArgb(251, 211, 198), 1, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls; progress reaches the UI only through
        /// ReportProgress.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Proposta proposta = new Proposta();
            proposta.NuCnpj = frmPrincipal.nu_cnpj;
            proposta.ItemImportado += proposta_ItemImportado;
            proposta.Importar(dsArquivo);
        }

        /// <summary>
        /// Raised from inside Importar on the worker thread. ReportProgress marshals the value to
        /// bgw_ProgressChanged on the UI thread.
        /// </summary>
        private void proposta_ItemImportado(ProgressBarEventArgs e)
        {
            bgw.ReportProgress(e.Registro);
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblImportando.Visible = false;
            progressBar.Visible = false;
            btnOK.Enabled = true;
            // e.Error holds any exception thrown by bgw_DoWork, including one from
            // Proposta.Importar.
            if (e.Error == null)
            {
                MessageBox.Show("Proposta importada com sucesso!", "Proposta Importada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LimparCampos();
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
        }

        private void LimparCampos()
        {
            // Clears the file group box controls and hides the message panel.
            Funcoes.LimparCampo(gbArquivo);
            pnMensagem.Visible = false;
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value must lie between the bar's Minimum and the Maximum set from the item
            // count, or the assignment throws ArgumentOutOfRangeException.
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Ocorre após o LostFocus do datalist Licitacao recuperar todos os dados.
        /// </summary>
        /// <param name="sender">Objeto que está chamando o evento</param>
        /// <param name="e">Evento</param>
        private void dlLicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlLicitacao.ValueIsNotNull)
            {
                // The key comes from the DataKeys the list filled in; int.Parse throws if that
                // value is not numeric.
                sqLicitacao = int.Parse(dlLicitacao.DataKeys["sq_licitacao"].ToString());
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sq_licitacao"] = sqLicitacao;
                // The filter pairs the selected bidding with the main form's CNPJ and reference
                // year. When bids already exist, the selection is undone and the bidding fields
                // are cleared.
                if (!Lance.Existe(filtro))
                {
                    if (!String.IsNullOrEmpty(dlLicitacao.DataKeys["dt_abertura"].ToString()))
                    {
                        // Convert.ToDateTime parses with the current culture, and the result is
                        // shown as day/month/year with hours and minutes, for example 05/03/2017
                        // 14:30.
                        string date = Convert.ToDateTime(dlLicitacao.DataKeys["dt_abertura"].ToString()).ToString("dd/MM/yyyy HH:mm");
                        txtAbertura.Text = date;
                    }
                    HabilitarBotaoOK(true);
                }
                else
                {
                    MessageBox.Show("A Rodada de Lances do Pregão já foi iniciada!", "Importação de Proposta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    sqLicitacao = 0;
                    HabilitarBotaoOK(false);
                    Funcoes.LimparCampo(new Control[] { dlLicitacao, txtObjeto, txtAbertura });
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarProposta));
            _ixvivex.Tauro.Components.DataListColumn colSqLicitacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNuCnpj = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNmUnidGestora = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNuLicitacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colTpProcesso = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDtAno = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNmModalidade = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDsTipoLicitacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDsClassificacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDsObjeto = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colVlTotal = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDtAbertura = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter parCdBaseLegal = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parSqLicitacao = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlNoAnoMes = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlEntregaParcelada = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlPossuiPendenciaEntrega = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlDispensaInexigibilidade = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlOutraEntidade = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlPossuiProposta = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parFlPossuiItemEppMe = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parTpConsulta = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parBusca = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parDtAnomes = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parNuCnpj = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parDtAno = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parSgUf = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parNuLicitacao = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parCdGrupo = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parTpModalidade = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter parCdModalidade = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.txtAbertura = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblImportando = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbArquivo = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.txtCNPJ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnArquivo = new System.Windows.Forms.Button();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnMensagem = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.picMensagem = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbArquivo.SuspendLayout();
            this.pnMensagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 54);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(56, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Selecione o arquivo de Proposta";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(41, 35);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(53, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Importar Proposta";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(630, 1);
            this.panel3.TabIndex = 4;
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlLicitacao);
            this.groupBox1.Controls.Add(this.txtAbertura);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtObjeto);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 95);
            this.groupBox1.TabIndex = 138;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pregão Presencial";
            // 
            // dlLicitacao
            // 
            this.dlLicitacao.AutoCompleteSearch = false;
            this.dlLicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlLicitacao.DataKeys = ((IDictionary<string, object>)(resources.GetObject("dlLicitacao.DataKeys")));
            this.dlLicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            colSqLicitacao.BooleanImage.FalseImage = null;
            colSqLicitacao.BooleanImage.TrueImage = null;
            colSqLicitacao.DataKey = true;
            colSqLicitacao.DataPropertyName = "sq_licitacao";
            colSqLicitacao.HeaderText = "";
            colSqLicitacao.Name = "sq_licitacao";
            colSqLicitacao.ReturnIf.CellValue = null;
            colSqLicitacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colSqLicitacao.ReturnIf.ExceptionMessage = null;
            colSqLicitacao.TargetControl = null;
            colSqLicitacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colSqLicitacao.Visible = false;
            colSqLicitacao.Width = 20;
            colNuCnpj.BooleanImage.FalseImage = null;
            colNuCnpj.BooleanImage.TrueImage = null;
            colNuCnpj.DataKey = false;
            colNuCnpj.DataPropertyName = "nu_cnpj";
            colNuCnpj.HeaderText = "";
            colNuCnpj.Name = "nu_cnpj";
            colNuCnpj.ReturnIf.CellValue = null;
            colNuCnpj.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colNuCnpj.ReturnIf.ExceptionMessage = null;
            colNuCnpj.TargetControl = null;
            colNuCnpj.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colNuCnpj.Visible = false;
            colNuCnpj.Width = 20;
            colNmUnidGestora.BooleanImage.FalseImage = null;
            colNmUnidGestora.BooleanImage.TrueImage = null;
            colNmUnidGestora.DataKey = false;
            colNmUnidGestora.DataPropertyName = "nm_unidGestora";
            colNmUnidGestora.HeaderText = "Entidade";
            colNmUnidGestora.Name = "nm_unidGestora";
            colNmUnidGestora.ReturnIf.CellValue = null;
            colNmUnidGestora.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colNmUnidGestora.ReturnIf.ExceptionMessage = null;
            colNmUnidGestora.TargetControl = null;
            colNmUnidGestora.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colNmUnidGestora.Visible = false;
            colNmUnidGestora.Width = 20;
            colNuLicitacao.BooleanImage.FalseImage = null;
            colNuLicitacao.BooleanImage.TrueImage = null;
            colNuLicitacao.DataKey = false;
            colNuLicitacao.DataPropertyName = "nu_licitacao";
            colNuLicitacao.HeaderText = "Número";
            colNuLicitacao.Name = "nu_licitacao";
            colNuLicitacao.ReturnIf.CellValue = null;
            colNuLicitacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colNuLicitacao.ReturnIf.ExceptionMessage = null;
            colNuLicitacao.TargetControl = null;
            colNuLicitacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colNuLicitacao.Visible = true;
            colNuLicitacao.Width = 15;
            colTpProcesso.BooleanImage.FalseImage = null;
            colTpProcesso.BooleanImage.TrueImage = null;
            colTpProcesso.DataKey = false;
            colTpProcesso.DataPropertyName = "tp_processo";
            colTpProcesso.HeaderText = "Processo";
            colTpProcesso.Name = "tp_processo";
            colTpProcesso.ReturnIf.CellValue = null;
            colTpProcesso.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colTpProcesso.ReturnIf.ExceptionMessage = null;
            colTpProcesso.TargetControl = null;
            colTpProcesso.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colTpProcesso.Visible = false;
            colTpProcesso.Width = 20;
            colDtAno.BooleanImage.FalseImage = null;
            colDtAno.BooleanImage.TrueImage = null;
            colDtAno.DataKey = false;
            colDtAno.DataPropertyName = "dt_ano";
            colDtAno.HeaderText = "Ano";
            colDtAno.Name = "dt_ano";
            colDtAno.ReturnIf.CellValue = null;
            colDtAno.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colDtAno.ReturnIf.ExceptionMessage = null;
            colDtAno.TargetControl = null;
            colDtAno.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colDtAno.Visible = true;
            colDtAno.Width = 10;
            colNmModalidade.BooleanImage.FalseImage = null;
            colNmModalidade.BooleanImage.TrueImage = null;
            colNmModalidade.DataKey = true;
            colNmModalidade.DataPropertyName = "nm_modalidade";
            colNmModalidade.HeaderText = "Modalidade";
            colNmModalidade.Name = "nm_modalidade";
            colNmModalidade.ReturnIf.CellValue = null;
            colNmModalidade.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colNmModalidade.ReturnIf.ExceptionMessage = null;
            colNmModalidade.TargetControl = null;
            colNmModalidade.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colNmModalidade.Visible = true;
            colNmModalidade.Width = 20;
            colDsTipoLicitacao.BooleanImage.FalseImage = null;
            colDsTipoLicitacao.BooleanImage.TrueImage = null;
            colDsTipoLicitacao.DataKey = true;
            colDsTipoLicitacao.DataPropertyName = "ds_tipoLicitacao";
            colDsTipoLicitacao.HeaderText = "Tipo";
            colDsTipoLicitacao.Name = "ds_tipoLicitacao";
            colDsTipoLicitacao.ReturnIf.CellValue = null;
            colDsTipoLicitacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colDsTipoLicitacao.ReturnIf.ExceptionMessage = null;
            colDsTipoLicitacao.TargetControl = null;
            colDsTipoLicitacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colDsTipoLicitacao.Visible = true;
            colDsTipoLicitacao.Width = 20;
            colDsClassificacao.BooleanImage.FalseImage = null;
            colDsClassificacao.BooleanImage.TrueImage = null;
            colDsClassificacao.DataKey = true;
            colDsClassificacao.DataPropertyName = "ds_classificacao";
            colDsClassificacao.HeaderText = "Classificação";
            colDsClassificacao.Name = "ds_classificacao";
            colDsClassificacao.ReturnIf.CellValue = null;
            colDsClassificacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colDsClassificacao.ReturnIf.ExceptionMessage = null;
            colDsClassificacao.TargetControl = null;
            colDsClassificacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colDsClassificacao.Visible = true;
            colDsClassificacao.Width = 20;
            colDsObjeto.BooleanImage.FalseImage = null;
            colDsObjeto.BooleanImage.TrueImage = null;
            colDsObjeto.DataKey = true;
            colDsObjeto.DataPropertyName = "ds_objeto";
            colDsObjeto.HeaderText = "Objeto";
            colDsObjeto.Name = "ds_objeto";
            colDsObjeto.ReturnIf.CellValue = null;
            colDsObjeto.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colDsObjeto.ReturnIf.ExceptionMessage = null;
            colDsObjeto.TargetControl = "txtObjeto";
            colDsObjeto.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colDsObjeto.Visible = true;
            colDsObjeto.Width = 20;
            colVlTotal.BooleanImage.FalseImage = null;
            colVlTotal.BooleanImage.TrueImage = null;
            colVlTotal.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            colVlTotal.DataKey = true;
            colVlTotal.DataPropertyName = "vl_total";
            colVlTotal.HeaderText = "Valor ";
            colVlTotal.Name = "vl_total";
            colVlTotal.ReturnIf.CellValue = null;
            colVlTotal.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colVlTotal.ReturnIf.ExceptionMessage = null;
            colVlTotal.TargetControl = null;
            colVlTotal.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colVlTotal.Visible = true;
            colVlTotal.Width = 15;
            colDtAbertura.BooleanImage.FalseImage = null;
            colDtAbertura.BooleanImage.TrueImage = null;
            colDtAbertura.DataKey = true;
            colDtAbertura.DataPropertyName = "dt_abertura";
            colDtAbertura.HeaderText = "";
            colDtAbertura.Name = "dt_abertura";
            colDtAbertura.ReturnIf.CellValue = null;
            colDtAbertura.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            colDtAbertura.ReturnIf.ExceptionMessage = null;
            colDtAbertura.TargetControl = "txtAbertura";
            colDtAbertura.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            colDtAbertura.Visible = false;
            colDtAbertura.Width = 10;
            this.dlLicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            colSqLicitacao,
            colNuCnpj,
            colNmUnidGestora,
            colNuLicitacao,
            colTpProcesso,
            colDtAno,
            colNmModalidade,
            colDsTipoLicitacao,
            colDsClassificacao,
            colDsObjeto,
            colVlTotal,
            colDtAbertura});
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(680, 420);
            this.dlLicitacao.DataListConfig.DataListFormSettings.Title = "Listagem de Licitação";
            this.dlLicitacao.DataListConfig.DataSourceJSON = "";
            this.dlLicitacao.DataListConfig.DataSourceOffline = false;
            this.dlLicitacao.DataListConfig.DisplayMember = "";
            this.dlLicitacao.DataListConfig.GroupByColumns = ((List<string>)(resources.GetObject("resource.GroupByColumns")));
            parCdBaseLegal.DataType = "int";
            parCdBaseLegal.Name = "@cd_baselegal";
            parCdBaseLegal.Value = null;
            parCdBaseLegal.ValueByFrmPrincipal = null;
            parCdBaseLegal.ValueByGlobalVariable = null;
            parCdBaseLegal.ValueBySourceControl = null;
            parSqLicitacao.DataType = "int";
            parSqLicitacao.Name = "@sq_licitacao";
            parSqLicitacao.Value = null;
            parSqLicitacao.ValueByFrmPrincipal = null;
            parSqLicitacao.ValueByGlobalVariable = null;
            parSqLicitacao.ValueBySourceControl = null;
            parFlNoAnoMes.DataType = "bit";
            parFlNoAnoMes.Name = "@fl_noAnoMes";
            parFlNoAnoMes.Value = "false";
            parFlNoAnoMes.ValueByFrmPrincipal = null;
            parFlNoAnoMes.ValueByGlobalVariable = null;
            parFlNoAnoMes.ValueBySourceControl = null;
            parFlEntregaParcelada.DataType = "bit";
            parFlEntregaParcelada.Name = "@fl_entregaParcelada";
            parFlEntregaParcelada.Value = null;
            parFlEntregaParcelada.ValueByFrmPrincipal = null;
            parFlEntregaParcelada.ValueByGlobalVariable = null;
            parFlEntregaParcelada.ValueBySourceControl = null;
            parFlPossuiPendenciaEntrega.DataType = "bit";
            parFlPossuiPendenciaEntrega.Name = "@fl_possuiPendenciaEntrega";
            parFlPossuiPendenciaEntrega.Value = null;
            parFlPossuiPendenciaEntrega.ValueByFrmPrincipal = null;
            parFlPossuiPendenciaEntrega.ValueByGlobalVariable = null;
            parFlPossuiPendenciaEntrega.ValueBySourceControl = null;
            parFlDispensaInexigibilidade.DataType = "bit";
            parFlDispensaInexigibilidade.Name = "@fl_dispensaInexigibilidade";
            parFlDispensaInexigibilidade.Value = "false";
            parFlDispensaInexigibilidade.ValueByFrmPrincipal = null;
            parFlDispensaInexigibilidade.ValueByGlobalVariable = null;
            parFlDispensaInexigibilidade.ValueBySourceControl = null;
            parFlOutraEntidade.DataType = "bit";
            parFlOutraEntidade.Name = "@fl_outraEntidade";
            parFlOutraEntidade.Value = null;
            parFlOutraEntidade.ValueByFrmPrincipal = null;
            parFlOutraEntidade.ValueByGlobalVariable = null;
            parFlOutraEntidade.ValueBySourceControl = null;
            parFlPossuiProposta.DataType = "bit";
            parFlPossuiProposta.Name = "@fl_possuiProposta";
            parFlPossuiProposta.Value = null;
            parFlPossuiProposta.ValueByFrmPrincipal = null;
            parFlPossuiProposta.ValueByGlobalVariable = null;
            parFlPossuiProposta.ValueBySourceControl = null;
            parFlPossuiItemEppMe.DataType = "bit";
            parFlPossuiItemEppMe.Name = "@fl_possuiItemEppMe";
            parFlPossuiItemEppMe.Value = null;
            parFlPossuiItemEppMe.ValueByFrmPrincipal = null;
            parFlPossuiItemEppMe.ValueByGlobalVariable = null;
            parFlPossuiItemEppMe.ValueBySourceControl = null;
            parTpConsulta.DataType = "bit";
            parTpConsulta.Name = "@tp_consulta";
            parTpConsulta.Value = "1";
            parTpConsulta.ValueByFrmPrincipal = null;
            parTpConsulta.ValueByGlobalVariable = null;
            parTpConsulta.ValueBySourceControl = null;
            parBusca.DataType = "varchar";
            parBusca.Name = "@busca";
            parBusca.Value = null;
            parBusca.ValueByFrmPrincipal = null;
            parBusca.ValueByGlobalVariable = null;
            parBusca.ValueBySourceControl = null;
            parDtAnomes.DataType = "varchar";
            parDtAnomes.Name = "@dt_anomes";
            parDtAnomes.Value = null;
            parDtAnomes.ValueByFrmPrincipal = "anoMesReferencia";
            parDtAnomes.ValueByGlobalVariable = null;
            parDtAnomes.ValueBySourceControl = null;
            parNuCnpj.DataType = "varchar";
            parNuCnpj.Name = "@nu_cnpj";
            parNuCnpj.Value = "11222333000181";
            parNuCnpj.ValueByFrmPrincipal = "nu_cnpj";
            parNuCnpj.ValueByGlobalVariable = null;
            parNuCnpj.ValueBySourceControl = null;
            parDtAno.DataType = "varchar";
            parDtAno.Name = "@dt_ano";
            parDtAno.Value = "2017";
            parDtAno.ValueByFrmPrincipal = "anoReferencia";
            parDtAno.ValueByGlobalVariable = null;
            parDtAno.ValueBySourceControl = null;
            parSgUf.DataType = "varchar";
            parSgUf.Name = "@sg_uf";
            parSgUf.Value = "SE";
            parSgUf.ValueByFrmPrincipal = "sg_uf";
            parSgUf.ValueByGlobalVariable = null;
            parSgUf.ValueBySourceControl = null;
            parNuLicitacao.DataType = "varchar";
            parNuLicitacao.Name = "@nu_licitacao";
            parNuLicitacao.Value = null;
            parNuLicitacao.ValueByFrmPrincipal = null;
            parNuLicitacao.ValueByGlobalVariable = null;
            parNuLicitacao.ValueBySourceControl = null;
            parCdGrupo.DataType = "varchar";
            parCdGrupo.Name = "@cd_grupo";
            parCdGrupo.Value = null;
            parCdGrupo.ValueByFrmPrincipal = null;
            parCdGrupo.ValueByGlobalVariable = null;
            parCdGrupo.ValueBySourceControl = null;
            parTpModalidade.DataType = "char";
            parTpModalidade.Name = "@tp_modalidade";
            parTpModalidade.Value = "7";
            parTpModalidade.ValueByFrmPrincipal = null;
            parTpModalidade.ValueByGlobalVariable = null;
            parTpModalidade.ValueBySourceControl = null;
            parCdModalidade.DataType = "char";
            parCdModalidade.Name = "@cd_modalidade";
            parCdModalidade.Value = null;
            parCdModalidade.ValueByFrmPrincipal = null;
            parCdModalidade.ValueByGlobalVariable = null;
            parCdModalidade.ValueBySourceControl = null;
            this.dlLicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            parCdBaseLegal,
            parSqLicitacao,
            parFlNoAnoMes,
            parFlEntregaParcelada,
            parFlPossuiPendenciaEntrega,
            parFlDispensaInexigibilidade,
            parFlOutraEntidade,
            parFlPossuiProposta,
            parFlPossuiItemEppMe,
            parTpConsulta,
            parBusca,
            parDtAnomes,
            parNuCnpj,
            parDtAno,
            parSgUf,
            parNuLicitacao,
            parCdGrupo,
            parTpModalidade,
            parCdModalidade});
            this.dlLicitacao.DataListConfig.StoredProcedure = "pd_Licitacao_ObterLicitacao";
            this.dlLicitacao.DataListConfig.ValueMember = "nu_licitacao";
            this.dlLicitacao.DataListConfig.Viewer = null;
            this.dlLicitacao.DataSource = null;
            this.dlLicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Number;
            this.dlLicitacao.Location = new System.Drawing.Point(61, 18);
            this.dlLicitacao.LockSize = false;
            this.dlLicitacao.MaxLength = 6;
            this.dlLicitacao.MinLengthSearch = 0;
            this.dlLicitacao.Name = "dlLicitacao";
            this.dlLicitacao.Offline = false;
            this.dlLicitacao.ReadOnlyAll = false;
            this.dlLicitacao.ReadOnlyValue = false;
            this.dlLicitacao.Required = true;
            this.dlLicitacao.RequiredText = null;
            this.dlLicitacao.SelectedText = "";
            this.dlLicitacao.SelectedValue = "";
            this.dlLicitacao.Size = new System.Drawing.Size(117, 20);
            this.dlLicitacao.TabIndex = 129;
            this.dlLicitacao.WidthValue = 72;
            this.dlLicitacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLicitacao_AfterLoadedValueMember);
            // 
            // txtAbertura
            // 
            this.txtAbertura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbertura.Location = new System.Drawing.Point(501, 18);
            this.txtAbertura.Name = "txtAbertura";
            this.txtAbertura.ReadOnly = true;
            this.txtAbertura.Size = new System.Drawing.Size(96, 20);
            this.txtAbertura.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 127;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjeto.Location = new System.Drawing.Point(61, 44);
            this.txtObjeto.MaxLength = 120;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtObjeto.Size = new System.Drawing.Size(536, 44);
            this.txtObjeto.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(448, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 128;
            this.label9.Text = "Abertura";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(13, 22);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 124;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lblImportando});
            this.statusStrip1.Location = new System.Drawing.Point(0, 284);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(630, 22);
            this.statusStrip1.TabIndex = 139;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // lblImportando
            // 
            this.lblImportando.Name = "lblImportando";
            this.lblImportando.Size = new System.Drawing.Size(180, 17);
            this.lblImportando.Text = "Importando proposta. Aguarde...";
            // 
            // gbArquivo
            // 
            this.gbArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbArquivo.Controls.Add(this.label5);
            this.gbArquivo.Controls.Add(this.txtFornecedor);
            this.gbArquivo.Controls.Add(this.txtCNPJ);
            this.gbArquivo.Controls.Add(this.label4);
            this.gbArquivo.Controls.Add(this.btnArquivo);
            this.gbArquivo.Controls.Add(this.txtArquivo);
            this.gbArquivo.Controls.Add(this.label3);
            this.gbArquivo.Location = new System.Drawing.Point(10, 159);
            this.gbArquivo.Name = "gbArquivo";
            this.gbArquivo.Size = new System.Drawing.Size(608, 77);
            this.gbArquivo.TabIndex = 140;
            this.gbArquivo.TabStop = false;
            this.gbArquivo.Text = "Informações do Arquivo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(179, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 131;
            this.label5.Text = "Fornecedor";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Location = new System.Drawing.Point(240, 44);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(330, 20);
            this.txtFornecedor.TabIndex = 2;
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(58, 44);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.ReadOnly = true;
            this.txtCNPJ.Size = new System.Drawing.Size(106, 20);
            this.txtCNPJ.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 128;
            this.label4.Text = "CNPJ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnArquivo
            // 
            this.btnArquivo.Location = new System.Drawing.Point(569, 19);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(28, 23);
            this.btnArquivo.TabIndex = 127;
            this.btnArquivo.Text = "...";
            this.btnArquivo.UseVisualStyleBackColor = true;
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(58, 21);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Size = new System.Drawing.Size(512, 20);
            this.txtArquivo.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 125;
            this.label3.Text = "Arquivo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos alriRia|*.licitari";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(532, 250);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(451, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnMensagem
            // 
            this.pnMensagem.Controls.Add(this.lblMensagem);
            this.pnMensagem.Controls.Add(this.picMensagem);
            this.pnMensagem.Location = new System.Drawing.Point(10, 250);
            this.pnMensagem.Name = "pnMensagem";
            this.pnMensagem.Size = new System.Drawing.Size(355, 23);
            this.pnMensagem.TabIndex = 143;
            this.pnMensagem.Visible = false;
            this.pnMensagem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnMensagem_Paint);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(21, 5);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(130, 13);
            this.lblMensagem.TabIndex = 1;
            this.lblMensagem.Text = "Arquivo no formato válido.";
            // 
            // picMensagem
            // 
            this.picMensagem.Location = new System.Drawing.Point(3, 3);
            this.picMensagem.Name = "picMensagem";
            this.picMensagem.Size = new System.Drawing.Size(16, 16);
            this.picMensagem.TabIndex = 0;
            this.picMensagem.TabStop = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "icoSucesso.png");
            this.imageList.Images.SetKeyName(1, "icoFail.png");
            // 
            // frmImportarProposta
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(630, 306);
            this.Controls.Add(this.pnMensagem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.gbArquivo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportarProposta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Proposta";
            this.Load += new System.EventHandler(this.frmImportarProposta_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbArquivo.ResumeLayout(false);
            this.gbArquivo.PerformLayout();
            this.pnMensagem.ResumeLayout(false);
            this.pnMensagem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMensagem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Componentes
        private IContainer components = null;
        private Panel panel1;
        private Label label2;
        private PictureBox pictureBox1;
        private Panel panel3;
        private BackgroundWorker bgw;
        private GroupBox groupBox1;
        private _ixvivex.Tauro.Components.DataList dlLicitacao;
        private Label label1;
        private TextBox txtAbertura;
        private Label label13;
        private TextBox txtObjeto;
        private Label label9;
        private Label label97;
        private StatusStrip statusStrip1;
        private GroupBox gbArquivo;
        private TextBox txtArquivo;
        private Label label3;
        private Button btnArquivo;
        private OpenFileDialog openFileDialog;
        private Button btnCancelar;
        private Button btnOK;
        private ImageList imageList;
        private Label label4;
        private Label label5;
        private TextBox txtFornecedor;
        private TextBox txtCNPJ;
        private Panel pnMensagem;
        private Label lblMensagem;
        private PictureBox picMensagem;
        private ToolStripProgressBar progressBar;
        private ToolStripStatusLabel lblImportando;

        /// <summary>
        /// Chooses the icon and panel colours in setMensagem.
        /// </summary>
        private enum Tipo { ERRO, SUCESSO };
        #endregion
    }
}
