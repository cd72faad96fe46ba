/*
 * Windows Forms screen for entering stock damage records. It has a header (date, loss type,
 * reason, storehouse) and a grid of product, lot and quantity items held in DtItens. Preparar runs
 * a mode machine kept in Estado: it switches tabs, enables toolbar buttons, clears fields and
 * always empties DtItens, and every toolbar action ends by calling it. Items come from the
 * dlProduto/dlLote pickers and are checked against qtEstoque. A row being edited is marked by
 * painting its cells with the color (255, 255, 192), which getIndiceItemEdicao later searches for.
 * btnRetornar_Click loads a record found on the Consulta tab back into the form. Gravar and
 * Excluir hand the header plus DtItens to the Avaria business object, and printing runs on
 * bgwImprimir.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Report;
using Validations = _ixvivex.Tauro.Validations;
using System.Drawing;

namespace Contabilis
{
    public partial class frmCadAvaria : Office2007Form
    {
        /// <summary>
        /// Current mode as an int cast from Modo; Preparar sets it, and Gravar, FormClosing and the
        /// item buttons branch on it.
        /// </summary>
        private int Estado;
        private enum Modo
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        };

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Upper limit for the quantity typed in mskQtdAvaria. dlLote_AfterLoadedValueMember sets
        /// it from the chosen lot's stock, and EditarGridViewItem sets it to stock plus the
        /// quantity already on the edited row.
        /// </summary>
        public decimal qtEstoque = 0;
        /// <summary>
        /// Results of the last search. getCampoByGrid reads it through its DefaultView, so it must
        /// stay the table bound to gridConsulta.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Backing table for gvItem with columns cd_grupo, sq_produto, nm_produto, qt_avaria and
        /// nu_lote. btnRetornar_Click replaces it with the table loaded from the business rules.
        /// </summary>
        DataTable DtItens = new DataTable();
        private MostraEspera espera;
        /// <summary>
        /// Storehouse id of the record loaded from the search grid; null when that record has none.
        /// </summary>
        int? sqAlmoxarifado = null;

        public frmCadAvaria()
        {
            // Turning off AutoGenerateColumns keeps both grids limited to the designer columns,
            // which bind by DataPropertyName.
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
            // The schema must exist before the first item row is created with DtItens.NewRow.
            AddColunas_DtItens();
        }

        /// <summary>
        /// Re-attaches the quantity box validators; callers pair it with RemoverEvento around code
        /// that writes mskQtdAvaria, so those writes do not raise the warnings.
        /// </summary>
        private void AdicionarEvento()
        {
            mskQtdAvaria.Leave += new EventHandler(mskQtdAvaria_Leave);
            mskQtdAvaria.TextChanged += new EventHandler(mskQtdAvaria_TextChanged);
        }

        private void RemoverEvento()
        {
            mskQtdAvaria.Leave -= new EventHandler(mskQtdAvaria_Leave);
            mskQtdAvaria.TextChanged -= new EventHandler(mskQtdAvaria_TextChanged);
        }

        /// <summary>
        /// Ignores its argument and only moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Single entry point for mode changes. Each case picks the tab, sets the status text,
        /// enables or disables toolbar buttons through Funcoes.AtivarCampo, and clears or enables
        /// the form fields.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    // Estado is set before the field helpers run, so later handlers see the new
                    // mode.
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // A cleared form has no items, so this unlocks the storehouse picker.
                    habSelecionarAlmoxarifado();
                    AtivaSomenteLeitura(false);
                    mskData.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    habSelecionarAlmoxarifado();
                    AtivaSomenteLeitura(true);
                    mskData.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With btnAutoInsert checked, a successful insert goes straight into a new
                    // INCLUIR. Estado then stays INCLUIR instead of becoming GRAVAR.
                    if ((Estado == (int)Modo.INCLUIR) && (btnAutoInsert.Checked))
                    { 
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Drops earlier results so btnRetornar_Click sees zero rows until a new search
                    // runs.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
            
            // Runs for every mode, so item rows never carry over from one record or mode to the
            // next.
            if (DtItens != null) DtItens.Rows.Clear();
        }

        /// <summary>
        /// Re-selecting the tab here overrides user clicks on the tab headers; only Preparar,
        /// through the consulta flag, decides which page is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {                        
            // Opens in CANCELAR: fields blank and disabled, with only Incluir, Consultar and Auto
            // Inserção enabled.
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
            // The validators are detached while Preparar clears the quantity box, so the clearing
            // does not trigger the missing-field warnings in mskQtdAvaria_TextChanged.
            RemoverEvento();
            Preparar((int)Modo.CANCELAR);
            AdicionarEvento();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The record must already be loaded, because Excluir parses mskCodigo, mskData
                    // and dlAlmoxarifado. Preparar runs only if Excluir returns without throwing.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #region Itens
        /// <summary>
        /// When a row is highlighted for editing, only its quantity is rewritten. Otherwise each
        /// passed row whose sq_produto is not yet in the grid is appended with quantity 1.00.
        /// </summary>
        private void AdicionarItens(DataTable dtItensSelecionados)
        {
            if (dtItensSelecionados == null) AddColunas_DtItens();

            // -1 means no row is highlighted for editing.
            int indice = getIndiceItemEdicao();

            if (indice >= 0)
            {                
                // DefaultView[indice] is used because the grid shows DtItens through its default
                // view, so grid row i and view row i are the same item.
                DtItens.DefaultView[indice].Row["qt_produto"] = Double.Parse(mskQtdAvaria.Text);
                DtItens.AcceptChanges();
                dlProduto.ReadOnlyValue = false;
            }
            else
            {

                for (int i = 0; i < dtItensSelecionados.Rows.Count; i++)
                {
                    if (NaoExisteItemDuplicado(dtItensSelecionados.Rows[i]["sq_produto"].ToString()))
                    {
                        DataRow row = DtItens.NewRow();                        
                        row["cd_grupo"] = dtItensSelecionados.Rows[i]["cd_grupo"].ToString();
                        row["sq_produto"] = dtItensSelecionados.Rows[i]["sq_produto"].ToString();
                        row["nm_produto"] = dtItensSelecionados.Rows[i]["nm_produto"].ToString();
                        row["qt_avaria"] = 1.00;
                        DtItens.Rows.Add(row);
                    }
                }                
            }
            if (Estado == (int)Modo.INCLUIR)
            {
                habSelecionarAlmoxarifado();
            }
            gvItem.DataSource = DtItens;
            dlProduto.ReadOnlyValue = false;
        }

        /// <summary>
        /// Columns are untyped (string), so quantities and lots are stored as text and parsed where
        /// they are used.
        /// </summary>
        private void AddColunas_DtItens()
        {
            DtItens.Columns.Add("cd_grupo");
            DtItens.Columns.Add("sq_produto");
            DtItens.Columns.Add("nm_produto");
            DtItens.Columns.Add("qt_avaria");
            DtItens.Columns.Add("nu_lote");
        }

        /// <summary>
        /// Counts grid rows with the same product id whose lot cell (column 3) holds "S/L"; any
        /// match makes the row count as a duplicate.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            int cont = 0;

            cont = gvItem.Rows.Cast<DataGridViewRow>().Where(c => c.Cells[1].Value != null ? Convert.ToString(c.Cells[1].Value) == linha["sq_produto"].ToString() && Convert.ToString(c.Cells[3].Value) == "S/L" : false).Count();

            if (cont > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used by btnAdicionar_Click. A duplicate means the same product id (column 1) and the
        /// same lot (column 3). "(SEM LOTE)" is compared as an empty lot, the same way
        /// AdicionarItens stores it.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            int cont = 0;
            cont = gvItem.Rows.Cast<DataGridViewRow>().Where(c => c.Cells[1].Value != null ? Convert.ToString(c.Cells[1].Value) == dlProduto.SelectedValue && Convert.ToString(c.Cells[3].Value) == (dlLote.SelectedValue.ToString() == "(SEM LOTE)" ? "" : dlLote.SelectedValue.ToString()) : false).Count();
            // While a row is being edited (btnCancelarEdicao visible), the edited row matches
            // itself, so the duplicate check is skipped.
            if (cont > 0 && !btnCancelarEdicao.Visible)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Product-only match, used for multi-select additions; it is also skipped during an edit.
        /// </summary>
        private bool NaoExisteItemDuplicado(string item)
        {
            int cont = 0;

            cont = gvItem.Rows.Cast<DataGridViewRow>().Where(c => c.Cells[1].Value != null ? Convert.ToString(c.Cells[1].Value) == item : false).Count();

            if (cont > 0 && !btnCancelarEdicao.Visible)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Relatorios
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The IsBusy guard ignores extra clicks while a report is still being built; the
            // button stays disabled until RunWorkerCompleted.
            if (!bgwImprimir.IsBusy)
            {
                espera = new MostraEspera();
                btnImprimir.Enabled = false;
                espera.Executar(true);
                bgwImprimir.RunWorkerAsync();
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Gravar
        private bool ValidaCampos()
        {            
            // A record needs at least one item; header fields are checked separately by
            // RequiredControls.
            if (DtItens == null || DtItens.Rows.Count == 0)
            {                
                MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                dlProduto.Focus();
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // ValidaCampos runs only after the required-control check passes, and Gravar only
                // after both pass. Preparar(GRAVAR) is reached only if Gravar does not throw.
                if (Validations.RequiredControls.IsValid(this, tabItens))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
        #endregion

        #region FormClosing
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel starts as true, so the form stays open unless one of the branches below
            // allows closing.
            RemoverEvento();
            e.Cancel = true;
            // InitializeComponent sets Tag to "Close", and with that value the last branch allows
            // closing with no prompt. The prompts for unsaved inclusion or edit apply only when
            // Tag is null.
            if (this.Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }

            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }

        }
        #endregion

        /// <summary>
        /// Writes 0 into nu_lote for rows whose lot is empty, "S/L" or "0". removerValorPadraoLote
        /// does the reverse for display, turning "0" into "S/L".
        /// </summary>
        private bool ValidaItens()
        {
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(DtItens.Rows[i]["nu_lote"].ToString()) || DtItens.Rows[i]["nu_lote"].ToString() == "S/L" || DtItens.Rows[i]["nu_lote"].ToString() == "0")
                {
                    DtItens.Rows[i]["nu_lote"] = 0;
                }                
            }

            return true;
        }
       

        #region Banco

        /// <summary>
        /// Builds the business object from the header fields and the whole DtItens table. The loss
        /// type is stored as the combo's SelectedIndex, which AtualizarTipo maps back to text.
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.Avaria avaria = new _ixvivex.ContabilisBusinessRules.Avaria();
            avaria.NuCnpj = frmPrincipal.nu_cnpj;
            avaria.DtAno = frmPrincipal.anoReferencia;
            avaria.DtAvaria = DateTime.Parse(mskData.Text);
            avaria.TpAvaria = Convert.ToString(cbbTipoPerda.SelectedIndex);
            avaria.DsMotivo = txtMotivoPerda.Text;
            avaria.DtAnomes = mskData.AnoMes;
            avaria.SqAlmoxarifado = Int32.Parse(dlAlmoxarifado.SelectedValue);
            avaria.ItemAvaria = DtItens;

            // INCLUIR inserts a new record. ALTERAR needs the existing id from mskCodigo. Any
            // other mode sends nothing.
            if (Estado == (int)Modo.INCLUIR)
            {
                avaria.InserirCompleto();
            }
            else
                if (Estado == (int)Modo.ALTERAR)
            {
                avaria.SqAvaria = Int32.Parse(mskCodigo.Text);
                MostraEspera espera = new MostraEspera();

                try
                {                                                                    
                    avaria.AtualizarCompleto();                                      
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletion sends the same company, year, id, date, storehouse and item table that identify
        /// the loaded record; Int32.Parse throws if mskCodigo or dlAlmoxarifado is empty.
        /// </summary>
        private void Excluir()
        {
            _ixvivex.ContabilisBusinessRules.Avaria avaria = new _ixvivex.ContabilisBusinessRules.Avaria();
            avaria.NuCnpj = frmPrincipal.nu_cnpj;
            avaria.DtAno = frmPrincipal.anoReferencia;
            avaria.SqAvaria = Int32.Parse(mskCodigo.Text);
            avaria.ItemAvaria = DtItens;
            avaria.DtAvaria = DateTime.Parse(mskData.Text);
            avaria.SqAlmoxarifado = Int32.Parse(dlAlmoxarifado.SelectedValue);
            avaria.ExcluirCompleto();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // The free text in txtBuscar is the search term; company and year come from
                // frmPrincipal.
                DtConsulta = _ixvivex.ContabilisBusinessRules.Avaria.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
                // ds_tipo is not taken from the query; it is filled here from tp_avaria after
                // binding.
                AtualizarTipo();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// tp_avaria holds the combo index saved by Gravar, so it indexes straight into
        /// cbbTipoPerda.Items. For example, "4" gives "Furto Externo" and "0" gives the empty first
        /// entry.
        /// </summary>
        private void AtualizarTipo()
        {
            for (int i = 0; i < gridConsulta.RowCount; i++)
            {
                gridConsulta["ds_tipo", i].Value = cbbTipoPerda.Items[int.Parse(gridConsulta["tp_avaria", i].Value.ToString())].ToString();
            }
        }

        /// <summary>
        /// Adds the product, lot and quantity from the item panel, or overwrites the row
        /// highlighted for editing. "(SEM LOTE)" is stored as an empty lot.
        /// </summary>
        private void AdicionarItens()
        {
            int indice = getIndiceItemEdicao();

            if (indice >= 0)
            {
                DtItens.DefaultView[indice].Row["nm_produto"] = dlProduto.SelectedText;
                DtItens.DefaultView[indice].Row["sq_produto"] = dlProduto.SelectedValue;
                DtItens.DefaultView[indice].Row["qt_avaria"] = mskQtdAvaria.Text;
                DtItens.DefaultView[indice].Row["nu_lote"] = dlLote.SelectedValue.ToString().Trim() == "(SEM LOTE)" ? "" : dlLote.SelectedValue.ToString().Trim();
                // AcceptChanges commits the edit so the row is unchanged in the table's row state.
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow row = DtItens.NewRow();
                row["nm_produto"] = dlProduto.SelectedText;
                row["sq_produto"] = dlProduto.SelectedValue;
                row["qt_avaria"] = mskQtdAvaria.Text;
                row["nu_lote"] = dlLote.SelectedValue.ToString().Trim() == "(SEM LOTE)" ? "" : dlLote.SelectedValue.ToString().Trim();
                DtItens.Rows.Add(row);
                gvItem.DataSource = DtItens;
            }
            // Only in INCLUIR does adding an item lock the storehouse picker; in ALTERAR the lock
            // was already set when the record loaded.
            if (Estado == (int)Modo.INCLUIR)
            {
                habSelecionarAlmoxarifado();
            }
        }

        /// <summary>
        /// The product and lot pickers take dlAlmoxarifado as a source parameter, so the storehouse
        /// is locked while any item exists, keeping all items from one storehouse.
        /// </summary>
        private void habSelecionarAlmoxarifado()
        {
            if (DtItens.Rows.Count > 0)
            {
                dlAlmoxarifado.ReadOnlyValue = true;
            }
            else
            {
                dlAlmoxarifado.ReadOnlyValue = false;
            }
        }

        /// <summary>
        /// Checks run in order: known stock of zero, then a quantity of zero, then a quantity above
        /// qtEstoque. For example, with qtEstoque 5 a typed 6 fails the third check and a typed 5
        /// passes.
        /// </summary>
        private bool Validar()
        {
            // Only applies once mskEstoqueData shows a stock value; the failure also clears the
            // product choice.
            if (!string.IsNullOrEmpty(mskEstoqueData.Text) && qtEstoque == 0)
            {
                MessageBox.Show("Saldo em estoque insuficiente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlProduto.SelectedValue = "";
                dlProduto.SelectedText = "";
                return false;
            }
            else
                if (decimal.Parse(mskQtdAvaria.Text) == 0)
            {
                MessageBox.Show("Quantidade avariada não informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskQtdAvaria.Clear();
                mskQtdAvaria.Focus();
                return false;
            }
            else
                    if (decimal.Parse(mskQtdAvaria.Text) > qtEstoque)
            {
                MessageBox.Show("Quantidade avariada superior a em estoque.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskQtdAvaria.Clear();
                mskQtdAvaria.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Items can change only while including or altering a record.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                // The && operators short-circuit, so the duplicate message and the stock checks
                // run only if the earlier checks pass.
                if (Validations.RequiredControls.IsValid(tabItens) && NaoExisteItemDuplicado() && Validar())
                {
                    if (dlProduto.ValueIsNotNull)
                    {
                        AdicionarItens();
                        // Runs after AdicionarItens, because AdicionarItens finds the edited row
                        // by its highlight color and this call clears that color.
                        btnCancelarEdicao_Click(sender, e);
                        Funcoes.LimparCampo(dlProduto, dlLote, mskQtdAvaria, mskEstoqueData);
                    }
                    else
                    {
                        MessageBox.Show("Produto inexistente.", "Produto Inválido.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dlProduto.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Scans from the last row for a checked box in column 0; an unset cell (null) counts as
        /// unchecked. DtItens.Rows.Count bounds the loop, so it relies on the grid having one row
        /// per table row.
        /// </summary>
        private bool ItemSelecionado()
        {
            for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
            {
                bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;

                if (selecionado) return true;
            }
            return false;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (ItemSelecionado())
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Goes backwards so deleting row i does not shift the rows still to be
                        // visited. DefaultView[i] is the row shown at grid index i.
                        for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                        {
                            bool selecionado = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;

                            if (selecionado) DtItens.DefaultView[i].Delete();
                        }
                        // AcceptChanges removes the deleted rows from the table before the grid is
                        // rebound.
                        DtItens.AcceptChanges();
                        gvItem.DataSource = DtItens;
                    }
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um Item", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (Estado == (int)Modo.INCLUIR)
            {
                habSelecionarAlmoxarifado();
            }
        }

        private void setDataKeys()
        {
            foreach (Control c in this.Controls)
            {
                if (c.GetType().ToString() == "_ixvivex.Tauro.Components.DataList")
                {
                    Console.Write("");
                }
            }
        }

        /// <summary>
        /// Also wired to gridConsulta double-click. With no search results it falls back to
        /// CANCELAR; otherwise it loads the selected record into the form in ALTERAR mode.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // Preparar runs first because it clears fields and DtItens; the values loaded
                // afterwards would otherwise be wiped.
                Preparar((int)Modo.ALTERAR);
                setDataKeys();

                // Validators are off while fields are filled from the grid, so setting the
                // quantity-related controls raises no warnings.
                RemoverEvento();
                mskCodigo.Text = getCampoByGrid("sq_avaria");
                mskData.Text = getCampoByGrid("dt_avaria");
                cbbTipoPerda.SelectedIndex = Int32.Parse(getCampoByGrid("tp_avaria"));
                txtMotivoPerda.Text = getCampoByGrid("ds_motivo");
                if(!String.IsNullOrEmpty(getCampoByGrid("sq_almoxarifado")))
                {
                    dlAlmoxarifado.SelectedValue = getCampoByGrid("sq_almoxarifado");
                    dlAlmoxarifado.SelectedText = getCampoByGrid("nm_almoxarifado");
                    sqAlmoxarifado = Int32.Parse(getCampoByGrid("sq_almoxarifado"));
                }
                else                
                {
                    dlAlmoxarifado.SelectedValue = "";
                    dlAlmoxarifado.SelectedText = "";
                    sqAlmoxarifado = null;
                }

                _ixvivex.ContabilisBusinessRules.Avaria avaria = new _ixvivex.ContabilisBusinessRules.Avaria();
                avaria.NuCnpj = frmPrincipal.nu_cnpj;
                avaria.DtAno = frmPrincipal.anoReferencia;
                if (sqAlmoxarifado.HasValue) avaria.SqAlmoxarifado = sqAlmoxarifado.Value;
                avaria.SqAvaria = Int32.Parse(getCampoByGrid("sq_avaria"));
                // Replaces DtItens with the stored items of this record; the storehouse lock and
                // lot display are then recomputed from it.
                DtItens = avaria.getItemAvariaCompleto();                
                habSelecionarAlmoxarifado();
                removerValorPadraoLote();

                gvItem.DataSource = DtItens;
            }
            catch (Exception ex)
            {
                // On any failure the form returns to CANCELAR rather than staying half-loaded;
                // finally re-attaches the validators in both outcomes.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        private void removerValorPadraoLote()
        {
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                if(DtItens.Rows[i]["nu_lote"].ToString() == "0") DtItens.Rows[i]["nu_lote"] = "S/L";
            }
        }

        /// <summary>
        /// The grid row index is applied to DtConsulta.DefaultView, which matches the grid order
        /// because the grid is bound to that table. Values are trimmed.
        /// </summary>
        private string getCampoByGrid( string campo )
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

        /// <summary>
        /// The designer attaches this to gvItem's KeyDown; Enter there calls btnRetornar_Click,
        /// which loads the record selected in gridConsulta.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Shared by mskCodigo, mskData and txtMotivoPerda: Enter moves focus forward through the
        /// tab order, wrapping at the end.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #region Métodos

        /// <summary>
        /// Asks the product business rule for stock of one product in one storehouse. The lot goes
        /// in as 0 when none is chosen or it is "(SEM LOTE)". An int's text is never empty, so both
        /// ids are always added.
        /// </summary>
        private DataTable getProduto( int sq_produto, int sq_almoxarifado )
        {
            Hashtable parameters = new Hashtable();
            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parameters["dt_ano"] = frmPrincipal.anoReferencia;
            if(!String.IsNullOrEmpty(sq_produto.ToString())) {
                parameters["sq_produto"] = sq_produto;
            }
            if (!String.IsNullOrEmpty(sq_almoxarifado.ToString()))
            {
                parameters["sq_almoxarifado"] = sq_almoxarifado;
            }
            if(!String.IsNullOrEmpty(dlLote.SelectedValue) && dlLote.SelectedValue != "(SEM LOTE)") {
                parameters["nu_lote"] = dlLote.SelectedValue;
            }else{
                parameters["nu_lote"] = 0;
            }
            parameters["fl_estoque"] = 1;
            
            DataTable dtResult = _ixvivex.ContabilisBusinessRules.Produto.ConsultarCompleto(null, parameters);
            return dtResult;

        }

        private void habSelecionarLote(bool parametro)
        {
            dlLote.ReadOnlyValue = parametro;
        }

        #endregion

        #region GridViewItem
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on real cells (not headers) open the menu. e.X and e.Y are
            // relative to the cell, so the cell rectangle's corner is added to place the menu at
            // the cursor.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistro.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Clears any edit highlight by repainting every row in its normal color.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Color.White means "restore": odd rows go back to Lavender, matching the grid's
        /// alternating style, and even rows to White. For example, row 3 gets Lavender. Any other
        /// color is applied to every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {

            for (int i = 0; i < gvItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the first row whose first cell has the edit color (255, 255, 192), set by
        /// EditarGridViewItem; -1 if none. That color is the only record of which row is being
        /// edited.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (gvItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Ends edit mode: clears the item panel, hides this button (which also turns the duplicate
        /// checks back on), re-enables product selection and removes the highlight.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(pnlItens);
            btnCancelarEdicao.Visible = false;
            dlProduto.Enabled = true;
            ResetarBGGridViewItem();
            btnGravar.Enabled = true;
        }

        /// <summary>
        /// Copies the current grid row into the item panel and locks the product, so only lot and
        /// quantity can change.
        /// </summary>
        private void EditarGridViewItem()
        {
            RemoverEvento();
            
            int linha = gvItem.CurrentCell.RowIndex;
            dlProduto.SelectedValue = gvItem.Rows[linha].Cells["sq_produto"].Value.ToString();
            dlProduto.SelectedText = gvItem.Rows[linha].Cells["nm_produto"].Value.ToString();
            dlProduto.Enabled = false;
            dlLote.SelectedValue = !string.IsNullOrEmpty(gvItem.Rows[linha].Cells["nu_lote"].Value.ToString()) ? gvItem.Rows[linha].Cells["nu_lote"].Value.ToString() : "(SEM LOTE)";
            mskQtdAvaria.Text = gvItem.Rows[linha].Cells["qt_avaria"].Value.ToString();

            // Int32 parsing of dlAlmoxarifado requires a storehouse to be chosen; Rows[0] assumes
            // the query returned the product.
            DataTable dtBalanceteProduto = getProduto(int.Parse(gvItem.Rows[linha].Cells["sq_produto"].Value.ToString()), int.Parse(dlAlmoxarifado.SelectedValue));

            // A negative stock is treated as 0. The row's own quantity is then added back, because
            // saving the edit replaces it. For example, stock 10 and row quantity 3 give a limit
            // of 13, while mskEstoqueData shows 10.
            qtEstoque = decimal.Parse(dtBalanceteProduto.Rows[0]["qt_estoque"].ToString()) >= 0 ? decimal.Parse(dtBalanceteProduto.Rows[0]["qt_estoque"].ToString()) : 0;
            mskEstoqueData.Text = qtEstoque.ToString();
            qtEstoque += decimal.Parse(mskQtdAvaria.Text);
            ResetarBGGridViewItem();
            // This color marks the row for getIndiceItemEdicao; AdicionarItens then updates it
            // instead of appending.
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
            
            AdicionarEvento();

            habSelecionarLote(true);
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gvItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Makes a click of either button move CurrentCell, which EditarGridViewItem reads to know
        /// which row to edit.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;
            if (e.RowIndex >= 0)
            {
                gridView.CurrentCell = gridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        /// <summary>
        /// Sets the checkbox column of every row to match chkAll; ItemSelecionado and
        /// btnRemover_Click read these values.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; ++i)
            {
                if (chkAll.Checked)
                {
                    gvItem.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = false;
                }
            }            
        }
        #endregion

        #region Threads
        /// <summary>
        /// Runs on the worker thread. It collects company, month, year and record id and returns
        /// the report's data source as e.Result for RunWorkerCompleted.
        /// </summary>
        private void bgwImprimir_DoWork(object sender, DoWorkEventArgs e)
        {
            string frxImprimir = "relAvaria.frx";

            System.Collections.Hashtable pParametros = new System.Collections.Hashtable();
            pParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            pParametros["dt_anoMes"] = mskData.AnoMes;
            pParametros["dt_ano"] = frmPrincipal.anoReferencia;
            pParametros["sq_avaria"] = mskCodigo.Text;

            e.Result = Relatorio.getSource(pParametros, frxImprimir);
        }

        /// <summary>
        /// Back on the UI thread: on success it fills the report header parameters, attaches data
        /// and logo, and shows the viewer. In both outcomes it re-enables btnImprimir and closes
        /// the wait window.
        /// </summary>
        private void bgwImprimir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                string frxImprimir = "relAvaria.frx";
                DataSet ds = e.Result as DataSet;
                Hashtable htParametros = new Hashtable();
                htParametros["@Titulo"] = "Avaria";
                htParametros["@Informativo"] = "";
                htParametros["@Contador"] = frmPrincipal.nm_contador;
                htParametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParametros["@Federacao"] = frmPrincipal.federacao;
                htParametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                htParametros["@Sistema"] = frmPrincipal.RodapeReport;
                Relatorio importar = new Relatorio(frxImprimir);
                importar.RegistrarDados(ds);
                importar.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                importar.AddParametro(htParametros);
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(importar);
                Viewer.Instance.Show();
            }
            else
            {
                btnImprimir.Enabled = true;
                espera.Executar(false);
                Funcoes.TratarExcecao(e.Error);
            }
        }
        #endregion

        #region Etc
        /// <summary>
        /// More than one returned row means a multi-selection: each product not already in the grid
        /// is appended with quantity "1,00" and no lot. Exactly one row just fills the picker. Zero
        /// rows changes nothing.
        /// </summary>
        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dtDataList = dlProduto.ReturnTable;

            if (dtDataList.Rows.Count > 1)
            {
                if (DtItens == null)
                {
                    DtItens = new DataTable();
                    AddColunas_DtItens();
                }

                foreach (DataRow row in dtDataList.Rows)
                {
                    if (NaoExisteItemDuplicado(row))
                    {
                        DataRow l_row = DtItens.NewRow();
                        l_row["cd_grupo"] = row["cd_grupo"];
                        l_row["sq_produto"] = row["sq_produto"];
                        l_row["nm_produto"] = row["nm_produto"];
                        l_row["qt_avaria"] = "1,00";
                        l_row["nu_lote"] = "";
                        DtItens.Rows.Add(l_row);
                    }
                }
                DtItens.AcceptChanges();
                gvItem.DataSource = DtItens;
            }
            else
            {
                // preenche outros campos somente se for resultado único
                if (dtDataList.Rows.Count == 1)
                {
                    dlProduto.SelectedValue = dtDataList.DefaultView[0]["sq_produto"].ToString();
                    dlProduto.SelectedText = dtDataList.DefaultView[0]["nm_produto"].ToString();
                    mskQtdAvaria.Text = "";
                    dlLote.Clear();
                }
            }
        }

        /// <summary>
        /// Clearing the product also clears its stock, quantity and lot, which depend on it.
        /// </summary>
        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            mskEstoqueData.Text = "";
            mskQtdAvaria.Text = "";
            dlLote.Clear();
        }

        /// <summary>
        /// qt_estoque is a DataKey column of the lot list, so its value for the chosen lot becomes
        /// the limit used by Validar and mskQtdAvaria_Leave.
        /// </summary>
        private void dlLote_AfterLoadedValueMember(object sender, EventArgs e)
        {
            qtEstoque = decimal.Parse(dlLote.DataKeys["qt_estoque"].ToString());
        }
        #endregion

        /// <summary>
        /// Warns, without undoing the value, when the typed quantity exceeds qtEstoque; it runs
        /// only once storehouse, product and lot are all chosen.
        /// </summary>
        private void mskQtdAvaria_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) && !string.IsNullOrEmpty(dlProduto.SelectedValue) && !string.IsNullOrEmpty(dlLote.SelectedValue))
            {
                if (!string.IsNullOrEmpty(mskQtdAvaria.Text))
                {
                    decimal digitado = decimal.Parse(mskQtdAvaria.Text);
                    decimal saldo = qtEstoque;
                    if (digitado > saldo)
                    {
                        MessageBox.Show("Quantidade avariada superior a quantidade em estoque.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskQtdAvaria.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Rejects typing before storehouse, product and lot are chosen. The box is cleared with
        /// the handlers detached so Clear does not re-enter here, and the message names the first
        /// missing field in that order.
        /// </summary>
        private void mskQtdAvaria_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) || string.IsNullOrEmpty(dlProduto.SelectedValue) || string.IsNullOrEmpty(dlLote.SelectedValue))
            {
                RemoverEvento();
                mskQtdAvaria.Clear();
                if (string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue))
                {
                    MessageBox.Show("É necessário informar o Almoxarifado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dlAlmoxarifado.Focus();
                }
                else if (string.IsNullOrEmpty(dlProduto.SelectedValue))
                {
                    MessageBox.Show("É necessário informar o campo Produto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dlProduto.Focus();
                }
                else
                {
                    MessageBox.Show("É necessário informar o campo Lote.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dlLote.Focus();
                }
                AdicionarEvento();
            }
        }
    }
}
