/*
 * Drives an HR export wizard whose steps are DotNetBar tabs, plus the tables and combo boxes those
 * steps are filled from. CarregarArray lists the tab names in tbListagemPai, and
 * CarregarTipoArquivos builds dtArquivos, whose tp_campo values use those same tab names.
 * CarregarTab strips the wizard back to its first tab. CarregarComboAno, CarregarComboMes,
 * CarregaBimestre and CarregarComboModalidadeSefip fill the period and SEFIP selectors from the
 * static values on frmPrincipal (CNPJ, reference year, reference month, state). The static
 * MesNumerico turns a bimester label written by CarregaBimestre back into the number of its
 * closing month.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using Ionic.Zip;
using _ixvivex.Tauro.Components.ReportFilter.Models;
using _ixvivex.Tauro.Components.ReportFilter;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmExportacaoRH : Office2007Form
    {
        #region[Declaração de Variaveis]

        System.Data.DataTable dtCheckList = new System.Data.DataTable();
        private string tipoAcao;
        private int linhaTipoExportacao;
        private TabItem previousPage = null;
        private Exportacao exportacao;
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        /// <summary>
        /// Tab Name strings filled by CarregarArray. They are compared as text with TabItem names,
        /// so each entry must match a TabItem's Name exactly.
        /// </summary>
        private ArrayList tbListagemPai = new ArrayList();
		/// <summary>
		/// Export-type table built by CarregarTipoArquivos. It stays null until that method runs,
		/// so any read before then fails.
		/// </summary>
		DataTable dtArquivos = null;
		
        /// <summary>
        /// Instance is created with the form, but it has no columns until
        /// CarregarComboModalidadeSefip adds them. That method must therefore run only once per
        /// form, because adding an existing column name to a DataTable throws.
        /// </summary>
        DataTable  dtModalidadeSefip = new DataTable();
        private bool filtrou = false;
        #endregion

        #region[Componentes]
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.Panel pnBotes1;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.DataGridView gvArquivos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_campo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_campo;
        private System.Windows.Forms.GroupBox gbDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.CheckedListBox chkListTC;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cbbModalidadeSefip;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbInformeMensal;
        private System.Windows.Forms.RadioButton rdbCompetencia13;
        private System.Windows.Forms.Label lblModalidade;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel pnRais;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.DataGridViewTextBoxColumn acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.ToolStrip toolStripCheklist;
        private System.Windows.Forms.ToolStripButton btnDetalhar;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnDataMes;
        private System.Windows.Forms.CheckedListBox chkListSIPREV;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkTodosSiprev;
        private System.Windows.Forms.GroupBox grbContaPag;
        private _ixvivex.Tauro.Components.MaskDate txtDataArquivo;
        private System.Windows.Forms.Label lblPagamento;
        private System.Windows.Forms.Panel pnPagamento;
        private _ixvivex.Tauro.Components.MaskDate txtDataPagamento;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.MaskedTextBox mskSeqArquivo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAgenciaOrigem;
        private System.Windows.Forms.Label lblBancoOrigem;
        private System.Windows.Forms.MaskedTextBox mskConvenio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskContaOrigem;
        private System.Windows.Forms.MaskedTextBox mskAgenciaOrigem;
        private System.Windows.Forms.MaskedTextBox mskBancoOrigem;
        private System.Windows.Forms.Label lblContaOrigem;
        private System.Windows.Forms.Button btnContaOrigem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckedListBox chkListBanco;
        private System.Windows.Forms.MaskedTextBox mskNumRamalResp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNomeResp;
        private System.Windows.Forms.MaskedTextBox mskTelefoneResp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mskFaxResp;
        private System.Windows.Forms.TextBox txtEmailResp;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.MaskedTextBox mskMunicipio;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblMunicipio;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.GroupBox gbDeclarante;
        private System.Windows.Forms.ComboBox cbbNatureza;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.MaskedTextBox mskCnpj;
        private System.Windows.Forms.MaskedTextBox mskCpfDeclarante;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox gbDirf;
        private System.Windows.Forms.MaskedTextBox mskNumRamalRespDIRF;
        private System.Windows.Forms.MaskedTextBox mskCpfResp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox mskTelefoneRespDIRF;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox mskFaxRespDRIF;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtEmailRespDIRF;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtNomeResponsavelDIRF;
        private System.Windows.Forms.CheckedListBox chkListMargem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox gbTipoDeclaracao;
        private System.Windows.Forms.RadioButton rbPrimeiraDeclaracao;
        private System.Windows.Forms.RadioButton rbOutras;
        private System.Windows.Forms.CheckedListBox chkListContraCheque;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnControles;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel pnDestino;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Panel pnProgresso;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnDestino;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblTipo;
        /// <summary>
        /// Wizard tab strip. CarregarTab removes every tab from it except the one named "tbPasso1".
        /// </summary>
        private DevComponents.DotNetBar.TabControl tbWizard;
        private DevComponents.DotNetBar.TabControlPanel tbControlPasso1;
        private DevComponents.DotNetBar.TabItem tbPasso1;
        private DevComponents.DotNetBar.TabControlPanel tbControlTC;
        private DevComponents.DotNetBar.TabItem tbTC;
        private DevComponents.DotNetBar.TabControlPanel tbControlBanco;
        private DevComponents.DotNetBar.TabItem tbBanco;
        private DevComponents.DotNetBar.TabControlPanel tbControlSefip;
        private DevComponents.DotNetBar.TabItem tbSefip;
        private DevComponents.DotNetBar.TabControlPanel tbControlRais;
        private DevComponents.DotNetBar.TabItem tbRais;
        private DevComponents.DotNetBar.TabControlPanel tbControlSiprev;
        private DevComponents.DotNetBar.TabItem tbSiprev;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.TabControlPanel tbControlDirf;
        private DevComponents.DotNetBar.TabItem tbDirf;
        private DevComponents.DotNetBar.TabControlPanel tbControlContracheque;
        private DevComponents.DotNetBar.TabItem tbContracheque;
        private DevComponents.DotNetBar.TabControlPanel tbControlMargem;
        private DevComponents.DotNetBar.TabItem tbMargem;
        private DevComponents.DotNetBar.TabControlPanel tbControlCaged;
        private DevComponents.DotNetBar.TabItem tbCaged;
        private DevComponents.DotNetBar.TabControlPanel tbControlAnoMes;
        private DevComponents.DotNetBar.TabItem tbAnoMes;
        private DevComponents.DotNetBar.TabControlPanel tbControlPassoFinal;
        private DevComponents.DotNetBar.TabItem tbPassoFinal;
        private DevComponents.DotNetBar.TabControlPanel tbControlCheckList;
        private DevComponents.DotNetBar.TabItem tbCheckList;
        private System.Windows.Forms.ComboBox cbbAmbiente;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tbESocial;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbbAmbienteESocial;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnFiltroESocial;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckedListBox chkListESocialEvIniciais;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Panel panel16;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabEvIniciais;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabEvTabelas;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.ComboBox cbbMetodoEnvioESocial;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckedListBox chkListESocialEvNaoPeriodicos;
        private System.Windows.Forms.CheckedListBox chkListESocialEvPeriodicos;
        private System.Windows.Forms.CheckedListBox chkListESocialEvTabelas;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelOnyxPrev;
        private DevComponents.DotNetBar.TabItem tbOnyxPrev;
        private System.Windows.Forms.CheckedListBox chkListOnyxPrev;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pictureBox13;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tbFasitec;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private System.Windows.Forms.CheckedListBox chkListBoxFasitec;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pictureBox14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private System.Windows.Forms.CheckedListBox chkListBoxConsigUp;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pictureBox15;
        private DevComponents.DotNetBar.TabItem tbConsigUp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
        private System.Windows.Forms.CheckedListBox chkListBoxZetra;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox pictureBox16;
        private DevComponents.DotNetBar.TabItem tbZetra;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel14;
        private DevComponents.DotNetBar.TabItem tbSiope;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel15;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel16;
        private System.Windows.Forms.CheckedListBox chkListBoxSiope;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.PictureBox pictureBox17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel18;
        private System.Windows.Forms.CheckedListBox chkListAlianca;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox pictureBox18;
        private DevComponents.DotNetBar.TabItem tbAlianca;
        #endregion

        #region[Métodos]
        /// <summary>
        /// Método que carrega o array do dos Sistemas
        /// </summary>
        private void CarregarArray()
        {
            // Clearing first lets the list be rebuilt on every call without duplicate names.
            tbListagemPai.Clear();

            // The first entry is the opening step. The other names match the tp_campo values in
            // dtArquivos, plus the period, checklist and final steps (tbAnoMes, tbCheckList,
            // tbPassoFinal), which are not export types.
            tbListagemPai.Add("tbPasso1");
            tbListagemPai.Add("tbTC");
            tbListagemPai.Add("tbSefip");
            tbListagemPai.Add("tbRais");
            tbListagemPai.Add("tbSiprev");
            tbListagemPai.Add("tbBanco");
            tbListagemPai.Add("tbDirf");
            tbListagemPai.Add("tbContracheque");
            tbListagemPai.Add("tbMargem");
            tbListagemPai.Add("tbCaged");
            tbListagemPai.Add("tbESocial");
            tbListagemPai.Add("tbAnoMes");
            tbListagemPai.Add("tbCheckList");
            tbListagemPai.Add("tbPassoFinal");
            tbListagemPai.Add("tbOnyxPrev");
            tbListagemPai.Add("tbFasitec");
            tbListagemPai.Add("tbConsigUp");
            tbListagemPai.Add("tbZetra");
            tbListagemPai.Add("tbSiope");
            tbListagemPai.Add("tbAlianca");
        }

        private void CarregarTipoArquivos()
        {
            // A new table is built on every call, so a repeated call replaces the rows instead of
            // appending to them. Each row pairs a tab name (tp_campo) with a display title
            // (ds_campo) and a description (ds_descricao).
            dtArquivos = new DataTable();
            dtArquivos.Columns.Add("tp_campo");
            dtArquivos.Columns.Add("ds_campo");
            dtArquivos.Columns.Add("ds_descricao");
            System.Data.DataRow row = dtArquivos.NewRow();
			
            // Every export type uses the same three steps: take a new row, fill the tab name,
            // title and description, then add the row to the table.
            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbTC";
            row["ds_campo"] = "Tribunal de Contas";
            row["ds_descricao"] = "Gerar arquivos para o tribunal de contas.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbSefip";
            row["ds_campo"] = "SEFIP";
            row["ds_descricao"] = "Gerar arquivo SEFIP.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbRais";
            row["ds_campo"] = "RAIS";
            row["ds_descricao"] = "Gerar arquivo para RAIS.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbSiprev";
            row["ds_campo"] = "SIPREV";
            row["ds_descricao"] = "Gerar arquivos para o SIPREV.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbBanco";
            row["ds_campo"] = "Bancos";
            row["ds_descricao"] = "Gera arquivos para o Banco.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbDirf";
            row["ds_campo"] = "DIRF";
            row["ds_descricao"] = "Gerar arquivos para DIRF.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbContracheque";
            row["ds_campo"] = "ContraCheque";
            row["ds_descricao"] = "Gerar arquivos com informações dos funcionários referente ao contracheque.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbMargem";
            row["ds_campo"] = "Margem Consignável";
            row["ds_descricao"] = "Gerar arquivos com informações dos funcionários referente a margem consignável.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbCaged";
            row["ds_campo"] = "CAGED";
            row["ds_descricao"] = "Gerar arquivos para o CAGED.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbESocial";
            row["ds_campo"] = "E-Social";
            row["ds_descricao"] = "Gerar arquivos para o E-Social.";
            dtArquivos.Rows.Add(row);

            // The OnyxPrev entry is offered only when the main form's state code is exactly "AL",
            // an ordinal and case-sensitive comparison. For any other state the table has no
            // tbOnyxPrev row.
            if (frmPrincipal.sg_uf == "AL")
            {
                row = dtArquivos.NewRow();
                row["tp_campo"] = "tbOnyxPrev";
                row["ds_campo"] = "OnyxPrev";
                row["ds_descricao"] = "Gerar arquivos para a OnyxPrev.";
                dtArquivos.Rows.Add(row);
            }

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbFasitec";
            row["ds_campo"] = "Fasitec";
            row["ds_descricao"] = "Gerar arquivos para a Fasitec.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbConsigUp";
            row["ds_campo"] = "ConsigUp";
            row["ds_descricao"] = "Gerar arquivos para o ConsigUp.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbZetra";
            row["ds_campo"] = "Zetra";
            row["ds_descricao"] = "Gerar arquivos para a Zetra.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbSiope";
            row["ds_campo"] = "SIOPE";
            row["ds_descricao"] = "Gerar arquivos para o SIOPE.";
            dtArquivos.Rows.Add(row);

            row = dtArquivos.NewRow();
            row["tp_campo"] = "tbAlianca";
            row["ds_campo"] = "Aliança";
            row["ds_descricao"] = "Gerar arquivos para a Aliança.";
            dtArquivos.Rows.Add(row);
        }

        /// <summary>
        /// Método que carrega a tela de acordo com o seleção do Tipo de Aquivo
        /// </summary>
        private void CarregarTab()
        {
            // The loop walks from the last index down to zero. Removing a tab shifts every later
            // tab one place left, so a forward loop would skip the tab after each one removed.
            int quantidade = tbWizard.Tabs.Count;
            for (int i = quantidade - 1; i >= 0; i--)
            {
                // Tabs are kept or dropped by their Name, not their position, so "tbPasso1"
                // survives wherever it sits. For example, with tabs [tbPasso1, tbSefip, tbAnoMes]
                // the loop removes tbAnoMes, then tbSefip, and keeps index 0.
                if (!tbWizard.Tabs[i].Name.Equals("tbPasso1"))
                {
                    TabItem tab = tbWizard.Tabs[i];
                    tbWizard.Tabs.Remove(tab);
                }
            }

            // Runs only after the tabs are removed, and receives the whole form as its argument.
            Funcoes.LimparCampo(this);
        }
        
        /// <summary>
        /// Método que carrega o ComboBox do Ano
        /// </summary>
        private void CarregarComboAno()
        {
            // The only filter passed to Parametros.Consultar is the CNPJ from the main form, under
            // the key "nu_cnpj". The first argument is null.
            Hashtable parametrosTabela = new Hashtable();
            parametrosTabela["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dt = Parametros.Consultar(null, parametrosTabela);

            // DataSource is set before ValueMember and DisplayMember, and SelectedValue is set
            // last. SelectedValue needs ValueMember to know which column to search, so the
            // selection must come after the members are set.
            this.cbbAno.DataSource = dt;
            this.cbbAno.ValueMember = "dt_ano";
            this.cbbAno.DisplayMember = "dt_ano";
            // Picks the row whose dt_ano equals the main form's reference year, so the combo opens
            // on the current year when that year is among the returned rows.
            this.cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void CarregarComboModalidadeSefip()
        {
            // Column names become the ValueMember and DisplayMember bound below. A second call on
            // the same form would try to add them again, which DataTable does not allow.
            dtModalidadeSefip.Columns.Add("tp_modalidade");
            dtModalidadeSefip.Columns.Add("ds_modalidade");

            // An empty row goes first at index 0, so the combo has a blank choice ahead of the
            // three modalities.
            DataRow row = dtModalidadeSefip.NewRow();

            dtModalidadeSefip.Rows.InsertAt(row, 0);

            row = dtModalidadeSefip.NewRow();
            row["tp_modalidade"] = "0";
            row["ds_modalidade"] = "0 - Recolhimento ao FGTS e Declaração para a Previdência";
            dtModalidadeSefip.Rows.Add(row);

            row = dtModalidadeSefip.NewRow();
            row["tp_modalidade"] = "1";
            row["ds_modalidade"] = "1 - Declaração ao FGTS e à Previdência";
            dtModalidadeSefip.Rows.Add(row);

            row = dtModalidadeSefip.NewRow();
            row["tp_modalidade"] = "9";
            row["ds_modalidade"] = "9 - Confirmação/Retificação de informações anteriores – Recolhimento ao FGTS e Declaração à Previdência/Declaração ao FGTS e à Previdência";
            dtModalidadeSefip.Rows.Add(row);

            this.cbbModalidadeSefip.DataSource = dtModalidadeSefip;
            this.cbbModalidadeSefip.ValueMember = "tp_modalidade";
            this.cbbModalidadeSefip.DisplayMember = "ds_modalidade";
            // Index 2 counts the blank row. Index 0 is blank, index 1 is modality "0" and index 2
            // is modality "1", so the combo opens on "1 - Declaração ao FGTS e à Previdência".
            this.cbbModalidadeSefip.SelectedIndex = 2;
        }

        private void CarregaBimestre()
        {
            // Clears the list first because the same combo also holds the month names from
            // CarregarComboMes.
            cbbMes.Items.Clear();

            // These six labels must stay identical, including the "Ç" in MARÇO, to the cases in
            // MesNumerico, which matches them as exact strings.
            cbbMes.Items.Add("JANEIRO-FEVEREIRO");
            cbbMes.Items.Add("MARÇO-ABRIL");
            cbbMes.Items.Add("MAIO-JUNHO");
            cbbMes.Items.Add("JULHO-AGOSTO");
            cbbMes.Items.Add("SETEMBRO-OUTUBRO");
            cbbMes.Items.Add("NOVEMBRO-DEZEMBRO");

            // "Bimestre" is a longer caption than "Mês", so the label moves 20 pixels left of the
            // year label's X. Its Y is kept. CarregarComboMes moves it back to lblAno's X, so
            // switching between the two modes does not drift the label.
            lbMes.Text = "Bimestre";
            Point point = new Point();
            point.X = lblAno.Location.X - 20;
            point.Y = lbMes.Location.Y;
            lbMes.Location = point;
        }

        /// <summary>
        /// Metódo que carrega o Combo do Mês
        /// </summary>
        private void CarregarComboMes()
        {
            // Clears first because CarregaBimestre puts bimester labels in the same combo.
            cbbMes.Items.Clear();

            // The reference month is parsed as an integer, so a non-numeric value throws
            // FormatException here. The value 14 is treated on its own and gets a single entry
            // instead of a month range.
            if (!int.Parse(frmPrincipal.mesReferencia).Equals(14))
            {
                // Lists every month from 1 up to the reference month. For example, "05" yields
                // January through May, and "13" yields January through December because 13 is
                // skipped below.
                for (int i = 1; i <= int.Parse(frmPrincipal.mesReferencia); i++)
                {
                    // Period 13 is never added inside the range.
                    if (!i.Equals(13))
                    {
                        // Builds a two-digit code before the month-name lookup: the pad count is 2
                        // minus the digit count. For i = 5 that is one "0", giving "05". For i =
                        // 12 it is zero, giving "12".
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(mes);
                    }
                }
            }
            else
            {
                // When the reference month is 14, this is the only entry.
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }

            // The selection is made by the extended name of the reference month exactly as stored
            // on the main form, with no padding. It therefore only lands on an item when that name
            // equals one of the names added above.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);

            // Restores the short "Mês" caption and puts the label back at the year label's X. This
            // undoes the 20-pixel shift made by CarregaBimestre while keeping the label's Y.
            lbMes.Text = "Mês";
            Point point = new Point();
            point.X = lblAno.Location.X;
            point.Y = lbMes.Location.Y;
            lbMes.Location = point;
        }
        #endregion

        #region[Eventos]
        public frmExportacaoRH()
        {
            InitializeComponent();

            // With automatic column generation off, the grids show only the columns declared on
            // the form, not one column per DataTable column. This must be set here, before any
            // data source is assigned.
            gridCheckList.AutoGenerateColumns = false;
            gvArquivos.AutoGenerateColumns = false;
        }
        #endregion

        #region[Métodos acessados por outro Form]
        /// <summary>
        /// Public and static so other forms can call it without an instance.
        /// </summary>
        public static string MesNumerico(string mes)
        {
            // Default result for any text that is not one of the six bimester labels, for example
            // a single month name, or differing case.
            string mesNumerico = "0";
            // Each bimester maps to its second month as a two-digit string. For example,
            // "MAIO-JUNHO" gives "06" and "NOVEMBRO-DEZEMBRO" gives "12".
            switch (mes)
            {
                case "JANEIRO-FEVEREIRO":
                    mesNumerico = "02";
                    break;
                case "MARÇO-ABRIL":
                    mesNumerico = "04";
                    break;
                case "MAIO-JUNHO":
                    mesNumerico = "06";
                    break;
                case "JULHO-AGOSTO":
                    mesNumerico = "08";
                    break;
                case "SETEMBRO-OUTUBRO":
                    mesNumerico = "10";
                    break;
                case "NOVEMBRO-DEZEMBRO":
                    mesNumerico = "12";
                    break;
            }

            return mesNumerico;
        }
        #endregion
    }
}
