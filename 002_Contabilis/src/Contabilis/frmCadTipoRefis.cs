/*
 * Edits a TipoRefis record (dates, installment limits, interest and minimum amounts per payer
 * category) together with four in-memory detail DataTables, and saves, deletes or searches it
 * through the TipoRefis business class. Toolbar handlers call Preparar with a mode code, which
 * sets Estado and consulta, switches tab, toggles buttons and clears fields;
 * paginas_SelectedIndexChanged then keeps the user on the tab matching consulta. Gravar reads
 * Estado to choose between Inserir and Atualizar, and Gravar (on update) and Excluir both use
 * sqTipoRefis as the record key. Item add and remove handlers change DtItens only while Estado is
 * 1 or 2, Gravar hands the detail tables to the record, and every Preparar call empties their rows
 * afterwards. frmPrincipal.nu_cnpj is passed as a search filter and stamped on every saved or
 * deleted record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadTipoRefis : Office2007Form
    {
        /// <summary>
        /// Controls created and laid out by InitializeComponent; the handlers below read them and
        /// toggle toolbar buttons by name, e.g. toolStrip.Items["btnGravar"].
        /// </summary>
        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private TabPage tabConsulta;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;
        private Label label6;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        private DataGridView gridConsulta;
        private TabPage tabCadastro;
        private Label label14;
        private TextBox txtTipoRefis;
        private Label label13;
        private System.Windows.Forms.TabControl Detalhe;
        private TabPage tabItens;
        private ToolStripStatusLabel tsContador;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private BackgroundWorker bgwActivate;
        private ToolTip toolTipAjuda;
        private ToolTip toolTipInfoUTC;
        private Panel pnCadastro;
        private ToolStrip miniToolStrip;
        private ToolStrip tsMovimentacao;
        private ToolStripButton btnEmpenhoCopia;
        private TabPage tabItensDesconto;
        private ContextMenuStrip contextMenuStripDesconto;
        private ToolStripMenuItem toolStripMenuItem1;
        private TaskManager taskManagerTipoRefis;
        private TabPage tabItensFixo;
        private Button btnRemoverParcela;
        private MaskMoney txtValorAte;
        private Button btnAdicionarParcela;
        private Label label28;
        private Label label40;
        private Button btnRemoverDesconto;
        private MaskMoney txtValorDescontoRegra;
        private Button btnAdicionarDesconto;
        private Label label2;
        private Label label4;
        private MaskMoney txtVlMinimoPJ;
        private Label label17;
        private MaskMoney txtVlMinimoPF;
        private Label label16;
        private MaskMoney txtPercJurosParcela;
        private Label label12;
        private MaskDate mskArrecadacaoAte;
        private Label label15;
        private MaskDate mskDataInicial;
        private Label label10;
        private Label label11;
        private NumericUpDown txtQuantParcela;
        private MaskMoney txtPercEntrada;
        private Label label5;
        private MaskMoney txtValorEntrada;
        private Label label8;
        private Label label9;
        private MaskDate mskDataFinal;
        private Label label26;
        private Label label27;
        private Label lblAno;
        private TabPage tabPage2;
        private TextBox txtObservacao;
        private NumericUpDown cbbRegraParcela;
        private PanelEx panelEx3;
        private Panel panel5;
        private Label lblTotalRegistros;
        private CheckBox chkTodosItens;
        private FindBox txtPesquisarItemEmpenho;
        private DataGridView gridViewItem;
        private PanelEx panelEx1;
        private Panel panel2;
        private Label lblTotalRegistrosDesconto;
        private CheckBox chkTodosItensDesconto;
        private FindBox findBox1;
        private DataGridView gridViewDesconto;
        private NumericUpDown cbbDescontoRegra;
        private MaskDate mskDtVencimentoFixo;
        private PanelEx panelEx2;
        private Panel panel3;
        private Label lblTotalRegistrosVencimentoFixo;
        private CheckBox chkTodosItensVencimentoFixo;
        private FindBox findBox2;
        private DataGridView gridViewVencimentoFixo;
        private Button btnRemoverFixo;
        private Button btnAdicionarFixo;
        private Label label19;
        private Label label18;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn nu_valor;
        private DataGridViewTextBoxColumn qt_parcela;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn nu_percentual;
        private DataGridViewTextBoxColumn qt_parcel;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dt_parcelaFixa;
        private ContextMenuStrip contextMenuStripVencFixo;
        private ToolStripMenuItem toolStripMenuItem2;
        private MaskMoney txtVlMinimoMEEPP;
        private Label label3;
        private MaskMoney txtVlMinimoMEI;
        private Label label1;
        private TabPage tabJurosParcela;
        private NumericUpDown cbbQuantidadeJurosParcela;
        private PanelEx panelEx4;
        private Panel panel4;
        private Label lblTotalRegistrosJurosParcela;
        private CheckBox chkTodosItensJurosParcela;
        private FindBox findBox3;
        private DataGridView gridViewJurosParcela;
        private Button btnRemoverJurosParcela;
        private MaskMoney txtVlJurosParcela;
        private Button btnAdicionarJurosParcela;
        private Label label21;
        private Label label22;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn sq_tipoRefis;
        private DataGridViewTextBoxColumn nm_tipoRefis;
        private DataGridViewTextBoxColumn dt_emissaoArrecadacao;
        private DataGridViewTextBoxColumn dt_inicial;
        private DataGridViewTextBoxColumn dt_final;
        private DataGridViewTextBoxColumn vl_minimoEntrada;
        private DataGridViewTextBoxColumn nu_percMinimoEntrada;
        private DataGridViewTextBoxColumn nu_maximoParcela;
        private DataGridViewTextBoxColumn ds_mensagem;
        private DataGridViewTextBoxColumn vl_minimoParcelaFisica;
        private DataGridViewTextBoxColumn vl_minimoParcelaJuridica;
        private DataGridViewTextBoxColumn nu_percJurosParcela;
        private DataGridViewTextBoxColumn vl_minimoParcelaMei;
        private DataGridViewTextBoxColumn vl_minimoParcelaEppMe;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn nu_percentualJuros;
        private DataGridViewTextBoxColumn qt_parcelaJuros;
        private Label label20;
        private CheckBox chbCorrecaoMensal;
        private NumericUpDown mskQuantDiasVencimentoParcela;
        private Label label23;
        private IContainer components = null;

        /// <summary>
        /// True only in search mode (6); paginas_SelectedIndexChanged reads it to pin the visible
        /// tab to tabConsulta, otherwise to tabCadastro.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Result of the last search, bound to gridConsulta; replaced by btnBuscar_Click and
        /// emptied when Preparar(6) runs.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Detail rows sent with the record on save; null until first built (DtItens is built in
        /// AdicionarItens), and their rows are cleared at the end of every Preparar call while the
        /// column layout is kept.
        /// </summary>
        private DataTable DtItens = null;
        private DataTable DtDesconto = null;
        private DataTable DtParcelaFixa = null;
        private DataTable DtJurosParcela = null;

        /// <summary>
        /// Estado holds the current mode code and decides whether item edits are allowed and
        /// whether Gravar inserts or updates; sqTipoRefis is the key of the record used by update
        /// and delete.
        /// </summary>
        private int Estado, sqTipoRefis;

        public frmCadTipoRefis()
        {
            InitializeComponent();

            // With auto-generation off, a bound DataTable fills only the grids' designer-defined
            // columns instead of adding one column per table column.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
            gridViewDesconto.AutoGenerateColumns = false;
            gridViewVencimentoFixo.AutoGenerateColumns = false;
            gridViewJurosParcela.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The sim flag is not read; the method only moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.paginas.Focus();
        }

        /// <summary>
        /// Puts the form into mode modo (1 insert, 2 edit, 3 after delete, 4 cancel or idle, 5
        /// after save, 6 search): each case sets Estado and consulta, selects the tab, writes the
        /// status text and enables or disables toolbar buttons and fields. An unknown code changes
        /// none of this but still reaches the detail-table clearing at the end.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case 1: //INSERIR

                    // Clears every field and enables input; on the toolbar only Gravar, Cancelar
                    // and AutoInsert stay usable.
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = this.tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);


                    AtivaSomenteLeitura(false);

                    break;

                case 2://ALTERAR

                    // Unlike insert, fields are not cleared, so values already on screen stay
                    // editable; Excluir and Imprimir become available.
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = this.tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                case 3: //EXCLUIR

                    // Runs after a successful delete: the form returns to an empty, read-only
                    // state.
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = this.tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4: //PESQUISA-(AO CANCELAR)

                    // Also used on form load: cleared, disabled fields with only Incluir,
                    // Consultar and AutoInsert active.
                    Estado = 4;
                    consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 5: //GRAVAR

                    // Estado is not changed before the check below, so it still holds the mode
                    // that was just saved and can tell an insert from an edit.
                    consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After an insert with AutoInsert checked, the form goes straight back to
                    // insert mode for the next record; otherwise it settles in mode 5 with the
                    // idle button set.
                    if (Estado == 1 && btnAutoInsert.Checked == true)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                case 6: //CONSULTA
                    Estado = 6;
                    // consulta must be set before SelectedTab changes, because the tab-change
                    // handler reads it and would otherwise force tabCadastro back.
                    consulta = true;
                    paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Old results and the grid binding are dropped so a new search starts empty.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
            // Runs for every mode, so detail rows never carry over between records; Rows.Clear
            // keeps the columns for reuse.
            if (DtItens != null) DtItens.Rows.Clear();
            if (DtDesconto != null) DtDesconto.Rows.Clear();
            if (DtParcelaFixa != null) DtParcelaFixa.Rows.Clear();
            if(DtJurosParcela != null) DtJurosParcela.Rows.Clear();
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Any tab change, by the user or in code, is overridden to the tab that matches consulta,
        /// so only Preparar decides which page is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {

                // Starts in idle mode 4; an exception here is reported through TratarExcecao
                // instead of aborting the load.
                Preparar(4);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);

        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Preparar(3) runs only if Excluir did not throw; on failure the fields stay
                    // as they were and the error is reported.
                    Excluir();
                    Preparar(3);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            // Always returns true, so before Gravar runs the only checks are the confirmation and
            // RequiredControls.IsValid.
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RequiredControls.IsValid gets the form together with the four detail tabs;
                // saving continues only when it returns true.
                if (RequiredControls.IsValid(this, tabItens, tabItensDesconto, tabItensFixo, tabJurosParcela))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Preparar(5) clears the form, so it must run after Gravar has read
                            // the fields; if Gravar throws it is skipped and the entered data
                            // remains for correction.
                            Gravar();
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);

                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a TipoRefis from the screen fields, the detail tables and frmPrincipal.nu_cnpj,
        /// then inserts when Estado is 1 or updates sqTipoRefis when Estado is 2; any other Estado
        /// calls neither.
        /// </summary>
        private void Gravar()
        {
            TipoRefis tipoRefis = new TipoRefis();
            tipoRefis.NuCnpj = frmPrincipal.nu_cnpj;
            tipoRefis.NmTiporefis = txtTipoRefis.Text;
            tipoRefis.DsMensagem = txtObservacao.Text;
            // A date is parsed only when its text minus the mask is non-empty, so a blank masked
            // field leaves that date unset; a filled but invalid date makes DateTime.Parse throw.
            if (!string.IsNullOrEmpty(mskArrecadacaoAte.Text.RemoveMask()))
            {
                tipoRefis.DtEmissaoarrecadacao = DateTime.Parse(mskArrecadacaoAte.Text);
            }

            if (!string.IsNullOrEmpty(mskDataFinal.Text.RemoveMask()))
            {
                tipoRefis.DtFinal = DateTime.Parse(mskDataFinal.Text);
            }
            

            if (!string.IsNullOrEmpty(mskDataInicial.Text.RemoveMask()))
            {
                tipoRefis.DtInicial = DateTime.Parse(mskDataInicial.Text);
            }

            // Numeric fields are parsed only when not empty; int.Parse and double.Parse use the
            // current culture and throw FormatException on text they cannot read, which
            // btnGravar_Click reports.
            if (!string.IsNullOrEmpty(txtQuantParcela.Text))
            {
                tipoRefis.NuMaximoparcela = int.Parse(txtQuantParcela.Text);
            }

            if (!string.IsNullOrEmpty(txtPercJurosParcela.Text))
            {
                tipoRefis.NuPercjurosparcela = double.Parse(txtPercJurosParcela.Text);
            }

            if (!string.IsNullOrEmpty(txtPercEntrada.Text))
            {
                tipoRefis.NuPercminimoentrada = double.Parse(txtPercEntrada.Text);
            }

            if (!string.IsNullOrEmpty(txtValorEntrada.Text))
            {
                tipoRefis.VlMinimoentrada = double.Parse(txtValorEntrada.Text);
            }

            if (!string.IsNullOrEmpty(txtVlMinimoPF.Text))
            {
                tipoRefis.VlMinimoparcelafisica = double.Parse(txtVlMinimoPF.Text);
            }

            if (!string.IsNullOrEmpty(txtVlMinimoPJ.Text))
            {
                tipoRefis.VlMinimoparcelajuridica = double.Parse(txtVlMinimoPJ.Text);
            }

            if (!string.IsNullOrEmpty(txtVlMinimoMEI.Text))
            {
                tipoRefis.VlMinimoparcelamei = double.Parse(txtVlMinimoMEI.Text);
            }

            if (!string.IsNullOrEmpty(txtVlMinimoMEEPP.Text))
            {
                tipoRefis.VlMinimoparcelaeppme = double.Parse(txtVlMinimoMEEPP.Text);
            }

            // The check box is stored as the flag text "1" when checked and "0" otherwise.
            if (chbCorrecaoMensal.Checked)
            {
                tipoRefis.FlTiporefis = "1";
            }
            else
            {
                tipoRefis.FlTiporefis = "0";
            }

            // The control's decimal Value is turned into text and parsed as int, so this succeeds
            // only when that text has no fractional part, e.g. 30.
            tipoRefis.QtDiasvencimentoparcela = int.Parse(mskQuantDiasVencimentoParcela.Value.ToString());

            // Each detail table may still be null (never built) or empty when no row was added for
            // this record.
            tipoRefis.TipoRefisItemParcela = DtItens;

            tipoRefis.TipoRefisItemDesconto = DtDesconto;

            tipoRefis.TipoRefisParcelaFixa = DtParcelaFixa;

            tipoRefis.TipoRefisJurosParcelamento = DtJurosParcela;


            if (Estado == 1)
                tipoRefis.Inserir();
            else if (Estado == 2)
            {
                tipoRefis.SqTiporefis = sqTipoRefis;
                tipoRefis.Atualizar();
            }
        }

        private void Excluir()
        {
            // Deletes by sqTipoRefis together with frmPrincipal.nu_cnpj; no screen field is read.
            TipoRefis tipoRefis = new TipoRefis();
            tipoRefis.NuCnpj = frmPrincipal.nu_cnpj;
            tipoRefis.SqTiporefis = sqTipoRefis;
            tipoRefis.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Besides the free text of txtBuscar, nu_cnpj from frmPrincipal is passed as an
                // extra filter; the returned table replaces DtConsulta.
                Hashtable outrosFiltros = new Hashtable();

                outrosFiltros["nu_cnpj"] = frmPrincipal.nu_cnpj;

                DtConsulta = TipoRefis.Consultar(txtBuscar.Text, outrosFiltros);

                gridConsulta.DataSource = DtConsulta;
                // For example, 3 returned rows give the counter text "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds a new row to DtItens or overwrites the row being edited, using txtValorAte and
        /// cbbRegraParcela, then rebinds gridViewItem.
        /// </summary>
        private void AdicionarItens() {

            // Built on first use: qt_parcela has the default string type and nu_valor is Double,
            // so the value text must convert to a number when stored.
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("qt_parcela"));
                DtItens.Columns.Add(new DataColumn("nu_valor", Type.GetType("System.Double")));
            }

            //verifica se eh uma edicao (linha > -1)
            int idx = getIndiceItemEdicao(gridViewItem);
            // A non-negative index from getIndiceItemEdicao means an existing row is being edited;
            // it is applied to DefaultView, the order the grid shows, and AcceptChanges commits
            // the change.
            if (idx >= 0)
            {
                DtItens.DefaultView[idx].Row["nu_valor"] = txtValorAte.Text.Trim();
                DtItens.DefaultView[idx].Row["qt_parcela"] = cbbRegraParcela.Text.Trim();
                DtItens.AcceptChanges();
            }
            else
            {
                // New rows are added without AcceptChanges, so they stay in Added state until a
                // later AcceptChanges call.
                DataRow dr2 = DtItens.NewRow();
                dr2["nu_valor"] = txtValorAte.Text.Trim();
                dr2["qt_parcela"] = cbbRegraParcela.Text.Trim();
                DtItens.Rows.Add(dr2);
            }
            gridViewItem.DataSource = DtItens;
        }

        /// <summary>
        /// Returns false and warns when adding a row whose qt_parcela already exists; edits and a
        /// null table always pass. Example: with rows for 3 and 6 installments, adding another 3 is
        /// refused, while editing the 6 row to 3 is not checked.
        /// </summary>
        private bool NaoExisteItemDuplicado() {
            //Se nao existe o DataTable não tem itens duplicados
            int idx = getIndiceItemEdicao(gridViewItem);
            if (DtItens != null && idx < 0) //Se estiver incluindo novo e DataTable não nulo
            {
                //verifica se ja existe o item na DataTable 
                if (DtItens.Rows.Count != 0 && DtItens.Select("qt_parcela = '" + cbbRegraParcela.Text.Trim() + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        private void btnAdicionar_Click(object sender, EventArgs e) {
            // Item edits are accepted only in insert (1) or edit (2) mode, and only after tabItens
            // passes RequiredControls and the duplicate check.
            if (Estado == 1 || Estado == 2) //Enquanto estiver inserindo ou editando um novo Item
            {
                if (RequiredControls.IsValid(tabItens, null))
                {
                    if (NaoExisteItemDuplicado())  // validações do item a ser adicionado ao grid
                    {
                        AdicionarItens();  // se passou todas validações, adiciona o item ao grid
                        // Only the two item inputs are cleared, leaving the header fields intact,
                        // before the cancel-edit handler is run.
                        Funcoes.LimparCampo(cbbRegraParcela, txtValorAte);   //limpa os campos que receberam valor de item
                        btnCancelarEdicao_Click(sender, e);

                        txtValorAte.Focus();//coloca foco no campo de valor para inserir novo item
                    }
                }

            }
        }

        /// <summary>
        /// After confirmation, and only in mode 1 or 2, deletes every row whose check box in the
        /// first grid column is ticked.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e) {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Remove todos os itens checados
                    if (DtItens != null)
                    {
                        // Walking from the last row down keeps the indices of unvisited rows valid
                        // as deleted rows leave the view, and relies on grid row i matching
                        // DefaultView row i. Example: four rows with 1 and 3 ticked: i=3 deleted,
                        // i=2 kept, i=1 deleted, i=0 kept.
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // A null cell counts as unticked.
                            bool isRemove = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (isRemove)
                                DtItens.DefaultView[i].Delete();

                        }
                        // AcceptChanges removes the rows marked as deleted from the table for
                        // good, then the grid is rebound.
                        DtItens.AcceptChanges();

                        gridViewItem.DataSource = DtItens;
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

    }
}
