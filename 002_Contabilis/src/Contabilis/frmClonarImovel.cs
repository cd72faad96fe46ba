/*
 * Lets the user pick a source imóvel and a contribuinte, enter how many cadastros to create, and
 * pass these to Imovel.Clonar as either a clone or a desmembramento. The constructor picks the
 * mode and can preselect and lock the imóvel. The Clonar button and the hidden toolbar Gravar
 * button both run btnGravar_Click, which checks the required DataLists and then calls Gravar.
 * Gravar asks for confirmation, shows a progress box, builds the parameter Hashtable and closes
 * the form once the call returns or fails.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

namespace Contabilis {
    public partial class frmClonarImovel : Office2007Form {
        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItemEditar;
        private BackgroundWorker bgwActivate;
        private ToolTip toolTipAjuda;
        private ToolTip toolTipInfoUTC;
        private ToolStrip miniToolStrip;
        private ToolStrip tsMovimentacao;
        private ToolStripButton btnEmpenhoCopia;
        private Label lblSubtitulo;
        private Label lblTitulo;
        private PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private Panel pnCadastro;
        private Button button1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Button btnClonarImovel;
        private DataList dlImovel;
        private TextBox txtEnderecoVendedor;
        private Label label18;
        private Label label21;
        private Label label1;
        private MaskedTextBox txtQuantidade;
        private Label label2;
        private DataList dlContribuinte;
        private Label label11;

        private bool consulta = false;

        /// <summary>
        /// Sent to Clonar as the "desmembramento" parameter: "S" when the form opens without an
        /// imóvel argument, "N" once the constructor receives any value.
        /// </summary>
        private string desemenbramento = "S";

        /// <summary>
        /// A null sqImovel keeps clone mode. Any value, including -1, switches the captions and
        /// button text to desmembramento.
        /// </summary>
        public frmClonarImovel(int? sqImovel = null) {
            this.InitializeComponent();
            if (sqImovel != null) {
                // -1 enters desmembramento mode without preselecting, so the user still chooses
                // the imóvel. Other values are loaded into dlImovel and locked against editing.
                if (sqImovel != -1) {
                    this.dlImovel.SelectedValue = sqImovel.ToString();
                    this.dlImovel.ReadOnlyAll = true;
                }
                this.desemenbramento = "N";
                this.Text = "Desmembramento";
                this.lblTitulo.Text = "Desmembramento";
                this.lblSubtitulo.Text = "Realiza a divisão do imóvel em dois ou mais cadastros imobiliários.";
                this.btnClonarImovel.Text = @"Desmembrar";
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Always returns true, so RequiredControls.IsValid is the only check before saving.
        /// </summary>
        private bool ValidaCampos() {
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e) {
            // dlImovel and dlContribuinte are both marked Required in the designer, so an empty
            // selection in either stops the save here.
            if (RequiredControls.IsValid(this, null)) {
                if (this.ValidaCampos()) {
                    try {
                        Cursor = Cursors.WaitCursor;
                        this.Gravar();
                    }
                    catch (Exception ex) {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void Gravar() {
            // The quantity comes from the masked box as typed, so the prompt shows exactly the
            // text that will be sent.
            string mensagem = "Deseja realizar a criação de "+this.txtQuantidade.Text+" cadastro(s) imobiliário(s), informamos que essa operação é irreversível? ";
            if (MessageBox.Show(mensagem, "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                ProgressBox.Instance.Show("Gerando Imóveis");
                ProgressBox.Instance.Style = ProgressBox.ValueType.Marquee;
                ProgressBox.Instance.Operation = "Por favor aguarde...";
                try {
                    var parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["sq_imovel"] = this.dlImovel.SelectedValue;
                    parametros["sq_contribuinte"] = this.dlContribuinte.SelectedValue;
                    // The mask "99999" allows at most five digits. Trim removes any surrounding
                    // spaces before the count is sent.
                    parametros["quantidade"] = this.txtQuantidade.Text.Trim();
                    parametros["desmembramento"] = this.desemenbramento;
                    var imovel = new Imovel();
                    imovel.Clonar(parametros);
                    // Shown only if Clonar returns without throwing. Any exception skips it and
                    // goes to TratarExcecao.
                    MessageBox.Show("Processo concluído com sucesso.", "Aviso", MessageBoxButtons.OK);
                }
                catch (Exception e) {
                    Funcoes.TratarExcecao(e);
                }
                finally {
                    Cursor = Cursors.Default;
                }
                // Runs after success or a handled failure, so the progress box closes and the form
                // closes in both cases. Answering No leaves the form open.
                ProgressBox.Instance.Close();
                this.Close();
            }
        }

        private void button1_Click_1(object sender, EventArgs e) {
            this.Close();
        }

    }
}
