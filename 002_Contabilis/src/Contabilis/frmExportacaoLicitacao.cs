/*
 * Runs an export screen in which the user checks data for a month and then exports it. On load it
 * fills the year combo from Parametros and the month combo up to frmPrincipal.mesReferencia. It
 * then builds exportacaoTC over chkList and sets the export mode from frmPrincipal.sg_uf.
 * btnCheckList fills dtCheckList, and ValidaCampos allows an export only when that table has rows
 * and none of them has the status "Falha". Changing the month empties dtCheckList, so the
 * checklist must be run again. Entering a failing grid row shows btnDetalhar, which opens an
 * inconsistency report for that row's action.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dominus;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using Report = _ixvivex.Report;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Reads its context (CNPJ, UF, reference year and month, profile) from frmPrincipal's static
    /// members rather than from constructor arguments.
    /// </summary>
    public class frmExportacaoLicitacao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Action text of the grid row last entered. gridCheckList_CellEnter sets it and
        /// btnDetalhar_Click sends it as the "acao" filter, so it stays null until a cell is
        /// entered.
        /// </summary>
        private String tipoAcao;
        /// <summary>
        /// Null until the Load handler constructs it, which is why cbbAno_SelectedIndexChanged
        /// checks it before use.
        /// </summary>
        private Exportacao exportacaoTC;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbMes;
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Button btnDestino;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckedListBox chkList;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdbTribunal;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbLicitacao;
        private _ixvivex.Tauro.Components.DataList dlLicitacao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAnoMes;
        /// <summary>
        /// Starts empty, is replaced by each checklist run and is emptied on a month change.
        /// ValidaCampos treats an empty table as "checklist not run".
        /// </summary>
        DataTable dtCheckList = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public frmExportacaoLicitacao()
        {
            this.InitializeComponent();
            // Keeps only the designer's acao and status columns, which bind by DataPropertyName,
            // so extra columns in the checklist result are not shown.
            gridCheckList.AutoGenerateColumns = false;
        }

        //Carrega o combo ano/mes vigetes para Pesquisa
        private void CarregarComboAno()
        {
            //Carrega Combo Ano baseado nos parametros
            Hashtable myParams = new Hashtable();
            // Parameters are filtered by CNPJ only, and each returned row supplies a dt_ano entry
            // for the year combo.
            myParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = Parametros.Consultar(null, myParams);

            cbbAno.DataSource = dt;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            // Preselects the session's reference year among the loaded years.
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        /// <summary>
        /// Adds months 1 up to the reference month by their full names and skips 13. For example,
        /// reference "05" adds the names for "01" through "05". Reference 14 adds only the name for
        /// "14".
        /// </summary>
        private void CarregarComboMes()
        {

            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesReferencia); i++)
                {
                    if (i != 13)
                    {
                        // Pads to two digits: i=3 gives "0"+"3"="03", and i=11 gives ""+"11"="11".
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(mes);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            // Reference 13 has no entry of its own, so "12" is selected instead. Every other
            // reference selects its own month, which is the last item added.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia == "13" ? "12" : frmPrincipal.mesReferencia);
        }

        /// <summary>
        /// Returns true only after a checklist has been run and contains no row with the status
        /// "Falha", showing a warning in either failing case.
        /// </summary>
        private bool ValidaCampos()
        {
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
                {
                    // Trim lets padded status values such as "Falha " still count as failures.
                    if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                    {
                        MessageBox.Show("Existe inconsistência para a exportação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == fbdDestino.ShowDialog())
            {
                txtDestino.Text = fbdDestino.SelectedPath;
            }
        }

        private void frmExportacaoLicitacao_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboAno();

                CarregarComboMes();

                // The hidden label holds the reference year followed by the month number (year +
                // "05" for May). dlLicitacao's @dt_anomes parameter reads it through
                // ValueBySourceControl.
                lblAnoMes.Text = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

                exportacaoTC = new Exportacao(chkList, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);

                // The designer leaves this box unchecked, so setting it fires
                // chkTodos_CheckedChanged and checks every item chkList holds at this point.
                chkTodos.Checked = true;

                // Only SE shows the licitação picker and uses the Licitacao export type; all other
                // UFs use the TC type with the picker hidden.
                if (frmPrincipal.sg_uf == "SE")
                {
                    gbLicitacao.Visible = true;
                    txtDestino.Text = "";
                    exportacaoTC.setTipoImportacao(TipoExportacao.Licitacao, 16, frmPrincipal.tp_UnidGestora);
                }
                else
                {

                    gbLicitacao.Visible = false;
                    exportacaoTC.setTipoImportacao(TipoExportacao.TC, 16, frmPrincipal.tp_UnidGestora);
                }

            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            string retorno = string.Empty;
            MostraEspera mostraEspera = new MostraEspera();

            // Outside SE the picker is hidden, and clearing Required stops
            // RequiredControls.IsValid from demanding a licitação number there.
            if (frmPrincipal.sg_uf != "SE")
                dlLicitacao.Required = false;

            // Required-field validation runs before the checklist check, so a missing field is
            // reported first.
            if (Validations.RequiredControls.IsValid(this))
            {
                if (ValidaCampos())
                {
                    try
                    {
                        mostraEspera.Executar(true);
                        if (frmPrincipal.sg_uf == "AL")
                        {
                            exportacaoTC.XML = rdbTribunal.Checked;
                            // When the reference month is 14, "14" is passed no matter what the
                            // combo shows. Otherwise the selected month name is turned back into
                            // its number.
                            exportacaoTC.ExportarTxt(txtDestino.Text, int.Parse(frmPrincipal.mesReferencia) == 14 ? "14" : Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                        }
                        else
                            if (frmPrincipal.sg_uf == "SE")
                            {
                                Hashtable myParams = new Hashtable();
                                myParams["dt_ano"] = frmPrincipal.anoReferencia;
                                myParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                myParams["nu_licitacao"] = dlLicitacao.SelectedValue;
                                // The SE export is keyed by year, CNPJ and the chosen licitação
                                // number rather than by month.
                                retorno = exportacaoTC.ExportarXlSX(txtDestino.Text, myParams);
                            }
                            else
                            {
                                exportacaoTC.ExportarTxt(txtDestino.Text, int.Parse(frmPrincipal.mesReferencia) == 14 ? "14" : Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                            }
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                    finally
                    {
                        // Hides the wait indicator even when the export throws.
                        mostraEspera.Executar(false);                        
                    }
                }
            }
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable myParams = new Hashtable();
                myParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
                myParams["dt_ano"] = frmPrincipal.anoReferencia;
                // Asks for a monthly check for the year+month shown in cbbMes.
                myParams["tipo"] = "Mes";
                myParams["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

                if (frmPrincipal.sg_uf == "SE")
                {
                    // Returning here skips the query, but the finally block still restores the
                    // cursor.
                    if (string.IsNullOrEmpty(dlLicitacao.SelectedValue))
                    {
                        MessageBox.Show("Campo Nº da Licitação é Obrigatório!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    myParams["nu_licitacao"] = dlLicitacao.SelectedValue;
                }
                // Replaces the previous result; the grid is rebound so its rows follow the new
                // table.
                dtCheckList = Parametros.CheckList(myParams, 16);
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Colors a whole row red when its status is "Falha" and blue for any other status.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];

            string status = row.Cells["Status"].Value.ToString();
            if (status == "Falha")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }

        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Emptying the rows makes ValidaCampos refuse the export until the checklist is run
            // again for the new month.
            if (dtCheckList != null)
                dtCheckList.Rows.Clear();

            // Keeps lblAnoMes in step with the month so the licitação search filters by the new
            // period.
            lblAnoMes.Text = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
        }
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];

            string status = row.Cells["Status"].Value.ToString();
            // Remembers the action so btnDetalhar can report on this row even after focus moves to
            // the button.
            tipoAcao = row.Cells["acao"].Value.ToString();

            if (status == "Falha")
            {
                // The detail report is offered only for failing rows.
                btnDetalhar.Visible = true;
            }
            else
                btnDetalhar.Visible = false;
        }



        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Report.Relatorio rel = new Report.Relatorio("relDetalheCheckList.frx");

            // Only the "Root" profile may edit the report in the viewer.
            Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostraEspera.Executar(true);

                Hashtable myParams = new Hashtable();
                myParams["@Titulo"] = "Relatório de Inconsistência";
                myParams["@Informativo"] = "";
                myParams["@Contador"] = frmPrincipal.nm_contador;
                myParams["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                myParams["@Federacao"] = frmPrincipal.federacao;
                myParams["@Empresa"] = frmPrincipal.nm_unidGestora;
                myParams["@Exercicio"] = cbbMes.SelectedItem.ToString() + "/" + frmPrincipal.anoReferencia;
                myParams["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                // Uses the same year+month key as the checklist query, so the details match the
                // grid's failures.
                param["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                param["acao"] = tipoAcao;

                DataSet ds = Report.Relatorio.getSource(param, "relDetalheCheckList.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.AddParametro(myParams);
                rel.RegistrarDados(ds);

                // Hides the wait indicator before the viewer opens. The finally block hides it
                // again when an earlier step throws.
                mostraEspera.Executar(false);

                Report.Viewer.Instance.AddRelatorio(rel);
                Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (exportacaoTC != null)
            {
                // Pushes the chosen year into the exporter and sets modulo back to 16, the same
                // value used when the export type was set on load.
                exportacaoTC.modulo = 16;
                exportacaoTC.Ano = cbbAno.Text;
            }
        }

        /// <summary>
        /// Sets every item in lb to the check state of chk, so unchecking chk clears the whole
        /// list.
        /// </summary>
        private void CheckAll(CheckBox chk, CheckedListBox lb)
        {
            for (int i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i, chk.Checked);
            }
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll((CheckBox)sender, chkList);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportacaoLicitacao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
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
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.chkList = new System.Windows.Forms.CheckedListBox();
            this.gbLicitacao = new System.Windows.Forms.GroupBox();
            this.dlLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.grbMes = new System.Windows.Forms.GroupBox();
            this.lblAnoMes = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.lbMes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.btnDestino = new System.Windows.Forms.Button();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.gbLicitacao.SuspendLayout();
            this.grbMes.SuspendLayout();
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
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(609, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Para iniciar a exportação clique em \"Exportar\"";
            // 
            // fbdDestino
            // 
            this.fbdDestino.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Contabilis.Properties.Resources.bgExportacao;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.btnDetalhar);
            this.panel1.Controls.Add(this.btnCheckList);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.btnExportar);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.gbLicitacao);
            this.panel1.Controls.Add(this.grbMes);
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(103, 129, 190);
            this.panel2.Location = new System.Drawing.Point(252, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 46);
            this.panel2.TabIndex = 44;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.rdbTribunal);
            this.groupBox5.Location = new System.Drawing.Point(6, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(149, 70);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tipo Exportação";
            // 
            // rdbTribunal
            // 
            this.rdbTribunal.AutoSize = true;
            this.rdbTribunal.Checked = true;
            this.rdbTribunal.Location = new System.Drawing.Point(12, 15);
            this.rdbTribunal.Name = "rdbTribunal";
            this.rdbTribunal.Size = new System.Drawing.Size(114, 17);
            this.rdbTribunal.TabIndex = 0;
            this.rdbTribunal.TabStop = true;
            this.rdbTribunal.Text = "Tribunal de Contas";
            this.rdbTribunal.UseVisualStyleBackColor = true;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnDetalhar;
            this.btnDetalhar.Location = new System.Drawing.Point(532, 297);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(87, 53);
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
            this.btnCheckList.Location = new System.Drawing.Point(532, 351);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(87, 53);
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
            this.groupBox3.Size = new System.Drawing.Size(521, 169);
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
            this.gridCheckList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acao,
            this.status});
            this.gridCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckList.Location = new System.Drawing.Point(3, 16);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(515, 150);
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
            this.btnExportar.Location = new System.Drawing.Point(532, 406);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(87, 53);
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
            this.groupBox4.Controls.Add(this.chkTodos);
            this.groupBox4.Controls.Add(this.chkList);
            this.groupBox4.Location = new System.Drawing.Point(6, 157);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(606, 134);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informes";
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(5, 114);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(109, 17);
            this.chkTodos.TabIndex = 16;
            this.chkTodos.Text = "Selecionar Todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkList
            // 
            this.chkList.BackColor = System.Drawing.SystemColors.Window;
            this.chkList.CheckOnClick = true;
            this.chkList.ColumnWidth = 210;
            this.chkList.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkList.Location = new System.Drawing.Point(3, 16);
            this.chkList.MultiColumn = true;
            this.chkList.Name = "chkList";
            this.chkList.Size = new System.Drawing.Size(600, 94);
            this.chkList.TabIndex = 5;
            // 
            // gbLicitacao
            // 
            this.gbLicitacao.BackColor = System.Drawing.Color.Transparent;
            this.gbLicitacao.Controls.Add(this.dlLicitacao);
            this.gbLicitacao.Controls.Add(this.label3);
            this.gbLicitacao.Location = new System.Drawing.Point(374, 84);
            this.gbLicitacao.Name = "gbLicitacao";
            this.gbLicitacao.Size = new System.Drawing.Size(164, 71);
            this.gbLicitacao.TabIndex = 17;
            this.gbLicitacao.TabStop = false;
            this.gbLicitacao.Text = "Licitação";
            this.gbLicitacao.Visible = false;
            // 
            // dlLicitacao
            // 
            this.dlLicitacao.AutoCompleteSearch = false;
            this.dlLicitacao.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlLicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlLicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLicitacao.DataKeys")));
            this.dlLicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_licitacao";
            dataListColumn1.HeaderText = "Número";
            dataListColumn1.Name = "nu_licitacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "dt_ano";
            dataListColumn2.HeaderText = "Ano";
            dataListColumn2.Name = "dt_ano";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 10;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "nm_modalidade";
            dataListColumn3.HeaderText = "Modalidade";
            dataListColumn3.Name = "nm_modalidade";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "ds_tipoLicitacao";
            dataListColumn4.HeaderText = "Tipo";
            dataListColumn4.Name = "ds_tipoLicitacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "ds_classificacao";
            dataListColumn5.HeaderText = "Classificação";
            dataListColumn5.Name = "ds_classificacao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_objeto";
            dataListColumn6.HeaderText = "Objeto";
            dataListColumn6.Name = "ds_objeto";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_licitacao";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "sq_licitacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "dt_abertura";
            dataListColumn8.HeaderText = "Abertura";
            dataListColumn8.Name = "dt_abertura";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 10;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "dt_homologacao";
            dataListColumn9.HeaderText = "Homologação";
            dataListColumn9.Name = "dt_homologacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 10;
            this.dlLicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(650, 500);
            this.dlLicitacao.DataListConfig.DataListFormSettings.Title = "Listagem Licitação";
            this.dlLicitacao.DataListConfig.DataSourceJSON = "";
            this.dlLicitacao.DataListConfig.DataSourceOffline = false;
            this.dlLicitacao.DataListConfig.DisplayMember = "sq_licitacao";
            this.dlLicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@cd_baselegal";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_noAnoMes";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_entregaParcelada";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_possuiPendenciaEntrega";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_dispensaInexigibilidade";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_outraEntidade";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@fl_possuiProposta";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_possuiItemEppMe";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@busca";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_anomes";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = "lblAnoMes";
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "11222333000181";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_ano";
            storedProcedureParameter12.Value = "2017";
            storedProcedureParameter12.ValueByFrmPrincipal = "";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = "cbbAno";
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_licitacao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_grupo";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "char";
            storedProcedureParameter16.Name = "@tp_modalidade";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "char";
            storedProcedureParameter17.Name = "@cd_modalidade";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlLicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlLicitacao.DataListConfig.StoredProcedure = "pd_Exportacao_ObterLicitacaoComHomologacao";
            this.dlLicitacao.DataListConfig.ValueMember = "nu_licitacao";
            this.dlLicitacao.DataListConfig.Viewer = null;
            this.dlLicitacao.DataSource = null;
            this.dlLicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLicitacao.Location = new System.Drawing.Point(35, 16);
            this.dlLicitacao.LockSize = true;
            this.dlLicitacao.MaxLength = 6;
            this.dlLicitacao.MinLengthSearch = 0;
            this.dlLicitacao.Name = "dlLicitacao";
            this.dlLicitacao.Offline = false;
            this.dlLicitacao.ReadOnlyAll = false;
            this.dlLicitacao.ReadOnlyValue = false;
            this.dlLicitacao.Required = true;
            requiredControl1.ControlName = "cbbAno";
            requiredControl1.Text = "Selecione o Ano";
            requiredControl2.ControlName = "cbbMes";
            requiredControl2.Text = "Selecione o Mês";
            this.dlLicitacao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2});
            this.dlLicitacao.RequiredText = "Nº da Licitação";
            this.dlLicitacao.SelectedText = "";
            this.dlLicitacao.SelectedValue = "";
            this.dlLicitacao.Size = new System.Drawing.Size(118, 20);
            this.dlLicitacao.TabIndex = 3;
            this.dlLicitacao.WidthValue = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nº ";
            // 
            // grbMes
            // 
            this.grbMes.BackColor = System.Drawing.Color.Transparent;
            this.grbMes.Controls.Add(this.lblAnoMes);
            this.grbMes.Controls.Add(this.cbbAno);
            this.grbMes.Controls.Add(this.lbMes);
            this.grbMes.Controls.Add(this.label1);
            this.grbMes.Controls.Add(this.cbbMes);
            this.grbMes.Location = new System.Drawing.Point(164, 84);
            this.grbMes.Name = "grbMes";
            this.grbMes.Size = new System.Drawing.Size(201, 71);
            this.grbMes.TabIndex = 17;
            this.grbMes.TabStop = false;
            this.grbMes.Text = "Ano/Mês";
            // 
            // lblAnoMes
            // 
            this.lblAnoMes.AutoSize = true;
            this.lblAnoMes.Location = new System.Drawing.Point(124, 16);
            this.lblAnoMes.Name = "lblAnoMes";
            this.lblAnoMes.Size = new System.Drawing.Size(0, 13);
            this.lblAnoMes.TabIndex = 108;
            this.lblAnoMes.Visible = false;
            // 
            // cbbAno
            // 
            this.cbbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.Enabled = false;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(40, 15);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(66, 21);
            this.cbbAno.TabIndex = 107;
            this.cbbAno.SelectedIndexChanged += new System.EventHandler(this.cbbAno_SelectedIndexChanged);
            // 
            // lbMes
            // 
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(10, 47);
            this.lbMes.Name = "lbMes";
            this.lbMes.Size = new System.Drawing.Size(27, 13);
            this.lbMes.TabIndex = 2;
            this.lbMes.Text = "Mês";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ano";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(40, 43);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(143, 21);
            this.cbbMes.TabIndex = 1;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // btnDestino
            // 
            this.btnDestino.Location = new System.Drawing.Point(472, 57);
            this.btnDestino.Name = "btnDestino";
            this.btnDestino.Size = new System.Drawing.Size(28, 23);
            this.btnDestino.TabIndex = 15;
            this.btnDestino.Text = "...";
            this.btnDestino.UseVisualStyleBackColor = true;
            this.btnDestino.Click += new System.EventHandler(this.btnDestino_Click);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(158, 59);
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
            this.label2.Location = new System.Drawing.Point(116, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Destino";
            // 
            // frmExportacaoLicitacao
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
            this.Name = "frmExportacaoLicitacao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportação - Licitação";
            this.Load += new System.EventHandler(this.frmExportacaoLicitacao_Load);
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
            this.groupBox4.PerformLayout();
            this.gbLicitacao.ResumeLayout(false);
            this.gbLicitacao.PerformLayout();
            this.grbMes.ResumeLayout(false);
            this.grbMes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
