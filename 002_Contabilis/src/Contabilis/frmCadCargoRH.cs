/*
 * Drives the job-position (cargo) registration screen through a single mode number, Estado, that
 * Preparar sets from the toolbar handlers: 1 insert, 2 update, 3 delete, 4 idle, 5 after saving, 6
 * search. Each mode picks the visible page, the status text and which toolbar buttons are on, then
 * clears the working tables. The consulta flag set alongside it is what
 * paginas_SelectedIndexChanged uses to pin the page, so users cannot change tabs by clicking the
 * headers. On load the form goes idle first and then fills four combos, each with an empty first
 * row. AdicionarEvento and RemoverEvento must be used as a pair around code that fills the CBO and
 * code fields.
 */
using System;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using Ionic.Zip;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;


namespace Contabilis
{
    public partial class frmCadCargoRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// True only in mode 6; paginas_SelectedIndexChanged reads it to decide which page is
        /// allowed to stay selected.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Current screen mode, 1 to 6 as listed on Preparar; mode 5 reads its previous value
        /// before overwriting it.
        /// </summary>
        private int Estado;
        private int sqCategoriaSiope;
        private int idSiopeSituacao;
        /// <summary>
        /// Reset to 0 by PrepararAmbiente each time an insert begins.
        /// </summary>
        private int tpRegime;
        /// <summary>
        /// Search results table; created here so Preparar(6) can call Clear without a null check.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// These three start as null, so Preparar clears their rows only after they have been
        /// assigned; on the first Preparar(4) from Load they are skipped.
        /// </summary>
        private DataTable DtCargo = null;
        private DataTable DtSalario = null;
        private DataTable DtNivel = null;
        /// <summary>
        /// Built and bound by CarregarComboTipoFuncao; the columns are added there, so the table
        /// must not be filled a second time on the same form.
        /// </summary>
        private DataTable dtTipoFuncao = new DataTable();
        /// <summary>
        /// Backing table for cbbFuncaoServidor, filled once by CarregarComboFuncaoServidor.
        /// </summary>
        private DataTable dtTipoFuncaoServidor = new DataTable();

