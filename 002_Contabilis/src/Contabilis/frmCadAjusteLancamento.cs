/*
 * A Windows Forms screen for adjusting entries. A search tab lists entries returned by
 * Lancamento.ConsultarCompleto, and a record tab edits the event items of the entry picked there.
 * Preparar takes a mode number from 1 to 6, stores it in Estado, sets the toolbar buttons,
 * switches tabs, and then always empties the event, cargo and entry tables and the item-entry
 * fields. btnBuscar_Click fills DtConsulta, and btnRetornar_Click copies the current grid row into
 * the record fields through getCampoByGrid after calling Preparar(2). Removing items needs Estado
 * to be 1 or 2 and needs gridEventos rows to line up with DtEventos rows by index. The row being
 * edited is found by its back color, so the highlight painted through MudarBGCell works as a
 * marker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadAjusteLancamento : DevComponents.DotNetBar.Office2007Form
    {
        private string[] listaExcecoes;

        private string dtAnoMesContabil;
        private string dtAnoMesSefip;

        /// <summary>
        /// Current screen mode as set by Preparar: 1 insert, 2 alter, 3 and 4 idle after clearing,
        /// 5 after saving, 6 search. ItemSelecionado and btnRemover_Click act only in modes 1 and
        /// 2.
        /// </summary>
        private int Estado;

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLiquido;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private _ixvivex.Tauro.Components.MaskDate txtDataVigencia;
        private System.Windows.Forms.Label lbVirgencia;
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTipoEvento;
        private System.Windows.Forms.Label lbQtParcela;
        private System.Windows.Forms.Label lbParcela;
        private System.Windows.Forms.NumericUpDown nudQtdeParcelas;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private _ixvivex.Tauro.Components.MaskDate txtDataFim;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicio;
        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picDescontos;
        private System.Windows.Forms.PictureBox picProvento;
        private System.Windows.Forms.TextBox txtTpCalculo;
        private System.Windows.Forms.TextBox txtTpNatureza;
        private System.Windows.Forms.CheckBox chkFixo;

        /// <summary>
        /// Created empty rather than null, so btnRetornar_Click can read Rows.Count before any
        /// search has run. btnBuscar_Click replaces the instance with each new result.
        /// </summary>
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Null until loaded. Preparar, ItemSelecionado and btnRetornar_Click test for null before
        /// touching it.
        /// </summary>
        private System.Data.DataTable DtEventos = null;
        private System.Data.DataTable DtCargos = null;
        private System.Data.DataTable DtLancamentos = null;
        /// <summary>
        /// True only in mode 6, the search tab. Every other Preparar mode sets it back to false.
        /// </summary>
        private Boolean consulta = false;
        private _ixvivex.Tauro.Components.HourBox txtHoraExtra;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnTopo;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Label lblDataPagamento;
        private System.Windows.Forms.Button btnExcluirPagamento;
        private System.Data.DataTable DtTipoLancamento = null;

        private System.Windows.Forms.NumericUpDown txtNumParcelaAtual;
        private System.Windows.Forms.TextBox txtDsExcecoes;

        private Boolean flEventosubstitoSalario = false;
        private Boolean flGeraDSR = false;
        /// <summary>
        /// Reset to false by Preparar modes 1, 3, 4 and 5, but not by modes 2 or 6.
        /// </summary>
        private Boolean flGerarAdiantamento = false;
        /// <summary>
        /// Reset to false at the end of every Preparar call, whatever the mode.
        /// </summary>
        private Boolean jaFoiPago = false;
        private System.Windows.Forms.Label lblAdmissao;
        private System.Windows.Forms.Label lblSalarioMaternidade;
        private _ixvivex.Tauro.Components.MaskMoney txtSalarioMaternidade;
        private System.Windows.Forms.TextBox txtVinculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_apelido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_centroCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_localTrabalho;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.ComboBox cbbTipoLancamento;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudRef;
        private System.Windows.Forms.MaskedTextBox mskRefItem;
        private System.Windows.Forms.Label lblReferencia;
        private _ixvivex.Tauro.Components.HourBox txtHoraExtra1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbMesSefip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbMesReferencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbMesContabil;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcelaAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_evento;
        private System.Windows.Forms.DataGridViewImageColumn imgTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_referencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemLancamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_eventoFixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_protegido;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_calculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_natureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formula;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_fixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_vinculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_substituirSalario;
        private System.Windows.Forms.Label lblLiquidoValor;
        private System.Windows.Forms.Label lblDescontosValor;
        private System.Windows.Forms.Label lblProventosValor;
        private System.Windows.Forms.Label lblProventos;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private _ixvivex.Tauro.Components.MaskDate mskDateAdmissao;
        private System.Windows.Forms.TabPage tabPageCargo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private _ixvivex.Tauro.Components.FindBox findBoxCargo;
        private System.Windows.Forms.GroupBox gbFuncionario;
        private System.Windows.Forms.GroupBox gpLancamento;
        private System.Windows.Forms.DataGridView gridCargos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salario;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_admissao;

        private System.ComponentModel.IContainer components = null;

        public frmCadAjusteLancamento()
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates the grids. With auto-generation off,
            // binding a DataTable shows only the columns defined in the designer, not one column
            // for each table column.
            gridConsulta.AutoGenerateColumns = false;
            gridEventos.AutoGenerateColumns = false;
            gridCargos.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Switches the form into a mode: 1 insert, 2 alter, 3 and 4 clear and disable, 5 after
        /// saving, 6 search. Each case sets Estado, consulta, the selected tab, the status text and
        /// the enabled toolbar buttons. The shared tail after the switch then clears the event data
        /// for every mode.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Insert: clears and enables all fields, reloads the entry-type combo, and leaves
                // the employee picker editable.
                case 1: //Modo Incluir
                    this.Estado = 1;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.txtNumParcelaAtual.Text = "1";
                    CarregarComboTipoLancamento(false, false, "");
                    flGerarAdiantamento = false;
                    dlFuncionario.Focus();
                    dlFuncionario.ReadOnlyAll = false;
                    txtDataPagamento.ReadOnly = false;
                    break;
                case 2: //Modo Alterar
                    this.Estado = 2;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    txtNumParcelaAtual.Text = "1";
                    dlFuncionario.Focus();
                    // In alter mode the employee picker is locked so the loaded entry keeps its
                    // employee; insert mode unlocks it.
                    dlFuncionario.ReadOnlyAll = true;
                    break;
                case 3: //Modo Cancelar
                    this.Estado = 3;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    flGerarAdiantamento = false;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    // btnExcluir is in both this list and the one above. This call runs second, so
                    // its setting is the one that stays.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case 4: //Modo Sair
                    this.Estado = 4;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    // Mode 4 clears and disables the form like mode 3, and also turns off
                    // btnExcluirPagamento.
                    this.RemoverEvento();
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    this.AdicionarEvento();
                    flGerarAdiantamento = false;
                    btnExcluirPagamento.Enabled = false;                    
                    break;
                case 5: //gravar
                    consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    flGerarAdiantamento = false;
                    Funcoes.AtivarCampo(this, false);
                    Funcoes.AtivarCampo(this, false);
                    // Estado still holds the mode from before saving, so 1 means a new record was
                    // just saved. With auto-insert checked, the form goes straight back to insert
                    // mode instead of becoming mode 5. The nested Preparar(1) runs the shared tail
                    // too, so the tail runs twice.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    btnExcluirPagamento.Enabled = false;
                    break;
                case 6: //Modo Consulta
                    this.Estado = 6;
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the rows of the current DtConsulta instance instead of replacing it.
                    // btnRetornar_Click then sees Rows.Count 0 and returns to mode 4, unless a new
                    // search has run.
                    this.DtConsulta.Clear();
                    this.txtBuscar.Focus();
                    break;
            }
            // Shared tail for every mode. Setting txtTipoEvento to empty fires its TextChanged
            // handler, which sets the font to null. The tables lose their rows but keep their
            // columns, so the grids bound to them stay valid.
            txtTipoEvento.Text = "";
            if (DtEventos != null) DtEventos.Rows.Clear();
            if (DtCargos != null) DtCargos.Rows.Clear();
            if (DtLancamentos != null) DtLancamentos.Rows.Clear();
            jaFoiPago = false;
            LimparDadosEventos();
        }

        /// <summary>
        /// Returns one column of the row under gridConsulta's current cell, trimmed. It indexes
        /// DtConsulta.DefaultView, the view a grid bound to a DataTable displays, so positions
        /// still match after the user sorts the grid. Returns an empty string when the table is
        /// null or has no rows; when rows exist it needs a current cell.
        /// </summary>
        private string getCampoByGrid(string campo)
        {
            return DtConsulta != null && DtConsulta.Rows.Count > 0 ? DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim() : "";
        }

        /// <summary>
        /// True when at least one gridEventos row has its first-column checkbox ticked, and only in
        /// insert or alter mode. Grid rows are read with the DtEventos row count, so the two must
        /// match in count and order. A null cell counts as unchecked. Other values go through
        /// Convert.ToBoolean on their text, which accepts "True" or "False" and throws on anything
        /// else.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (Estado == 1 || Estado == 2)
            {
                if (DtEventos != null && DtEventos.Rows.Count > 0)
                {
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        bool selec = gridEventos.Rows[i].Cells[0].Value != null ? System.Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                        if (selec) return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// In insert or alter mode, asks for confirmation and deletes every ticked event row from
        /// DtEventos. If nothing is ticked, it shows an error and changes nothing.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (ItemSelecionado())
                {
                    int index = -1;
                    bool substituido = false;
                    if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?",
                                        "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Walks from the last row to the first, so deleting from the view does not
                        // shift rows not yet visited. Example: with rows 0 to 3 and rows 1 and 3
                        // ticked, row 3 is deleted first, then row 1, and rows 0 and 2 keep their
                        // indices when checked.
                        for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                        {
                            bool selec = gridEventos.Rows[i].Cells[0].Value != null ? System.Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                            if (selec)
                            {
                                index = int.Parse(gridEventos.Rows[i].Cells["sq_evento"].Value.ToString());
                                substituido = ((String.IsNullOrEmpty(DtEventos.DefaultView[i]["fl_substituirsalario"].ToString()) || DtEventos.DefaultView[i]["fl_substituirsalario"].ToString().Equals("")) ?
                                                0 : (DtEventos.DefaultView[i]["fl_substituirsalario"].ToString().Equals("True")) ? 1 : 0) != 0;
                                DtEventos.DefaultView[i].Delete();
                            }
                        }
                    }                    
                    // Runs whether or not the user confirmed. It makes the deletions permanent and
                    // also commits any other pending changes in DtEventos. The rebinding and
                    // btnCancelarEdicao_Click also run after a No answer.
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                    btnCancelarEdicao_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txtTipoEvento_TextChanged(object sender, System.EventArgs e)
        {
            System.Drawing.Font tipoFonte = null;
            // Setting Text inside a case fires this handler again with the full word. That word
            // matches no case, so the nested call sets the font to null, which means the inherited
            // font. Control then returns here and the outer call assigns the chosen font, so the
            // result is regular for P and bold for D. Any other text, including an empty string,
            // ends with a null font.
            switch (txtTipoEvento.Text)
            {
                case "P":
                    txtTipoEvento.Text = "Provento";  //Rendimento
                    tipoFonte = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    break;
                case "D":
                    txtTipoEvento.Text = "Desconto";  //Despesa
                    tipoFonte = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    break;
            }
            txtTipoEvento.Font = tipoFonte;
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Reloads the entry-type combo from TipoLancamento.ConsultarTipoLancamento, then removes
        /// rows according to the three arguments and the frmPrincipal.Exclusivo flag.
        /// </summary>
        private void CarregarComboTipoLancamento(bool todos, bool gerarLancamento, string lancamento)
        {
            RemoverEvento();
            System.Collections.Hashtable parametros = new System.Collections.Hashtable();
            if (!todos)
            {
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                parametros["nu_matricula"] = mskMatricula.Text;
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            }
            DtTipoLancamento = TipoLancamento.ConsultarTipoLancamento(null, parametros);
            // Adds an empty row at position 0 as the combo's blank first choice. Its columns are
            // DBNull, so ToString gives empty strings in the filters below.
            System.Data.DataRow row = DtTipoLancamento.NewRow();
            DtTipoLancamento.Rows.InsertAt(row, 0);

            // Bound before filtering. Rows removed afterwards disappear from the combo through the
            // table's view.
            this.cbbTipoLancamento.DataSource = this.DtTipoLancamento;
            this.cbbTipoLancamento.ValueMember = "tp_Lancamento";
            this.cbbTipoLancamento.DisplayMember = "nm_tipoLancamento";

            if (!todos)
            {
                // Backward loop, so RemoveAt does not skip the row that moves into a freed slot.
                // Removes the types named Mensal, Férias and Adiantamento 13º; the codes 1, 2 and
                // 3 only serve the c > -1 test.
                for (int i = DtTipoLancamento.Rows.Count - 1; i >= 0; i--)
                {
                    int c = DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Mensal") ? 1 :
                            DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Férias") ? 2 :
                            DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Adiantamento 13º") ? 3 : -1;
                    if (c > -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                    }
                }
            }
            if (!frmPrincipal.Exclusivo)
            {
                // Removes only the first row named EXCLUSIVO. The break ends the forward loop
                // right after RemoveAt, so the index shift never skips a row.
                for (int i = 0; i < DtTipoLancamento.Rows.Count; i++)
                {
                    int c = DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("EXCLUSIVO") ? 2 : -1;
                    if (c > -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
            if (!gerarLancamento)
            {
                // Keeps only rows whose tp_folha is 03 or 07, or whose tp_Lancamento equals
                // lancamento. With lancamento empty, the blank first row stays, because its
                // tp_Lancamento is also empty. With lancamento "5" the blank row is dropped, since
                // its tp_folha is empty too.
                for (int i = DtTipoLancamento.Rows.Count - 1; i >= 0; i--)
                {
                    int c = DtTipoLancamento.Rows[i]["tp_folha"].ToString().Equals("03") ? 1 :
                            DtTipoLancamento.Rows[i]["tp_folha"].ToString().Equals("07") ? 2 :
                            DtTipoLancamento.Rows[i]["tp_Lancamento"].ToString().Equals(lancamento) ? 2 : -1;
                    if (c == -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                    }
                }
            }
            // Marks the remaining rows, including the inserted blank row, as unchanged.
            DtTipoLancamento.AcceptChanges();
            AdicionarEvento();
        }

        /// <summary>
        /// Restores the alternating colors on every gridEventos row, which also removes any edit
        /// highlight.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridEventos.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one gridEventos row. Any color other than white is applied as
        /// given. White means restore the alternating pattern: Lavender on odd rows and white on
        /// even rows, so row 3 gets Lavender and row 4 gets white.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridEventos.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridEventos.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridEventos.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Does nothing on an empty grid; otherwise it hands off to EditarGridViewItem.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridEventos.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Finds the row being edited by its highlight: the first row whose first cell has the back
        /// color 255,255,192, or -1 when there is none. Color equality also compares known-color
        /// state, so only a color built with Color.FromArgb and these values matches. Only the
        /// first cell is checked, which MudarBGCell paints along with the rest of the row.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridEventos.Rows.Count; i++)
            {
                if (gridEventos.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Searches with the text in txtBuscar, limited by the nu_cnpj, year and year-month held in
        /// frmPrincipal, and replaces DtConsulta with the result, so getCampoByGrid reads the new
        /// table. Errors go to Funcoes.TratarExcecao. The finally block always hides the wait
        /// display and restores the cursor, even after an error.
        /// </summary>
        private void btnBuscar_Click(object sender, System.EventArgs e)
        {
            MostraEspera me = new MostraEspera();
            try
            {
                me.Executar(true);
                this.Cursor = Cursors.WaitCursor;
                System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                DtConsulta = Lancamento.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                me.Executar(false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the search row under the grid's current cell into the record tab for alteration.
        /// If the last search found nothing, it goes to mode 4 instead.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                LimparDadosEventos();
                // Preparar(2) runs first because its shared tail empties the event tables and
                // item-entry fields. The values read below are set after that.
                Preparar(2);
                mskCodigo.Text = getCampoByGrid("sq_lancamento");
                mskMatricula.Text = getCampoByGrid("nu_matricula");
                dlFuncionario.SelectedValue = getCampoByGrid("nu_cpfFunc");
                dlFuncionario.SelectedText = getCampoByGrid("nm_funcionario");
                mskDateAdmissao.Text = getCampoByGrid("dt_admissao");

                // Called directly with a null sender to run the employee-loaded handler for the
                // employee just set.
                dlFuncionario_AfterLoadedValueMember(null, new System.EventArgs());

                // Checked after that handler, when DtEventos may exist. It adds a boolean chkItem
                // column defaulting to false only when the column is missing, so each event row
                // gets an unchecked selection flag and repeated loads do not add the column twice.
                if (DtEventos != null && !DtEventos.Columns.Contains("chkItem"))
                {
                    DataColumn column = new DataColumn("chkItem", typeof(bool));
                    column.DefaultValue = false;
                    DtEventos.Columns.Add(column);
                }
            }
        }

        /// <summary>
        /// Resets the item-entry fields and the proventos, descontos and liquido totals. Preparar's
        /// shared tail calls this for every mode.
        /// </summary>
        private void LimparDadosEventos()
        {
            this.dlEvento.Clear();
            this.mskRefItem.Clear();
            // Minimum is set to 1 before Value, so that 1 is inside the allowed range.
            // NumericUpDown throws when Value is set below Minimum.
            this.nudQtdeParcelas.Minimum = 1;
            this.nudQtdeParcelas.Value = 1;
            this.txtDataVigencia.Text = "";
            this.chkFixo.Checked = false;
            this.txtValor.Clear();
            // Totals are reset as text with a comma as the decimal separator.
            this.lblProventosValor.Text = "0,00";
            this.lblDescontosValor.Text = "0,00";
            this.lblLiquidoValor.Text = "0,00";
        }
    }
}
