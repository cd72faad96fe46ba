/*
 * Windows Forms screen for recording a supply request against a budget commitment (empenho), and
 * for searching saved requests. Every toolbar action goes through Preparar, which sets the integer
 * mode in Estado, picks the tab, enables or disables buttons and clears fields. ObterResumoEmpenho
 * looks up the empenho chosen in dlEmpenho, stores its key in sqEmpenho and fills the header and
 * balance boxes. It then calls ObterItensEmpenho, which builds DtItens, the item table bound to
 * gvItens. Gravar sends DtItens with the header through a modal progress dialog and inserts or
 * updates according to Estado, keeping the request key in sqFornecimento for later update, delete
 * and item reload.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using ContabilisBusinessRules;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadSolicitacaoFornecimento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Mode code last set by Preparar: 1 insert, 2 alter, 3 after delete, 4 idle or cancelled,
        /// 6 query; Preparar(5) leaves it unchanged. Gravar reads it to choose between insert (1)
        /// and update (2).
        /// </summary>
        private int Estado = 0;
        /// <summary>
        /// True only in mode 6; paginas_SelectedIndexChanged uses it to keep the tab control on the
        /// query tab or on the form tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the current empenho, set by ObterResumoEmpenho only when the empenho still has a
        /// positive balance; Gravar, Excluir and both item loaders send it.
        /// </summary>
        private int sqEmpenho = 0;
        /// <summary>
        /// Reset to null after a confirmed save and after a delete.
        /// </summary>
        private int ? sqSetor = null;

        /// <summary>
        /// Key of the current supply request: filled from the entity right after InserirCompleto,
        /// and sent back for AtualizarCompleto, Excluir and ObterItensSolicitacao.
        /// </summary>
        private int sqFornecimento = 0;
        /// <summary>
        /// Copy of the progress dialog's gravar flag from the last Gravar call; when false,
        /// btnGravar_Click returns before offering to print or resetting the form.
        /// </summary>
        private bool ItemComSaldo = true;

        /// <summary>
        /// Search results bound to gridConsulta; replaced on each search and cleared when Preparar
        /// enters mode 6.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtConsultaCompleto = null;

        private string nuMatrFunc = null;
        /// <summary>
        /// Supplier document number taken from the empenho summary; Preparar sets it back to null
        /// in every mode.
        /// </summary>
        private string cnpjCpfCredor = null;
        /// <summary>
        /// Set only by the constructor that takes an empenho number.
        /// </summary>
        private int nuEmpenho = 0;

        /// <summary>
        /// Dotation summary of the current empenho; its first row feeds the five balance boxes.
        /// </summary>
        private DataTable DtResumEmpDotacao = null;
        private string codCategoria = null;

        /// <summary>
        /// Flag that RemoverEvento clears and AdicionarEvento sets; btnCancelar_Click clears it
        /// around Preparar(4).
        /// </summary>
        private bool eventosAtivos = true;     

        /// <summary>
        /// Item table behind gvItens, holding either the empenho's items plus three entry columns
        /// or the saved request's items. Gravar hands it to the entity and to the progress dialog;
        /// Preparar empties its rows but keeps its columns.
        /// </summary>
        private DataTable DtItens = null;

        private int nuEmpenhoAnterior = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.DataGridView gvFornecedorProposta;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private _ixvivex.Tauro.Components.MaskDate mskDataSolicitacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grbEmpenho;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Button btnUpDown;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private _ixvivex.Tauro.Components.MaskMoney txtQtdSolicitada;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforcado;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoAnterior;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenho;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskMoney mskDisponivel;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView gvItens;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblSumario;
        private _ixvivex.Tauro.Components.MaskMoney txtVlAjuste;
        /// <summary>
        /// Item grid columns; the last three are named after the columns ObterItensEmpenho adds to
        /// DtItens.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_itemempenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itemempenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_Saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itemsolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private _ixvivex.Tauro.Components.DataList dlResponsavel;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private _ixvivex.Tauro.Components.TaskManager taskManagerSolicitacaoFornecimento;
        private _ixvivex.Tauro.Components.DataList dlSF;
        /// <summary>
        /// Search grid columns; with AutoGenerateColumns off, the query result's other columns are
        /// not added to gridConsulta.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_fornecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidorcamentaria;

        /// <summary>
        /// Turning off AutoGenerateColumns keeps gridConsulta to its designer columns instead of
        /// one column per result column.
        /// </summary>
        public frmCadSolicitacaoFornecimento()
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Same setup as the default constructor, also storing the given empenho number in
        /// nuEmpenho.
        /// </summary>
        public frmCadSolicitacaoFornecimento(int nuEmpenho)
        {
            InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
            this.nuEmpenho = nuEmpenho;
        }

        /// <summary>
        /// Mode 1 clears and enables the fields; focus then goes to the request date, whose AnoMes
        /// value ObterResumoEmpenho sends with the empenho lookup.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar(1);
            this.mskDataSolicitacao.Focus();
        }

        /// <summary>
        /// Saving passes four gates in order: the user's confirmation, the required-controls check,
        /// ValidaCampos, and at least one item with a positive requested value. Only then is Gravar
        /// called.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // ToTable copies the rows visible in the default view, so Compute
                            // works on a snapshot of the items.
                            DataView dv = DtItens.DefaultView;
                            // Sum with a filter returns DBNull when no row matches: if every
                            // vl_solicitacao is empty or zero, the user is told to enter a
                            // quantity and nothing is saved.
                            if (dv.ToTable().Compute("Sum(vl_solicitacao)", "vl_solicitacao > 0") == DBNull.Value)
                            {
                                MessageBox.Show("Informe a quantidade solicitada de pelo menos um item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            this.Gravar();

                            // When the progress dialog declined the save, the form stays in its
                            // current mode with the entered data.
                            if (!this.ItemComSaldo)
                                return;

                            if (this.ItemComSaldo)
                            {
                                if (MessageBox.Show("Deseja imprimir a Solicitação de Fornecimento?", "Impressão de Empenho", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    btnImprimir_Click(btnImprimir, e);
                                }
                            }

                            // After a completed save (and optional print), mode 4 clears the form
                            // and returns the toolbar to idle.
                            this.Preparar(4);
                      }
                        catch (Exception ex)
                        {
                            // Any exception from Gravar or printing is passed to the shared
                            // handler. The finally block restores the cursor on the early returns
                            // as well.
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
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
        /// Mode 4 clears fields and item rows; the event flag is switched off only while Preparar
        /// runs.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.RemoverEvento();
            this.Preparar(4);
            this.AdicionarEvento();
        }

        /// <summary>
        /// After the user confirms, the request identified by sqFornecimento and sqEmpenho is
        /// deleted. Mode 3 then clears the fields and disables them.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Excluir();

                    this.Preparar(3);

                    DtItens.Rows.Clear();
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Mode 6 switches to the query tab with empty results.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar(6);
        }

        /// <summary>
        /// True in alter mode, so the empenho and the request date of a loaded request cannot be
        /// changed; false in insert mode. Focus then moves to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.dlEmpenho.ReadOnlyAll = sim;
            this.mskDataSolicitacao.ReadOnly = sim;
            this.paginas.Focus();
        }

        /// <summary>
        /// Turned off before any binding so gvItens shows only its designer columns; the form opens
        /// in idle mode 4.
        /// </summary>
        private void frmCadSolicitacaoFornecimento_Load(object sender, EventArgs e)
        {
            gvItens.AutoGenerateColumns = false;
            this.Preparar(4);
        }

        private void bgwActivate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            decimal soma = 0;

            //Se editando
            if (2 == Estado)
            {
            }

            e.Result = soma;
        }

        /// <summary>
        /// Errors raised in DoWork arrive in e.Error and go to the shared exception handler.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
            }
            else
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
        }

        /// <summary>
        /// Central mode switch. Each case sets Estado, consulta, the visible tab, the status text
        /// and which toolbar buttons are enabled, and clears or enables the fields as the mode
        /// needs. The tail after the switch runs for every mode: it forgets the supplier document,
        /// empties the DtItens rows, hides the quantity box and resets the summary label.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Insert: only save, cancel and auto-insert are available. All fields are cleared
                // and enabled, with empenho and date editable.
                case 1:
                    this.Estado = 1;
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    //Barra de ferramenta
                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"] }, true);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"],toolStrip.Items["btnImprimir"] }, false);

                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);

                    this.AtivaSomenteLeitura(false);
                    break;

                // Alter: fields are not cleared, so the loaded values stay on screen. Delete and
                // print are enabled, new and query are disabled, and empenho and date become
                // read-only.
                case 2:
                    this.Estado = 2;
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"]}, false);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);

                    this.AtivaSomenteLeitura(true);
                    break;

                // After delete: btnExcluir appears in both lists, and the disabling call runs
                // second, so it ends disabled. Fields are cleared and locked.
                case 3:
                    this.Estado = 3;
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] 
					{ 
						toolStrip.Items["btnGravar"], 
						toolStrip.Items["btnCancelar"], 
						toolStrip.Items["btnExcluir"], 
						toolStrip.Items["btnImprimir"] 
					}, false);

                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    break;

                // Idle: only new, query and auto-insert are enabled, and every field is cleared
                // and disabled.
                case 4:
                    this.Estado = 4;
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"] }, false);

                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    break;

                // Save status: Estado and the toolbar keep their current state; only the fields
                // are cleared and disabled.
                case 5:
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_GRAVAR;

                    _ixvivex.Tauro.Funcoes.LimparCampo(this);
                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
                    break;
                // Query: consulta becomes true, so the tab handler keeps the query tab selected.
                // Only new and auto-insert stay enabled.
                case 6:
                    this.Estado = 6;
                    this.consulta = true;

                    this.paginas.SelectedTab = tabConsulta;

                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"] }, true);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
										toolStrip.Items["btnCancelar"], 
										toolStrip.Items["btnConsultar"], 
										toolStrip.Items["btnExcluir"],
										toolStrip.Items["btnImprimir"]
                    }, false);

                    _ixvivex.Tauro.Funcoes.AtivarCampo(this, true);

                    _ixvivex.Tauro.Funcoes.LimparCampo(this);

                    // Old results are dropped and the grid unbound, so the next search starts from
                    // an empty grid.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;

                    //Foco :
                    this.txtBuscar.Focus();
                    break;
            }

            // The shared reset for all modes starts here; the DtItens null check covers the period
            // before any empenho or request has been loaded.
            this.cnpjCpfCredor = null;
            if (DtItens != null)
            {
                DtItens.Rows.Clear();
            }

            txtQtdSolicitada.Visible = false;
            this.lblSumario.Text = "Registro(s): 0      Total : R$ 0,000";
        }

        /// <summary>
        /// Sets the flag only when it is off, so repeated calls have no further effect.
        /// </summary>
        private void AdicionarEvento()
        {
            if (!this.eventosAtivos)
            {
                this.eventosAtivos = true;
            }
        }

        /// <summary>
        /// Clears the flag only when it is on; paired with AdicionarEvento in btnCancelar_Click.
        /// </summary>
        private void RemoverEvento()
        {
            if (this.eventosAtivos)
            {
                this.eventosAtivos = false;
            }
        }

        /// <summary>
        /// Any tab change, whether by the user or by code, is forced back to the tab matching
        /// consulta. Setting the same tab again does not change the index, so the handler does not
        /// loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// field where there is one, and returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            // Length 13 is the minimum for Substring(5, 8), because 5 + 8 = 13; a shorter dotation
            // text gives an empty string instead of an exception.
            string indiceCategoria = txtDotacao.Text.Length >= 13 ? txtDotacao.Text.Substring(5, 8) : string.Empty;

            // The comparison is strictly less-than, so a request dated the same day as the empenho
            // passes. Both texts must parse as dates.
            if (DateTime.Parse(mskDataSolicitacao.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                MessageBox.Show("A data da Emissão deve ser posterior ou igual a data do empenho.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDataSolicitacao.Focus();
                return false;
            }
            else if (!_ixvivex.Tauro.Funcoes.ValidaCPF(dlResponsavel.SelectedValue.RemoveMask()))
            {
                MessageBox.Show("CPF inválido!", "Validar CPF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlResponsavel.Focus();
                return false;
            }
            else if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Cadastre o(s) item(ns).", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the entity from frmPrincipal's company and year, the current empenho key, the
        /// header controls and DtItens. A modal progress dialog receives DtItens and sqEmpenho, and
        /// its gravar flag decides whether anything is written. Estado 1 inserts and reads back the
        /// new key; Estado 2 updates using sqFornecimento. The entity is returned whether or not it
        /// was saved.
        /// </summary>
        private SolicitacaoFornecimento Gravar()
        {
            SolicitacaoFornecimento solicitacaoFornecimento = new SolicitacaoFornecimento();

            //Propriedades chave.
            solicitacaoFornecimento.NuCnpj = frmPrincipal.nu_cnpj;
            solicitacaoFornecimento.DtAno = frmPrincipal.anoReferencia;
            solicitacaoFornecimento.SqEmpenho = sqEmpenho;

            solicitacaoFornecimento.DsObservacao = txtObservacao.Text;
            solicitacaoFornecimento.CdOrgao = dlOrgao.SelectedValue;
            solicitacaoFornecimento.DtSolicitacao = DateTime.Parse(mskDataSolicitacao.Text);
            solicitacaoFornecimento.CdUnidorcamentaria = dlUnidOrc.SelectedValue;

            solicitacaoFornecimento.NuCpffunc = dlResponsavel.SelectedValue.RemoveMask();
            // Matrícula and setor come from the data keys of the selected responsible and setor
            // entries; int.Parse requires sq_setor to be numeric text.
            solicitacaoFornecimento.NuMatricula = dlResponsavel.DataKeys["nu_matricula"].ToString();
            solicitacaoFornecimento.SqSetor = int.Parse(this.dlSetor.DataKeys["sq_setor"].ToString());

            solicitacaoFornecimento.ItemSolicitacaoFornecimento = DtItens;

            frmAprovacaoSFProgresso frm = new frmAprovacaoSFProgresso(DtItens);
            frm.sqEmpenho = this.sqEmpenho;
            // ShowDialog blocks until the dialog closes, so frm.gravar holds its final result on
            // the next line.
            frm.ShowDialog();
            this.ItemComSaldo = frm.gravar;

            if (frm.gravar)
            { 
                // Any other Estado value passes the dialog without writing, yet still resets
                // sqSetor.
                if (this.Estado == 1)
                {
                    solicitacaoFornecimento.InserirCompleto();
                    this.sqFornecimento = solicitacaoFornecimento.SqFornecimento;
                }
                else if (this.Estado == 2)
                {
                    solicitacaoFornecimento.SqFornecimento = this.sqFornecimento;
                    solicitacaoFornecimento.AtualizarCompleto();
                }
            
            
                sqSetor = null;
            }
            else
            {
                MessageBox.Show("Não foi possível efetuar a operação.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }            

            return solicitacaoFornecimento;
        }

        /// <summary>
        /// Only the key properties are set: company, year, request and empenho identify the record
        /// to delete.
        /// </summary>
        private void Excluir()
        {
            SolicitacaoFornecimento solicitacaoFornecimento = new SolicitacaoFornecimento();

            //Propriedades chave.
            solicitacaoFornecimento.NuCnpj = frmPrincipal.nu_cnpj;
            solicitacaoFornecimento.DtAno = frmPrincipal.anoReferencia;
            solicitacaoFornecimento.SqFornecimento = this.sqFornecimento;
            solicitacaoFornecimento.SqEmpenho = this.sqEmpenho;

            solicitacaoFornecimento.Excluir();

            sqSetor = null;
        }

        /// <summary>
        /// Looks up the empenho by company, year, the year-month of the request date and the number
        /// chosen in dlEmpenho. There are three outcomes: no row clears only the header fields; a
        /// row with a non-positive amount still to settle (vl_aLiquidar) clears header, balances
        /// and items and refocuses dlEmpenho; a positive amount fills everything and loads the
        /// items.
        /// </summary>
        private void ObterResumoEmpenho()
        {
            Hashtable parametros = new Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoReferencia;
            parametros["dt_anoMes"] = mskDataSolicitacao.AnoMes;

            parametros["nu_empenho"] = dlEmpenho.SelectedValue;

            DataTable DtEmpenho = Empenho.ObterResumoEmpenho(parametros);

            if (DtEmpenho.Rows.Count != 0)
            {
                double saldoEmpenho = double.Parse(DtEmpenho.Rows[0]["vl_aLiquidar"].ToString().Trim());

                if (saldoEmpenho > 0)
                { 
                    // sqEmpenho is updated only in this branch, so an empenho without balance
                    // leaves the previous key in place.
                    this.sqEmpenho = int.Parse(DtEmpenho.Rows[0]["sq_empenho"].ToString().Trim());

                    txtTipoEmp.Text = DtEmpenho.Rows[0]["tp_empenho"].ToString().Trim();
                    codCategoria = DtEmpenho.Rows[0]["cd_categoria"].ToString().Trim();

                    mskDataEmp.Text = DtEmpenho.Rows[0]["dt_emissao"].ToString().Trim();

                    dlOrgao.SelectedValue = DtEmpenho.Rows[0]["cd_orgao"].ToString().Trim();
                    dlOrgao.SelectedText = DtEmpenho.Rows[0]["nm_orgao"].ToString().Trim();
                    dlUnidOrc.SelectedValue = DtEmpenho.Rows[0]["cd_unidorcamentaria"].ToString().Trim();
                    dlUnidOrc.SelectedText = DtEmpenho.Rows[0]["nm_unidorcamentaria"].ToString().Trim();

                    txtDotacao.Text = DtEmpenho.Rows[0]["dotacao"].ToString().Trim();

                    txtFornecedor.Text = DtEmpenho.Rows[0]["nm_forneCredor"].ToString().Trim();
                    cnpjCpfCredor = DtEmpenho.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim();

                    txtObservacao.Text = DtEmpenho.Rows[0]["ds_empenho"].ToString().Trim();

                    // Órgão and unidade come from the empenho, so they are locked against edits.
                    dlOrgao.ReadOnlyAll = true;
                    dlUnidOrc.ReadOnlyAll = true;

                    _ixvivex.ContabilisBusinessRules.Empenho empenho = new _ixvivex.ContabilisBusinessRules.Empenho();
                    empenho.NuCnpj = frmPrincipal.nu_cnpj;
                    empenho.DtAno = frmPrincipal.anoReferencia;
                    empenho.SqEmpenho = this.sqEmpenho;

                    // The first row of the dotation summary is read directly, so this query has to
                    // return at least one row.
                    DtResumEmpDotacao = empenho.ObterResumoEmpenhoDotacao();

                    // Replace removes the prefix only where the current culture formats currency
                    // as "R$ ": under pt-BR, 1234.5 becomes "R$ 1.234,50" and then "1.234,50".
                    mskSaldoAnterior.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_saldoAnt"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorReforcado.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_reforcado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorEmpenho.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskDisponivel.Text = double.Parse(DtResumEmpDotacao.Rows[0]["vl_disponivel"].ToString()).ToString("C2").Replace("R$ ", "");

                    this.ObterItensEmpenho(this.sqEmpenho);
                }
                else
                {
                    // With nothing left to settle, every empenho-derived field and item row is
                    // cleared, so no request can be built on it.
                    _ixvivex.Tauro.Funcoes.LimparCampo(new Control[] { txtTipoEmp, mskDataEmp, txtDotacao, txtFornecedor, txtObservacao });
                    dlOrgao.Clear();
                    dlUnidOrc.Clear();
                    _ixvivex.Tauro.Funcoes.LimparCampo(new Control[] { mskSaldoAnterior, mskValorAnulado, mskValorReforcado, mskValorEmpenho, mskDisponivel });

                    if (DtItens != null)
                    {
                        DtItens.Rows.Clear();
                    }

                    this.lblSumario.Text = "Registro(s): 0      Total : R$ 0,00";
                    this.dlEmpenho.Focus();
                }
            }
            else
            {
                // No summary row: only the header fields and lists are cleared; balance boxes and
                // item rows keep their previous content.
                _ixvivex.Tauro.Funcoes.LimparCampo(new Control[] { txtTipoEmp, mskDataEmp, txtDotacao, txtFornecedor, txtObservacao });
                dlOrgao.Clear();
                dlUnidOrc.Clear();
            }
        }

        /// <summary>
        /// Returns false and focuses the date when the masked request date has no content once the
        /// mask is removed.
        /// </summary>
        private bool ValidarDataBase()
        {
            if (mskDataSolicitacao.Text.RemoveMask().Equals(""))
            {
                MessageBox.Show("É necessário informar a Emissão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataSolicitacao.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts from the empenho's items with their remaining quantity, then adds three double
        /// columns for the requested quantity, requested value and adjustment. AcceptChanges marks
        /// the rows unchanged before binding, and the table replaces whatever DtItens held before.
        /// </summary>
        private void ObterItensEmpenho(int sqEmpenho)
        {
            _ixvivex.ContabilisBusinessRules.Empenho empenho = new _ixvivex.ContabilisBusinessRules.Empenho();
            empenho.NuCnpj = frmPrincipal.nu_cnpj;
            empenho.DtAno = frmPrincipal.anoReferencia;
            empenho.SqEmpenho = sqEmpenho;

            DtItens = empenho.getItemEmpenhoComQtdSaldo();
            DtItens.Columns.Add(new System.Data.DataColumn("qt_itemsolicitacao", Type.GetType("System.Double")));
            DtItens.Columns.Add(new System.Data.DataColumn("vl_Solicitacao", Type.GetType("System.Double")));
            DtItens.Columns.Add(new System.Data.DataColumn("vl_ajuste", Type.GetType("System.Double")));
            DtItens.AcceptChanges();
            gvItens.DataSource = DtItens;         
            this.getValorTotal();
        }

        /// <summary>
        /// Reloads the saved request's items for sqFornecimento and sqEmpenho, replacing DtItens
        /// and the grid binding; a later Gravar sends these rows.
        /// </summary>
        private void ObterItensSolicitacao()
        {
            DataTable itensSolicitacao = new DataTable();

            double totalSolicitacao = 0;

            SolicitacaoFornecimento solicitacaoFornecimento = new SolicitacaoFornecimento();
            solicitacaoFornecimento.NuCnpj = frmPrincipal.nu_cnpj;
            solicitacaoFornecimento.DtAno = frmPrincipal.anoReferencia;
            solicitacaoFornecimento.SqFornecimento = this.sqFornecimento;
            solicitacaoFornecimento.SqEmpenho = this.sqEmpenho;

            DtItens = solicitacaoFornecimento.getItemSolicitacaoFornecimentoCompleto();
            DtItens.AcceptChanges();
            gvItens.DataSource = DtItens;


            itensSolicitacao = DtItens;

            for (int j = 0; j < itensSolicitacao.Rows.Count; j++)
            {
                totalSolicitacao += double.Parse(itensSolicitacao.Rows[j]["vl_solicitacao"].ToString());
            }
        }

        /// <summary>
        /// Enter acts like Tab: the key is marked handled and focus moves forward to the next
        /// tab-stop control, nested controls included, wrapping at the end.
        /// </summary>
        private void mskEmpenho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Searches by the typed text within the company and year. Órgão and unidade filters are
        /// added only when frmPrincipal has a non-empty órgão list. The result replaces DtConsulta,
        /// is bound to the grid, and its row count goes to the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
				parametros["dt_ano"] = frmPrincipal.anoReferencia;
				if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
				{
					parametros["orgaos"] = frmPrincipal.Orgaos;
					parametros["unidOrcs"] = frmPrincipal.UnidOrcs;
				} 

				DtConsulta = SolicitacaoFornecimento.ConsultarBasico(this.txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                // The count shows rows returned, for example "3 Registro(s)" for three matches.
                this.tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";			

            }
            catch (Exception ex)
            {
                // Query errors go to the shared handler; the grid then keeps its previous binding.
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
    }
}