        private System.Windows.Forms.Panel pnTopo;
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
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskLei;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDataPublicacao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbbFundamento;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskVagasCargo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskDate mskDataCriacao;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkPericulosidade;
        private System.Windows.Forms.ContextMenuStrip contextMenuSalario;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbbInsalubridade;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mskVagasOcupadas;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskQtdHorasMesal;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox gbxSalario;
        private System.Windows.Forms.DataGridView gridSalario;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Button btnRmvSalario;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbbTipoFuncao;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnRmvAjuste;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabNiveis;
        private System.Windows.Forms.TabPage tabAjuste;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtDescricaoNivel;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DataGridView gridNivel;
        private _ixvivex.Tauro.Components.MaskMoney txtSalario;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnCancEdtNivel;
        private System.Windows.Forms.Button btnAddNivel;
        private System.Windows.Forms.Button btnRmvNivel;
        private System.Windows.Forms.ContextMenuStrip contextMenuNivel;
        private System.Windows.Forms.ToolStripMenuItem mitEditarNivel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.TextBox txtCodigoTC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox mskQtdHorasSemanal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox mskQtdHorasDiaria;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chkEscala;
        private System.Windows.Forms.ComboBox cbbFuncaoServidor;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblObrigatorioApli;
        private System.Windows.Forms.TabPage tabComplemento;
        private System.Windows.Forms.GroupBox gb13;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown nudPerc13;
        private System.Windows.Forms.GroupBox gbMargem;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown nudPercMargConsig;
        private System.Windows.Forms.GroupBox gbMedia;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown nudPercMedia13;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown nudPercMediaFerias;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.MaskedTextBox mskCBO;
        private System.Windows.Forms.Label lblCbo;
        private System.Windows.Forms.Button btnListCbo;
        private System.Windows.Forms.Label label73;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private _ixvivex.Tauro.Components.DataList dlTpCargo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargoNivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salarioNivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_vagasOcupadas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_nivelAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_salario;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivelAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percAumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ajuste;
        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.ComboBox cbbFuncaoTemporario;
        private _ixvivex.Tauro.Components.DataList dlSiope;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbExportacao;
        private System.Windows.Forms.GroupBox gbSiope;
        private System.Windows.Forms.Label lblListCategoriaSiope;
        private System.Windows.Forms.TextBox txtCategoriaSiope;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskDate mskDataDesativacao;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtSimbolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_regime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_criacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_vagas;
        private System.Windows.Forms.DataGridViewTextBoxColumn vagasOcupadas;
        private System.Windows.Forms.DataGridViewImageColumn im_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_situacao;
        private System.Windows.Forms.MaskedTextBox mskVagasInativas;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private _ixvivex.Tauro.Components.DataList dlSiopeSituacao;
        /// <summary>
        /// Preparar turns this button on only in mode 2, when an existing record is being edited;
        /// in every other mode it is switched off.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnDuplicarCadastro;
        /// <summary>
        /// Container for the context menus created in InitializeComponent, which passes it to their
        /// constructors.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // funções
        public frmCadCargoRH()
        {
            // Creates every control and subscribes the designer handlers, including
            // mskCBO_TextChanged and txtCodigo_Leave; nothing below may touch a control before
            // this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Realiza controle da parte visual da tela no modo INSERT
        /// </summary>
        private void PrepararAmbiente()
        {
            // Runs only for an insert. Preparar(1) sets Estado to 1 before calling here, so the
            // check passes on that path; from any other mode it does nothing.
            if (Estado == 1)
            {
                dlEvento.Enabled = true;
                chkPericulosidade.Enabled = true;
                chkEscala.Enabled = true;
                cbbInsalubridade.Enabled = true;
                dlTpCargo.Enabled = true;
                mskQtdHorasMesal.Enabled = true;

                // The level and salary-adjustment tabs are switched back on for a new record after
                // the general field activation in Preparar.
                Funcoes.AtivarCampo(new Control[] { tabNiveis, tabAjuste }, true);

                // Clears any regime kept from the previous record so a new insert starts without
                // one.
                tpRegime = 0;
            }
        }

        /// <summary>
        /// Ajusta a grade de salários e devolve o foco às páginas
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            // The salary history grid fills its group box in every mode that calls this.
            gridSalario.Dock = DockStyle.Fill;
            // Focus moves to the page control here, so callers that want the cursor in a field
            // must focus it afterwards; Preparar(1) does so with txtCodigo.
            paginas.Focus();
        }

