/*
 * Registers the delivery of a payment document (invoice, receipt, travel ticket or other document)
 * for a supplier and a commitment, and saves it as a FilaPagamento entry. Preparar is the state
 * machine: it sets Estado and enables or disables the toolbar and fields for include, alter,
 * delete, cancel, save and query. Saving follows a fixed path. btnGravar_Click confirms with the
 * user and runs the generic and per-type checks and the service-sector check, then calls Gravar,
 * offers to print, and calls Preparar(5). Gravar reads the shared Estado to decide between
 * inserting a new queue entry and updating an existing one. It then binds docGrid to the resulting
 * process keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.Web;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadEntrega : Office2007Form
    {
        #region variaveis globais
        /// <summary>
        /// Current mode code set by Preparar (1 include, 2 alter, 3 delete, 4 cancel, 5 saved, 6
        /// query). Gravar reads it to choose between insert and update, and Preparar(5) reads it to
        /// decide on auto-insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while Preparar(6) has put the form in query mode; every other mode resets it
        /// to false.
        /// </summary>
        private bool consulta = false;
        private string tpDocumento;
        /// <summary>
        /// Process number copied from the FilaPagamento after Gravar finishes, so it holds the key
        /// of the last saved entry.
        /// </summary>
        private int sqProcesso;
        /// <summary>
        /// Backing table for the query grid; Preparar(6) empties it before each new query.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Maps a control Name to the Tag it had before it was hidden, so the Tag can be put back
        /// when the control becomes visible again.
        /// </summary>
        private Hashtable mapeamentoTagsValidacao = new Hashtable();
        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbEmpenho;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.GroupBox gbFornecedor;
        private System.Windows.Forms.TextBox txtEmail;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnNF;
        private _ixvivex.Tauro.Components.MaskMoney mskVlNF;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAsteriscosUFNota;
        private System.Windows.Forms.Label lblUF;
        private System.Windows.Forms.ComboBox cbbUfNotaFiscal;
        private System.Windows.Forms.MaskedTextBox mskNuNotaNF;
        private System.Windows.Forms.MaskedTextBox mskNuSerie;
        private System.Windows.Forms.Label lblAsteriscosDtNota;
        private System.Windows.Forms.Label lblEmissaoNF;
        private _ixvivex.Tauro.Components.MaskDate mskDtEmissaoNF;
        private System.Windows.Forms.Label lblAsteriscosNuSerie;
        private System.Windows.Forms.Label lblAsteriscosNrNota;
        private System.Windows.Forms.Label lblNrNF;
        private System.Windows.Forms.Label lblNrSerie;
        private System.Windows.Forms.RadioButton rbDocDiv;
        private System.Windows.Forms.RadioButton rbNF;
        private System.Windows.Forms.RadioButton rbRecibo;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.Panel pnDocDiversos;
        private _ixvivex.Tauro.Components.MaskMoney mskVlDocDiv;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.MaskDate mskDtDocDiv;
        private System.Windows.Forms.MaskedTextBox mskNuDocDiv;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel pnRecibo;
        private _ixvivex.Tauro.Components.MaskMoney mskVlRecibo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDtRecibo;
        private System.Windows.Forms.MaskedTextBox mskNuRecibo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.MaskDate mskDtValNF;
        private System.Windows.Forms.TabControl tabDocs;
        private System.Windows.Forms.TabPage tabNF;
        private System.Windows.Forms.TabPage tabDocDiversos;
        private System.Windows.Forms.TabPage tabRecibo;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDocumentos;
        private System.Windows.Forms.TextBox txtNomeDoc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label7;
        private _ixvivex.Tauro.Components.MaskDate mskDtCadastro;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.WarningBox wbxInfoProcesso;
        private System.Windows.Forms.RadioButton rbBilhetePassagem;
        private System.Windows.Forms.TabPage tabBilhetePassagem;
        private System.Windows.Forms.Panel pnBilhetePassagem;
        private System.Windows.Forms.Label label29;
        private _ixvivex.Tauro.Components.MaskDate mskEmissaoBilhete;
        private System.Windows.Forms.Label label31;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBilhete;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.MaskedTextBox mskBilhete;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.MaskedTextBox mskBeneficiario;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label91;
        private _ixvivex.Tauro.Components.MaskDate mskSaidaBilhete;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label95;
        private _ixvivex.Tauro.Components.MaskDate mskChegadaBilhete;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox txtDestinoBilhete;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtNomeBeneficiario;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_documento;
        private System.ComponentModel.IContainer components = null;

        public frmCadEntrega()
        {
            // InitializeComponent must run first, because it creates dlFornecedor and every other
            // control this constructor and the Load handler use.
            InitializeComponent();
            
            dlFornecedor.Focus();
        }

        private void invisibleControls_VisibleChange(object sender, EventArgs e)
        {
            // Puts the saved Tag back when the control becomes visible and sets it to null when it
            // is hidden. A name that was never registered reads as null from the Hashtable, so
            // such a control ends up with no Tag either way.
            var invisibleControl = sender as Control;
            invisibleControl.Tag = invisibleControl.Visible ? mapeamentoTagsValidacao[invisibleControl.Name] : null;
        }

        private void inicializarEventoVisibleChangeControles(params Control[] containers)
        {
            foreach (var container in containers)
            {
                // Only direct children of each container are scanned, and Visible is false for a
                // child of a hidden parent, so the set depends on the form's state at call time.
                IEnumerable<Control> hidenControls = (from Control control in container.Controls 
                                                      where !control.Visible 
                                                      select control);
                foreach (var hidenControl in hidenControls)
                {
                    // The handler is attached before the Tag is cleared, so every later show or
                    // hide of the control swaps its Tag through the map.
                    hidenControl.VisibleChanged += new EventHandler(invisibleControls_VisibleChange);
                    // Hashtable.Add throws ArgumentException on a duplicate key, so two hidden
                    // controls with the same Name, or a second call over the same container, would
                    // fail here.
                    mapeamentoTagsValidacao.Add(hidenControl.Name, hidenControl.Tag);
                    if (!hidenControl.Visible)
                    {
                        // The original Tag stays in the map, and the control carries no Tag while
                        // it is hidden.
                        hidenControl.Tag = null;
                    }
                }
            }
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // With automatic column generation off, gridConsulta shows only the columns
                // declared on the form, whatever DtConsulta contains.
                gridConsulta.AutoGenerateColumns = false;                
                // The form opens in the cancel state: fields are cleared and locked, and only
                // Include, Query and auto-insert are enabled.
                Preparar(4);

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // The only visible effect is moving focus to the main tab control.
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            wbxInfoProcesso.Visible = false;
            /*
             Estado 1 - Incluir
             Estado 2 - Alterar
             Estado 3 - Excluir
             Estado 4 - Cancelar
             Estado 5 - Gravar
             Estado 6 - Consultar
             */
            switch (modo)
            {
                #region Incluir
                // Include mode: fields are cleared and unlocked, the attachment grid is reset,
                // both lookups become editable, and the invoice type is preselected. The
                // registration date stays read-only.
                case 1:
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    docGrid.Reset();
                    Funcoes.AtivarCampo(this, true);
                    dlFornecedor.ReadOnlyAll = false;
                    dlEmpenho.ReadOnlyAll = false;
                    AtivaSomenteLeitura(false);
                    // Checking rbNF raises rbDocumento_CheckedChanged, which also brings tabNF
                    // forward in tabDocs.
                    rbNF.Checked = true;
                    mskDtCadastro.ReadOnly = true;
                    break;
                #endregion
                #region Alterar
                // Alter mode keeps the current field values (LimparCampo is not called), so the
                // record loaded before this call remains on screen for editing.
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    mskDtCadastro.ReadOnly = true;
                    break;
                #endregion
                #region Excluir
                // Delete mode clears and locks every field. Of the toolbar, only Include, Query
                // and auto-insert end up enabled.
                case 3:
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                #endregion
                #region Cancelar
                // Cancel mode is also the initial state set in the Load handler.
                case 4:
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                #endregion
                #region Gravar
                // Save mode clears and locks the form before deciding the next state. Estado still
                // holds the mode that was saved, because it is not overwritten until the else
                // branch.
                case 5:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Example: after an insert (Estado 1) with auto-insert checked, the form goes
                    // straight back to Preparar(1) for another entry. After an alter (Estado 2),
                    // Estado becomes 5 and only Include, Query and auto-insert stay enabled.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]}, false);
                    }
                    break;
                #endregion
                #region Consultar
                // Query mode switches to the query tab, empties DtConsulta and unbinds
                // gridConsulta, so no earlier results stay visible. Focus goes to the search box.
                case 6:
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
                    #endregion
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Focus goes to the supplier lookup after Preparar, because Preparar(1) clears and
            // re-enables the fields first.
            Preparar(1);
            dlFornecedor.Focus();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        private void Excluir()
        {
            // Deletion is refused unconditionally. btnExcluir_Click catches this exception and
            // passes it to Funcoes.TratarExcecao.
            throw new Exception("Operação não permitida.");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                Excluir();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the document type selected by the radio buttons. It validates the required
        /// controls of that type's tab only, then checks the value and, for tickets, the CPF. It
        /// shows a message, focuses the offending field and returns false on the first failure.
        /// </summary>
        private bool ValidarCampos()
        {           
            if (rbNF.Checked)
            {
                if (!RequiredControls.IsValid(tabNF))
                    return false;
                // The masked money text is parsed with the current culture. A value of zero, such
                // as 0,00, is rejected because only amounts above zero pass.
                if (double.Parse(mskVlNF.Text) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("O valor do documento deve ser maior que zero!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskVlNF.Focus();
                    return false;
                }
            }
            else if (rbRecibo.Checked)
            {
                if (!RequiredControls.IsValid(tabRecibo))
                    return false;
                if (double.Parse(mskVlRecibo.Text) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("O valor do documento deve ser maior que zero!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskVlRecibo.Focus();
                    return false;
                }
            }
            else if (rbBilhetePassagem.Checked)
            {
                if (!RequiredControls.IsValid(tabBilhetePassagem))
                    return false;
                // The beneficiary CPF must pass Funcoes.ValidaCPF before the value is checked, so
                // an invalid CPF is reported first even if the value is also zero.
                if (!Funcoes.ValidaCPF(mskBeneficiario.Text))
                {
                    System.Windows.Forms.MessageBox.Show("CPF do Beneficiário inválido!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskBeneficiario.Focus();
                    return false;
                }
                if (double.Parse(mskValorBilhete.Text) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("O valor do documento deve ser maior que zero!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorBilhete.Focus();
                    return false;
                }
            }
            else if (rbDocDiv.Checked)
            {
                if (!RequiredControls.IsValid(tabDocDiversos))
                    return false;
                if (double.Parse(mskVlDocDiv.Text) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("O valor do documento deve ser maior que zero!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskVlDocDiv.Focus();
                    return false;
                }
            }
            else
            {
                // Reached only when none of the four document radio buttons is checked; then only
                // the supplier and the commitment selections are required.
                if (String.IsNullOrEmpty(dlFornecedor.SelectedValue.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("Selecione um Fornecedor!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlFornecedor.Focus();
                    return false;
                }
                if (String.IsNullOrEmpty(dlEmpenho.SelectedValue.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("Selecione um Empenho!", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlEmpenho.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when no setor table comes back or the table has a row with
        /// sq_tipoAtendimento = 2. An empty table shows the warning and blocks the save.
        /// </summary>
        private bool ExisteSetor()
        {
            Hashtable UGSetor = new Hashtable();
            UGSetor.Add("nu_cnpj", frmPrincipal.nu_cnpj);
            DataTable Setor = _ixvivex.ContabilisBusinessRules.Setor.obterSetorAtendimento(UGSetor);
            // A null result is not treated as missing: the method falls through and returns true.
            if (Setor != null)
                if (Setor.Select("sq_tipoAtendimento = 2").Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("É necessário cadastrar o setor de atendimento no menu: \nPainel de controle > Setor de Atendimento!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The steps below run in this order: user confirmation, generic required-field check,
            // per-type ValidarCampos, setor check, then save. Any failure stops the chain with
            // nothing written.
            if (System.Windows.Forms.MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The whole form is checked with the four document tabs passed as a separate
                // argument. ValidarCampos then checks only the tab of the chosen document type.
                if (RequiredControls.IsValid(this, new Control[] { tabNF, tabRecibo, tabBilhetePassagem, tabDocDiversos }))
                {
                    if (ValidarCampos())
                    {
                        if (!ExisteSetor())
                            return;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;                            
                            // If Gravar throws, for example from DateTime.Parse on an incomplete
                            // date, the print prompt and Preparar(5) are skipped. The entered data
                            // then stays on screen for correction.
                            Gravar();                           
                            if (System.Windows.Forms.MessageBox.Show("Deseja imprimir o Termo de Entrega ?", "Impressão do Termo de Entrega", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Printing runs after Gravar, so sqProcesso and the docGrid keys
                                // already refer to the entry just saved.
                                btnImprimir_Click(null, null);
                            }
                            // Preparar(5) runs only after a successful save and reads Estado,
                            // which Gravar did not change, to decide whether to start a new
                            // insert.
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            // The wait cursor is reset in finally, so it is restored even when
                            // Gravar or printing throws.
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the next control in tab order, wrapping and including
        /// nested controls. Handled is set first so the Enter key press is not processed further by
        /// the focused control.
        /// </summary>
        private void Generico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds a FilaPagamento from the session values in frmPrincipal, the selected commitment
        /// and supplier, and the fields of the checked document type. It then inserts or updates it
        /// depending on Estado and finally binds docGrid to the saved process.
        /// </summary>
        private void Gravar()
        {
            FilaPagamento fila = new FilaPagamento();
            fila.NuCnpj = frmPrincipal.nu_cnpj;
            fila.DtAno = frmPrincipal.anoReferencia;
            fila.NuCnpjempenho = frmPrincipal.nu_cnpj;
            // The commitment key comes from the lookup's DataKeys when present and otherwise from
            // getCampoByGrid. In both cases it is parsed as an int, and non-numeric text throws
            // FormatException.
            if (dlEmpenho.DataKeys["sq_empenho"] != null)
                fila.SqEmpenho = int.Parse(String.Format("{0}", dlEmpenho.DataKeys["sq_empenho"]));
            else
                fila.SqEmpenho = int.Parse(this.getCampoByGrid("sq_empenho"));

            // tpDocumento is assigned first, but each document-type branch below overwrites
            // TpDocumento with its own code.
            fila.TpDocumento = tpDocumento;
            // The supplier CNPJ/CPF is stored with its mask removed.
            fila.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
            fila.SqGrupoempresa = frmPrincipal.sq_grupoEmpresa;
            fila.NuCpfcadastro = frmPrincipal.nu_cpfUsuario;

            if (rbNF.Checked)
            {
                // Codes per type: invoice "05", receipt "02", travel ticket "04", other document
                // "99".
                fila.TpDocumento = "05";
                fila.VlDocumento = double.Parse(mskVlNF.Text);
                fila.NuDocumento = mskNuNotaNF.Text;
                fila.DtEmissao = DateTime.Parse(mskDtEmissaoNF.Text);
                fila.SgUf = cbbUfNotaFiscal.SelectedItem.ToString();
                fila.NuSerie = mskNuSerie.Text;
                // The validity date is optional: it is parsed only when the field has digits left
                // after its mask is removed, so an empty mask leaves DtValidade unset.
                if (!string.IsNullOrEmpty(mskDtValNF.Text.RemoveMask()))
                    fila.DtValidade = DateTime.Parse(mskDtValNF.Text);
            }
            else if(rbRecibo.Checked)
            {
                fila.TpDocumento = "02";
                fila.VlDocumento = double.Parse(mskVlRecibo.Text);
                fila.NuDocumento = mskNuRecibo.Text;
                fila.DtEmissao = DateTime.Parse(mskDtRecibo.Text);
            }
            else if(rbBilhetePassagem.Checked)
            {
                fila.TpDocumento = "04";
                fila.VlDocumento = double.Parse(mskValorBilhete.Text);
                fila.NuDocumento = mskBilhete.Text;
                fila.DtEmissao = DateTime.Parse(mskEmissaoBilhete.Text);
                // Departure and arrival dates are parsed without an emptiness check, so both must
                // be complete for the save to succeed.
                fila.DtSaida = DateTime.Parse(mskSaidaBilhete.Text);
                fila.DtChegada = DateTime.Parse(mskChegadaBilhete.Text);
                fila.NuCpfbeneficiario = mskBeneficiario.Text.RemoveMask();
                fila.NmBeneficiario = txtNomeBeneficiario.Text;
                fila.NmDestinoviagem = txtDestinoBilhete.Text;
            }
            else if(rbDocDiv.Checked)
            {
                fila.TpDocumento = "99";               
                fila.VlDocumento = double.Parse(mskVlDocDiv.Text);
                fila.NuDocumento = mskNuDocDiv.Text;
                fila.DtEmissao = DateTime.Parse(mskDtDocDiv.Text);
                fila.NmDocumento = txtNomeDoc.Text;                
            }

            // The email body is built before the insert, because InserirProcessoNaFila receives it
            // together with the recipient address and the portal link.
            var bodyEmail = this.gerarBodyEmail();
            if (Estado == 1)
            {
                // In include mode a new queue entry is created.
                fila.InserirProcessoNaFila(txtEmail.Text,bodyEmail, frmPrincipal.ds_LinkPortal);
            }
            else if (Estado == 2)
            {
                // In alter mode the existing process and queue keys are read from the grid, so a
                // record must be loaded there. The email address is copied onto the entry before
                // the full update.
                fila.SqProcesso = int.Parse(this.getCampoByGrid("sq_processo"));
                fila.SqFilapagamento = int.Parse(this.getCampoByGrid("sq_filaPagamento"));                
                fila.DsEmail = txtEmail.Text;
                fila.AtualizarCompleto();
            }
            // SqProcesso is read after the insert or update. In any other mode it keeps whatever
            // value the new FilaPagamento holds.
            sqProcesso = fila.SqProcesso;

            // The attachment grid is keyed by (CNPJ, year, process), which ties the attached files
            // to the entry just saved.
            docGrid.Keys = new object[] { fila.NuCnpj, fila.DtAno, fila.SqProcesso };
        }

        /// <summary>
        /// Renders the delivery-notice HTML from the embedded template
        /// Contabilis.Processo.Templates.body_email.htm, using a one-item list because the template
        /// is a repeater.
        /// </summary>
        private string gerarBodyEmail()
        {
            List<EmailResolucao> emails = new List<EmailResolucao>();
            EmailResolucao email = new EmailResolucao
            {
                Titulo = "Sua documentação foi entregue",
                Data = new _ixvivex.Funcoes.clsUtil()._ixvivexDataExtenso(_ixvivex.Tauro.Funcoes.DataHoraServidor(), true),
                Nome = dlFornecedor.SelectedText,
                UrlLogo = frmPrincipal.ds_LinkPortal + "/logomarca",
                Texto = "[DsTexto]",
                UnidadeGestora = frmPrincipal.nm_unidGestora + "/" + frmPrincipal.sg_uf,
                DisplayButton = "none",
                DisplayFila = "inline-block"

            };
            emails.Add(email);
            var render = new RepeaterHtmlTemplate("Contabilis.Processo.Templates.body_email.htm", RepeaterHtmlTemplate.Ambiente.Desenvolvimento);
            render.SetDataSource<EmailResolucao>(emails);
            return render.ToHtml();
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button that turns off and for the one that turns
        /// on. Only the newly checked one acts, so each change switches tabDocs once.
        /// </summary>
        private void rbDocumento_CheckedChanged(object sender, EventArgs e)
        {
            var rbs = sender as System.Windows.Forms.RadioButton;
            if (rbs != null)
            {
                if (rbs.Checked)
                {
                    if (rbs == rbNF)
                    {
                        tabDocs.SelectedTab = tabNF;
                    }
                    else if (rbs == rbRecibo)
                    {
                        tabDocs.SelectedTab = tabRecibo;
                    }
                    else if (rbs == rbBilhetePassagem)
                    {
                        tabDocs.SelectedTab = tabBilhetePassagem;
                    }
                    else if (rbs == rbDocDiv)
                    {
                        tabDocs.SelectedTab = tabDocDiversos;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the whole form, with no save or confirmation.
            this.Close();
        }
    }
}
