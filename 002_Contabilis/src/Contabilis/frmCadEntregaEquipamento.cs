/*
 * Runs a screen that records protective equipment handed to an employee. The header holds the
 * employee CPF, matrícula and delivery date, and the items live in DtItemEntregaEquipamento, shown
 * in gridEntregaEquipamento. Preparar sets Estado and the toolbar for each mode, and Estado then
 * decides whether Gravar inserts or updates, whether items can be added or removed, and whether
 * closing asks first. A typical path is: search on the Consulta tab, then btnRetornar_Click copies
 * the chosen row into the header and loads its items through taskManagerEntrega. Items are then
 * added, edited or removed, Gravar saves everything, and the saved record can be printed using
 * sqEntregaEquipamento. The item being edited is marked only by its background colour (255, 255,
 * 192), and the add routine searches for that colour to decide between overwriting a row and
 * appending one.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevComponents.AdvTree;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadEntregaEquipamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The numeric values matter because Preparar takes an int and Estado stores one, so every
        /// comparison casts a member to int.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        #region Variáveis

        /// <summary>
        /// Holds the last search result bound to gridConsulta; setCampoByGrid reads the selected
        /// record from its DefaultView, so it must stay the grid's data source.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Current Modo as an int, written only by Preparar. It is read by Gravar (insert or
        /// update), FormClosing (ask or close), and the item add, remove and selection checks.
        /// </summary>
        private int Estado;

        //intes-variavel
        DataTable DtItemEntregaEquipamento = null;
        /// <summary>
        /// Certificate number of the equipment about to be added. It is set by
        /// dlEquipamento_AfterLoadedValueMember or by EditarGridViewItem and copied into the item
        /// row by AdicionarEntregaEquipamento.
        /// </summary>
        private string nuCertificado;
        /// <summary>
        /// Validity date paired with nuCertificado; it is filled and consumed the same way.
        /// </summary>
        private DateTime dtValidade;
        /// <summary>
        /// Key of the delivery being edited or just inserted. It is set from the search grid, or
        /// from Inserir's result, and is used by Atualizar, by the item load and as the report
        /// filter.
        /// </summary>
        private int sqEntregaEquipamento;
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
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label61;
        private DataList dlFuncionario;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mitEditarEntregaEquipamento;
        private System.Windows.Forms.Button btnCancEdtEntregaEquipamento;
        private System.Windows.Forms.Label label129;
        private DataList dlEquipamento;
        private System.Windows.Forms.Label label123;
        private MaskDate txtDataEntregaEquipamento;
        private System.Windows.Forms.Button btnRmvEntregaEquipamento;
        private System.Windows.Forms.Button btnAddEntregaEquipamento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtQuant;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DataGridViewTextBoxColumn sq_entregaEquipamento;
        private DataGridViewTextBoxColumn nu_matricula;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nu_cpfFunc;
        private DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalRegistros;
        private FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.DataGridView gridEntregaEquipamento;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn ds_equipamento;
        private DataGridViewTextBoxColumn qt_entregue;
        private DataGridViewTextBoxColumn nu_certificado;
        private DataGridViewTextBoxColumn dt_validade;
        private DataGridViewTextBoxColumn sq_equipamentoProtecao;
        private TaskManager taskManagerEntrega;
        #endregion
      
        public frmCadEntregaEquipamento()
        {
            // Grid columns come only from the designer; each is matched to a data column through
            // DataPropertyName, so item tables must use those column names.
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridEntregaEquipamento.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Applies one Modo to the screen: it sets Estado, selects the tab, writes the status text
        /// and enables or disables toolbar buttons through two AtivarCampo calls. Every path ends
        /// by emptying the item rows.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnGravar"],
					        toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnAutoInsert"]
				        }
                        , true
                    );
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnIncluir"],
					        toolStrip.Items["btnExcluir"],
					        toolStrip.Items["btnConsultar"],
					        toolStrip.Items["btnImprimir"]
				        }
                        , false
                    );
                    // The form-wide LimparCampo and AtivarCampo(this, true) open a fresh entry
                    // with all fields usable before focus moves to the employee picker.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnGravar"],
					        toolStrip.Items["btnCancelar"],
					        toolStrip.Items["btnExcluir"],
					        toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnAutoInsert"]
				        }
                        , true
                    );
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnConsultar"],
					        toolStrip.Items["btnIncluir"]
				        }
                    , false);
                    // Unlike INCLUIR, fields are not cleared here, because btnRetornar_Click calls
                    // this first and then fills them from the chosen record.
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    // btnExcluir is in both lists; the second call runs last, so after a deletion
                    // the button ends disabled.
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnIncluir"],
					        toolStrip.Items["btnConsultar"],
					        toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnAutoInsert"]
				        }
                        , true
                    );
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnGravar"],
					        toolStrip.Items["btnCancelar"],
					        toolStrip.Items["btnExcluir"],
					        toolStrip.Items["btnImprimir"]
				        }
                    , false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnIncluir"],
					        toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]
				        }
                        , true
                    );
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnGravar"],
					        toolStrip.Items["btnCancelar"],
					        toolStrip.Items["btnExcluir"],
					        toolStrip.Items["btnImprimir"]
				        }
                        , false
                    );
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    // Estado is not changed before the test below, so it still holds the mode that
                    // was saved.
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With Auto Inserção checked (CheckOnClick toggles it) after an insert, the
                    // screen opens a new entry at once; after an update, or with the toggle off,
                    // it drops to the read-only GRAVAR state.
                    if (Estado == (int)Modo.INCLUIR && ((ToolStripButton)toolStrip.Items["btnAutoInsert"]).Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(
                            new ToolStripItem[]
				            {
					            toolStrip.Items["btnIncluir"],
					            toolStrip.Items["btnConsultar"],
					            toolStrip.Items["btnAutoInsert"]
				            }
                            , true
                        );
                        Funcoes.AtivarCampo(
                            new ToolStripItem[]
				            {
					            toolStrip.Items["btnGravar"],
					            toolStrip.Items["btnCancelar"],
					            toolStrip.Items["btnExcluir"],
					            toolStrip.Items["btnImprimir"]
				            }
                            , false
                        );
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(
                        new ToolStripItem[]
				        {
					        toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnAutoInsert"]
				        }
                        , true
                    );
                    Funcoes.AtivarCampo(
                    new ToolStripItem[]
				        {
					        toolStrip.Items["btnGravar"],
					        toolStrip.Items["btnCancelar"],
					        toolStrip.Items["btnConsultar"],
					        toolStrip.Items["btnExcluir"],
					        toolStrip.Items["btnImprimir"]
				        }
                    , false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clearing only the rows keeps DtConsulta's columns and its binding to
                    // gridConsulta, so the grid empties but stays bound for the next search.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Rows are removed but the table and its columns stay. AdicionarEntregaEquipamento
            // creates a table only when the field is null, so the next item reuses this schema.
            if (DtItemEntregaEquipamento != null) DtItemEntregaEquipamento.Rows.Clear();
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR, so fields start disabled and only Incluir, Consultar and
            // Auto Inserção are available.
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
            // Preparar only empties the item rows, so the grid is also unbound here.
            gridEntregaEquipamento.DataSource = null;
        }

        /// <summary>
        /// Asks for confirmation, then removes and returns to EXCLUIR. If Excluir throws, Preparar
        /// is skipped and the screen keeps its state and data; the cursor is reset in finally
        /// either way.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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

        /// <summary>
        /// Builds the delivery report for the current sqEntregaEquipamento and shows it in the
        /// shared Viewer. ht filters the data sources, and parametros fills the report header.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["sq_entregaEquipamento"] = sqEntregaEquipamento;

            Alvara alvara = new Alvara();
            MostraEspera mostra = new MostraEspera();
            Relatorio rpt = new Relatorio("relEntregaEpi.frx");
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;

            try
            {
                ///Executa tela de espera.
                mostra.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                // The signature image is added only when one exists and either the numeric
                // reference month is below mesReferenciaAnt or the year is closed. For example,
                // month 03 against a previous month of 05 qualifies.
                if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rpt.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                // Loads the data of both report definitions in one call with the same filter
                // table.
                DataSet ds = Relatorio.getSource(ht, new String[] { "relEntregaEpi.frx", "relItemEntregaEpi.frx" });

                rpt.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rpt.RegistrarDados(ds);
                rpt.AddParametro(parametros);

                // The wait screen is closed before the viewer appears; the call in finally closes
                // it again when an exception skips this line.
                mostra.Executar(false);

                Viewer.Instance.AddRelatorio(rpt);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                ///finaliza tela de espera.
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the grid index of the row whose first cell carries the edit highlight set by
        /// EditarGridViewItem, or -1 when none does.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridEntregaEquipamento.Rows.Count; i++)
            {
                if (gridEntregaEquipamento.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs in this order: confirmation, the RequiredControls check, ValidaCampos, Gravar, an
        /// optional print, and then Preparar(GRAVAR).
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // tabPageItens goes in the second argument here, while the item add button checks
                // tabPageItens on its own.
                if (RequiredControls.IsValid(this, new Control[] { this.tabPageItens }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // The print prompt comes after Gravar, so an insert has already stored
                            // the new key in sqEntregaEquipamento for the report filter.
                            if(MessageBox.Show("Deseja imprimir o Termo de Entrega?", "Impressão DAM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(sender, null);
                            }
                            // This runs only when Gravar did not throw. On failure the catch
                            // reports the error and the entered data stays on screen so the user
                            // can retry.
                            Preparar((int)Modo.GRAVAR);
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

        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Compares two tables position by position: equal row counts, then each ItemArray element
        /// with Equals. Rows holding the same values in a different order give false.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            // A count mismatch returns false at once; two empty tables pass both loops and give
            // true.
            if (dt1.Rows.Count == dt2.Rows.Count)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    object[] value1 = dt1.Rows[i].ItemArray;
                    object[] value2 = dt2.Rows[i].ItemArray;

                    for (int j = 0; j < value1.Length; j++)
                    {
                        // Equals compares boxed values by type and value, so a string "1" and an
                        // int 1 differ, while DBNull.Value equals DBNull.Value.
                        if (!value1[j].Equals(value2[j]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps F1–F7 and Escape to toolbar actions. KeyPreview is set on the form, so keys arrive
        /// here from any focused control. Each F-key acts only while its button is enabled, so
        /// shortcuts follow the state set by Preparar.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && this.toolStrip.Items["btnIncluir"].Enabled)
            {
                btnIncluir_Click(this.toolStrip.Items["btnIncluir"], e);
            }
            else if (e.KeyCode == Keys.F3 && this.toolStrip.Items["btnGravar"].Enabled)
            {
                btnGravar_Click(this.toolStrip.Items["btnGravar"], e);
            }
            else if (e.KeyCode == Keys.F4 && this.toolStrip.Items["btnCancelar"].Enabled)
            {
                btnCancelar_Click(this.toolStrip.Items["btnCancelar"], e);
            }
            else if (e.KeyCode == Keys.F5 && this.toolStrip.Items["btnExcluir"].Enabled)
            {
                btnExcluir_Click(this.toolStrip.Items["btnExcluir"], e);
            }
            else if (e.KeyCode == Keys.F6 && this.toolStrip.Items["btnConsultar"].Enabled)
            {
                btnConsultar_Click(this.toolStrip.Items["btnConsultar"], e);
            }
            else if (e.KeyCode == Keys.F7 && this.toolStrip.Items["btnImprimir"].Enabled)
            {
                btnImprimir_Click(this.toolStrip.Items["btnImprimir"], e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Closing goes through frmCadastro_FormClosing, which may still ask for
                // confirmation.
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(this.toolStrip.Items["btnAjuda"], e);
            }
        }

        /// <summary>
        /// Starts by cancelling the close and then allows it only in specific cases. With no Tag,
        /// it asks in INCLUIR and ALTERAR and closes freely in the other modes. A Tag of "Close"
        /// closes without asking, and any other non-null Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            {
                #region [Validação de cancelamento]

                if (this.Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // Estado starts at 0 before Load runs Preparar; 0 is no Modo value, so a close
                // before then stays cancelled.
                if (this.Estado == (int)Modo.GRAVAR || this.Estado == (int)Modo.CONSULTAR || this.Estado == (int)Modo.CANCELAR || this.Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }

                #endregion
            }
            else
            {
                if (this.Tag != null && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, nesting into containers and
        /// wrapping. Handled keeps the key from being processed further.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the screen into an EntregaEquipamento and, depending on Estado, inserts or
        /// updates it. In any other mode nothing is sent.
        /// </summary>
        private void Gravar()
        {
            EntregaEquipamento entregaEquipamento = new EntregaEquipamento();

            entregaEquipamento.NuCnpj = frmPrincipal.nu_cnpj;
            // The CPF is stored without its mask, and the matrícula without the spaces left by the
            // mask's prompt character ' '.
            entregaEquipamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            entregaEquipamento.NuMatricula = mskMatricula.Text.Replace(" ", "");
            // An empty date field leaves DtEntrega unset instead of failing in DateTime.Parse.
            if (!String.IsNullOrEmpty(txtDataEntregaEquipamento.Text.RemoveMask()))
            {
                entregaEquipamento.DtEntrega = DateTime.Parse(txtDataEntregaEquipamento.Text);
            }
            // The item table goes over as is, including a null when no item was ever added or
            // loaded.
            entregaEquipamento.ItemEntregaEpi = this.DtItemEntregaEquipamento;

            if (Estado == (int)Modo.INCLUIR)
            {
                entregaEquipamento.Inserir();
                // Inserir provides the new key; keeping it lets the print offered right after the
                // save find this delivery.
                this.sqEntregaEquipamento = entregaEquipamento.SqEntregaequipamento;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                entregaEquipamento.SqEntregaequipamento = this.sqEntregaEquipamento;
                entregaEquipamento.Atualizar();
            }
        }

        /// <summary>
        /// Empties the item rows and saves. Excluir is reachable only in ALTERAR, so Atualizar
        /// sends the delivery with no items.
        /// </summary>
        private void Excluir()
        {
            this.DtItemEntregaEquipamento.Rows.Clear();

            Gravar();
        }

        /// <summary>
        /// Runs the search with the typed text and the company CNPJ, replaces DtConsulta, rebinds
        /// gridConsulta and shows the count. For example, 3 rows gives "3 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;

                DtConsulta = EntregaEquipamento.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";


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

        /// <summary>
        /// Same Enter-to-next-control behaviour as txtCodigo_KeyDown.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Handles the Retornar button, double-clicks and Enter on gridConsulta. With no search
        /// results it falls back to CANCELAR; otherwise it opens the selected record for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR is entered first so the fields are enabled before they are filled,
                    // and so that Estado is ALTERAR for a later Gravar.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    sqEntregaEquipamento = int.Parse(setCampoByGrid("sq_entregaEquipamento"));
                    // The matrícula is filled before the CPF. mskCpf_TextChanged writes a
                    // matrícula only when the field is empty, so if the CPF selection triggers it,
                    // the stored value is kept.
                    this.mskMatricula.Text = setCampoByGrid("nu_matricula");
                    this.dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    this.dlFuncionario.SelectedText = setCampoByGrid("nm_Funcionario");
                    this.txtDataEntregaEquipamento.Text = setCampoByGrid("dt_entrega");
    
                    // The queued task only builds the business object; BeginInvoke runs the item
                    // query and the grid binding on the thread that owns the form, where the grid
                    // may be touched.
                    taskManagerEntrega.Push(() =>
                     {
                         EntregaEquipamento entregaEquipamento = new EntregaEquipamento();
                         entregaEquipamento.NuCnpj = frmPrincipal.nu_cnpj;
                         entregaEquipamento.SqEntregaequipamento = this.sqEntregaEquipamento;
                         //DTItem
                         BeginInvoke(new Action(() =>
                             {
                                 DtItemEntregaEquipamento = entregaEquipamento.getItemEntregaEpiCompleto();
                                 gridEntregaEquipamento.DataSource = DtItemEntregaEquipamento;
                             }
                         ));
                     }
                     , "Carregando dados completos.");
                    // A false result returns the screen to CANCELAR so a half-loaded record is not
                    // left open for editing.
                    bool retorno = taskManagerEntrega.RunWorkParallel();
                    if(!retorno)
                    {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading the row or loading also drops back to CANCELAR
                    // after the error is reported.
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads one column of the row selected in gridConsulta as trimmed text; DBNull becomes "".
        /// The grid shows DtConsulta's DefaultView, so the grid row index also indexes the view
        /// after sorting. It needs a current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search without clicking Buscar.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on a result row opens it, like a double-click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Called after an employee is picked. It first discards the current items, then looks up
        /// the employee's records for the CPF in the company and reference period to fill the
        /// matrícula.
        /// </summary>
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            string nu_cpfFunc = dlFuncionario.SelectedValue.RemoveMask();

            LimparDadosFuncionarios();

            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["nu_cpfFunc"] = nu_cpfFunc;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            DataTable dt = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, ht);

            // Several records with an empty matrícula open a picker (for example, 2 rows show the
            // list); a single record fills the field directly. When the matrícula is already
            // filled, neither branch runs.
            if (dt.Rows.Count > 1 && mskMatricula.Text.Equals(""))
            {
                frmListFuncionario listForm = new frmListFuncionario();
                listForm.cpf = nu_cpfFunc;
                listForm.Multiplo = false;
                listForm.flFolha = true;
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    mskMatricula.Text = listForm.DtConsulta.DefaultView[listForm.IndexGrid]["nu_matricula"].ToString();
                    String nome = listForm.DtConsulta.DefaultView[listForm.IndexGrid]["ds_apelido"].ToString();
                }
            }
            else if (dt.Rows.Count > 0 && mskMatricula.Text.Equals(""))
            {
                mskMatricula.Text = dt.Rows[0]["nu_matricula"].ToString();
            }
        }

        private void LimparDadosFuncionarios()
        {
            // Clear empties the rows but keeps the table's columns; unbinding also blanks the
            // grid.
            if (DtItemEntregaEquipamento != null) DtItemEntregaEquipamento.Clear();
            gridEntregaEquipamento.DataSource = null;
        }

        /// <summary>
        /// Reports whether any row has its checkbox ticked, only in INCLUIR or ALTERAR. It expects
        /// the item table to exist in those modes.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                for (int i = DtItemEntregaEquipamento.Rows.Count - 1; i >= 0; i--)
                {
                    // An unticked checkbox cell can hold null, which counts as false; otherwise
                    // the value text is parsed, so "True" gives true.
                    bool value = gridEntregaEquipamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEntregaEquipamento.Rows[i].Cells[0].Value.ToString()) : false;
                    if (value) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Puts every row back to its alternating colours, which removes any edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of a row. White is a request to restore the banded look: odd rows
        /// Lavender, even rows White, matching the grid's alternating style. Row 3 gets Lavender
        /// and row 4 White.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (cor != Color.White)
                {

                    grid.Rows[linha].Cells[i].Style.BackColor = cor;

                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }
 
        #region [Itens Empenho]

        /// <summary>
        /// Adds the equipment in the entry fields to the item list, or overwrites the highlighted
        /// row. Items can change only in INCLUIR or ALTERAR.
        /// </summary>
        private void btnAddEntregaEquipamento_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(this.tabPageItens, null))
                {
                    if (ExisteEntregaEquipamentoDuplicado()&&ValidarEntregaEquipamento())
                    {
                        AdicionarEntregaEquipamento();
                        // After a successful add, the entry fields are cleared and the edit
                        // highlight and Cancelar button are reset by the cancel-edit handler.
                        Funcoes.LimparCampo(new Control[] { dlEquipamento, txtQuant });
                        btnCancEdtEntregaEquipamento_Click(sender, e);
                    }
                    else
                    {
                        dlEquipamento.Focus();
                    }
                }
            }
        }

        private bool ExisteEntregaEquipamentoDuplicado()
        {
            return true;
        }

        private bool ValidarEntregaEquipamento()
        {
            return true;
        }

        /// <summary>
        /// Writes the entry fields and the stored certificate and validity into the item table.
        /// When the table does not exist yet, it is created with the five columns the grid binds
        /// to.
        /// </summary>
        private void AdicionarEntregaEquipamento()
        {
            if (DtItemEntregaEquipamento == null)
            {
                // These columns are created without a type, which makes them string columns.
                DtItemEntregaEquipamento = new System.Data.DataTable();
                DtItemEntregaEquipamento.Columns.Add(new System.Data.DataColumn("qt_entregue"));
                DtItemEntregaEquipamento.Columns.Add(new System.Data.DataColumn("sq_equipamentoProtecao"));
                DtItemEntregaEquipamento.Columns.Add(new System.Data.DataColumn("ds_equipamento"));
                DtItemEntregaEquipamento.Columns.Add(new System.Data.DataColumn("nu_certificado"));
                DtItemEntregaEquipamento.Columns.Add(new System.Data.DataColumn("dt_validade"));
            }

            // A highlighted row means the user chose Editar, so that row is overwritten; with -1 a
            // new row is appended. The grid index is used on DefaultView because the grid shows
            // that view.
            int index = getIndiceEntregaEquipamentoEdicao();
            if (index >= 0)
            {
                DtItemEntregaEquipamento.DefaultView[index].Row["qt_entregue"] = txtQuant.Text;
                DtItemEntregaEquipamento.DefaultView[index].Row["sq_equipamentoProtecao"] = dlEquipamento.SelectedValue;
                DtItemEntregaEquipamento.DefaultView[index].Row["ds_equipamento"] = dlEquipamento.SelectedText;
                DtItemEntregaEquipamento.DefaultView[index].Row["nu_certificado"] = nuCertificado;
                DtItemEntregaEquipamento.DefaultView[index].Row["dt_validade"] = dtValidade;
                // The edit is committed at once, so the table stays free of pending changes.
                DtItemEntregaEquipamento.AcceptChanges();
            }
            else
            {
                System.Data.DataRow dr = DtItemEntregaEquipamento.NewRow();
                dr["qt_entregue"] = txtQuant.Text;
                dr["sq_equipamentoProtecao"] = dlEquipamento.SelectedValue;
                dr["ds_equipamento"] = dlEquipamento.SelectedText;
                dr["nu_certificado"] = nuCertificado;
                dr["dt_validade"] = dtValidade;
                DtItemEntregaEquipamento.Rows.Add(dr);
            }
            // Rebinding refreshes the grid and raises DataBindingComplete, which updates the count
            // label.
            gridEntregaEquipamento.DataSource = DtItemEntregaEquipamento;
        }

        /// <summary>
        /// Deletes every ticked item after confirmation, only in INCLUIR or ALTERAR. With nothing
        /// ticked it shows an error instead.
        /// </summary>
        private void btnRmvEntregaEquipamento_Click(object sender, EventArgs e)
        {
            if (EntregaEquipamentoSelecionado())
            {
                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(@"Deseja realmente remover o(s) Registro(s) de EntregaEquipamento?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The loop runs from the last row down so each deletion leaves the indexes
                        // still to be visited unchanged. With rows 1 and 3 ticked, 3 goes first
                        // and row 1 is still at index 1.
                        for (int i = DtItemEntregaEquipamento.Rows.Count - 1; i >= 0; i--)
                        {
                            bool value = gridEntregaEquipamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEntregaEquipamento.Rows[i].Cells[0].Value.ToString()) : false;
                            if (value)
                            {
                                DtItemEntregaEquipamento.DefaultView[i].Delete();
                            }
                        }
                    }
                    // AcceptChanges removes the rows that were marked deleted; it runs even when
                    // the user answers No, and then has nothing to commit.
                    DtItemEntregaEquipamento.AcceptChanges();
                    gridEntregaEquipamento.DataSource = DtItemEntregaEquipamento;
                    btnCancEdtEntregaEquipamento_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show(@"Selecione ao menos um Equipamento?", "Item Entrega", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same ticked-row test as ItemSelecionado, but it returns false when the item table is
        /// null and does not check Estado.
        /// </summary>
        private bool EntregaEquipamentoSelecionado()
        {
            if (DtItemEntregaEquipamento != null)
            {
                for (int i = DtItemEntregaEquipamento.Rows.Count - 1; i >= 0; i--)
                {
                    bool value = gridEntregaEquipamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEntregaEquipamento.Rows[i].Cells[0].Value.ToString()) : false;
                    if (value) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Leaves item-edit mode: it clears the item entry fields, hides this button, removes the
        /// highlight so the next add appends, and re-enables the form's fields.
        /// </summary>
        private void btnCancEdtEntregaEquipamento_Click(object sender, EventArgs e)
        {

            Funcoes.LimparCampo(tabPageItens);
            btnCancEdtEntregaEquipamento.Visible = false;
            ResetarBGGridViewItem(gridEntregaEquipamento);
            Funcoes.AtivarCampo(this, true);

        }

        /// <summary>
        /// Finds the row marked for editing by the first cell's background colour; -1 means no edit
        /// is in progress.
        /// </summary>
        private int getIndiceEntregaEquipamentoEdicao()
        {
            for (int i = 0; i < gridEntregaEquipamento.Rows.Count; i++)
            {
                if (gridEntregaEquipamento.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }


        #endregion

        #region Eventos Itens EntregaEquipamento


        /// <summary>
        /// On a right click in INCLUIR or ALTERAR, selects the clicked cell and opens the Editar
        /// menu at the pointer.
        /// </summary>
        private void gridEntregaEquipamento_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right && (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR))
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle rectangle = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    // e.X and e.Y are relative to the cell, so the cell's rectangle origin is
                    // added. A cell at (120, 40) clicked at (5, 6) opens the menu at (125, 46) in
                    // grid coordinates.
                    this.contextMenuStrip.Show((Control)sender, rectangle.Left + e.X, rectangle.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Makes the pressed row current so later code reading CurrentCell.RowIndex works on the
        /// row the user clicked.
        /// </summary>
        private void gridEntregaEquipamento_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Editar does nothing on an empty grid, which would have no current cell.
        /// </summary>
        private void mitEditarEntregaEquipamento_Click(object sender, EventArgs e)
        {
            if (gridEntregaEquipamento.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Loads the current row into the entry fields and the certificate and validity fields,
        /// then highlights only that row and shows Cancelar. The highlight makes the next add
        /// overwrite this row.
        /// </summary>
        private void EditarGridViewItem()
        {
            RemoverEvento();
            int index = gridEntregaEquipamento.CurrentCell.RowIndex;
            txtQuant.Text = gridEntregaEquipamento.Rows[index].Cells["qt_entregue"].Value.ToString();
            dlEquipamento.SelectedValue = gridEntregaEquipamento.Rows[index].Cells["sq_equipamentoProtecao"].Value.ToString();
            nuCertificado = gridEntregaEquipamento.Rows[index].Cells["nu_certificado"].Value.ToString();
            dlEquipamento.SelectedText = gridEntregaEquipamento.Rows[index].Cells["ds_equipamento"].Value.ToString();
            // DateTime.Parse throws when the cell text is not a date in the current culture.
            dtValidade = DateTime.Parse(gridEntregaEquipamento.Rows[index].Cells["dt_validade"].Value.ToString());

            // All rows are reset first, so at most one row carries the highlight. If row 2 is
            // edited, getIndiceEntregaEquipamentoEdicao later returns 2.
            ResetarBGGridViewItem();
            MudarBGCell(gridEntregaEquipamento, index, Color.FromArgb(255, 255, 192));
            btnCancEdtEntregaEquipamento.Visible = true;
            AdicionarEvento();

        }

        /// <summary>
        /// Same as the overload taking a grid, fixed to gridEntregaEquipamento.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < this.gridEntregaEquipamento.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Same colouring rule as the overload taking a grid: White restores banding, and any other
        /// colour paints every cell.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < this.gridEntregaEquipamento.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    this.gridEntregaEquipamento.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    this.gridEntregaEquipamento.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }
        #endregion

        /// <summary>
        /// Blanking the matrícula lets the next lookup in mskCpf_TextChanged fill it again, since
        /// that lookup writes only into an empty field.
        /// </summary>
        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            this.mskMatricula.Text = "";
        }

        /// <summary>
        /// After an equipment is picked, reads its certificate and validity from the DataKeys, the
        /// columns flagged DataKey in the picker. AdicionarEntregaEquipamento stores them with the
        /// item.
        /// </summary>
        private void dlEquipamento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            nuCertificado = dlEquipamento.DataKeys["nu_certificado"].ToString();
            // The date is trimmed before parsing; a missing key or unparseable text throws here.
            dtValidade = DateTime.Parse(dlEquipamento.DataKeys["dt_validade"].ToString().Trim());
        }

        /// <summary>
        /// Sets every row's checkbox to the header checkbox's state, so it selects or clears all
        /// rows for removal.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridEntregaEquipamento.Rows.Count; i++)
            {
                gridEntregaEquipamento.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        /// <summary>
        /// Wired to the item grid: makes the clicked cell current so Editar reads the right row.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridEntregaEquipamento.CurrentCell = this.gridEntregaEquipamento.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Wired to the item grid: right-click selects the cell and opens the Editar menu in any
        /// Estado. Saving edited items still depends on the Estado checks in the add button.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle rectangle = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    // The offset is relative to the cell, so the cell's rectangle origin is added
                    // to place the menu at the pointer.
                    this.contextMenuStrip.Show((Control)sender, rectangle.Left + e.X, rectangle.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// AllowUserToAddRows is off, so Rows.Count has no placeholder row and equals the number of
        /// bound items.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridEntregaEquipamento.Rows.Count;
        }

        /// <summary>
        /// Each employee selection runs the lookup that discards the items and fills the matrícula.
        /// </summary>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            mskCpf_TextChanged(null, new EventArgs());
        }

    }
}