        /// <summary>
        /// Realiza controle da parte visual da tela. Prepara o preenchimento de novos registros.
        /// </summary>
        /// <param name="modo">Modo de preenchimento. 1 - INSERT; 2 - UPDATE; 3 - DELETE; 4 - NENHUM; 5 - GRAVAÇÃO; 6 - CONSULTA</param>
        private void Preparar(int modo)
        {
            // In every case, consulta is assigned before SelectedTab. Setting SelectedTab raises
            // paginas_SelectedIndexChanged, which moves the selection back to whichever page
            // consulta allows. If consulta were still false when mode 6 selects tabConsulta, the
            // handler would send the screen straight back to tabCadastro.
            switch (modo)
            {
                case 1:
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Only save, cancel and auto-insert stay available during an insert; include,
                    // delete, search, print and duplicate are turned off.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnDuplicarCadastro"] }, false);

                    // The fields are cleared and enabled before the next TC code is loaded.
                    // Because of this order, the value fetched for txtCodigoTC is not wiped by
                    // LimparCampo.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtCodigo.Focus();

                    // Must come after Estado = 1, because PrepararAmbiente only acts in mode 1.
                    PrepararAmbiente();

                    // Proposes the next TC code for the company identified by
                    // frmPrincipal.nu_cnpj; the user can still change it.
                    txtCodigoTC.Text = Cargo.ObterProximoCargoTC(frmPrincipal.nu_cnpj);

                    // The code field is editable only when inserting; mode 2 locks it because it
                    // identifies the record being changed.
                    txtCodigo.ReadOnly = false;

                    break;
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnDuplicarCadastro"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);

                    // The record's code is fixed while editing, so the field becomes read-only and
                    // focus starts on the name instead.
                    txtCodigo.ReadOnly = true;

                    txtNome.Focus();
                    break;
                case 3:
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnDuplicarCadastro"] }, false);

                    // Delete mode leaves the form cleared and disabled; only include, search and
                    // auto-insert remain usable.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                case 4:
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    // Idle mode, also used on Load and by Cancelar: fields are cleared and
                    // disabled, and the user can only start a new record or open the search page.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnDuplicarCadastro"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                case 5:
                    // Mode 5 is used after a save. It clears and disables the fields before
                    // deciding what comes next.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);

                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode that was just saved. For example, if it was 1
                    // and auto-insert is checked, a new insert starts at once through Preparar(1).
                    // The common steps after the switch then run twice: once inside that call and
                    // once here on return.
                    if (Estado == 1 && btnAutoInsert.Checked)
                        Preparar(1);
                    else
                    {
                        // Any other saved mode ends in state 5, with the same toolbar as idle.
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnDuplicarCadastro"] }, false);
                    }

                    break;
                case 6:
                    Estado = 6;
                    // Search mode turns consulta on before switching pages, so the tab handler
                    // keeps tabConsulta selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnDuplicarCadastro"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // Old search results are emptied here; the grid only refills when a new search
                    // runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
            }

            // These steps run for every mode. They drop rows from the working tables but keep
            // their columns, so later fills reuse the same schema.
            if (DtCargo != null)
                DtCargo.Rows.Clear();

            if (DtSalario != null)
                DtSalario.Rows.Clear();

            if (DtNivel != null)
                DtNivel.Rows.Clear();

            AtivarComponeneteFuncaoTemporaria(-1);

            // The Aplicação required marker and the Tag of cbbFuncaoServidor start each mode
            // hidden and empty.
            this.lblObrigatorioApli.Visible = false;

            this.cbbFuncaoServidor.Tag = "";

            // Also clears the SIOPE category text and its list caption, which are filled from the
            // dlSiope lookup columns.
            LimparCampos();

        }


        /// <summary>
        /// Metodo responsavel por limpar os campos
        /// </summary>
        private void LimparCampos()
        {
            this.lblListCategoriaSiope.Text = String.Empty;
            this.txtCategoriaSiope.Text = String.Empty;
        }

