/*
 * Drives a product registration screen for the stock room in a Windows Forms form, where one
 * product row and one stock-room row are saved together. Each toolbar click goes through Preparar,
 * which sets Estado, locks or unlocks the page tabs through the consulta flag, toggles toolbar
 * buttons and clears fields. Users pick a product either through the dlProduto lookup, which fires
 * dlProduto_AfterLoadedValueMember, or from the search grid through btnRetornar_Click, which reads
 * the row via setCampoByGrid. Gravar and Excluir then build Produto and ProdutoAlmoxarifado
 * objects from the fields. Estado and flProdutoAlmoxarifado, set while loading, choose the insert
 * or update path at save time.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadProdutoAlmoxarifado : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes, kept as int in Estado; Preparar switches on them and FormClosing and
        /// Gravar branch on them.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        private _ixvivex.ContabilisBusinessRules.Produto produto;
        public _ixvivex.ContabilisBusinessRules.Produto Produto
        {
            get { return produto; }
            set { produto = value; }
        }
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the visible
        /// tab, so users cannot switch pages by clicking tab headers.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Current Modo as an int. The lookup events also change it: a loaded product makes it
        /// ALTERAR and a cleared product makes it INCLUIR, independent of the toolbar.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true the form is a modal "create and return" dialog: it opens in INCLUIR, closes
        /// with OK after a save and with Cancel on cancel.
        /// </summary>
        private bool novoCadRetorno = false;
        /// <summary>
        /// Search result shared by btnBuscar_Click (fills it), setCampoByGrid (reads the current
        /// row) and btnRetornar_Click (an empty table means nothing to return).
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Uses the superior CNPJ when one is set and the form's own otherwise; product-level
        /// checks and saves use this value, while stock-room rows use frmPrincipal.nu_cnpj
        /// directly.
        /// </summary>
        private string cnpjReferencia = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) ? frmPrincipal.nu_cnpj : frmPrincipal.nu_cnpjSuperior;
        private string anoReferencia = frmPrincipal.anoReferencia;
        /// <summary>
        /// "0" means the loaded product has no stock-room record yet; Gravar in ALTERAR mode reads
        /// it to choose between inserting a new stock-room row and updating the existing one.
        /// </summary>
        string flProdutoAlmoxarifado = "0";
        /// <summary>
        /// Preparar clears the unit lookups only when this table holds rows.
        /// </summary>
        DataTable dtUnidadesMedida = null;

        /// <summary>
        /// A plain `new frmCadProdutoAlmoxarifado()` binds to this parameterless overload rather
        /// than the optional-parameter one, so novoCadRetorno stays false.
        /// </summary>
        public frmCadProdutoAlmoxarifado()
        {
            InitializeComponent();
            // The grid columns are defined in the designer with DataPropertyName; turning off
            // auto-generation stops the bound DataTable from adding one column per result field.
            gridConsulta.AutoGenerateColumns = false;
        }

        public frmCadProdutoAlmoxarifado(bool novoCadRetorno = false)
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            this.novoCadRetorno = novoCadRetorno;

            // In return mode the form starts in INCLUIR here; frmCadastro_Load then skips its
            // CANCELAR call so this state survives.
            if (novoCadRetorno)
            {
                Preparar((int)Modo.INCLUIR);
            }
        }

        /// <summary>
        /// Locks or unlocks the product-identity fields (lookup, group, name, description). ALTERAR
        /// locks them so an existing product's identity is not edited by default.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlProduto.ReadOnlyAll = sim;
            mskGrupo.ReadOnly = sim;
            btnListGrupo.Enabled = !sim;
            txtNome.ReadOnly = sim;
            txtDescricao.ReadOnly = sim;
            // Moves focus off the fields just made read-only.
            paginas.Focus();
        }

        #region Eventos TextChange

        /// <summary>
        /// Adds a mskGrupo_TextChanged subscription. Paired with RemoverEvento, so the net count
        /// stays equal to the designer's single subscription when programmatic text writes must not
        /// trigger the group query.
        /// </summary>
        private void AdicionarEvento()
        {
            mskGrupo.TextChanged += new EventHandler(mskGrupo_TextChanged);
        }

        private void RemoverEvento()
        {
            mskGrupo.TextChanged -= new EventHandler(mskGrupo_TextChanged);
        }

        #endregion Eventos TextChange

        /// <summary>
        /// Central state switch. Every toolbar action and the load/return paths call it to set
        /// Estado, the tab lock flag, the status text and which toolbar items and fields are
        /// enabled.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnMigrarProduto"] }, false);
                    // INCLUIR starts from empty fields, so a product picked earlier does not leak
                    // into a new record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlProduto.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // ALTERAR does not clear the fields: btnRetornar_Click calls this first and
                    // then fills the controls from the grid row.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnMigrarProduto"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    // In return mode, cancelling ends the dialog with Cancel. The statements below
                    // still run on the closing form.
                    if (novoCadRetorno)
                    {
                        Close();
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnMigrarProduto"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With the auto-insert toggle checked, a successful insert goes straight into
                    // a fresh INCLUIR. Estado stays INCLUIR, so the user can type the next product
                    // without clicking Incluir.
                    if(Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // Without auto-insert the form rests in GRAVAR, where closing needs no
                        // confirmation.
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"], toolStrip.Items["btnMigrarProduto"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears previous search rows so btnRetornar_Click sees an empty table until a
                    // new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    break;
            }

            // Runs after every mode change. It resets both unit lookups and locks the
            // correspondence quantity until a unit is chosen again.
            if (dtUnidadesMedida != null && dtUnidadesMedida.Rows.Count > 0)
            {
                dlUnidade.Clear();
                dlUnidadeSaida.Clear();
                nudQtUnidadeCorresp.Enabled = false;
            }
        }

        /// <summary>
        /// Forces the selected page back to the one implied by consulta. Setting SelectedTab to a
        /// page already selected does not re-raise the event, so this does not loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Return-mode forms were already put in INCLUIR by the constructor; other forms open
            // in the neutral CANCELAR state.
            if (!novoCadRetorno)
            {
                Preparar((int)Modo.CANCELAR);
            }
        }

        #region ToolStripMenu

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
        }

        /// <summary>
        /// Deletes only after a Yes confirmation. Preparar(EXCLUIR) runs only if Excluir did not
        /// throw, so the fields are cleared only on success.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        #endregion ToolStripMenu

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Extra check beyond required fields. It applies only when a brand-new product is being
        /// created: INCLUIR with no existing product picked in dlProduto.
        /// </summary>
        private bool ValidaCampos()
        {
            if(Estado == (int)Modo.INCLUIR && string.IsNullOrEmpty(dlProduto.SelectedValue))
            {
                Produto novoProduto = new Produto();
                novoProduto.NuCnpj = cnpjReferencia;
                novoProduto.NmProduto = txtNome.Text;

                // Name uniqueness is checked against cnpjReferencia. If the name is already used,
                // the save is aborted before any write.
                if (novoProduto.JaExisteoNome())
                {
                    MessageBox.Show("Já existe um Produto ou Serviço cadastrado com este nome!", "Produto existente!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A save passes three gates in order: user confirmation, RequiredControls on the form, and
        /// ValidaCampos. Failing any gate leaves the fields as typed.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // In return mode the dialog closes with OK so the caller can continue;
                            // otherwise the form goes to GRAVAR, which clears the fields or
                            // restarts INCLUIR when auto-insert is on.
                            if (novoCadRetorno)
                            {
                                Close();
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                Preparar((int)Modo.GRAVAR);
                            }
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

        /// <summary>
        /// The close is cancelled by default and re-allowed case by case. The designer sets Tag to
        /// "Close", so the mode prompts below run only when Tag is null.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                // Leaving during an insert or edit asks for confirmation; a No keeps the form
                // open.
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR ||
                    Estado == (int)Modo.CONSULTAR ||
                    Estado == (int)Modo.CANCELAR)
                    e.Cancel = false;
                if (Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag != null && Tag.ToString() == "Close")
                e.Cancel = false;
        }

        #region Gravacao / Delete

        /// <summary>
        /// Builds a Produto (global product data) and a ProdutoAlmoxarifado (stock-room data), then
        /// picks the write path from Estado, the dlProduto selection and flProdutoAlmoxarifado.
        /// </summary>
        private void Gravar()
        {
            Produto produto = new Produto();
            ProdutoAlmoxarifado produtoAlmoxarifado = new ProdutoAlmoxarifado();

            produto.NuCnpj = cnpjReferencia;
            produto.DtAno = frmPrincipal.anoCompetencia;
            produto.NmProduto = txtNome.Text;
            // int.Parse throws on an empty value; the Required flag on dlUnidade is checked by
            // RequiredControls before Gravar runs.
            produto.SqUnidade = int.Parse(dlUnidade.SelectedValue);
            produto.CdGrupo = mskGrupo.Text;
            produto.DsProduto = txtDescricao.Text;

            produtoAlmoxarifado.NuCnpj = frmPrincipal.nu_cnpj;
            produtoAlmoxarifado.NuCodbarras = mskCodBarras.Text;
            produtoAlmoxarifado.NuPrateleira = txtPrateleira.Text;
            // Empty numeric text maps to 0 instead of letting the parse throw.
            produtoAlmoxarifado.QtMinima = nudQtMinima.Text != "" ? int.Parse(nudQtMinima.Text) : 0;
            produtoAlmoxarifado.FlPerecivel = chkPerecivel.Checked;
            // double.Parse uses the current culture, the same one the control uses to format its
            // two decimals, so e.g. a displayed "1,50" under a comma-decimal culture reads back as
            // 1.5.
            produtoAlmoxarifado.QtPesobruto = nudPesoBruto.Text != "" ? double.Parse(nudPesoBruto.Text) : 0;
            produtoAlmoxarifado.QtPesoliquido = nudPesoLiquido.Text != "" ? double.Parse(nudPesoLiquido.Text) : 0;
            produtoAlmoxarifado.FlEnviaralerta = chkEnviar.Checked;
            produtoAlmoxarifado.NuDiasantesvencimento = int.Parse(nudDiasAntesVencer.Value.ToString());
            // The output unit is stored as the stock-room row's unit, separate from the product's
            // base unit in produto.SqUnidade.
            produtoAlmoxarifado.SqUnidade = int.Parse(dlUnidadeSaida.SelectedValue);
            // Parses the displayed text; the control has no decimal places and a minimum of 1, so
            // the text is a whole number such as "12".
            produtoAlmoxarifado.QtUnidadesaida = int.Parse(nudQtUnidadeCorresp.Text);            
            produtoAlmoxarifado.TpFinanciamento = dlFinanciamento.SelectedValue;
            produtoAlmoxarifado.CdCatmat = txtCatmat.Text;

            if (Estado == (int)Modo.INCLUIR)
            {
                // INCLUIR with an existing product picked only attaches a stock-room record. If a
                // link already exists, nothing is written and no error is raised.
                if (!string.IsNullOrEmpty(dlProduto.SelectedValue))
                {
                    produto.SqProduto = int.Parse(dlProduto.SelectedValue);
                    if (!produto.JaExisteVinculoProdutoAlmoxarifado())
                    {
                        produtoAlmoxarifado.SqProduto = int.Parse(dlProduto.SelectedValue);
                        produtoAlmoxarifado.Inserir();
                    }
                }
                else
                {
                    // INCLUIR with no product picked creates the product and its stock-room record
                    // together through InserirCompleto.
                    produtoAlmoxarifado.Produto = produto;
                    produtoAlmoxarifado.InserirCompleto();                    
                }
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                //se o produto selecionado não é produto de almoxarifado                
                if (flProdutoAlmoxarifado == "0")
                {
                    // The product exists but has no stock-room row yet. Its global data is
                    // rewritten only when JaExisteVinculo is false; the stock-room row is then
                    // inserted either way.
                    produto.SqProduto = int.Parse(dlProduto.SelectedValue);
                    if (!produto.JaExisteVinculo())
                    {
                        produto.AtualizarCompleto();
                    }
                    produtoAlmoxarifado.SqProduto = produto.SqProduto;
                    produtoAlmoxarifado.Inserir();
                }
                else//se o produto selecionado é produto de almoxarifado
                {
                    // The product already has a stock-room row. AtualizarCompleto also rewrites
                    // the global product, while Atualizar touches only the stock-room data when a
                    // link exists.
                    produto.SqProduto = int.Parse(dlProduto.SelectedValue);
                    produtoAlmoxarifado.SqProduto = produto.SqProduto;
                    produtoAlmoxarifado.Produto = produto;

                    if (!produto.JaExisteVinculo())
                    {
                        produtoAlmoxarifado.AtualizarCompleto();
                    }
                    else
                    {
                        produtoAlmoxarifado.Atualizar();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes through ExcluirCompleto using the product picked in dlProduto. int.Parse throws
        /// when no product is selected, and btnExcluir_Click reports that through TratarExcecao.
        /// </summary>
        private void Excluir()
        {
            Produto produto = new Produto();

            produto.NuCnpj = cnpjReferencia;
            produto.DtAno = frmPrincipal.anoCompetencia;
            produto.SqProduto = int.Parse(dlProduto.SelectedValue);

            ProdutoAlmoxarifado produtoAlmoxarifado = new ProdutoAlmoxarifado();
            produtoAlmoxarifado.NuCnpj = frmPrincipal.nu_cnpj;
            produtoAlmoxarifado.Produto = produto;
            produtoAlmoxarifado.ExcluirCompleto();
        }

        #endregion Gravacao / Delete

        /// <summary>
        /// Runs the search with the text in txtBuscar plus fixed filters: the form's own CNPJ, the
        /// reference year, the group filter "30;32" and the stock-room and stock flags. It replaces
        /// DtConsulta and rebinds the grid.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["cd_grupo"] = "30;32";
                parametros["fl_produtoalmoxarifado"] = 1;
                parametros["fl_estoque"] = 1;

                DtConsulta = Produto.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                // For example, 3 result rows give "3 Registro(s)".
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
        /// Makes Enter act like Tab: the key is consumed and focus moves forward by tab order into
        /// nested controls, wrapping at the end.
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
        /// Locks every global product field, units included, when the product already has a
        /// finalized requisition. Otherwise it unlocks only the identity fields and leaves the unit
        /// lookups in the state the caller set.
        /// </summary>
        private void HabilitarDesabilitarDadosGlobaisProduto(Produto produto)
        {
            if (produto.JaExisteRequisicaoBaixada())
            {
                dlProduto.ReadOnlyAll = true;
                mskGrupo.ReadOnly = true;
                btnListGrupo.Enabled = false;
                txtNome.ReadOnly = true;
                txtDescricao.ReadOnly = true;
                dlUnidade.ReadOnlyAll = true;
                dlUnidadeSaida.ReadOnlyAll = true;
                nudQtUnidadeCorresp.ReadOnly = true;
            }
            else
            {
                dlProduto.ReadOnlyAll = false;
                mskGrupo.ReadOnly = false;
                btnListGrupo.Enabled = true;
                txtNome.ReadOnly = false;
                txtDescricao.ReadOnly = false;
            }
        }

        /// <summary>
        /// Lookup-driven variant: the caller passes the flag already read from the lookup's data
        /// keys, and all eight controls are set together in both directions.
        /// </summary>
        private void HabilitarDesabilitarDadosGlobaisProduto(bool habilitar)
        {
            dlProduto.ReadOnlyAll = !habilitar;
            mskGrupo.ReadOnly = !habilitar;
            btnListGrupo.Enabled = habilitar;
            txtNome.ReadOnly = !habilitar;
            txtDescricao.ReadOnly = !habilitar;
            dlUnidade.ReadOnlyAll = !habilitar;
            dlUnidadeSaida.ReadOnlyAll = !habilitar;
            nudQtUnidadeCorresp.ReadOnly = !habilitar;
        }

        /// <summary>
        /// Loads the selected grid row into the edit page. With no results, it just returns to the
        /// neutral state.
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
                    // Preparar runs first because it enables fields and switches tabs without
                    // clearing them in ALTERAR. The event is removed afterwards so that writing
                    // mskGrupo.Text does not query the group; lblGrupo is filled from the row
                    // instead.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    dlProduto.SelectedValue = setCampoByGrid("sq_Produto");
                    txtNome.Text = setCampoByGrid("nm_Produto");
                    

                    dlUnidade.SelectedValue = setCampoByGrid("sq_unidade");
                    dlUnidade.SelectedText = setCampoByGrid("nm_unidade");
                    // Stores the divisible flag on dlUnidade so the two lines below can lock the
                    // output unit and the correspondence quantity when the base unit is not
                    // divisible.
                    dlUnidade.DataKeys["fl_divisivel"] = setCampoByGrid("fl_divisivel");                    
                    dlUnidade.ReadOnlyAll = false;

                    dlUnidadeSaida.SelectedValue = setCampoByGrid("sq_unidadeSaida");
                    dlUnidadeSaida.SelectedText = setCampoByGrid("nm_unidadeSaida");
                    dlUnidadeSaida.ReadOnlyAll = !bool.Parse(dlUnidade.DataKeys["fl_divisivel"].ToString());
                    nudQtUnidadeCorresp.ReadOnly = !bool.Parse(dlUnidade.DataKeys["fl_divisivel"].ToString());
                    // The stored quantity may carry decimals; e.g. "12.000" parses to 12.0 and is
                    // truncated to 12.
                    nudQtUnidadeCorresp.Value = (int)double.Parse(setCampoByGrid("qt_unidadeSaida"));

                    mskGrupo.Text = setCampoByGrid("cd_grupo");
                    
                    mskCodBarras.Text = setCampoByGrid("nu_codBarras");
                    txtPrateleira.Text = setCampoByGrid("nu_prateleira");
                    txtDescricao.Text = setCampoByGrid("ds_produto");

                    // Looks up the financing name in the lookup's offline JSON source, because the
                    // grid row carries only the code. Select must find a matching row, or indexing
                    // [0] throws and the catch resets to CANCELAR.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_financiamento")))
                    {
                        dlFinanciamento.SelectedValue = setCampoByGrid("tp_financiamento");
                        dlFinanciamento.SelectedText = ((DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(dlFinanciamento.DataListConfig.DataSourceJSON, typeof(DataTable))).Select("tp_financiamento = '" + dlFinanciamento.SelectedValue + "'")[0]["nm_financiamento"].ToString();
                    }

                    txtCatmat.Text = setCampoByGrid("cd_catmat");

                    // Empty flags and counts from the row fall back to unchecked or 0 instead of
                    // failing the parse.
                    if(!string.IsNullOrEmpty(setCampoByGrid("fl_perecivel")))
                    {
                        chkPerecivel.Checked = bool.Parse(setCampoByGrid("fl_perecivel"));
                    }
                    else
                    {
                        chkPerecivel.Checked = false;
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_enviarAlerta")))
                    {
                        chkEnviar.Checked = bool.Parse(setCampoByGrid("fl_enviarAlerta"));
                    }
                    else
                    {
                        chkEnviar.Checked = false;
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("qt_minima")))
                    {
                        nudQtMinima.Value = int.Parse(setCampoByGrid("qt_minima"));
                    }
                    else
                    {
                        nudQtMinima.Value = 0;
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_diasAntesVencimento")))
                    {
                        nudDiasAntesVencer.Value = int.Parse(setCampoByGrid("nu_diasAntesVencimento"));
                    }
                    else
                    {
                        nudDiasAntesVencer.Value = 0;
                    }

                    nudPesoBruto.Text = setCampoByGrid("qt_pesoBruto");
                    nudPesoLiquido.Text = setCampoByGrid("qt_pesoLiquido");
                    lblGrupo.Text = setCampoByGrid("nm_grupo");
                    mskEstoque.Text = setCampoByGrid("qt_estoque");
                    // Kept for Gravar to choose the insert or update path for the stock-room row.
                    flProdutoAlmoxarifado = setCampoByGrid("fl_produtoAlmoxarifado");

                    btnMigrarProduto.Enabled = false;

                    Produto produto = new Produto();
                    produto.NuCnpj = cnpjReferencia;
                    produto.DtAno = frmPrincipal.anoReferencia;
                    produto.SqProduto = int.Parse(dlProduto.SelectedValue);
                    // Asks the business layer whether requisitions are finalized, then locks or
                    // unlocks the global fields accordingly.
                    HabilitarDesabilitarDadosGlobaisProduto(produto);
                }
                catch (Exception er)
                {
                    // Any failed parse or lookup leaves the form in CANCELAR, so a half-filled
                    // record cannot be saved.
                    Funcoes.TratarExcecao(er);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs even on failure, so the group TextChanged subscription is always
                    // restored.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads one column of the current grid row as trimmed text. Indexing DefaultView keeps
        /// grid sorting in step with the row read. It needs a current cell, and DBNull becomes "".
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Only works while inserting or editing. It opens the group picker restricted to the "30"
        /// prefix and writes the chosen code and name with the TextChanged query suppressed.
        /// </summary>
        private void btnListGrupo_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListGrupo f = new frmListGrupo();
                    f.Multiplo = false;
                    f.NuInicioGrupo = "30";
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        mskGrupo.Text = f.SqItem.ToString();
                        lblGrupo.Text = f.NmDescricao;
                        Funcoes.MensagemInexistente(lblGrupo, Funcoes.tipoExistente.Existente);
                    }
                    f.Dispose();
                    mskGrupo.Focus();
                    AdicionarEvento();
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
        /// Pads a non-empty code with leading zeros to the mask length of 4 characters.
        /// </summary>
        private void mskGrupo_Leave(object sender, EventArgs e)
        {
            if (mskGrupo.Text.Trim().Length != 0)
                mskGrupo.Text = Funcoes.preencherZerosAEsquerda(mskGrupo.Text.Trim(), mskGrupo.Mask.Length);
        }

        /// <summary>
        /// Queries the group only once the trimmed code fills all 4 mask positions, e.g. "0123". A
        /// partial entry such as "12" just clears the label.
        /// </summary>
        private void mskGrupo_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskGrupo.Text.Trim()) && mskGrupo.Text.Trim().Length == mskGrupo.Mask.Length)
            {
                try
                {
                    Hashtable parametros = new Hashtable();
                    parametros["cd_Grupo"] = mskGrupo.Text.Trim();
                    parametros["nu_inicioGrupo"] = "30";
                    DataTable DtResultado = Grupo.ConsultarCompleto(null, parametros);
                    // An unknown code keeps the old label text and is flagged as non-existent
                    // through MensagemInexistente.
                    if (DtResultado.Rows.Count != 0)
                    {
                        lblGrupo.Text = DtResultado.Rows[0]["nm_Grupo"].ToString();
                        Funcoes.MensagemInexistente(lblGrupo, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblGrupo, Funcoes.tipoExistente.NaoExistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblGrupo.Text = "";
            }
        }       

        /// <summary>
        /// Collects the bound rows whose first cell parses as true and passes them, with
        /// cnpjReferencia and the reference year, to frmCadGrupoProduto. Afterwards it resets that
        /// cell to false on every row.
        /// </summary>
        private void btnMigrarGrupo_Click(object sender, EventArgs e)
        {
            if (gridConsulta != null && gridConsulta.DataSource != null)
            {
                List<DataRow> selectedItens = new List<DataRow>();
                for (int i = 0; i < gridConsulta.Rows.Count; i++)
                {
                    if (gridConsulta.Rows[i].Cells[0].Value != null && bool.Parse(gridConsulta.Rows[i].Cells[0].Value.ToString()))
                    {
                        selectedItens.Add(((DataRowView)gridConsulta.Rows[i].DataBoundItem).Row);
                    }
                }

                if (selectedItens.Count > 0)
                {
                    Form frm = new frmCadGrupoProduto(selectedItens, cnpjReferencia, anoReferencia);
                    frm.ShowDialog(this);
                    // Clearing the current cell first ends any edit in progress so the resets
                    // below are not overwritten.
                    gridConsulta.CurrentCell = null;
                    for (int i = 0; i < gridConsulta.Rows.Count; i++)
                    {
                        gridConsulta.Rows[i].Cells[0].Value = false;
                    }
                }
                else
                    MessageBox.Show("Selecione pelo menos um registro!", "Migrar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fires after dlProduto resolves a code. A returned row means an existing product
        /// (ALTERAR), and no row means a new one (INCLUIR). It then copies the product's data keys
        /// into the unit, financing, flag and stock fields.
        /// </summary>
        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlProduto.ReturnTable.Rows.Count > 0)
            {
                Estado = (int)Modo.ALTERAR;                
            }
            else
            {
                Estado = (int)Modo.INCLUIR;
            }

            dlUnidade.SelectedValue = dlProduto.DataKeys["sq_unidade"].ToString();
            dlUnidade.SelectedText = dlProduto.DataKeys["nm_unidade"].ToString();
            dlUnidade.DataKeys["fl_divisivel"] = dlProduto.DataKeys["fl_divisivel"].ToString();

            // When the product has no output unit stored, the base unit is shown as the output
            // unit, and the quantity below defaults to 1.
            dlUnidadeSaida.SelectedValue = string.IsNullOrEmpty(dlProduto.DataKeys["sq_unidadeSaida"].ToString()) ? dlProduto.DataKeys["sq_unidade"].ToString() : dlProduto.DataKeys["sq_unidadeSaida"].ToString();
            dlUnidadeSaida.SelectedText = string.IsNullOrEmpty(dlProduto.DataKeys["nm_unidadeSaida"].ToString()) ? dlProduto.DataKeys["nm_unidade"].ToString() : dlProduto.DataKeys["nm_unidadeSaida"].ToString();

            // A non-divisible base unit locks the output-unit lookup; bool.Parse accepts only
            // "True" or "False" text, case-insensitively.
            dlUnidadeSaida.ReadOnlyAll = !bool.Parse(dlUnidade.DataKeys["fl_divisivel"].ToString());
            nudQtUnidadeCorresp.Value = string.IsNullOrEmpty(dlProduto.DataKeys["qt_unidadeSaida"].ToString()) ? 1 : (int)double.Parse(dlProduto.DataKeys["qt_unidadeSaida"].ToString());
            // Both checkboxes are reset first and then set only when the key holds true, so empty
            // or false keys leave them unchecked.
            chkPerecivel.Checked = false;
            chkEnviar.Checked = false;
            flProdutoAlmoxarifado = dlProduto.DataKeys["fl_produtoAlmoxarifado"].ToString();
            txtCatmat.Text = dlProduto.DataKeys["cd_catmat"].ToString();
            // Cleared before the optional fill so a previous product's financing code does not
            // remain.
            dlFinanciamento.Clear();
            if (!string.IsNullOrEmpty(dlProduto.DataKeys["tp_financiamento"].ToString()))
            {
                dlFinanciamento.SelectedValue = dlProduto.DataKeys["tp_financiamento"].ToString();
                dlFinanciamento.SelectedText = ((DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(dlFinanciamento.DataListConfig.DataSourceJSON, typeof(DataTable))).Select("tp_financiamento = '" + dlFinanciamento.SelectedValue + "'")[0]["nm_financiamento"].ToString();
            }

            if (!string.IsNullOrEmpty(dlProduto.DataKeys["fl_perecivel"].ToString()))
            {
                if (bool.Parse(dlProduto.DataKeys["fl_perecivel"].ToString()))
                {
                    chkPerecivel.Checked = true;
                }
            }

            if (!string.IsNullOrEmpty(dlProduto.DataKeys["fl_enviarAlerta"].ToString()))
            {
                if (bool.Parse(dlProduto.DataKeys["fl_enviarAlerta"].ToString()))
                {
                    chkEnviar.Checked = true;
                }
            }

            if (!string.IsNullOrEmpty(dlProduto.DataKeys["qt_estoque"].ToString()))
            {
                mskEstoque.Text = dlProduto.DataKeys["qt_estoque"].ToString();
            }

            // Unlike the grid path, this reads the finalized-requisition flag from the lookup
            // result instead of querying the business layer.
            bool possuiRequisicaoBaixada = bool.Parse(dlProduto.DataKeys["fl_possuiRequisicaoBaixada"].ToString());

            HabilitarDesabilitarDadosGlobaisProduto(!possuiRequisicaoBaixada);
        }

        /// <summary>
        /// Clearing the product code makes the next save create a new product.
        /// </summary>
        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            Estado = (int)Modo.INCLUIR;
        }

        /// <summary>
        /// Keeps the four group boxes equal and filling the tab row on every repaint; e.g. a form
        /// width of 662 gives 662 / 4 = 165, minus 12 = 153 pixels each.
        /// </summary>
        private void frmCadProdutoAlmoxarifado_Paint(object sender, PaintEventArgs e)
        {
            GroupBox p1 = gbAlertas, p2 = gbPeso;
            p1.Width = p2.Width = 
            gbIdentificacao.Width = gbUnidSaida.Width =
               (this.Width / 4 - 12);            
        }

        /// <summary>
        /// Picking a base unit also makes it the default output unit. When the unit is not
        /// divisible, the output unit and the correspondence quantity are locked.
        /// </summary>
        private void dlUnidade_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlUnidadeSaida.SelectedValue = dlUnidade.SelectedValue;
            dlUnidadeSaida.SelectedText = dlUnidade.SelectedText;
            dlUnidadeSaida.DataKeys["sq_unidade"] = dlUnidade.DataKeys["sq_unidade"];
            dlUnidadeSaida.ReadOnlyAll = !bool.Parse(dlUnidade.DataKeys["fl_divisivel"].ToString());
            nudQtUnidadeCorresp.ReadOnly = !bool.Parse(dlUnidade.DataKeys["fl_divisivel"].ToString());
        }

        /// <summary>
        /// Without a base unit, the output side returns to an editable, empty state with quantity
        /// 1.
        /// </summary>
        private void dlUnidade_AfterCleanValueMember(object sender, EventArgs e)
        {
            dlUnidadeSaida.Clear();
            dlUnidadeSaida.ReadOnlyAll = false;
            nudQtUnidadeCorresp.ReadOnly = false;
            nudQtUnidadeCorresp.Value = 1;
        }

        /// <summary>
        /// Typed codes that the lookup could not resolve (ValueIsNotNull false) are cleared, as is
        /// an empty selection, so only a known financing code stays in the field.
        /// </summary>
        private void dlFinanciamento_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dlFinanciamento.SelectedValue))
            {
                if (!dlFinanciamento.ValueIsNotNull)
                {
                    Funcoes.LimparCampo(new Control[] { dlFinanciamento });
                }
            }
            else
            {
                Funcoes.LimparCampo(new Control[] { dlFinanciamento });
            }
        }
    }
}
