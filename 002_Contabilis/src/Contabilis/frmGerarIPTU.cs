/*
 * Runs a step-by-step wizard in which the user picks simulation or generation, narrows the
 * properties by bairro and logradouro, by setor and quadra, or by contribuinte, enters due date
 * and parcels, and then calls ProcessarIPTU. tbWizard holds one step tab at a time: CarregarTab
 * trims it to tbOperacao on load, and btnNext_Click and btnVoltar_Click each swap the current tab
 * for its neighbour. The order of steps is kept as names in tbListagemPai, filled by AdicionaTab
 * on the first Next, and GetTabPage turns those names back into tab items. Each forward step first
 * checks that something is selected in its grid and loads the grid of the next step, and the ids
 * of the ticked properties end up in DtImovelSelecionado. In the last two steps the caption of
 * btnNext also serves as state, deciding between processing, confirmation and printing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmGerarIPTU : DevComponents.DotNetBar.Office2007Form
    {
        #region Cunstrutor
        private string tipoAcao;
        private List<int> listaSetores;
        private Exportacao exportacao;

        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.Panel pnBotes1;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbSimulacao;
        private System.Windows.Forms.RadioButton rdbGeracao;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStrip toolStripCheklist;
        private System.Windows.Forms.ToolStripButton btnImp;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.CheckBox chkTodosLogradouro;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnControles;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel pnDestino;
        private System.Windows.Forms.Panel pnProgresso;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTitulo;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblTipo;
        private DevComponents.DotNetBar.TabControl tbWizard;
        private DevComponents.DotNetBar.TabControlPanel tbControlForma;
        private DevComponents.DotNetBar.TabItem tbForma;
        private DevComponents.DotNetBar.TabControlPanel tbControlBairro;
        private DevComponents.DotNetBar.TabItem tbBairro;
        private DevComponents.DotNetBar.TabControlPanel tbControlOperacao;
        private DevComponents.DotNetBar.TabItem tbOperacao;
        private DevComponents.DotNetBar.TabControlPanel tbControlLogradouro;
        private DevComponents.DotNetBar.TabItem tbLogradouro;
        private DevComponents.DotNetBar.TabControlPanel tbControlImovel;
        private DevComponents.DotNetBar.TabItem tbImovel;
        private DevComponents.DotNetBar.TabControlPanel tbControlPassoFinal;
        private DevComponents.DotNetBar.TabItem tbPassoFinal;
        private DevComponents.DotNetBar.TabControlPanel tbControlCheckList;
        private DevComponents.DotNetBar.TabItem tbCheckList;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtContribuinte;
        private System.Windows.Forms.RadioButton rbtBairro;
        private System.Windows.Forms.RadioButton rbtSetor;
        private System.Windows.Forms.CheckBox chkTodosImoveis;
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbbParcela;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private _ixvivex.Tauro.Components.MaskMoney txtValorMinimo;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tbContribuinte;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tbQuadra;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tbSetor;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.CheckBox chkTodosSetores;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox chkTodasQuadras;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.FindBox findBox2;
        private _ixvivex.Tauro.Components.FindBox findBox1;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView chkListBairro;
        private _ixvivex.Tauro.Components.FindBox findBox3;
        private System.Windows.Forms.DataGridView chkListSetor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView chkListLogradouro;
        private _ixvivex.Tauro.Components.FindBox findBox4;
        private System.Windows.Forms.DataGridView chkListQuadra;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView chkListImovel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_bairro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_bairr;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_bairr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_quadra;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_quadra;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_seto;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_seto;
        private System.Windows.Forms.Label label6;
        private _ixvivex.Tauro.Components.MaskMoney txtPercDeconto;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private _ixvivex.Tauro.Components.FindBox findBox5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imove;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private DevComponents.DotNetBar.ButtonX btnImprimirIptuExistente;
        private System.Windows.Forms.Label lbExercicio;
        private System.Windows.Forms.ComboBox cbbAno;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView gridViewParcelamento;
        private System.Windows.Forms.ComboBox cbbRegraParcela;
        private _ixvivex.Tauro.Components.MaskMoney txtRegraValor;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label28;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private System.Windows.Forms.TextBox txtMensagem;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private System.Windows.Forms.Button btnRemoverDesconto;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDescontoPercentual;
        private System.Windows.Forms.Button btnAdicionarDesconto;
        private System.Windows.Forms.DataGridView gridViewDesconto;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.TabItem tabDesconto;
        private _ixvivex.Tauro.Components.MaskMoney txtPercDecontoAdiplente;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDesconto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_descAte;
        private System.Windows.Forms.DataGridViewTextBoxColumn percDesc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuint;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_baseCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn formula_indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn formula;

        /// <summary>
        /// Puts the wizard back at its first step by removing every tab except tbOperacao, then
        /// calls Funcoes.LimparCampo on the whole form once the tabs are trimmed.
        /// </summary>
        private void CarregarTab()
        {
            int count = tbWizard.Tabs.Count;
            // Walks from the last index down to 0 so that removing an item does not shift the
            // items still to be visited.
            for (int i = count - 1; i >= 0; i--)
            {
                if (!tbWizard.Tabs[i].Name.Equals("tbOperacao"))
                {
                    var tb = tbWizard.Tabs[i];
                    tbWizard.Tabs.Remove(tb);
                }
            }
            Funcoes.LimparCampo(this);
        }

        System.Data.DataTable dtCheckList = new System.Data.DataTable();

        List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel> reportFilterResult = new List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel>();

        /// <summary>
        /// Ordered step names read by both navigation handlers. Next normally moves to the entry at
        /// index t+1 and Voltar to t-1, apart from the branches they handle specially. The list
        /// stays empty until AdicionaTab runs on leaving tbOperacao, so no tab swap can happen
        /// before that. Every name added to it has a case in GetTabPage.
        /// </summary>
        System.Collections.ArrayList tbListagemPai = new System.Collections.ArrayList();
        bool fitrou = false;

        System.Data.DataTable DtItens = null;
        System.Data.DataTable DtItensDesconto = null;
        System.Data.DataTable DtBairro = null;
        System.Data.DataTable DtLogradouro = null;
        System.Data.DataTable DtSetor = null;
        System.Data.DataTable DtQuadra = null;
        System.Data.DataTable DtImovel = null;

        /// <summary>
        /// Rebuilt from scratch each time the tbImovel step is passed. It holds one row per ticked
        /// property, with only id filled and valor, dtInicial and dtFinal left null.
        /// </summary>
        System.Data.DataTable DtImovelSelecionado = null;
        
        /// <summary>
        /// Scratch flag shared by the step checks in btnNext_Click. Each case resets it to false
        /// before scanning its own grid, so a value left over from an earlier step never carries
        /// into the next check.
        /// </summary>
        bool selecionado = false;

        private System.ComponentModel.IContainer components = null;

        public frmGerarIPTU()
        {
            InitializeComponent();

            // With AutoGenerateColumns off, a data source assigned to these grids fills only the
            // columns defined in the designer and does not append one column per source field.
            // This keeps the column names read elsewhere, such as checkImovel, sq_imove and
            // situacao, fixed.
            gridConsulta.AutoGenerateColumns = false;
            chkListBairro.AutoGenerateColumns = false;
            chkListLogradouro.AutoGenerateColumns = false;
            chkListQuadra.AutoGenerateColumns = false;
            chkListSetor.AutoGenerateColumns = false;
            chkListImovel.AutoGenerateColumns = false;
            
        }
        /// <summary>
        /// Maps a step name to its TabItem field and returns null for any name without a case.
        /// Callers pass the result straight to AdicionarTab or read its Name, so only names that
        /// appear in tbListagemPai, or literal step names, belong here.
        /// </summary>
        private DevComponents.DotNetBar.TabItem GetTabPage(string tab)
        {
            switch (tab)
            {
                case "tbOperacao":
                    return tbOperacao;
                case "tbForma":
                    return tbForma;
                case "tbBairro":
                    return tbBairro;
                case "tbLogradouro":
                    return tbLogradouro;
                case "tbImovel":
                    return tbImovel;
                case "tbPassoFinal":
                    return tbPassoFinal;
                case "tbCheckList":
                    return tbCheckList;
                case "tbSetor":
                    return tbSetor;
                case "tbQuadra":
                    return tbQuadra;
                case "tbContribuinte":
                    return tbContribuinte;                
                default:
                    return null;
            }
        }
        /// <summary>
        /// Appends each given item to the end of the control's Tabs, in argument order. With no
        /// arguments nothing changes.
        /// </summary>
        public static void AdicionarTab(DevComponents.DotNetBar.TabControl tab, params DevComponents.DotNetBar.TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Add(controles[i]);
            }
        }
        /// <summary>
        /// Removes each given item from Tabs. The wizard handlers call this after AdicionarTab, so
        /// for a moment both the old step and the new step are in the collection.
        /// </summary>
        public static void RemoverTab(DevComponents.DotNetBar.TabControl tab, params DevComponents.DotNetBar.TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Remove(controles[i]);
            }
        }

        private void AdicionarEvento()
        {
        }
        private void RemoverEvento()
        {
        }
        /// <summary>
        /// Checks the due date first, after RemoveMask is applied, and then the parcel count. The
        /// first empty field gets a message and focus, and the method returns false without
        /// checking the rest. Only emptiness is tested. btnNext_Click calls this in the
        /// tbPassoFinal step before ProcessarIPTU.
        /// </summary>
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskVencimento.Text.Trim().RemoveMask()))
            {
                MessageBox.Show("Selecione a Data de Vencimento!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbParcela.Text.Trim()))
            {
                MessageBox.Show("Selecione a Quantidade de Parcelas!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbParcela.Focus();
                return false;
            }
            
            return true;
        }
        #endregion
        #region Metodo
        private void PopularTipoArquivos()
        {
        }
        #endregion

        /// <summary>
        /// Resets the wizard when the form opens. Any exception from these calls is handed to
        /// Funcoes.TratarExcecao and does not escape the Load event.
        /// </summary>
        private void frmGerarIPTU_Load(object sender, EventArgs e)
        {
            try
            {                
                CarregarTab();
                PopularTipoArquivos();                
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Builds a ContaCorrente from frmPrincipal.nu_cnpj, frmPrincipal.anoCompetencia and the
        /// given bank, agency and account, then asks it to store the new sequence number.
        /// </summary>
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente, string nuSeqFebraban)
        {
            ContaCorrente contaCorrente = new ContaCorrente();
            contaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrente.DtAno = frmPrincipal.anoCompetencia;
            contaCorrente.CdBanco = cdBanco;
            contaCorrente.CdAgencia = cdAgencia;
            contaCorrente.NuContacorrente = nuConContaCorrente;
            // int.Parse throws FormatException for non-numeric text and OverflowException for a
            // value outside the int range, and it does so before AtualizarNuSeqFebraban is
            // reached.
            contaCorrente.NuSeqfebraban = int.Parse(nuSeqFebraban);
            contaCorrente.AtualizarNuSeqFebraban();
        }


        /// <summary>
        /// Colours a whole row of gridConsulta according to its situacao cell: the exact text "Não
        /// Gerado" gives red and any other value gives blue. Because the row's DefaultCellStyle is
        /// set, formatting one cell restyles every cell in that row.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = this.gridConsulta.Rows[e.RowIndex];

            var situacao = row.Cells["situacao"].Value.ToString();
            if (situacao == "Não Gerado")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form; every other key is ignored.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Writes chkTodos.Checked into the first cell of every row of chkListBairro. That is the
        /// same cell the tbBairro step reads to decide whether any bairro is selected.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.chkListBairro.Rows)
            {
                row.Cells[0].Value = chkTodos.Checked;
            }
        }

        /// <summary>
        /// Clears the list first, so the repeated calls (on leaving tbOperacao, and again on
        /// leaving tbForma with rbtBairro) never duplicate entries. Positions matter. tbOperacao
        /// must stay at index 0, where Voltar stops. The bairro path tbForma, tbBairro,
        /// tbLogradouro, tbImovel, tbPassoFinal, tbCheckList is followed purely by index + 1.
        /// tbSetor, tbQuadra and tbContribuinte sit after tbCheckList and are reached only through
        /// the special cases in the navigation code.
        /// </summary>
        private void AdicionaTab()
        {
            tbListagemPai.Clear();
            tbListagemPai.Add("tbOperacao");
            tbListagemPai.Add("tbForma");
            tbListagemPai.Add("tbBairro");
            tbListagemPai.Add("tbLogradouro");
            tbListagemPai.Add("tbImovel");
            tbListagemPai.Add("tbPassoFinal");
            tbListagemPai.Add("tbCheckList");
            tbListagemPai.Add("tbSetor");
            tbListagemPai.Add("tbQuadra");
            tbListagemPai.Add("tbContribuinte");
        }

        #region ExportarArquivos
        private void ExportarArquivos()
        {            
        }
        #endregion

        /// <summary>
        /// Handles every forward move in two stages. First, a switch on the current step checks its
        /// selection and loads the next step's data, returning early with no tab change when the
        /// check fails. Then the step's name is looked up in tbListagemPai, and the next tab is
        /// added before the current one is removed. The loop visits the tabs of tbWizard from last
        /// to first; with the single-tab layout that is the one visible step.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            string nomeTab = "";

            int count = tbWizard.Tabs.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                nomeTab = tbWizard.Tabs[i].Name.ToString();
                switch (nomeTab)
                {
                    // Leaving the first step fills tbListagemPai, which the lookup below needs in
                    // this same click, and shows the chosen mode in lblTipo.
                    case "tbOperacao":
                        AdicionaTab();
                        if (rdbSimulacao.Checked)
                        {
                            lblTipo.Text = "Simulação";
                        }
                        else
                        {
                            lblTipo.Text = "Geração";
                        }
                        break;
                    // Only the bairro and setor choices load data here. With rbtContribuinte
                    // nothing is loaded, and the tbContribuinte step is reached only through the
                    // swap below.
                    case "tbForma":
                        if (rbtBairro.Checked)
                        {
                            AdicionaTab();
                            carregaBairro();
                            chkTodos.Checked = false;
                        }
                        else if (rbtSetor.Checked)
                        {
                            carregaSetor();
                            chkTodosSetores.Checked = false;
                        }
                        break;
                    // The bairro step passes only if at least one row has its first cell ticked. A
                    // cell never touched is null and counts as unticked, and the scan stops at the
                    // first ticked row. The same pattern is repeated for tbLogradouro, tbImovel,
                    // tbSetor and tbQuadra.
                    case "tbBairro":
                        selecionado = false;
                        foreach (DataGridViewRow dgv in chkListBairro.Rows)
                        {
                            // Convert.ToBoolean on the cell text accepts "True" or "False" in any
                            // letter case and throws FormatException for any other text.
                            if ((dgv.Cells[0].Value != null) && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            carregaLogradouro();
                            chkTodosLogradouro.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Bairro!", "Bairro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here skips the tab swap below, so the user stays on the
                            // same step.
                            return;
                        }
                        break;
                    case "tbLogradouro":
                        selecionado = false;
                        foreach (DataGridViewRow dgv in chkListLogradouro.Rows)
                        {
                            if ((dgv.Cells[0].Value != null) && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            carregaImovel();
                            chkTodosImoveis.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Logradouro!", "Logradouro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;
                    case "tbImovel":
                        selecionado = false;
                        foreach (DataGridViewRow dgv in chkListImovel.Rows)
                        {
                            if ((dgv.Cells[0].Value != null) && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            // A new table is built on every pass, so going back and changing the
                            // selection leaves no ids from an earlier pass. Example: with three
                            // rows where only the first and third have checkImovel ticked, the
                            // table gets two rows, holding those rows' sq_imove values with nulls
                            // in the other columns.
                            DtImovelSelecionado = new DataTable();
                            DtImovelSelecionado.Columns.Add("id", typeof(int));
                            DtImovelSelecionado.Columns.Add("valor", typeof(float));
                            DtImovelSelecionado.Columns.Add("dtInicial", typeof(DateTime));
                            DtImovelSelecionado.Columns.Add("dtFinal", typeof(DateTime));

                            foreach (DataGridViewRow dgv in chkListImovel.Rows)
                            {
                                if (dgv.Cells["checkImovel"].Value != null && Convert.ToBoolean(dgv.Cells["checkImovel"].Value.ToString()))
                                {
                                    DtImovelSelecionado.Rows.Add(dgv.Cells["sq_imove"].Value, null, null, null);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Imóvel!", "Imóvel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Sets the caption that the tbPassoFinal step will show: Simular in
                        // simulation mode, Gerar otherwise.
                        if (rdbSimulacao.Checked)
                        {
                            btnNext.Text = "Simular";
                        }
                        else
                        {
                            btnNext.Text = "Gerar";
                        }                        
                        break;
                    // The last step uses btnNext.Text as its state. With Confirmar (set after a
                    // simulation), a Yes answer switches the radio buttons to geração before
                    // ProcessarIPTU runs again, and the caption becomes Imprimir DAM. With
                    // Imprimir DAM, the click is forwarded to btnImprimirIPTU_Click. No tab change
                    // follows, because the lookup below stops at tbCheckList.
                    case "tbCheckList":              
                        if (btnNext.Text == "Confirmar")
                        {
                            if (MessageBox.Show("Deseja realmente realizar a geração do IPTU com base nos valores da simulação?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                rdbSimulacao.Checked = false;
                                rdbGeracao.Checked = true;
                                ProcessarIPTU();
                                btnNext.Text = "Imprimir DAM";
                            }
                        }
                        else if (btnNext.Text == "Imprimir DAM")
                            btnImprimirIPTU_Click(sender, e);
                        break;       
                    // Processing happens here, before the tab swap, and only when ValidaCampos
                    // passes. The caption then becomes Confirmar after a simulation or Imprimir
                    // DAM after a generation, and the swap below moves on to tbCheckList.
                    case "tbPassoFinal":
                        btnNext.Visible = true;
                        if (ValidaCampos())
                        {
                            ProcessarIPTU();
                            if (rdbSimulacao.Checked)
                                btnNext.Text = "Confirmar";
                            else
                                btnNext.Text = "Imprimir DAM";
                        }
                        else
                            return;

                        break;
                    // Same ticked-row check as the bairro step, applied to the setor list,
                    // followed by loading quadras through carregaQuadra.
                    case "tbSetor":
                        selecionado = false;
                        foreach (DataGridViewRow dgv in chkListSetor.Rows)
                        {
                            if ((dgv.Cells[0].Value != null) && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            carregaQuadra();
                            chkTodasQuadras.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Setor!", "Setor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;
                    // Once a quadra is ticked, properties are loaded through carregaImovelQuadra,
                    // and the swap below jumps straight to tbImovel.
                    case "tbQuadra":
                        selecionado = false;
                        foreach (DataGridViewRow dgv in chkListQuadra.Rows)
                        {
                            if ((dgv.Cells[0].Value != null) && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                selecionado = true;
                                break;
                            }
                        }
                        if (selecionado)
                        {
                            carregaImovelQuadra();
                            chkTodosImoveis.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione a Quadra!", "Quadra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;

                    // For contribuinte the check is a non-blank dlContribuinte.SelectedValue
                    // rather than a ticked row.
                    case "tbContribuinte":
                        if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
                        {
                            carregaImovelContribuinte();
                            chkTodosImoveis.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Contribuinte!", "Contribuinte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;

                }
                // Finds the current step's index t and chooses which step to add. Normally it is
                // the entry at t+1: tbOperacao 0 goes to tbForma 1, tbImovel 4 to tbPassoFinal 5,
                // tbSetor 7 to tbQuadra 8. From tbForma the radio button picks tbContribuinte,
                // tbSetor or tbBairro instead, and both tbContribuinte and tbQuadra jump to
                // tbImovel.
                for (int t = 0; t < tbListagemPai.Count; t++)
                {
                    if (nomeTab.Equals(tbListagemPai[t]))
                    {
                        int tAtual = t;
                        int tProx = t;

                        // tbCheckList is the end of the flow, so no tab is added or removed from
                        // it.
                        if (tbListagemPai[tProx].ToString().Equals("tbCheckList"))
                            break;

                        tProx = t + 1;

                        if (GetTabPage(tbListagemPai[tAtual].ToString()).Name.ToString().Equals("tbForma"))
                        {
                            if (rbtContribuinte.Checked)
                                AdicionarTab(tbWizard, GetTabPage("tbContribuinte"));
                            else if (rbtSetor.Checked)
                                AdicionarTab(tbWizard, GetTabPage("tbSetor"));
                            else
                                AdicionarTab(tbWizard, GetTabPage(tbListagemPai[tProx].ToString()));
                        }
                        else if (GetTabPage(tbListagemPai[tAtual].ToString()).Name.ToString().Equals("tbContribuinte") ||
                                GetTabPage(tbListagemPai[tAtual].ToString()).Name.ToString().Equals("tbQuadra"))
                        {
                            AdicionarTab(tbWizard, GetTabPage("tbImovel"));
                        }
                        else
                        {
                            AdicionarTab(tbWizard, GetTabPage(tbListagemPai[tProx].ToString()));
                        }

                        // The new tab was already added before this removal, so Tabs is never
                        // empty during the swap.
                        RemoverTab(tbWizard, GetTabPage(tbListagemPai[tAtual].ToString()));

                        // tProx is always at least 1, so it never points at tbOperacao. The back
                        // button is therefore shown whenever the list has an entry after the
                        // current one.
                        if (tProx < tbListagemPai.Count && !tbListagemPai[tProx].ToString().Equals("tbOperacao"))
                        {
                            btnVoltar.Visible = true;
                        }
                        else if (tProx < tbListagemPai.Count && !tbListagemPai[tProx].ToString().Equals("tbPassoFinal"))
                        {
                            if (rdbSimulacao.Checked)
                            {                                
                                btnNext.Text = "Confirmar";
                            }
                            else
                            {
                                btnNext.Text = "Simular";
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors btnNext_Click backwards without checking or reloading anything, so each grid
        /// keeps its earlier ticks. It finds the current step's index t, stops at tbOperacao (index
        /// 0), adds the step to return to and then removes the current one.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            string nomeTabVoltar = "";
            btnNext.Visible = true;
            int count = tbWizard.Tabs.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                nomeTabVoltar = tbWizard.Tabs[i].Name.ToString();


                for (int t = 0; t < tbListagemPai.Count; t++)
                {
                    if (nomeTabVoltar.Equals(tbListagemPai[t]))
                    {

                        int tAtual = t;
                        int tPrimAtual = t;

                        if (tAtual == 0)
                            break;
                        tPrimAtual = t - 1;

                        // The default target is the entry at t-1, for example tbLogradouro 3 to
                        // tbBairro 2, or tbCheckList 6 to tbPassoFinal 5. tbContribuinte and
                        // tbSetor go back to tbForma. tbImovel goes back to tbQuadra,
                        // tbContribuinte or tbLogradouro, depending on the chosen radio button.
                        if (tbListagemPai[tAtual].ToString().Equals("tbContribuinte")
                            || tbListagemPai[tAtual].ToString().Equals("tbSetor"))
                        { AdicionarTab(tbWizard, GetTabPage("tbForma")); }
                        else if (tbListagemPai[tAtual].ToString().Equals("tbImovel"))
                        { 
                            if(rbtSetor.Checked)
                                AdicionarTab(tbWizard, GetTabPage("tbQuadra"));
                            else if(rbtContribuinte.Checked)
                                AdicionarTab(tbWizard, GetTabPage("tbContribuinte"));
                            else
                                AdicionarTab(tbWizard, GetTabPage("tbLogradouro"));
                        }
                        else
                        {
                            AdicionarTab(tbWizard, GetTabPage(tbListagemPai[tPrimAtual].ToString()));
                        }

                        RemoverTab(tbWizard, GetTabPage(tbListagemPai[tAtual].ToString()));
                        // The caption and label updates look at the list entry t-1, not at the tab
                        // just added. Leaving tbForma hides Voltar and clears lblTipo. Leaving
                        // tbPassoFinal restores the Próximo > caption. Leaving tbCheckList sets
                        // Simular in simulation mode, or Confirmar otherwise. For tbSetor and
                        // tbContribuinte, whose t-1 entries are tbCheckList and tbQuadra, none of
                        // these branches runs.
                        if (tbListagemPai[tPrimAtual].ToString().Equals("tbOperacao"))
                        {
                            btnVoltar.Visible = false;
                            lblTipo.Text = "";
                        }
                        else if (tbListagemPai[tPrimAtual].ToString().Equals("tbImovel"))
                        {
                            btnNext.Text = "Próximo >";
                        }
                        else if (tbListagemPai[tPrimAtual].ToString().Equals("tbPassoFinal"))
                        {
                            if (rdbSimulacao.Checked)
                            {
                                btnNext.Text = "Simular";
                            }
                            else
                            {
                                btnNext.Text = "Confirmar";
                            }                            
                        }
                        break;
                    }
                }
            }
        }   

        
    }

}