        //Carrega a combo tipo de função
        private void CarregarComboTipoFuncao()
        {
            // Columns are added without a type, so all four hold strings, including the 1/0
            // education and health flags.
            dtTipoFuncao.Columns.Add("tp_funcao");
            dtTipoFuncao.Columns.Add("nm_funcao");
            dtTipoFuncao.Columns.Add("fl_educacao");
            dtTipoFuncao.Columns.Add("fl_saude");

            // Rows are listed in display order, not by code. Code 21 is placed after code 2, so it
            // appears third in the combo.
            DataRow novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "1";
            novaLinha["nm_funcao"] = "Diretor";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "2";
            novaLinha["nm_funcao"] = "Planejamento Escolar";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "21";
            novaLinha["nm_funcao"] = "Profissional ligado a Saúde";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "1";
            dtTipoFuncao.Rows.Add(novaLinha);


            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "3";
            novaLinha["nm_funcao"] = "Inspeção Escolar";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "4";
            novaLinha["nm_funcao"] = "Supervisão Escolar";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "5";
            novaLinha["nm_funcao"] = "Orientação Educacional";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "6";
            novaLinha["nm_funcao"] = "Coordenação Pedagógica";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "7";
            novaLinha["nm_funcao"] = "Professor";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "8";
            novaLinha["nm_funcao"] = "Outra funções ligada à Educação";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "9";
            novaLinha["nm_funcao"] = "Vice -Diretor";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "92";
            novaLinha["nm_funcao"] = "Agente Politico";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "93";
            novaLinha["nm_funcao"] = "Outros Benefícios";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "94";
            novaLinha["nm_funcao"] = "Beneficiário de Aposentadoria";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "95";
            novaLinha["nm_funcao"] = "Beneficiário de Pensão";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "96";
            novaLinha["nm_funcao"] = "Beneficiário de Licença";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "97";
            novaLinha["nm_funcao"] = "Guarda Municipal / Assistência Militar";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "98";
            novaLinha["nm_funcao"] = "Conselheiros";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncao.NewRow();
            novaLinha["tp_funcao"] = "99";
            novaLinha["nm_funcao"] = "Demais funcionários";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncao.Rows.Add(novaLinha);

            // A row with no values is inserted at index 0, so the combo starts with an empty entry
            // whose value is DBNull.
            novaLinha = dtTipoFuncao.NewRow();
            dtTipoFuncao.Rows.InsertAt(novaLinha, 0);

            // DataSource is set before ValueMember and DisplayMember, matching the order used by
            // the other combo loaders.
            cbbTipoFuncao.DataSource = dtTipoFuncao;
            cbbTipoFuncao.ValueMember = "tp_funcao";
            cbbTipoFuncao.DisplayMember = "nm_funcao";
        }


        //Carrega a combo Funcao Servidor
        private void CarregarComboFuncaoServidor()
        {
            // Same layout as dtTipoFuncao: string code, name and two flag columns. Like that
            // table, it must only be filled once.
            dtTipoFuncaoServidor.Columns.Add("tp_funcaoServidor");
            dtTipoFuncaoServidor.Columns.Add("nm_funcaoServidor");
            dtTipoFuncaoServidor.Columns.Add("fl_educacao");
            dtTipoFuncaoServidor.Columns.Add("fl_saude");

            DataRow novaLinha = dtTipoFuncaoServidor.NewRow();
            novaLinha["tp_funcaoServidor"] = "1";
            novaLinha["nm_funcaoServidor"] = "Educação - Aplicação  direta  60% do Fundeb";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncaoServidor.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncaoServidor.NewRow();
            novaLinha["tp_funcaoServidor"] = "3";
            novaLinha["nm_funcaoServidor"] = "Educação - Aplicação direta 40% do Fundeb";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncaoServidor.Rows.Add(novaLinha);


            novaLinha = dtTipoFuncaoServidor.NewRow();
            novaLinha["tp_funcaoServidor"] = "5";
            novaLinha["nm_funcaoServidor"] = "Educação - Pago com recurso próprio - MDE";
            novaLinha["fl_educacao"] = "1";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncaoServidor.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncaoServidor.NewRow();
            novaLinha["tp_funcaoServidor"] = "2";
            novaLinha["nm_funcaoServidor"] = "Saúde - ligado diretamente a Saúde";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "1";
            dtTipoFuncaoServidor.Rows.Add(novaLinha);

            novaLinha = dtTipoFuncaoServidor.NewRow();
            novaLinha["tp_funcaoServidor"] = "9";
            novaLinha["nm_funcaoServidor"] = "Outros - Não atende a classificação  acima";
            novaLinha["fl_educacao"] = "0";
            novaLinha["fl_saude"] = "0";
            dtTipoFuncaoServidor.Rows.Add(novaLinha);


            // An empty first row gives the combo a blank choice above codes 1, 3, 5, 2 and 9,
            // which appear in the order added.
            novaLinha = dtTipoFuncaoServidor.NewRow();
            dtTipoFuncaoServidor.Rows.InsertAt(novaLinha, 0);

            cbbFuncaoServidor.DataSource = dtTipoFuncaoServidor;
            cbbFuncaoServidor.ValueMember = "tp_funcaoServidor";
            cbbFuncaoServidor.DisplayMember = "nm_funcaoServidor";
        }

