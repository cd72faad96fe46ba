/*
 * Maintains one plan program record: a header row plus two detail lists, indicators and
 * region/objective targets, each kept in a DataTable bound to its grid. Screen state lives in
 * Estado and consulta, and Preparar switches the toolbar, clears fields and picks the tab for each
 * mode. Records reach the fields from the query tab, where btnBuscar fills DtConsulta and
 * btnRetornar copies the current row, or by typing an existing code while including.
 * carregarDataGrids then fetches both detail tables. Gravar builds a PpaPrograma from the fields
 * plus both tables and inserts or updates it according to Estado. A detail row being edited is
 * marked by painting its cells light yellow, and getIndiceItemEdicao finds it again by that color.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Drawing.Imaging;
using System.Collections;
using Ionic.Zip;

using System.Xml.XPath;
using System.Data;


using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;

namespace Contabilis {
    public partial class frmCadPPAPrograma : DevComponents.DotNetBar.Office2007Form {

        // Modos da Tela
        private enum Modo {
            /// <summary>
            /// Preparar receives these values as ints and Estado stores them, so every comparison
            /// casts the enum to int.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        /// <summary>
        /// Current Modo as an int. FormClosing, mskCodigo_Leave, btnRemover_Click, Gravar and the
        /// binding handler read it. It stays 0 until Load calls Preparar(CANCELAR).
        /// </summary>
        private int Estado;

        // Variaveis de controle
        private bool consulta = false;
        /// <summary>
        /// Last search result. btnRetornar_Click and setCampoByGrid read the chosen row from it,
        /// and btnImprimir_Click prints it. It starts as an empty table rather than null, so
        /// Rows.Count is always safe to read.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Indicator rows of the open program. The field is null until carregarDataGrids loads rows
        /// or AdicionarItens creates the table with its column set. Gravar hands it to PpaPrograma
        /// as it is, even when null.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Region/objective target rows. They follow the same lifecycle as DtItens, with columns
        /// keyed by cd_regiao plus cd_objetivo.
        /// </summary>
        private DataTable DtItensObjetivoRegiao = null;

        public frmCadPPAPrograma() {
            InitializeComponent();
            // With auto generation off, only the designer columns appear, each bound through its
            // DataPropertyName. Extra columns returned by the query stay hidden. This must run
            // after InitializeComponent has created the grids.
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItemMetaRegiao.AutoGenerateColumns = false;
        }



        #region INICIO - Comportamentos Específicos da Tela



        /// <summary>
        /// Locks the two key fields, PPA year and program code, which Excluir and Gravar use to
        /// identify the record. In ALTERAR mode they are read-only so an update cannot retarget
        /// another row. Focus moves to the tab control, away from a field that just became
        /// read-only.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim) {
            this.dlPPA.ReadOnlyAll = sim;
            this.mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Clears only the entry fields of the two detail tabs. The header fields are left
        /// untouched.
        /// </summary>
        private void ValoresIniciais() {
            Funcoes.LimparCampo(tabItens);
            Funcoes.LimparCampo(tabRegiaoObjetivo);
        }


        /// <summary>
        /// Central mode switch called by every toolbar action. It can call itself once, from GRAVAR
        /// back into INCLUIR. After the switch, every mode empties both detail tables. Code that
        /// loads a record must therefore call Preparar first and fill the fields and detail grids
        /// afterwards.
        /// </summary>
        private void Preparar(int modo) {
            ValoresIniciais();

            switch (modo) {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // In include mode only save, cancel and the auto-insert toggle are enabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnIncluir.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnImprimir.Name] }, false);
                    // Fields are cleared before they are enabled, so a new record never inherits
                    // values from the previous one.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    ValoresIniciais();
                    this.dlPPA.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnImprimir.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnIncluir.Name] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // This mode does not call LimparCampo on the form. Values already typed, such
                    // as the code entered in mskCodigo_Leave, survive the switch, and callers fill
                    // the rest afterwards.
                    AtivaSomenteLeitura(true);
                    ValoresIniciais();
                    this.txtNome.Focus();
                    break;

                // Runs after a successful delete. It blanks the form and disables every field.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnIncluir.Name], toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnImprimir.Name] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Also the starting state set by Load. The form is blank and disabled, and only
                // Include, Query and auto insert are usable.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnIncluir.Name], toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnImprimir.Name] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado is not overwritten at the start of this case. The auto-insert test below
                // has to see whether the record just saved was a new one.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // When a new record was saved with the auto-insert toggle checked, the form
                    // reopens directly in include mode so the next record can be typed. Otherwise
                    // it rests in GRAVAR with fields disabled.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnIncluir.Name], toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnImprimir.Name] }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Setting consulta to true makes paginas_SelectedIndexChanged pin the query
                    // tab until another mode clears it.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnIncluir.Name], toolStrip.Items[btnAutoInsert.Name] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items[btnGravar.Name], toolStrip.Items[btnCancelar.Name], toolStrip.Items[btnConsultar.Name], toolStrip.Items[btnExcluir.Name], toolStrip.Items[btnImprimir.Name] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous search rows. gridConsulta stays bound to the same table
                    // object until the next search replaces it.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Detail rows are cleared in place, so the grids stay bound to the same table objects.
            if (DtItens != null)
                DtItens.Rows.Clear();
            if (DtItensObjetivoRegiao != null)
                DtItensObjetivoRegiao.Rows.Clear();

            Funcoes.LimparCampo(tabItens);
            // The indicator unit label is reset explicitly here, apart from the field clearing
            // above.
            lblSiglaIndicador.Text = "";
        }

        #endregion FIM - Comportamentos Específicos da Tela



        #region INICIO - Eventos Específicos da Tela

        /// <summary>
        /// Empty hook. btnRetornar_Click calls it in its finally block after copying a row.
        /// </summary>
        private void AdicionarEvento() {
        }

        /// <summary>
        /// Empty hook. btnRetornar_Click calls it before copying a row.
        /// </summary>
        private void RemoverEvento() {
        }

        #endregion FIM - Eventos Específicos da Tela



        #region INICIO - Padrões - Eventos da Tela

        /// <summary>
        /// Tab clicks by the user are undone. The visible page always follows consulta, so only a
        /// mode change through Preparar can move between Cadastro and Consulta.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e) {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in CANCELAR state: blank, disabled, and waiting for Include or Query.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e) {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e) {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e) {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Preparar(EXCLUIR) runs only if Excluir did not throw. After a failure the record stays
        /// on screen and the cursor is still restored in finally.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                } finally {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Prints DtConsulta, the whole last search result, not the record open on the Cadastro
        /// tab. If no search was run, the report receives an empty table.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            MostraEspera Espera = new MostraEspera();
            Relatorio rel = new Relatorio("relCadPPAPrograma.frx");
            // The report viewer allows editing only when the logged profile is exactly "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;
            try {
                Espera.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Listagem Programa";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(DtConsulta);
                rel.AddParametro(parametros);

                // The wait indicator is closed before the viewer opens. It is closed again in
                // finally so it also disappears when building the report throws.
                Espera.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            } catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            } finally {
                Espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Returns true in every case, so saving depends only on the RequiredControls check before
        /// it.
        /// </summary>
        private bool ValidaCampos() {
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Gravar runs only after the user confirms and validation passes. Preparar(GRAVAR)
                // runs only when Gravar did not throw, so after a database error the entered data
                // remains for another try.
                if (RequiredControls.IsValid(this, new Control[] { tabItens,tabRegiaoObjetivo}))
                {
                    if (ValidaCampos()) {
                        try {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        } catch (Exception ex) {
                            Funcoes.TratarExcecao(ex);
                        } finally {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The form starts with closing refused, and each branch below re-allows it. Resting states
        /// close freely, while include and edit modes ask for confirmation first.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e) {

            e.Cancel = true;

            if (Tag == null) {
                if (Estado == (int)Modo.INCLUIR) {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR) {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            } else {
                // A Tag of "Close" set on the form bypasses every prompt. Any other non-null Tag
                // keeps the form open.
                if (Tag != null && Tag.ToString() == "Close")
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Shared by several inputs so that Enter moves to the next control in tab order, wrapping
        /// at the end, like Tab.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        #endregion FIM - Padrões - Eventos da Tela



        #region INICIO - Padrões - Métodos da Tela

        /// <summary>
        /// Builds the entity from the header fields. The optional lookups and the value are
        /// assigned only when filled, so those properties otherwise keep their defaults.
        /// </summary>
        private void Gravar() {

            PpaPrograma ppaPrograma = new PpaPrograma();
            ppaPrograma.NuCnpj = frmPrincipal.nu_cnpj; 
            ppaPrograma.DtAnoppa = dlPPA.SelectedValue;
            ppaPrograma.CdPrograma = mskCodigo.Text; 
            ppaPrograma.NmPrograma =txtNome.Text; 
            if (!String.IsNullOrEmpty(dlMacroAcao.SelectedValue))
                ppaPrograma.CdMacroacao = int.Parse(dlMacroAcao.SelectedValue); 
            ppaPrograma.DsPublicoalvo = txtPublicoAlvo.Text; 
            // The type is stored as the 1-based position in cbbTipo. For example, index 1, the
            // second item, is saved as "2". With nothing selected the index is -1 and "0" is
            // saved. btnRetornar_Click subtracts 1 to restore it.
            ppaPrograma.TpPrograma = Convert.ToString(this.cbbTipo.SelectedIndex + 1); 
            ppaPrograma.DsEmenta = txtEmenta.Text;
            // Both detail tables go with the entity as they stand, possibly null when no detail
            // row was loaded or added.
            ppaPrograma.PpaProgramaIndicador = DtItens;
            ppaPrograma.PpaProgramaObjetivoRegiao = DtItensObjetivoRegiao;
            // Double.Parse reads the masked text with the current culture's separators, which must
            // match how MaskMoney formats it.
            if (!String.IsNullOrEmpty(this.mskValorPrograma.Text))
            {
                ppaPrograma.VlPrograma = Double.Parse(this.mskValorPrograma.Text);
            }
            if (!String.IsNullOrEmpty(dlEixoEstruturante.SelectedValue))
            {
                ppaPrograma.CdEixoestruturante = int.Parse(dlEixoEstruturante.SelectedValue);
            }
            if (!String.IsNullOrEmpty(dlAreaTematica.SelectedValue))
            {
                ppaPrograma.CdAreatematica = int.Parse(dlAreaTematica.SelectedValue);
            }

            // Any other Estado reaches the end without touching the database.
            if (Estado == (int)Modo.INCLUIR)
                ppaPrograma.Inserir();

            else if (Estado == (int)Modo.ALTERAR)
                ppaPrograma.Atualizar();

        }

        /// <summary>
        /// Deletion is keyed by company CNPJ, PPA year and program code, the same three values
        /// AtivaSomenteLeitura locks.
        /// </summary>
        private void Excluir() {

            PpaPrograma ppaPrograma = new PpaPrograma();
            ppaPrograma.NuCnpj = frmPrincipal.nu_cnpj;
            ppaPrograma.DtAnoppa = dlPPA.SelectedValue;
            ppaPrograma.CdPrograma = mskCodigo.Text; 
            ppaPrograma.Excluir();
        }

        /// <summary>
        /// Search results are always limited to the logged company's CNPJ. The typed text goes to
        /// ConsultarCompleto as the search term. The new table replaces DtConsulta and the grid's
        /// source.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = PpaPrograma.ConsultarCompleto(txtBuscar.Text,  htParametros);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            } catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With no search rows there is nothing to open, so the form returns to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e) {
            if (DtConsulta.Rows.Count == 0) {
                Preparar((int)Modo.CANCELAR);
            } else {
                try {
                    // ALTERAR is prepared before the fields are filled. Preparar empties the
                    // detail tables, and reversing the order would wipe what carregarDataGrids
                    // loads.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    // Column names here differ in letter case from the designer's, for example
                    // dt_anoPPA against dt_anoPpa. DataRow lookup by name ignores case when the
                    // name is unique.
                    dlPPA.SelectedValue = setCampoByGrid("dt_anoPPA");
                    dlPPA.SelectedText = setCampoByGrid("nm_PPA");
                    mskCodigo.Text = setCampoByGrid("cd_programa");
                    txtNome.Text = setCampoByGrid("nm_programa");
                    txtEmenta.Text = setCampoByGrid("ds_ementa");
                    // Reverses the +1 applied in Gravar. A stored "3" selects index 2, the third
                    // type.
                    if (!String.IsNullOrEmpty(setCampoByGrid("tp_programa"))) {
                        this.cbbTipo.SelectedIndex = int.Parse(setCampoByGrid("tp_programa"))-1;
                    }

                    dlMacroAcao.SelectedValue = setCampoByGrid("cd_macroAcao");
                    dlMacroAcao.SelectedText = setCampoByGrid("nm_macroAcao");
                    txtPublicoAlvo.Text = setCampoByGrid("ds_publicoAlvo");
                    dlAreaTematica.SelectedValue = setCampoByGrid("cd_areaTematica");
                    dlAreaTematica.SelectedText = setCampoByGrid("nm_areaTematica");
                    dlEixoEstruturante.SelectedValue = setCampoByGrid("cd_eixoEstruturante");
                    dlEixoEstruturante.SelectedText = setCampoByGrid("nm_eixoEstruturante");
                    if (!String.IsNullOrEmpty(setCampoByGrid("vl_programa")))
                    {
                        // Reformats the stored number as currency with two decimals and strips the
                        // "R$ " prefix. Under a culture using that prefix, 1234.5 becomes
                        // "1.234,50".
                        mskValorPrograma.Text = Double.Parse(setCampoByGrid("vl_programa")).ToString("C2").Replace("R$ ", "");
                    }
                    // Runs last because it reads dlPPA and mskCodigo, just filled, as the key of
                    // the detail rows.
                    carregarDataGrids();
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                    // On any failure while opening the record, the form resets to CANCELAR instead
                    // of leaving a half-filled edit.
                    Preparar((int)Modo.CANCELAR);
                } finally {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reloads both detail lists for the key currently in dlPPA and mskCodigo. The returned
        /// tables replace the previous ones and become the grids' sources and the data Gravar
        /// sends.
        /// </summary>
        private void carregarDataGrids() {
            Hashtable hTabela = new Hashtable();


            PpaPrograma ppaPrograma = new PpaPrograma();
            ppaPrograma.NuCnpj = frmPrincipal.nu_cnpj;
            ppaPrograma.DtAnoppa = dlPPA.SelectedValue;
            ppaPrograma.CdPrograma = mskCodigo.Text;
            DtItens = ppaPrograma.ConsultarProgramaIndicador();

            gridViewItem.DataSource = DtItens;

            DtItensObjetivoRegiao = ppaPrograma.ConsultarProgramaObjetivoRegiao();
            gridViewItemMetaRegiao.DataSource = DtItensObjetivoRegiao;
        }

        #endregion FIM - Padrões - Métodos da Tela

        /// <summary>
        /// Only while including, and only when a code was typed. The code is padded to the mask
        /// length, so "7" under mask "9999" becomes "0007". If that code already exists for the
        /// selected PPA, the form switches to editing it instead of creating a duplicate.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e) {
            if (Estado == (int)Modo.INCLUIR && mskCodigo.Text.Trim().Length != 0)
                try {
                    mskCodigo.Text = Funcoes.preencherZerosAEsquerda(mskCodigo.Text, mskCodigo.Mask.Length);
                    Hashtable hParam = new Hashtable();

                    hParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hParam["dt_anoPpa"] = dlPPA.SelectedValue;
                    hParam["cd_Programa"] = mskCodigo.Text.Trim();

                    // A null search text with a parameter table makes this an exact lookup by
                    // CNPJ, PPA year and code.
                    DataTable dt = PpaPrograma.ConsultarCompleto(null,hParam);
                    if (dt.Rows.Count != 0) {
                        // ALTERAR does not clear the form, so the padded code and chosen PPA stay
                        // while the remaining fields are filled from the row.
                        Preparar((int)Modo.ALTERAR);
                        txtNome.Text = dt.Rows[0]["nm_programa"].ToString().Trim();
                        txtEmenta.Text = dt.Rows[0]["ds_ementa"].ToString().Trim();
                        if (!String.IsNullOrEmpty(dt.Rows[0]["tp_programa"].ToString().Trim()))
                        {
                            // Same 1-based to 0-based mapping as btnRetornar_Click: stored "1"
                            // selects the first type.
                            cbbTipo.SelectedIndex = int.Parse(dt.Rows[0]["tp_programa"].ToString().Trim())-1;
                        }
                        if (!String.IsNullOrEmpty(dt.Rows[0]["vl_programa"].ToString()))
                        {
                            mskValorPrograma.Text = Double.Parse(dt.Rows[0]["vl_programa"].ToString()).ToString("C2").Replace("R$ ", "");
                        }

                        dlMacroAcao.SelectedValue = dt.Rows[0]["cd_macroAcao"].ToString().Trim();
                        dlMacroAcao.SelectedText = dt.Rows[0]["nm_macroAcao"].ToString().Trim();
                        dlAreaTematica.SelectedValue = dt.Rows[0]["cd_areaTematica"].ToString().Trim();
                        dlAreaTematica.SelectedText = dt.Rows[0]["nm_areaTematica"].ToString().Trim();
                        dlEixoEstruturante.SelectedValue = dt.Rows[0]["cd_eixoEstruturante"].ToString().Trim();
                        dlEixoEstruturante.SelectedText = dt.Rows[0]["nm_eixoEstruturante"].ToString().Trim();
                        dlPPA.SelectedValue = dt.Rows[0]["dt_anoPPA"].ToString().Trim();
                        dlPPA.SelectedText = dt.Rows[0]["nm_PPA"].ToString().Trim();
                        txtPublicoAlvo.Text = dt.Rows[0]["ds_publicoAlvo"].ToString().Trim();
                        // Detail grids load only after the key fields hold the found record.
                        carregarDataGrids();
                    }
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                };
        }

        /// <summary>
        /// A DataGridView bound to a DataTable shows its DefaultView, so the grid's row index
        /// addresses the same view row even after the user sorts. DBNull converts to an empty
        /// string here. With no current cell the call throws, which callers catch.
        /// </summary>
        private string setCampoByGrid(string campo) {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }


        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the results grid opens the current row, the same as double-clicking it.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }

        #region Métodos da gridview de Itens

        /// <summary>
        /// Adds or updates a detail row only when its required fields are filled and its key is not
        /// repeated. Reusing the cancel handler then clears the inputs and removes any edit marker.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e) {
            if (ValidarCamposItem()) {
                if (NaoExisteItemDuplicado()) {
                    AdicionarItens();
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Validates only the detail tab currently shown. If neither tab is selected, nothing
        /// blocks the add.
        /// </summary>
        private bool ValidarCamposItem() {
            if (Detalhe.SelectedTab == tabItens)
                return RequiredControls.IsValid(tabItens);

            else if (Detalhe.SelectedTab == tabRegiaoObjetivo)
                return RequiredControls.IsValid(tabRegiaoObjetivo);

            return true;
        }

        /// <summary>
        /// Writes the inputs of the visible detail tab into its table. The table is created lazily
        /// with untyped string columns. A yellow-marked row is overwritten in place, and otherwise
        /// a new row is appended.
        /// </summary>
        private void AdicionarItens() {
            if (Detalhe.SelectedTab == tabItens) {
                if (DtItens == null) {
                    DtItens = new DataTable();
                    DtItens.Columns.Add(new DataColumn("cd_indicador"));
                    DtItens.Columns.Add(new DataColumn("nm_indicador"));
                    DtItens.Columns.Add(new DataColumn("sg_Unidade"));
                    DtItens.Columns.Add(new DataColumn("dt_anoRef"));
                    DtItens.Columns.Add(new DataColumn("nu_indiceRef"));
                    DtItens.Columns.Add(new DataColumn("nu_indiceAtual"));
                }

                // A value of -1 means no row is marked, so the inputs become a new row.
                int indiceEdicao = getIndiceItemEdicao(gridViewItem);
                if (indiceEdicao >= 0) {
                    DtItens.DefaultView[indiceEdicao].Row["sg_Unidade"] = lblSiglaIndicador.Text;
                    DtItens.DefaultView[indiceEdicao].Row["nm_indicador"] = dlIndicador.SelectedText;
                    DtItens.DefaultView[indiceEdicao].Row["cd_indicador"] = dlIndicador.SelectedValue;
                    DtItens.DefaultView[indiceEdicao].Row["dt_anoRef"] = mskAnoRef.Text;
                    DtItens.DefaultView[indiceEdicao].Row["nu_indiceRef"] = mskIndiceRef.Text;
                    DtItens.DefaultView[indiceEdicao].Row["nu_indiceAtual"] = mskIndiceAtual.Text;
                    // AcceptChanges keeps the edited row in Unchanged state, the same as loaded
                    // rows.
                    DtItens.AcceptChanges();
                } else {
                    DataRow row = DtItens.NewRow();
                    row["sg_Unidade"] = lblSiglaIndicador.Text;
                    row["nm_indicador"] = dlIndicador.SelectedText;
                    row["cd_indicador"] = dlIndicador.SelectedValue;
                    row["dt_anoRef"] = mskAnoRef.Text;
                    row["nu_indiceRef"] = mskIndiceRef.Text;
                    row["nu_indiceAtual"] = mskIndiceAtual.Text;
                    DtItens.Rows.Add(row);
                }

                // Rebinding matters the first time, when the table was just created and the grid
                // had no source.
                gridViewItem.DataSource = DtItens;
            }

            else if (Detalhe.SelectedTab == tabRegiaoObjetivo) {
                if (DtItensObjetivoRegiao == null) {
                    DtItensObjetivoRegiao = new DataTable();
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("cd_regiao"));
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("nm_regiao"));
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("sg_unidade"));
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("nu_quantidade"));
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("cd_objetivo"));
                    DtItensObjetivoRegiao.Columns.Add(new DataColumn("nm_objetivo"));
                }

                // Region/objective rows use the same marker rule on their own grid.
                int indiceEdicao = getIndiceItemEdicao(gridViewItemMetaRegiao);
                if (indiceEdicao >= 0) {
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["cd_regiao"] = dlRegiao.SelectedValue;
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["nm_regiao"] = dlRegiao.SelectedText;
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["sg_unidade"] = cbbUnidade.Text;
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["nu_quantidade"] = mskQuantidade.Text;
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["cd_objetivo"] = dlObjetivo.SelectedValue;
                    DtItensObjetivoRegiao.DefaultView[indiceEdicao].Row["nm_objetivo"] = dlObjetivo.SelectedText;
                    DtItensObjetivoRegiao.AcceptChanges();
                } else {
                    DataRow row = DtItensObjetivoRegiao.NewRow();
                    row["cd_regiao"] = dlRegiao.SelectedValue;
                    row["nm_regiao"] = dlRegiao.SelectedText;
                    row["sg_unidade"] = cbbUnidade.Text;
                    row["nu_quantidade"] = mskQuantidade.Text;
                    row["cd_objetivo"] = dlObjetivo.SelectedValue;
                    row["nm_objetivo"] = dlObjetivo.SelectedText;
                    DtItensObjetivoRegiao.Rows.Add(row);
                }
                gridViewItemMetaRegiao.DataSource = DtItensObjetivoRegiao;
            }
        }

        /// <summary>
        /// Clears any edit marker by repainting every row with its normal alternating color.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid) {
            for (int i = 0; i < grid.Rows.Count; i++) {
                MudarBGCell(grid, i, Color.White);
            }
        }

        /// <summary>
        /// For white, the color alternates to match the grid's AlternatingRowsDefaultCellStyle: row
        /// 2 turns White and row 3 Lavender. Any other color is applied to every cell of the row
        /// unchanged.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor) {
            for (int coluna = 0; coluna < grid.Columns.Count; coluna++) {
                if (cor != Color.White)
                    grid.Rows[linha].Cells[coluna].Style.BackColor = cor;
                else
                    grid.Rows[linha].Cells[coluna].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }

        /// <summary>
        /// Edit state is kept only in cell colors. The first row whose first cell is light yellow
        /// (255, 255, 192) is the one being edited, and MudarBGCell sets that exact color.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grid) {
            for (int indice = 0; indice < grid.Rows.Count; indice++) {
                if (grid.Rows[indice].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192)) {
                    return indice;
                }
            }
            return -1;
        }

        /// <summary>
        /// Blocks a second indicator with the same cd_indicador, or a second target with the same
        /// objective and region pair. The check is skipped while a row is being edited, when the
        /// Cancel button is visible, so saving an edit does not collide with its own row.
        /// </summary>
        private bool NaoExisteItemDuplicado() {
            if (Detalhe.SelectedTab == tabItens) {
                if (DtItens != null && !btnCancelarEdicao.Visible) {
                    if (DtItens.Rows.Count != 0 && DtItens.Select("cd_indicador = '" + dlIndicador.SelectedValue + "'").Length != 0) {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            } else if (Detalhe.SelectedTab == tabRegiaoObjetivo) {
                if (DtItensObjetivoRegiao != null && !btnCancelarEdicaoMeta.Visible) {
                    if (DtItensObjetivoRegiao.Rows.Count != 0 && DtItensObjetivoRegiao.Select("cd_objetivo = '" + dlObjetivo.SelectedValue + "' and cd_regiao = '" + dlRegiao.SelectedValue + "'").Length != 0) {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            } 
            return true;
        }

        /// <summary>
        /// Ends editing on the visible detail tab. It clears the inputs, hides the Cancel button
        /// and removes the yellow marker, so the next add appends instead of updating.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e) {
            if (Detalhe.SelectedTab == tabItens) {
                Funcoes.LimparCampo(tabItens);
                lblSiglaIndicador.Text = "";
                btnCancelarEdicao.Visible = false;
                ResetarBGGridViewItem(gridViewItem);
                dlIndicador.Focus();

            } else if (Detalhe.SelectedTab == tabRegiaoObjetivo) {
                Funcoes.LimparCampo(tabRegiaoObjetivo);
                btnCancelarEdicaoMeta.Visible = false;
                ResetarBGGridViewItem(gridViewItemMetaRegiao);
                dlRegiao.Focus();
            }
        }

        /// <summary>
        /// Removes every checked row from the visible detail tab, but only while including or
        /// editing. The loop runs from the last row down so that deletions do not shift the indices
        /// still to visit. A checkbox cell never touched has a null value and counts as unchecked.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e) {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (Detalhe.SelectedTab == tabItens && DtItens != null) {
                        for (int i = DtItens.Rows.Count - 1; i >= 0; i--) {
                            bool check = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                                DtItens.DefaultView[i].Delete();
                        }
                        // AcceptChanges drops the rows marked deleted, so the table that Gravar
                        // sends holds only the remaining rows.
                        DtItens.AcceptChanges();

                        gridViewItem.DataSource = DtItens;
                    } else if (Detalhe.SelectedTab == tabRegiaoObjetivo && DtItensObjetivoRegiao != null) {
                        for (int i = DtItensObjetivoRegiao.Rows.Count - 1; i >= 0; i--) {
                            bool check = gridViewItemMetaRegiao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItemMetaRegiao.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                                DtItensObjetivoRegiao.DefaultView[i].Delete();
                        }
                        DtItensObjetivoRegiao.AcceptChanges();
                        gridViewItemMetaRegiao.DataSource = DtItensObjetivoRegiao;
                    }
                    // Also cancels any edit in progress, since the marked row may have been
                    // removed.
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Context menu "Editar", opened by right-clicking either detail grid.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e) {
            EditarGridViewItem();
        }

        /// <summary>
        /// Copies the current grid row into the inputs, paints it yellow and shows Cancel, so the
        /// next add updates that row. Cell lookups by column name ignore case, so "sg_unidade"
        /// finds column sg_Unidade.
        /// </summary>
        private void EditarGridViewItem() {
            if (Detalhe.SelectedTab == tabItens) {
                if (gridViewItem.Rows.Count > 0) {
                    int linha = gridViewItem.CurrentCell.RowIndex;
                    dlIndicador.SelectedValue = gridViewItem.Rows[linha].Cells["cd_indicador"].Value.ToString();
                    dlIndicador.SelectedText = gridViewItem.Rows[linha].Cells["nm_indicador"].Value.ToString();
                    mskAnoRef.Text = gridViewItem.Rows[linha].Cells["dt_anoRef"].Value.ToString();
                    mskIndiceRef.Text = gridViewItem.Rows[linha].Cells["nu_indiceRef"].Value.ToString();
                    mskIndiceAtual.Text = gridViewItem.Rows[linha].Cells["nu_indiceAtual"].Value.ToString();
                    lblSiglaIndicador.Text = gridViewItem.Rows[linha].Cells["sg_unidade"].Value.ToString();

                    ResetarBGGridViewItem(gridViewItem);
                    MudarBGCell(gridViewItem, linha, Color.FromArgb(255, 255, 192));
                    btnCancelarEdicao.Visible = true;
                }
            } else if (Detalhe.SelectedTab == tabRegiaoObjetivo) {
                if (gridViewItemMetaRegiao.Rows.Count > 0) {
                    int linha = gridViewItemMetaRegiao.CurrentCell.RowIndex;
                    dlRegiao.SelectedValue = gridViewItemMetaRegiao.Rows[linha].Cells["cd_regiao"].Value.ToString();
                    dlRegiao.SelectedText = gridViewItemMetaRegiao.Rows[linha].Cells["nm_regiao"].Value.ToString();
                    cbbUnidade.SelectedItem = gridViewItemMetaRegiao.Rows[linha].Cells["sg_unidadeMeta"].Value.ToString(); 
                    mskQuantidade.Text = gridViewItemMetaRegiao.Rows[linha].Cells["nu_quantidade"].Value.ToString();
                    dlObjetivo.SelectedValue = gridViewItemMetaRegiao.Rows[linha].Cells["cd_objetivo"].Value.ToString(); 
                    dlObjetivo.SelectedText = gridViewItemMetaRegiao.Rows[linha].Cells["nm_objetivo"].Value.ToString();

                    ResetarBGGridViewItem(gridViewItemMetaRegiao);
                    MudarBGCell(gridViewItemMetaRegiao, linha, Color.FromArgb(255, 255, 192));
                    btnCancelarEdicaoMeta.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shared by both detail grids. A right click first makes the clicked cell current, so
        /// Editar acts on that row. e.X and e.Y are relative to the cell, so the cell rectangle's
        /// corner is added to place the menu at the pointer.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if ((e.RowIndex >= 0 && e.ColumnIndex >= 0) && (e.Button == MouseButtons.Right)) {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Moves the current cell on the grid of the visible detail tab, whichever grid raised the
        /// event.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                if (Detalhe.SelectedTab == tabItens) {
                    gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
                } else if (Detalhe.SelectedTab == tabRegiaoObjetivo) {
                    gridViewItemMetaRegiao.CurrentCell = gridViewItemMetaRegiao.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
        }

        /// <summary>
        /// Having a DataError handler at all stops the grid from showing its own error dialog.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }
        #endregion

        /// <summary>
        /// Locks the PPA lookup while editing, or while either detail list has rows. dlObjetivo
        /// filters objectives by the year in dlPPA, so changing the PPA would leave existing
        /// targets out of step. This runs only when the region/objective grid finishes binding.
        /// </summary>
        private void gridViewItemMetaRegiao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            dlPPA.ReadOnlyAll = Estado == (int)Modo.ALTERAR;
            if (DtItensObjetivoRegiao != null && DtItensObjetivoRegiao.Rows.Count > 0)
                dlPPA.ReadOnlyAll = true;

            if (DtItens != null && DtItens.Rows.Count > 0)
                dlPPA.ReadOnlyAll = true;
        }
    }
}
