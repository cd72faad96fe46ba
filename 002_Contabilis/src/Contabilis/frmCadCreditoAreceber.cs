/*
 * Windows Forms screen that creates, edits, deletes, searches and prints credit-to-receive
 * records, each with a list of installments. Preparar(modo) switches the screen between modes and
 * stores the current one in Estado, which then decides what Gravar does, whether installments can
 * be added and whether the form may close. Installments build up in DtItens, are shown in sgItens
 * through a DataSet copy, and are summed into the contract value. On save, Gravar copies the form
 * fields and DtItens into a CreditoAreceber object and inserts or updates it. Deletion and
 * printing use the record's sequence number in txtSqReceita.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using _ixvivex.Funcoes;
using Ionic.Zip;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using System.Linq;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Validations;
using ContabilisComponents;

namespace Contabilis {
	public partial class frmCadCreditoAreceber : Office2007Form {
		/// <summary>
		/// Current mode set by Preparar: 1 insert, 2 edit, 3 after delete, 4 idle after cancel or
		/// load, 5 after save, 6 search. Gravar and btnAdicionar_Click act only in 1 or 2, and
		/// frmCadastro_FormClosing asks for confirmation only in 1 or 2.
		/// </summary>
		private int Estado;
		private int sqCreditoAReceber;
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
		private Panel panel1;
		private Button btnRetornar;
		private Button btnBuscar;
		private TextBox txtBuscar;
		private Label label7;
		private DataGridView gridConsulta;
		private TabPage tabCadastro;
		private System.Windows.Forms.TabControl Detalhe;
		private TabPage tabItens;
		private Label label57;
		private Label label55;
		private TextBox txtNumParcela;
		private Button btnRemover;
		private Button btnAdicionar;
		private MaskMoney txtValorDocumento;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem toolStripMenuItemEditar;
		private Button btnCancelarEdicao;
		private ToolTip toolTipAjuda;
		private MaskDate mskDataVencimento;
		private Label label5;
		private Label label14;
		private Label lblAgencia;
		private Label label10;
		private MaskedTextBox mskBanco;
		private Label lblBanco;
		private Label label9;
		private Label label8;
		private TextBox txtAgencia;
		private Label label15;
		private Label label16;
		private NumericUpDown numQtd;
		private PanelEx panelEx1;
		private FindBox findBox1;
		private PanelEx panelEx2;
		private Label lblTotalRegistro;
		private Panel pnTopo;
		private Label label6;
		private Button btnUpDown;
		private Panel pnDados;
		private Label label17;
		private Button btnCategoria;
		private TextBox txtSqReceita;
		private Label label18;
		private Label lblCategoria;
		private Label label3;
		private MaskedTextBox mskCategoria;
		private Label label2;
		private GroupBox groupBox1;
		private Label label1;
		private MaskMoney txtValorContrato;
		private TextBox txtNumContrato;
		private Label label13;
		private MaskDate mskDataContrato;
		private Label label27;
		private TextBox txtHistorico;
		private Label lblRecOuCont;
		private System.ComponentModel.BackgroundWorker bgwActivate;
		private CheckBox chkAll;
		private SuperGridControl sgItens;
		private MaskDate mskLancamento;
		private Label label12;
		private Label label4;
		private DataGridViewTextBoxColumn sq_creditoareceber;
		private DataGridViewTextBoxColumn dt_lancamento;
		private DataGridViewTextBoxColumn nm_ForneCredor;
		private DataGridViewTextBoxColumn nu_contrato;
		private DataGridViewTextBoxColumn nm_centrocusto;
		private DataGridViewTextBoxColumn vl_contrato;
		private DataGridViewTextBoxColumn cd_centrocusto;
		private DataGridViewTextBoxColumn ds_historico;
		private DataList dlCredor;
		private Label label20;
		private DataList dlCContabil;
		private DataList dlContaCorrente;
		private DataList dlContaCreditada;
		private DataList dlItemReceita;
		private Label label11;
		/// <summary>
		/// True only in mode 6; paginas_SelectedIndexChanged reads it to force the visible tab
		/// back, so the user cannot switch tabs by clicking their headers.
		/// </summary>
		private bool consulta = false;
		/// <summary>
		/// Search results; btnBuscar_Click replaces the whole table and Preparar(6) empties it.
		/// </summary>
		private DataTable DtConsulta = new DataTable();
		/// <summary>
		/// Installment rows, created with 15 columns on the first AdicionarItens call. Preparar
		/// clears its rows but keeps the table, and Gravar hands this same table to the business
		/// object.
		/// </summary>
		private DataTable DtItens = null;
		/// <summary>
		/// When it has rows, AdicionarItens adds a copy as the "Recebimentos" table, related
		/// through its Parcela column to each installment's nu_parcela.
		/// </summary>
		private DataTable DtItensRecebimento = null;
		private DataTable DtResumo = null;
		private int notaFiscal = 0;
		private double vlRecebido = 0d;
		/// <summary>
		/// When true, ValidarExcluir refuses deletion; Preparar(4) resets it to false.
		/// </summary>
		private bool isRecebido = false;
		private System.ComponentModel.IContainer components = null;

		public frmCadCreditoAreceber() {
			InitializeComponent();
			gridConsulta.AutoGenerateColumns = false;
		}

		private void AtivaSomenteLeitura(bool sim) { 
			paginas.Focus();
		}

		/// <summary>
		/// Every mode sets the toolbar buttons, the status text and the tab, and most modes clear
		/// the fields. After the switch, every mode also empties the installments and the summary
		/// table.
		/// </summary>
		private void Preparar(int modo) {

			switch (modo) {
				case 1:	//Preparar para inclusão
					Estado = 1;
					consulta = false;
					paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
					lblTotalRegistro.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, true);

					AtivaSomenteLeitura(false);
					mskLancamento.Focus();
					break;

				case 2:	//Preparar para a alteração
					Estado = 2;
					consulta = false;
					paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
					lblTotalRegistro.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
					Funcoes.AtivarCampo(this, true);

					AtivaSomenteLeitura(true);
					break;

				case 3:	//Preparar para a exclusão
					Estado = 3;
					consulta = false;
					paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
					lblTotalRegistro.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, false);
					break;

				case 4:	//Preparar para o cancelamento de uma ação

				   
					Estado = 4;
					consulta = false;
					paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
					lblTotalRegistro.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, false);
					isRecebido = false;

					DesabilitarCamposCreditoAReceber();
					break;

				case 5:	//Ação realizado e após a ação

					consulta = false;
					paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, false);
					// With auto-insert checked, a successful insert goes straight back into mode 1
					// for the next record, so Estado stays 1 instead of becoming 5.
					if (Estado == 1 && btnAutoInsert.Checked) {
						this.Preparar(1);
					} else {
						Estado = 5;
						Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
						Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
					}
					break;
				case 6: // Preparar para consulta
					Estado = 6;
					consulta = true;
					paginas.SelectedTab = this.tabConsulta;
					tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
					Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
					Funcoes.AtivarCampo(this, true);
					Funcoes.LimparCampo(this);

					DtConsulta.Clear();
					// Setting null before the next assignment makes the grid bind again to the
					// table btnBuscar_Click creates.
					gridConsulta.DataSource = null; // reseta re-bind
					txtBuscar.Focus();
					break;
            }
            //limpar variavel
            if (DtItens != null){
                DtItens.Rows.Clear();
                sgItens.PrimaryGrid.DataSource = DtItens;
            }

            if (DtResumo != null) DtResumo.Rows.Clear();
            
		}
        private void AdicionarEvento()
        {
         
        }

        private void RemoverEvento()
        {
          
        }
        
        private void paginas_SelectedIndexChanged(object sender, EventArgs e) {
			if (!consulta) paginas.SelectedTab = tabCadastro;
			else paginas.SelectedTab = tabConsulta;
		}

		/// <summary>
		/// The form opens idle (mode 4). For unit type "005" the revenue item becomes optional and
		/// read-only; AdicionarItens then leaves the revenue item columns empty for that type.
		/// </summary>
		private void frmCadastro_Load(object sender, EventArgs e) {
			try {
			
                Preparar(4);
                
                if (frmPrincipal.tp_UnidGestora == "005") {
                    dlItemReceita.ReadOnlyAll = true;
                    dlItemReceita.Required = false;
                }
            } 
            catch (Exception ex) {
				Funcoes.TratarExcecao(ex);
			}
		}

		private void btnIncluir_Click(object sender, EventArgs e) {
			Preparar(1);
		}

		private void btnConsultar_Click(object sender, EventArgs e) {
			Preparar(6);
		}

		private void btnCancelar_Click(object sender, EventArgs e) {
            Preparar(4);
		}

        /// <summary>
        /// Deletion is refused once a receipt is registered, which is marked by isRecebido.
        /// </summary>
        private bool ValidarExcluir()
        {
            if (isRecebido) {
                MessageBox.Show("Não é possível excluir um Crédito a Receber com baixa registrada!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else  
                return true;          
        }
        /// <summary>
        /// Deletion runs only after the user confirms and ValidarExcluir passes. If Excluir throws,
        /// Preparar(3) is skipped and the record stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                if (ValidarExcluir()) {
                    try {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        Preparar(3);
                    }
                    catch (Exception ex) {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the credit note report filtered by company CNPJ, year and the sequence in
        /// txtSqReceita, then opens it in the shared viewer. Report editing is allowed only for the
        /// "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            MostraEspera me = new MostraEspera();
            Relatorio r = new Relatorio("relNotaCreditoAreceber.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";//Temporario -- Permitido somento a desenvolvedores de edição dos relatório
            try
            {
               
                // The wait indicator is hidden once before the viewer opens and again in finally,
                // so it also closes when building the report throws.
                me.Executar(true);

                Hashtable paramentroNota = new Hashtable();
                paramentroNota["@Titulo"] = "Nota de Crédito a Receber";
                paramentroNota["@Informativo"] = "";
                paramentroNota["@Contador"] = frmPrincipal.nm_contador;
                paramentroNota["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
				paramentroNota["@Federacao"] = frmPrincipal.federacao;
                paramentroNota["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Month text from Funcoes.MesExtenso, then a slash, then the reference year.
                paramentroNota["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                paramentroNota["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable hTable = new Hashtable();
                hTable["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hTable["dt_ano"] = frmPrincipal.anoReferencia;
                hTable["sq_CreditoAreceber"] = txtSqReceita.Text;

                DataSet ds = Relatorio.getSource(hTable, "relNotaCreditoAreceber.frx");
                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Called before RegistrarDados and receives ds by ref, so any tables it adds to or
                // replaces in the DataSet are registered with the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(r, ref ds, hTable, frmPrincipal.flExibirAssinaturaDigitalizada);

                r.RegistrarDados(ds);

                r.AddParametro(paramentroNota);
                me.Executar(false);
                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            }
            finally {
                me.Executar(false);
            }
        }

		private void btnAjuda_Click(object sender, EventArgs e) {
		}

        /// <summary>
        /// A null DtItens means Adicionar was never clicked for this record; a record needs at
        /// least one installment to be saved.
        /// </summary>
        private Boolean ValidarCampos() {
            if (DtItens == null || DtItens.Rows.Count == 0) {
                MessageBox.Show("Adicione pelo menos uma parcela!", "Parcela", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// The user must confirm, the required controls must be valid (tabItens goes in the second
        /// argument, while btnAdicionar_Click checks tabItens on its own), and at least one
        /// installment must exist. Preparar(5) runs only if Gravar completes without throwing.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {

                if (RequiredControls.IsValid(this, new Control[] { tabItens })){
                    if (ValidarCampos()) {
                        try {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(5);
                        }
                        catch (Exception ex) {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closing is cancelled by default. With no Tag, modes 3 to 6 close at once and modes 1 and
        /// 2 close only after the user confirms. A Tag of "Close" closes without asking, and any
        /// other Tag value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e){
            e.Cancel = true;
            if (base.Tag == null) {
                if (Estado == 1) {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) e.Cancel = false;
                }
                if (Estado == 2) {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) e.Cancel = false;
                }
                if (Estado == 4 || Estado == 5 || Estado == 6 || Estado == 3) {
                    e.Cancel = false;
                }
            }
            else if (base.Tag != null && base.Tag.ToString() == "Close") {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// DateTime.Parse and the numeric conversions throw on invalid text; btnGravar_Click
        /// catches that, so nothing is saved and the mode stays the same.
        /// </summary>
        private void Gravar() {
            CreditoAreceber cr = new CreditoAreceber();
            cr.NuCnpj = frmPrincipal.nu_cnpj;
            cr.DtAno = frmPrincipal.anoReferencia;
            cr.DtLancamento = DateTime.Parse(mskLancamento.Text);
            cr.NuContrato = txtNumContrato.Text;
            cr.DsHistorico = txtHistorico.Text;
            cr.CdContacontabil = dlCContabil.SelectedValue;
            cr.DtAnomes = mskLancamento.AnoMes;
            // The contract date is optional: a mask holding only slashes or spaces counts as empty
            // and DtContrato is left unset.
            if (!string.IsNullOrEmpty(mskDataContrato.Text.Replace("/", "").Trim())) { cr.DtContrato = Convert.ToDateTime(mskDataContrato.Text); }
            if (!string.IsNullOrEmpty(txtValorContrato.Text)) { cr.VlContrato = Convert.ToDouble(txtValorContrato.Text); }
            if (!string.IsNullOrEmpty(mskCategoria.Text)) { cr.CdCentrocusto = Convert.ToInt32(mskCategoria.Text); } 
            // The creditor's CNPJ/CPF is sent without its mask characters.
            cr.NuCnpjcpffornecredor = dlCredor.SelectedValue.RemoveMask();
            cr.ItemCreditoAreceber = DtItens;

            // Insert in mode 1 and update in mode 2, using the sequence shown in txtSqReceita. In
            // any other mode neither call runs, yet btnGravar_Click still moves to mode 5.
            if (Estado == 1){
                cr.Inserir();
            }
            else if (Estado == 2){
                
                cr.SqCreditoareceber = Convert.ToInt32(txtSqReceita.Text);
                cr.Atualizar();
            }
        }

		/// <summary>
		/// The record is identified by company CNPJ, reference year and the sequence in
		/// txtSqReceita.
		/// </summary>
		private void Excluir() {
            CreditoAreceber cr = new CreditoAreceber();
            cr.NuCnpj = frmPrincipal.nu_cnpj;
            cr.DtAno = frmPrincipal.anoReferencia;
            cr.SqCreditoareceber = Convert.ToInt32(txtSqReceita.Text);
            cr.Excluir();
		}

		private void btnBuscar_Click(object sender, EventArgs e) {
			
			try {
				this.Cursor = Cursors.WaitCursor;
				Hashtable h = new Hashtable();
				h["nu_cnpj"] = frmPrincipal.nu_cnpj;
				h["dt_ano"] = frmPrincipal.anoReferencia;
				// Search by the typed text, limited to the current company and year; the old
				// DtConsulta is replaced by a new table.
				DtConsulta = CreditoAreceber.ConsultarCompleto(txtBuscar.Text, h);
				gridConsulta.DataSource = DtConsulta;
			}
			catch (Exception ex){
				Funcoes.TratarExcecao(ex);
			}
			finally{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Either updates the installment whose number is in txtNumParcela or appends numQtd new
        /// installments. In both cases sgItens is then rebound to a fresh copy.
        /// </summary>
        private void AdicionarItens() {

            if (DtItens == null) {
                DtItens = new DataTable();
                DtItens.TableName = "Parcelas";
                DtItens.Columns.Add(new DataColumn("nu_parcela", System.Type.GetType("System.Int32")));
                DtItens.Columns.Add(new DataColumn("nu_documento"));
                DtItens.Columns.Add(new DataColumn("cd_contacontabil"));
                DtItens.Columns.Add(new DataColumn("nm_contacontabil"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nm_itemReceita"));
                DtItens.Columns.Add(new DataColumn("cd_banco"));
                DtItens.Columns.Add(new DataColumn("nm_banco"));
                DtItens.Columns.Add(new DataColumn("cd_agencia"));
                DtItens.Columns.Add(new DataColumn("nm_agencia"));
                DtItens.Columns.Add(new DataColumn("nu_contaCorrente"));
                DtItens.Columns.Add(new DataColumn("nm_conta"));
                DtItens.Columns.Add(new DataColumn("vl_documento"));
                DtItens.Columns.Add(new DataColumn("vl_recebido"));
                DtItens.Columns.Add(new DataColumn("dt_vencimento"));
            }

            // An empty installment number becomes 0. A negative index from getIndiceItemEdicao
            // selects the append branch below.
            int idx = getIndiceItemEdicao(int.Parse(string.IsNullOrEmpty(txtNumParcela.Text) ? "0" : txtNumParcela.Text.ToString()));           
            if (idx >= 0) {
                // The row is reached through DefaultView, so idx must be a position in the view's
                // order, not in Rows. vl_recebido is left unchanged here.
                DtItens.DefaultView[idx].Row["cd_contacontabil"] = dlContaCreditada.SelectedValue ;
                DtItens.DefaultView[idx].Row["nm_contacontabil"] = dlContaCreditada.SelectedText;
                if (frmPrincipal.tp_UnidGestora != "005") {
                    DtItens.DefaultView[idx].Row["cd_itemReceita"] = dlItemReceita.SelectedValue ;
                    DtItens.DefaultView[idx].Row["nm_itemReceita"] = dlItemReceita.SelectedText;
                }
                DtItens.DefaultView[idx].Row["cd_banco"] = mskBanco.Text;
                DtItens.DefaultView[idx].Row["nm_banco"] = lblBanco.Text;
                DtItens.DefaultView[idx].Row["cd_agencia"] = txtAgencia.Text;
                DtItens.DefaultView[idx].Row["nm_agencia"] = lblAgencia.Text;
                DtItens.DefaultView[idx].Row["nu_contaCorrente"] = dlContaCorrente.SelectedValue ; 
                DtItens.DefaultView[idx].Row["nm_conta"] = dlContaCorrente.SelectedText ; 
                DtItens.DefaultView[idx].Row["vl_documento"] = string.IsNullOrEmpty(txtValorDocumento.Text) ? "0" : double.Parse(txtValorDocumento.Text).ToString("C2").Replace("R$ ", "");
                DtItens.DefaultView[idx].Row["dt_vencimento"] = mskDataVencimento.Text;

                DtItens.AcceptChanges();
            } else {

                // Parsed before the loop, so an invalid due date throws before any row is added.
                DateTime vencimentoPrimeiro = Convert.ToDateTime(mskDataVencimento.Text);
                
                // numQtd of 0 adds no rows.
                for(int i = 0; i < Convert.ToInt32(numQtd.Value);++i){
                 
                    DataRow dr = DtItens.NewRow();
                    // Each new row raises the maximum, so with existing installments up to 2 and
                    // numQtd 3, the new rows get 3, 4 and 5.
                    dr["nu_parcela"] = gerarNumParcela();
                    dr["cd_contacontabil"] = dlContaCreditada.SelectedValue;
                    dr["nm_contacontabil"] = dlContaCreditada.SelectedText;
                    if (frmPrincipal.tp_UnidGestora != "005") { //Campo Itens - Obrigatorio
                        dr["cd_itemReceita"] = dlItemReceita.SelectedValue;
                        dr["nm_itemReceita"] = dlItemReceita.SelectedText;
                    }
                    dr["cd_banco"] = mskBanco.Text;
                    dr["nm_banco"] = lblBanco.Text;
                    dr["cd_agencia"] = txtAgencia.Text;
                    dr["nm_agencia"] = lblAgencia.Text;
                    dr["nu_contaCorrente"] = dlContaCorrente.SelectedValue;
                    dr["nm_conta"] = dlContaCorrente.SelectedText;
                    dr["vl_documento"] = string.IsNullOrEmpty(txtValorDocumento.Text) ? "0" : double.Parse(txtValorDocumento.Text).ToString("C2").Replace("R$ ", "");
                    dr["vl_recebido"] = 0; 
                    // Each offset is counted from the first due date, not chained, so days don't
                    // drift. A first date of 31/01 with 3 installments gives 31/01, the last day
                    // of February (28 or 29), and 31/03.
                    dr["dt_vencimento"] = vencimentoPrimeiro.AddMonths(i).ToString("dd/MM/yyyy");

                    DtItens.Rows.Add(dr);
                }
         
            }
            
            // The grid is bound to a copy, so what it shows does not share rows with DtItens and
            // must be rebound after every change.
            DataSet ds = new DataSet();
            ds.Tables.Add(DtItens.Copy());
            
            if (DtItensRecebimento != null && DtItensRecebimento.Rows.Count > 0) {
                ds.Tables.Add(DtItensRecebimento.Copy());
                // The last argument false creates no constraints, so a receipt whose Parcela
                // matches no installment does not throw. Both columns must have the same data type
                // (nu_parcela is Int32), or Relations.Add throws.
                ds.Relations.Add("1", ds.Tables["Parcelas"].Columns["nu_parcela"], ds.Tables["Recebimentos"].Columns["Parcela"], false);
            }
            sgItens.PrimaryGrid.DataSource = ds;
            sgItens.PrimaryGrid.DataMember = "Parcelas";
            sgItens.ArrangeGrid();
        }


        /// <summary>
        /// Next number is the current maximum plus one, for example 4 gives 5. An empty table
        /// starts at 1.
        /// </summary>
        private int gerarNumParcela() {
            if (DtItens.Rows.Count > 0)
                return Convert.ToInt32(DtItens.Compute("max(nu_parcela)", null).ToString()) + 1;
            return 1;
        }
        /// <summary>
        /// Sums the text amounts back into a number and shows it as the contract value, for example
        /// "1.000,00" plus "500,00" gives "1.500,00". numQtd is set to the row count, and once the
        /// total is above zero the accounting account is locked.
        /// </summary>
        private void getValorContrato() {
            double vlDocumento = 0;
            for (int i = 0; i < DtItens.Rows.Count; ++i) {
                vlDocumento += Convert.ToDouble(DtItens.Rows[i]["vl_documento"].ToString());
            }
            txtValorContrato.Text = vlDocumento.ToString("C2").Replace("R$ ", "");

            if(DtItens.Rows.Count > 0)
                numQtd.Value = Convert.ToDecimal(DtItens.Rows.Count);

            dlCContabil.ReadOnlyAll = vlDocumento > 0;
        }
        private bool NaoExisteItemDuplicado() {
             return true;
        }
        /// <summary>
        /// Works only in insert or edit mode and only when the installment fields in tabItens are
        /// valid. After the rows are added, the images are updated, the cancel-edit handler runs
        /// and the contract total is recomputed.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(tabItens, null)){
                    if (NaoExisteItemDuplicado()) {
                        AdicionarItens();
                        setParcelaToImage();

                        btnCancelarEdicao_Click(sender, e);
                        getValorContrato();

                        // Runs after getValorContrato, so the row count it put in numQtd is
                        // replaced by 1 for the next addition.
                        numQtd.Value = 1;

                        dlContaCorrente.Focus();
                    }
                }
            }
        }
    }
}