        /// <summary>
        /// Carrega a combo de fundamento legal 
        /// </summary>
        private void CarregarComboFundamento()
        {
            // The blank row is created from the table returned by the query, so it has the same
            // columns. That table must contain tp_fundamento and nm_tipoFundamento for the binding
            // below to work.
            DataTable Dt = TipoFundamentoLegal.Consultar(null);
            DataRow dr = Dt.NewRow();

            Dt.Rows.InsertAt(dr, 0);

            cbbFundamento.DataSource = Dt;
            cbbFundamento.ValueMember = "tp_fundamento";
            cbbFundamento.DisplayMember = "nm_tipoFundamento";

        }

        /// <summary>
        /// Carrega a combo Funcao temporario
        /// </summary>
        private void CarregarComboFuncaoTemporario()
        {
            DataTable Dt = TipoFuncaoTemporario.Consultar(null);
            DataRow dr = Dt.NewRow();

            Dt.Rows.InsertAt(dr, 0);
            // The combo binds through DefaultView, so this sort controls what is shown. The blank
            // row has a DBNull name, and DBNull sorts first in ascending order, so it stays at the
            // top.
            Dt.DefaultView.Sort = "nm_funcaoTemporario";
            cbbFuncaoTemporario.DataSource = Dt;
            cbbFuncaoTemporario.ValueMember = "tp_funcaoTemporario";
            cbbFuncaoTemporario.DisplayMember = "nm_funcaoTemporario";

        }


        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Forces the selection to match consulta. Setting SelectedTab here raises this event
            // once more, but the second time the tab is already correct, so nothing further
            // happens.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }



        // Eventos
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Puts the form in idle mode before anything else. At this point the working tables
            // are still null, so Preparar skips clearing them.
            Preparar(4);

            // With automatic columns turned off, the grids show only their designer columns, each
            // bound through DataPropertyName; extra columns in a result table stay hidden.
            gridConsulta.AutoGenerateColumns = false;
            gridSalario.AutoGenerateColumns = false;
            gridNivel.AutoGenerateColumns = false;

            // Each loader adds columns or rows to its table, so these calls rely on Load running
            // once per form.
            CarregarComboTipoFuncao();
            CarregarComboFuncaoServidor();
            CarregarComboFundamento();
            CarregarComboFuncaoTemporario();

            chkPericulosidade.Checked = false;
            chkEscala.Checked = false;

            // The temporary-function combo and its label are shown only when frmPrincipal.sg_uf is
            // "BA"; in other states they stay hidden.
            this.cbbFuncaoTemporario.Visible = (frmPrincipal.sg_uf == "BA" ? true : false);
            this.lblFuncao.Visible = (frmPrincipal.sg_uf == "BA" ? true : false);

        }


        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);    //INSERT
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);    //CONSULTA
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);    //NENHUM
        }

        /// <summary>
        /// Adiciona os eventos da caixa de CBO e do campo de código
        /// </summary>
        private void AdicionarEvento()
        {
            // The designer already subscribes both handlers. Call this only after RemoverEvento;
            // otherwise each handler is subscribed twice and runs twice per event.
            mskCBO.TextChanged += new EventHandler(mskCBO_TextChanged);
            txtCodigo.Leave += new EventHandler(txtCodigo_Leave);
        }

        /// <summary>
        /// Remove os eventos da caixa de CBO e do campo de código
        /// </summary>
        private void RemoverEvento()
        {
            // A new delegate for the same instance and method is equal to the one subscribed, so
            // this removes the existing handler. Code that fills mskCBO or txtCodigo between this
            // call and AdicionarEvento does not trigger those handlers.
            mskCBO.TextChanged -= new EventHandler(mskCBO_TextChanged);
            txtCodigo.Leave -= new EventHandler(txtCodigo_Leave);
        }

    }
}
