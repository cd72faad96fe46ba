/*
 * Declares the state of a Windows Forms editing form and its first methods: data tables, flags, an
 * edit-state code and the screen controls. The constructor sets up the grids so that they show
 * only their declared columns. CarregarComboTipoLancamento queries entry types and binds them to
 * cbbTipoLancamento, then filters that bound table in place according to its three arguments.
 * AjustarGridCargo reads DtCargos to update a record count. CarregarLancamentos has the shape of a
 * BackgroundWorker DoWork handler: it reads Estado, mskCodigo and the grid values, and returns the
 * full entry through e.Result.
 */
#region library

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;

#endregion

namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {
        #region Atributos

        private string[] listaExcecoes;
        public string nuCpfFuncBusca { get; set; }
        public string nuMatriculaBusca { get; set; }
        private string cdVinculo;
        private string dsExcecoes;
        private string tpCalculo;
        private string tpNatureza;
        private bool flEventoFixo = false;
        /// <summary>
        /// Nullable, so a missing date is held as null rather than as a sentinel DateTime; it stays
        /// null until something assigns it.
        /// </summary>
        private DateTime? dtAvisoPrevio = null;

        /// <summary>
        /// Returns a reference to the same DtConsulta instance, not a copy, so a caller that
        /// changes rows changes the form's own table.
        /// </summary>
        public DataTable DtConsultaExterna
        {
            get { return DtConsulta; }
        }

        private bool consulta = false;
        private string DtAnoMesFerias = "";
        private int QtAvosAPagar = 0;
        private bool flEventosubstitoSalario = false;
        private bool flGeraDSR = false;
        private bool flGerarAdiantamento = false;
        private bool fl_regimeProprio = false;
        private bool flTrabalharFeriasCLT = false;
        /// <summary>
        /// Built when the field is initialized, unlike the tables below, so DtConsultaExterna
        /// returns a table rather than null even before anything is loaded.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtEventos = null;
        /// <summary>
        /// Starts as null; AjustarGridCargo tests for null before reading it, so the count label
        /// can be refreshed before cargos are loaded.
        /// </summary>
        private DataTable DtCargos = null;
        private DataTable DtFerias = null;
        private DataTable DtLancamentos = null;
        /// <summary>
        /// Replaced on each CarregarComboTipoLancamento call by the query result, and then used as
        /// the combo's DataSource.
        /// </summary>
        private DataTable DtTipoLancamento = null;
        private string dtAnoMesContabilFerias = "";
        private DataTable DtINSS = null;
        private DataTable DtRPPS = null;
        /// <summary>
        /// Created together with the form; CarregarLancamentos matches the DoWork signature this
        /// worker would call.
        /// </summary>
        private BackgroundWorker bgwEvento = new BackgroundWorker();
        private IContainer components = null;
        
        #region enum
        /// <summary>
        /// Estado principal do form
        /// </summary>
        private int Estado = 0;
        private int TipoAmbiente = 0;
        /// <summary>
        /// Estado stores these values as int, and CarregarLancamentos compares it with casts such
        /// as (int)Edicao.Atualizando. The members take the implicit values 0 to 6, so Estado's
        /// initial 0 equals Inserindo, Atualizando is 1 and Deletando is 2.
        /// </summary>
        enum Edicao
        {
            Inserindo,
            Atualizando,
            Deletando,
            Consultando,
            Nulo,
            /// <summary>
            /// NORMAL and MANUAL share this enum with the edit states, with values 5 and 6, so an
            /// int holding either can be compared the same way.
            /// </summary>
            NORMAL,
            MANUAL
        }

        /// <summary>
        /// Tipo de edição que se está fazendo 
        /// </summary>
        private Edicao TipoEdicao;

        #endregion

        #region Objetos de tela
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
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
        /// <summary>
        /// Has AutoGenerateColumns turned off in the constructor, so it shows only its declared
        /// columns when a table is bound.
        /// </summary>
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editar;
        private System.Windows.Forms.GroupBox gpFuncionario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// CarregarLancamentos passes its text to Int32.Parse, so in the update and delete states
        /// it has to hold a plain integer.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gridCargos;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private System.Windows.Forms.MaskedTextBox mskRefItem;
        private System.Windows.Forms.Label lblReferencia;
        private _ixvivex.Tauro.Components.MaskDate txtDataVigencia;
        private System.Windows.Forms.Label lbVirgencia;
        /// <summary>
        /// The constructor turns on cell tooltips for this grid and stops it from generating
        /// columns.
        /// </summary>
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
        /// <summary>
        /// Bound to DtTipoLancamento: tp_Lancamento is the value and nm_tipoLancamento the text,
        /// with a blank first item inserted by CarregarComboTipoLancamento.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbTipoLancamento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabFerias;
        private System.Windows.Forms.GroupBox gbResumo;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtQtdeDiasGozo;
        private System.Windows.Forms.TextBox txtQtdeDiasAbono;
        private System.Windows.Forms.TextBox txtQtdeDiasDireiro;
        private System.Windows.Forms.GroupBox gbPeriodoGozo;
        private System.Windows.Forms.TextBox txtDataFimFerias;
        private System.Windows.Forms.TextBox txtDataInicioFerias;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.GroupBox gbxLancamentosFerias;
        private System.Windows.Forms.DataGridView gridLancamentos;
        private System.Windows.Forms.TabPage tab13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private _ixvivex.Tauro.Components.MaskDate txtDataFim;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskDate txtDataInicio;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gbxLancamentos13;
        private System.Windows.Forms.GroupBox gbReumo13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtQtdeAvosDireito;
        private System.Windows.Forms.GroupBox gbPeriodoAquisitivo13;
        private System.Windows.Forms.TextBox txtDataFim13;
        private System.Windows.Forms.TextBox txtDataInicio13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabAdiantamento;
        private System.Windows.Forms.GroupBox gbxAdiantamento;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chkFixo;
        private _ixvivex.Tauro.Components.HourBox txtHoraExtra;
        private System.Windows.Forms.MaskedTextBox mskQtAvosAPagar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnRecalcular13;
        private System.Windows.Forms.TabPage tabRescisao;
        private System.Windows.Forms.Button btnRecalcularRescisao;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox5;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRemuneracaoRescisao;
        private System.Windows.Forms.ToolStripMenuItem editarManual;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnTopo;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Label lblDataPagamento;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbbFolhaDestinoLancamento;
        private System.Windows.Forms.NumericUpDown txtNumParcelaAtual;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox chkCalcularImpProporcionais;
        private System.Windows.Forms.NumericUpDown nudRef;
        private System.Windows.Forms.NumericUpDown nudDiasFaltaPerAquisitivo;
        private System.Windows.Forms.Label lblDiasFaltaPerAquisitivo;
        private System.Windows.Forms.NumericUpDown nudDiasFaltaVencidas;
        private System.Windows.Forms.Label lblDiasFaltaVencidas;
        private System.Windows.Forms.Label lblAdmissao;
        private System.Windows.Forms.Button btnLancarFerias;
        private System.Windows.Forms.Button btnLancar13;
        private System.Windows.Forms.TabPage tabOutros;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtObservacaoCC;
        private System.Windows.Forms.Label lblSalarioMaternidade;
        private _ixvivex.Tauro.Components.MaskMoney txtSalarioMaternidade;
        private _ixvivex.Tauro.Components.MaskMoney txtValorRemuneracao13;
        private System.Windows.Forms.Label label31;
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
        private System.Windows.Forms.TabPage tabImpostos;
        private System.Windows.Forms.GroupBox gbIRRF;
        private System.Windows.Forms.GroupBox gbINSS;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaFinalINSS;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskMoney txtValorBase;
        private System.Windows.Forms.Label label40;
        private _ixvivex.Tauro.Components.MaskMoney txtValorBaseINSS;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.MaskMoney txtValorBaseIRRF;
        private System.Windows.Forms.Label label38;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaFinalIRRF;
        private System.Windows.Forms.Label label35;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDeducaoDependente;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDeducao;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaInicialIRRF;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private _ixvivex.Tauro.Components.MaskMoney txtValorFaixaInicialINSS;
        private System.Windows.Forms.MaskedTextBox txtQtdeDependentes;
        private System.Windows.Forms.Label label43;
        private _ixvivex.Tauro.Components.MaskMoney txtnuPercINSS;
        private _ixvivex.Tauro.Components.MaskMoney txtnuPercIRRF;
        private System.Windows.Forms.TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private _ixvivex.Tauro.Components.DataList dlRescisao;
        private System.Windows.Forms.ToolStripButton btnAutoLoad;
        protected System.Windows.Forms.ToolStripButton btnCancelar;
        /// <summary>
        /// Its SelectedValue, with the mask removed, is the nu_cpfFunc filter when the type combo
        /// is loaded for a specific person.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.TabPage tabCargo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox findBoxCargo;
        /// <summary>
        /// Its SelectedValue is passed as nu_matricula together with dlFuncionario's value when the
        /// type list is filtered.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlMatricula;
        private System.Windows.Forms.Panel panel2;
        private _ixvivex.Tauro.Components.MaskDate txtDataAdmissao;
        private System.Windows.Forms.ToolStripButton tsbRecalcular;
        private System.Windows.Forms.ToolStripButton tsbExcluirFerias;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsbFichaCadastral;
        private System.Windows.Forms.ToolStripButton tsbPagamento;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Button btnUpDown;
        private DevComponents.DotNetBar.PanelEx pnLancamento;
        private _ixvivex.Tauro.Components.FindBox findBoxDadosFerias;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoLanc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoLanc;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_eventoLanc;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_referenciaLanc;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemLancamentoLanc;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_medio;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_medioManual;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_lancMedio;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_lancManual;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_lancar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salario;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_eventoCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_admissao;
        private System.Windows.Forms.TabControl tabResumoEmpenhoCota;
        private System.Windows.Forms.TabPage tabPage2;
        private _ixvivex.Tauro.Components.MaskMoney mskProvento;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskMoney mskDesconto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private _ixvivex.Tauro.Components.MaskMoney mskLiquido;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Label lblTotalItensRegistros;
        /// <summary>
        /// AjustarGridCargo writes the cargo record count here, in the form "Registros: N".
        /// </summary>
        private System.Windows.Forms.Label lblTotalCargosRegistros;
        private System.Windows.Forms.ToolStripButton tsbBloquearDesbloquearFolha;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewImageColumn im_protegido;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcelaAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_referencia;
        private System.Windows.Forms.DataGridViewImageColumn im_tipo;
        private System.Windows.Forms.DataGridViewImageColumn im_fixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemLancamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_eventoFixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_protegido;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_calculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_natureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formula;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_fixo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_vinculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_substituirSalario;
        #endregion
        #endregion

        #region Métodos

        #region Principais
        /// <summary>
        /// Construtor
        /// </summary>
        public frmCadLancamento()
        {            
            // Runs before the grid settings below, because those lines use the grid fields and
            // need them to be set.
            InitializeComponent();            
            gridEventos.ShowCellToolTips = true;
            // With this off, binding a DataTable adds no extra columns for its fields; only the
            // declared columns are shown.
            gridConsulta.AutoGenerateColumns = false;
            gridEventos.AutoGenerateColumns = false;
            gridCargos.AutoGenerateColumns = false;
            gridLancamentos.AutoGenerateColumns = false;
        }
                
        /// <summary>
        /// Carrega tipo de lancamento
        /// </summary>
        private void CarregarComboTipoLancamento(bool todos, bool gerarLancamento, string lancamento)
        {
            // Paired with AdicionarEvento at the end. Every change to the combo's data source and
            // to its rows happens between these two calls.
            RemoverEvento();

            Hashtable ht = new Hashtable();

            if (!todos)
            {
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                ht["nu_matricula"] = dlMatricula.SelectedValue;
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            }

            // The query result replaces the previous table, so the filters below always start
            // again from the full result.
            DtTipoLancamento = TipoLancamento.ConsultarTipoLancamento(null, ht);

            DataRow dr;
            // The new row's columns hold DBNull, and DBNull.ToString matches none of the names
            // tested below. The row therefore passes the first two filters, and stays at index 0
            // as the combo's blank first item.
            dr= (DataRow)DtTipoLancamento.NewRow();
            DtTipoLancamento.Rows.InsertAt(dr, 0); 

            // The table is bound before it is filtered. Because the combo is bound to this same
            // table, rows removed below also disappear from the list.
            cbbTipoLancamento.DataSource = DtTipoLancamento;
            cbbTipoLancamento.ValueMember = "tp_Lancamento";
            cbbTipoLancamento.DisplayMember = ("nm_tipoLancamento");

            //exclui do combo os tipos de lancamento mensal, ferias e 13
            if (!todos)
            {
                for (int i = 0; i < DtTipoLancamento.Rows.Count; i++)
                {

                    // The codes 1, 2 and 3 are never told apart. Only the test resultado > -1
                    // decides whether the row is removed.
                    int resultado = DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Mensal") ? 1 :
                                    DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Férias") ? 2 :
                                    DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("Adiantamento 13º") ? 3 :
                                        -1;     

                    if (resultado > -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Unless frmPrincipal.Exclusivo is set, the row named EXCLUSIVO is hidden. The break
            // stops the loop after the first match, so at most one such row is removed.
            if (!frmPrincipal.Exclusivo)
            {
                for (int i = 0; i < DtTipoLancamento.Rows.Count; i++)
                {
                    int resultado = DtTipoLancamento.Rows[i]["nm_tipoLancamento"].ToString().Equals("EXCLUSIVO") ? 2 : -1;
                                       

                    if (resultado > -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            // When gerarLancamento is false, only rows with tp_folha "03" or "07", or whose
            // tp_Lancamento equals the lancamento argument, are kept. All other rows are removed.
            // Example: with rows whose tp_folha is 01, 03 and 07, and lancamento not matching,
            // only the 03 and 07 rows remain.
            if (!gerarLancamento)
            {
                // Walks backwards, so a RemoveAt only shifts rows that have already been checked,
                // and no index correction is needed, unlike in the first loop.
                for (int i = DtTipoLancamento.Rows.Count - 1; i >= 0; i--)
                {
                    // Any one of the three matches gives a value other than -1. The particular
                    // values 1 and 2 have no effect.
                    int resultado = DtTipoLancamento.Rows[i]["tp_folha"].ToString().Equals("03") ? 1 :
                                    DtTipoLancamento.Rows[i]["tp_folha"].ToString().Equals("07") ? 2 :
                                    DtTipoLancamento.Rows[i]["tp_Lancamento"].ToString().Equals(lancamento) ? 2 :                                    
                                    -1;
                    if (resultado == -1)
                    {
                        DtTipoLancamento.Rows.RemoveAt(i);
                    }
                }
            }

            // Rows.RemoveAt has already taken the rows out. AcceptChanges also marks the inserted
            // blank row and all the remaining rows as Unchanged, so the table reports no pending
            // changes afterwards.
            DtTipoLancamento.AcceptChanges();
            AdicionarEvento();
        }

        /// <summary>
        /// Ajuste da aba Eventos
        /// </summary>
        private void AjustarGridEventos()
        {          
            //Ajusta largura da grid de eventos para largura máxima possível
            ConfiguraGridEventos();

            //Calcula soma de proventos e descontos
            CalcularProventoDesconto();
        }

        /// <summary>
        /// Ajuste da aba Cargo
        /// </summary>
        private void AjustarGridCargo()
        {
            // Counts DefaultView, so the number follows any row filter or sort applied to the
            // view, not the total number of rows. A null table and an empty view both show
            // "Registros: 0".
            lblTotalCargosRegistros.Text = (DtCargos != null && DtCargos.DefaultView.Count > 0) ? "Registros: " + DtCargos.DefaultView.Count : "Registros: 0";            
        }

        /// <summary>
        /// Carrega lancamentos para edição
        /// </summary>
        private void CarregarLancamentos(object sender, DoWorkEventArgs e)
        {
            //Recupera dados do item para edição
            if (Estado == (int)Edicao.Atualizando || Estado == (int)Edicao.Deletando)
            {
                // Built only in the Atualizando and Deletando states. In any other state e.Result
                // is never set and keeps its default null value, which the completion side has to
                // handle.
                Lancamento lancamento = new Lancamento();
                lancamento.NuCnpj = frmPrincipal.nu_cnpj;
                lancamento.DtAno = frmPrincipal.anoReferencia;
                // CPF and matrícula come from setCampoByGrid by column name, while the company and
                // year come from frmPrincipal. All four identify the entry together with the
                // sequence number.
                lancamento.NuCpffunc = setCampoByGrid("nu_cpfFunc");
                lancamento.NuMatricula = setCampoByGrid("nu_matricula");
                // Int32.Parse throws on empty or non-numeric text. When this runs as a
                // BackgroundWorker DoWork handler, that exception does not reach the UI thread
                // directly; it appears in RunWorkerCompletedEventArgs.Error.
                lancamento.SqLancamento = Int32.Parse(mskCodigo.Text);

                // The query result is handed to the worker's completion event through e.Result, so
                // that this background thread never touches the form's controls with it.
                e.Result = lancamento.ConsultarItemlancamentoCompleto();
            }
        }
        #endregion        
        #endregion
    }
}
