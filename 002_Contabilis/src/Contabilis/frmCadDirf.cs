/*
 * A Windows Forms screen for editing a company's DIRF declaration: it loads the declaration
 * header, the responsible officer and the list of beneficiaries for the selected calendar year,
 * then saves the header through the `Dirf` business object. `frmCadDirf_Shown` sets the years and
 * calls `carregarDados`. That method fills the beneficiary tree first, then
 * `carregarBeneficiariosPlano`, which sizes its per-node array from that tree, so the order of
 * these calls matters. All loaders read the CNPJ and year from `frmPrincipal` and the year
 * controls. Saving goes through `btnGravar_Click`, which confirms and validates before calling
 * `gravar`.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

namespace Contabilis
{
    public partial class frmCadDirf : Office2007Form
    {
        #region Controles
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton btnGravarDirf;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStripDirf;
        private System.Windows.Forms.ContextMenuStrip contextMenuTreeViewBenficiarios;
        private System.Windows.Forms.ToolStripMenuItem miDesativar;
        private System.Windows.Forms.ToolStripMenuItem miAtivar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbbNatureza;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSituacaoEsp;
        private System.Windows.Forms.CheckBox chkDeclaranteInstAdm;
        private System.Windows.Forms.CheckBox chkPlanoPrivAssSaude;
        private System.Windows.Forms.CheckBox chkRendResidentesEX;
        private System.Windows.Forms.CheckBox chkDepCreditoJudicial;
        private System.Windows.Forms.CheckBox chkSocioOstensivo;
        private _ixvivex.Tauro.Components.MaskDate txtDataEvento;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox mskCpfDeclarante;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.MaskedTextBox mskCnpj;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuBeneficiario;
        private System.Windows.Forms.ToolStripMenuItem mitEditarDependente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox mskCpfDependente;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private _ixvivex.Tauro.Components.MaskMoney txtValorPago;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox cbbParentesco;
        private System.Windows.Forms.Button btnCancEdtDependente;
        private System.Windows.Forms.DataGridView gridDependente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjPlano;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_beneficiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_parentesco;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_parentesco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_nascimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pagoAnual;
        private System.Windows.Forms.TextBox txtNomeDependente;
        private _ixvivex.Tauro.Components.MaskDate txtDataNasctoDependente;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Button btnRmvDependente;
        private System.Windows.Forms.Button btnAddDependente;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridRendimentos;
        private DevComponents.DotNetBar.TabControl tabControlRendimentos;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabRemuneracao;
        private DevComponents.DotNetBar.TabControlPanel tabAssitencia;
        private DevComponents.DotNetBar.TabItem tabAssistenciaSaude;
        private System.Windows.Forms.Panel panel5;
        private _ixvivex.Tauro.Components.DataList dlCnpjPlano;
        /// <summary>
        /// Beneficiary tree: each node's DataKey holds the CPF, AccessibleName the tributação type
        /// and ImageIndex the status icon, and `DtBeneficiariosPlano` is indexed by node position.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advtBeneficiarios;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.GroupBox gbResponsavel;
        private System.Windows.Forms.MaskedTextBox mskNumRamalResp;
        private System.Windows.Forms.MaskedTextBox mskCpfResp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox mskTelefoneResp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskFaxResp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtEmailResp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtNomeResp;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.DataList dlCodigoReceita;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblNomeFuncionario;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.MaskedTextBox mskCPFFuncionario;
        private System.Windows.Forms.CheckBox chkPortadorMolestia;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabDeclarante;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkCertificadorDigital;
        private System.Windows.Forms.CheckBox chkRetificadora;
        private System.Windows.Forms.MaskedTextBox mskNumRecibo;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Calendar year used for every query in this form, kept one below `nudAnoReferencia` when
        /// the form is shown.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAnoCalendario;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudAnoReferencia;
        private System.Windows.Forms.Label lbAno;
        private System.Windows.Forms.Label lbObrigatorioAno;
        private System.Windows.Forms.CheckBox chkPossuiAlimentadoIdentificado;
        private _ixvivex.Tauro.Components.MaskDate mskDataMolestia;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkPagamentoJogosOlimpicos2016;
        private System.Windows.Forms.CheckBox chkUniaoDetemMaioriaCapital;
        private DevComponents.AdvTree.ColumnHeader colServidores;
        private DevComponents.AdvTree.Node node2;
        private System.Windows.Forms.CheckBox chkPossuiPrevidenciaComplementar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTotalItensRegistros;
        private System.Windows.Forms.ToolStripButton tsbAtualizar;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.AdvTree.Node node1;
        private _ixvivex.Tauro.Components.FindBox findFuncionario;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variaveis de controle
        
        /// <summary>
        /// Full beneficiary/tributação rows for the current CNPJ and calendar year, reloaded by
        /// `carregarDados` and grouped into tree nodes by `popularTreeViewBeneficiarios`.
        /// </summary>
        private DataTable DtBeneficiariosTributacao = null;
        /// <summary>
        /// Every health-plan row for the CNPJ and calendar year, before it is split per
        /// beneficiary.
        /// </summary>
        private DataTable DtBeneficiarioPlano = null;
        /// <summary>
        /// Parallel to `advtBeneficiarios.Nodes`: entry i holds the plan rows for node i, or stays
        /// null when that node's CPF has no plan rows.
        /// </summary>
        private DataTable[] DtBeneficiariosPlano = null;
        private int indexBeneficiario = -1;
        /// <summary>
        /// Icons for the tree: index 1 marks an active beneficiary, 2 a deactivated one, 3 one with
        /// plan rows. Index 0 repeats the active icon so the indexes used below line up.
        /// </summary>
        private ImageList imgList = new ImageList();
        /// <summary>
        /// Shared progress dialog instance, shown and closed by both the load and the save paths.
        /// </summary>
        private ProgressBox progresso = ProgressBox.Instance;
        #endregion

        #region Funções
        public frmCadDirf()
        {
            InitializeComponent();
            // Only the columns defined in the designer appear when a DataTable is bound, so extra
            // query columns such as codes stay hidden.
            gridDependente.AutoGenerateColumns = false;

            // The order of these additions fixes the ImageIndex values used for node status, so
            // inserting an image here shifts every status icon.
            imgList.Images.Add(Contabilis.Properties.Resources.icoUserEnable);
            imgList.Images.Add(Contabilis.Properties.Resources.icoUserEnable);
            imgList.Images.Add(Contabilis.Properties.Resources.icoUserDisabled);
            imgList.Images.Add(Contabilis.Properties.Resources.btnAddOk);

            // Setting the gradient's second colour equal to the first gives the declarant tab a
            // flat background.
            tabControlPanel1.Style.BackColor2.Color = tabControlPanel1.Style.BackColor1.Color;

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void frmCadDirf_Shown(object sender, EventArgs e)
        {
            // The initial load runs between `removerEvento` and `adicionarEvento`, so it is
            // isolated from whatever handlers those calls manage.
            removerEvento();
            nudAnoReferencia.Value = decimal.Parse(frmPrincipal.anoReferencia); // ano fiscal
            // The calendar year is the reference year minus one; if `anoReferencia` parses to N,
            // the queries use N-1. A non-numeric value, or a year outside the control's range,
            // throws here, and this code is outside any try block.
            nudAnoCalendario.Value = decimal.Parse(frmPrincipal.anoReferencia) - 1;// ano calendario: o calendario é inferior ao fiscal
            // `carregarDados` already calls `carregarDadosEmpresaResponsavel`, so the explicit
            // call on the next line loads the header and responsible officer a second time.
            carregarDados();
            carregarDadosEmpresaResponsavel();
            carregarComboParentesco();
            adicionarEvento();
            //Label responsavel com  o ano
            gbResponsavel.Text = string.Format("Responsável pelo Preenchimento (Ordenador de Despesa ano {0})", nudAnoCalendario.Value.ToString());
        }

        /// <summary>
        /// Carrega algumas informaçãoes referente a DIRF
        /// </summary>
        private void carregarDados()
        {
            try
            {
                // The progress value climbs in fixed steps (50, 60, 70, 80, 100) as each load
                // stage starts; these are not measured progress.
                progresso.Show("Carregando os Dados");
                progresso.Operation = "Obtendo os Funcionários";
                progresso.Detail = "Processando...";
                progresso.Value = 50;

                // Clears the old rows before the table reference is replaced, so any view still
                // bound to the old table shows it empty.
                if (DtBeneficiariosTributacao != null)
                    DtBeneficiariosTributacao.Clear();

                gridRendimentos.PrimaryGrid.DataSource = null;

                // The employee detail fields are reset while events are disabled, so clearing them
                // does not fire their change handlers against a stale selection.
                desabilitarEventos();

                mskCPFFuncionario.Text = "";
                chkPortadorMolestia.Checked = false;
                mskDataMolestia.Text = "";
                chkPossuiAlimentadoIdentificado.Checked = false;
                chkPossuiPrevidenciaComplementar.Checked = false;
                dlCodigoReceita.Clear();

                habilitarEventos();

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The year is parsed from the decimal's text, which works only when the control
                // shows no decimal places.
                ht["dt_ano"] = Int32.Parse(nudAnoCalendario.Value.ToString());

                DtBeneficiariosTributacao = BeneficiarioTributacao.ConsultarCompleto(ht);

                progresso.Value = 60;
                progresso.Operation = "Listando os Funcionários...";
                // The tree must be filled before `carregarBeneficiariosPlano`, which walks these
                // nodes to build `DtBeneficiariosPlano`.
                popularTreeViewBeneficiarios();

                progresso.Value = 70;
                progresso.Operation = "Obtendo os Dados dos Funcionários...";
                carregarDadosEmpresaResponsavel();

                progresso.Value = 80;
                progresso.Operation = "Obtendo os Dados do Plano dos Funcionários...";
                carregarBeneficiariosPlano();

                progresso.Value = 100;
                obterTotalizadores();
            }
            catch (Exception ex)
            {
                // Any failure in a stage skips the later stages; the finally block still closes
                // the progress box.
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                progresso.Close();
            }
        }

        /// <summary>
        /// Carrega os dados do responsavel e orgão EFD
        /// </summary>
        private void carregarDadosEmpresaResponsavel()
        {
            // The CNPJ and name come from the main form and are shown even when no DIRF record
            // exists yet.
            mskCnpj.Text = frmPrincipal.nu_cnpj;
            txtNome.Text = frmPrincipal.nm_unidGestora;

            try
            {
                Hashtable htDirf = new Hashtable();
                htDirf["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The declaration is looked up by the calendar year. The officer lookup below uses
                // the reference year.
                htDirf["dt_anocalendario"] = nudAnoCalendario.Value;

                DataTable dt = Dirf.Consultar(null, htDirf);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each row overwrites the same controls, so with several rows the last one
                    // wins.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        nudAnoCalendario.Value = decimal.Parse(dt.Rows[i]["dt_anocalendario"].ToString());
                        // `bool.Parse` throws on an empty or DBNull column. The catch then leaves
                        // the remaining controls with their previous values and skips the officer
                        // lookup.
                        chkRetificadora.Checked = bool.Parse(dt.Rows[i]["fl_retificadora"].ToString());
                        chkCertificadorDigital.Checked = bool.Parse(dt.Rows[i]["fl_possuicertificado"].ToString());
                        mskNumRecibo.Text = dt.Rows[i]["nu_recibo"].ToString();
                        mskCpfDeclarante.Text = dt.Rows[i]["nu_cpfresponsavel"].ToString();
                        // Maps the stored nature code to a combo index: code 8 goes to index 6,
                        // and any other code n goes to index n+1 (code 0 → index 1, code 3 → index
                        // 4). `gravar` applies the reverse mapping.
                        cbbNatureza.SelectedIndex = Int32.Parse(dt.Rows[i]["tp_natureza"].ToString()) == 8 ? 6 : Int32.Parse(dt.Rows[i]["tp_natureza"].ToString()) + 1;
                        chkDeclaranteInstAdm.Checked = bool.Parse(dt.Rows[i]["Fl_declaranteinsadm"].ToString());
                        chkDepCreditoJudicial.Checked = bool.Parse(dt.Rows[i]["fl_depositariocredito"].ToString());
                        chkPlanoPrivAssSaude.Checked = bool.Parse(dt.Rows[i]["fl_planoprivado"].ToString());
                        chkRendResidentesEX.Checked = bool.Parse(dt.Rows[i]["fl_rendpagosresidente"].ToString());
                        chkSituacaoEsp.Checked = bool.Parse(dt.Rows[i]["fl_situacaoespecial"].ToString());
                        chkSocioOstensivo.Checked = bool.Parse(dt.Rows[i]["fl_socioostensivo"].ToString());
                        chkPagamentoJogosOlimpicos2016.Checked = bool.Parse(dt.Rows[i]["fl_pagamentojogosolimpicos2016"].ToString());
                        chkUniaoDetemMaioriaCapital.Checked = bool.Parse(dt.Rows[i]["fl_uniaodetemmaioriacapital"].ToString());
                        txtDataEvento.Text = dt.Rows[i]["dt_evento"].ToString();
                    }
                }

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The officer is fetched by the reference year string, unlike the declaration,
                // which uses the calendar year.
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                DataTable dtResponsavel = Ordenador.ConsultarResponsavelRH(null, ht);
                // Ordenador
                if (dtResponsavel != null && dtResponsavel.Rows.Count > 0)
                {
                    // Only the first returned officer row is used. Fax and extension are always
                    // blanked because the query supplies no values for them.
                    mskCpfResp.Text = dtResponsavel.Rows[0]["nu_cpfFunc"].ToString();
                    txtNomeResp.Text = dtResponsavel.Rows[0]["nm_funcionario"].ToString();
                    mskTelefoneResp.Text = dtResponsavel.Rows[0]["nu_telefone"].ToString();
                    mskFaxResp.Text = "";
                    mskNumRamalResp.Text = "";
                    txtEmailResp.Text = dtResponsavel.Rows[0]["ds_email"].ToString();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Carrega os beneficiarios que possuiem planos
        /// </summary>
        private void carregarBeneficiariosPlano()
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = nudAnoCalendario.Value;

                // All plan rows for the year are fetched once and then filtered in memory per
                // node, instead of running one query per beneficiary.
                DtBeneficiarioPlano = BeneficiarioPlano.Consultar(null, ht);

                DataView dv = new DataView(DtBeneficiarioPlano);
                obterParentesco();

                // A new array replaces the previous one on every reload; its length equals the
                // current node count.
                DtBeneficiariosPlano = new DataTable[advtBeneficiarios.Nodes.Count];

                for (int i = 0; i < advtBeneficiarios.Nodes.Count; i++)
                {
                    string nu_cpf = advtBeneficiarios.Nodes[i].DataKey.ToString();
                    string tp_tributacao = advtBeneficiarios.Nodes[i].AccessibleName.ToString();
                    dv.RowFilter = string.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}' and dt_ano <> ''", nu_cpf, tp_tributacao);
                    // This assignment replaces the filter set on the line above, so the filter in
                    // effect matches rows by the node's CPF and a non-empty dt_ano.
                    dv.RowFilter = string.Format("nu_cpfFunc = '{0}' and dt_ano <> ''", nu_cpf);

                    if (dv != null && dv.Count > 0)
                    {
                        // `ToTable` copies the filtered rows, so each array entry stays valid
                        // after the view's filter changes on the next iteration.
                        DtBeneficiariosPlano[i] = dv.ToTable();
                        // Marks nodes that have plan data with the plan icon, replacing the active
                        // or deactivated status icon.
                        advtBeneficiarios.Nodes[i].ImageIndex = 3;
                    }                
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Adiciona os "valores" no ComboBox Grau de Parentesco
        /// </summary>
        private void carregarComboParentesco()
        {
            // The parentesco list is built in memory rather than queried. Its values are the
            // two-digit codes stored in `tp_parentesco`.
            DataTable dt = new DataTable();
            dt.Columns.Add("tp_parentesco");
            dt.Columns.Add("nm_parentesco");

            DataRow row = dt.NewRow();
            // The first row is left blank, so index 0 of the combo means no relationship chosen.
            dt.Rows.InsertAt(row, 0);

            row = dt.NewRow();
            row["tp_parentesco"] = "00";
            row["nm_parentesco"] = "Titular";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["tp_parentesco"] = "03";
            row["nm_parentesco"] = "Cônjuge/ Companheiro(a)";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["tp_parentesco"] = "04";
            row["nm_parentesco"] = "Filho(a)";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["tp_parentesco"] = "06";
            row["nm_parentesco"] = "Enteado(a)";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["tp_parentesco"] = "08";
            row["nm_parentesco"] = "Pai/Mãe";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["tp_parentesco"] = "10";
            row["nm_parentesco"] = "Agregado/ Outros";
            dt.Rows.Add(row);

            cbbParentesco.DataSource = dt;
            cbbParentesco.ValueMember = "tp_parentesco";
            cbbParentesco.DisplayMember = "nm_parentesco";
        }

        /// <summary>
        /// Popula o Treeview de BeneficiariosTributacao agrupado pelo Funcionario
        /// </summary>
        private void popularTreeViewBeneficiarios()
        {
            // The tree is cleared before `BeginUpdate`, so an existing selection is dropped even
            // when the table is empty.
            advtBeneficiarios.Nodes.Clear();
            advtBeneficiarios.BeginUpdate();
            advtBeneficiarios.ImageList = imgList;

            if (DtBeneficiariosTributacao != null && DtBeneficiariosTributacao.Rows.Count > 0)
            {
                // The projection keeps name, CPF, tributação type and situation. `Distinct` on the
                // anonymous type compares these four values, so duplicate rows collapse into one
                // node. An employee with two tributação types still yields two nodes.
                DtBeneficiariosTributacao.Rows.Cast<DataRow>()
                .Select(x => new { Nome = x["nm_funcionario"], Cpf = x["nu_cpfFunc"], tp_trib = x["tp_tributacao"], id = x["id_situacao"] })
                .Distinct()
                .ToList()
                .ForEach(x =>
                {
                    Node n = new Node(x.Nome.ToString());
                    n.DataKey = x.Cpf;
                    n.AccessibleName = x.tp_trib.ToString();
                    // The anonymous projection is stored in Tag so that later code can read the
                    // grouped values from the node.
                    n.Tag = x;
                    n.ImageIndex = 2;

                    // `id_situacao` is compared with the text of the `Desativado` enum member. Any
                    // other value, including a value of a different type, is treated as active.
                    if (!x.id.Equals(Funcionario.Situacao.Desativado.ToString()))
                    {
                        n.Text = x.Nome.ToString();
                        n.ImageIndex = 1;
                    }
                    else
                    {
                        n.Text = x.Nome.ToString();
                        n.ImageIndex = 2;
                    }

                    advtBeneficiarios.Nodes.Add(n);

                    atualizarStatusNode(n);
                });

                // Totals are refreshed only when rows exist, so an empty year leaves the previous
                // totals as they were.
                advtBeneficiarios.ExpandAll();

                obterTotalizadores();
            }

            advtBeneficiarios.EndUpdate();

            if (advtBeneficiarios.Nodes.Count > 0)
            {
                // Selecting the first node gives the form a current beneficiary after every
                // reload.
                advtBeneficiarios.SelectedIndex = 0;
            }
        }
        #endregion

        #region Eventos
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Validation runs only after the user confirms. `RequiredControls` checks only the
            // declarant tab panel, and `validaCampos` then applies further checks before anything
            // is written.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(tabControlPanel1, null))
                {
                    if (validaCampos())
                    {
                        try
                        {
                            // The wait cursor is restored in finally even if `gravar` throws. Most
                            // save errors, however, are caught inside `gravar` itself.
                            Cursor = Cursors.WaitCursor;

                            // Inicia a Gravação:
                            gravar();
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void gravar()
        {
            progresso.Show("Gravando dados", "Preparando os dados");
            // The progress maximum is the number of beneficiary nodes, so the steps are expected
            // to advance once per beneficiary during insertion.
            progresso.Max = advtBeneficiarios.Nodes.Count;

            try
            {
                #region DIRF
                Dirf _dirf = new Dirf();
                _dirf.NuCnpj = frmPrincipal.nu_cnpj;
                _dirf.DtAnocalendario = nudAnoCalendario.Value.ToString();
                _dirf.DtAnoreferencia = nudAnoReferencia.Value.ToString();
                _dirf.FlRetificadora = chkRetificadora.Checked;
                _dirf.FlPossuicertificado = chkCertificadorDigital.Checked;
                _dirf.NuRecibo = mskNumRecibo.Text;
                // The CPF is stored without mask characters, while `NuRecibo` keeps its text as
                // typed.
                _dirf.NuCpfresponsavel = mskCpfDeclarante.Text.RemoveMask();
                // Reverse of the mapping in `carregarDadosEmpresaResponsavel`: index 6 becomes
                // "8", and any other index i becomes i-1 (index 4 → "3"). Index 0 would produce
                // "-1".
                _dirf.TpNatureza = cbbNatureza.SelectedIndex == 6 ? "8" : (cbbNatureza.SelectedIndex - 1).ToString();

                _dirf.FlDeclaranteinsadm = chkDeclaranteInstAdm.Checked;
                _dirf.FlDepositariocredito = chkDepCreditoJudicial.Checked;
                _dirf.FlPlanoprivado = chkPlanoPrivAssSaude.Checked;
                _dirf.FlRendpagosresidente = chkRendResidentesEX.Checked;
                _dirf.FlSituacaoespecial = chkSituacaoEsp.Checked;
                _dirf.FlSocioostensivo = chkSocioOstensivo.Checked;
                _dirf.FlPagamentojogosolimpicos2016 = chkPagamentoJogosOlimpicos2016.Checked;
                _dirf.FlUniaodetemmaioriacapital = chkUniaoDetemMaioriaCapital.Checked;
                // The event date is set only when the masked text has digits. `DateTime.Parse`
                // then uses the current culture's date format.
                if (!string.IsNullOrEmpty(txtDataEvento.Text.RemoveMask()))
                    _dirf.DtEvento = DateTime.Parse(txtDataEvento.Text);
                #endregion

                // The handler is attached before `Inserir`, so beneficiaries are written only
                // after the header insert raises `DepoisDeInserir`.
                _dirf.DepoisDeInserir += inserirBeneficiarios_DepoisDeInserir;

                // `Excluir` runs before `Inserir` on the same object, so saving removes the stored
                // declaration and writes it again from the form's current values.
                _dirf.Excluir();

                _dirf.Inserir();

                MessageBox.Show("Os dados da DIRF foram gravados com sucesso!", "Gravação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // The exception is not rethrown, so the caller's catch in `btnGravar_Click` never
                // sees save failures. The user sees only this generic message, and the success
                // message is skipped.
                progresso.Close();
                MessageBox.Show("Ocorreu um erro ao gravar os dados!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                progresso.Close();
            }
        }
        #endregion

        
    }
}
