/*
 * Drives an editing screen for one baixa record and its list of patrimônio items, as a small state
 * machine. Preparar sets Estado, chooses the visible page and enables or disables the toolbar
 * buttons. A search on the Consulta page fills DtConsulta. Retornar copies the chosen row into the
 * header fields and loads its items into DtItemPatrimonio, which backs gvItem. Items come in
 * through dlPatrimonio, are edited by painting one grid row a fixed yellow that later methods
 * search for, and are removed with the checkbox in the grid's first column. Gravar and Excluir
 * pass the header fields and DtItemPatrimonio to BaixaPatrimonio, and each call to Preparar
 * empties the item table.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DevComponents.DotNetBar;
using System.IO.Compression;

namespace Contabilis
{
    public partial class frmCadBaixaPatrimonio : Office2007Form
    {
        /// <summary>
        /// Screen states. Preparar receives them cast to Int32, and Estado stores them as int.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        /// <summary>
        /// Holds the last Modo set by Preparar. FormClosing, Gravar, btnAdicionar and btnRemover
        /// branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to force the matching page
        /// back into view.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Key of the record last loaded by btnRetornar. btnImprimir sends it as the report's
        /// sq_baixa key.
        /// </summary>
        private int sqBaixa;
        /// <summary>
        /// Chosen in the constructor. Its name, like nuCnpjEmpenho's, matches a
        /// ValueByGlobalVariable entry in dlPatrimonio's parameters.
        /// </summary>
        private String nuCnpjAtual;
        private String nuCnpjEmpenho;
        /// <summary>
        /// Rows behind gvItem, with columns sq_patrimonio, nu_patrimonio and nm_patrimonio.
        /// btnRetornar replaces it with the table read for a stored baixa, and Gravar hands it to
        /// BaixaPatrimonio as the item list.
        /// </summary>
        private DataTable DtItemPatrimonio = null;
        /// <summary>
        /// Search results shown in gridConsulta. setCampoByGrid reads the selected record from its
        /// DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtPatrimoniosSelecionados = new DataTable();
        private DataTable DtBaixa = new DataTable();
        private Boolean editandoBemBaixado = false;

        /// <summary>
        /// Builds the controls and prepares the empty item table. It also picks which CNPJ the
        /// asset lookups use.
        /// </summary>
        public frmCadBaixaPatrimonio()
        {
            InitializeComponent();

            // Turning off auto-generation keeps only the designer columns, each bound through its
            // DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;

            AddColunas_DtItemPatrimonio();

            // When automatic tombo numbering is on and it belongs to the superior unit, the
            // superior unit's CNPJ is used; otherwise the current unit's. Example:
            // fl_tomboAutomatico true and fl_tomboUGSuperior false gives nu_cnpj.
            nuCnpjAtual = frmPrincipal.fl_tomboAutomatico ? (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj) : frmPrincipal.nu_cnpj;
            // Only in the superior-unit case is the unit's own CNPJ kept separately as
            // nuCnpjEmpenho; in every other case it stays null.
            if (frmPrincipal.fl_tomboAutomatico && frmPrincipal.fl_tomboUGSuperior)
                nuCnpjEmpenho = frmPrincipal.nu_cnpj;
        }

        /// <summary>
        /// Creates DtItemPatrimonio if it is null and adds its three untyped columns.
        /// AdicionarItens builds the same layout when the table is missing.
        /// </summary>
        private void AddColunas_DtItemPatrimonio()
        {
            if (DtItemPatrimonio == null)
                DtItemPatrimonio = new DataTable();

            DtItemPatrimonio.Columns.Add("sq_patrimonio");
            DtItemPatrimonio.Columns.Add("nu_patrimonio");
            DtItemPatrimonio.Columns.Add("nm_patrimonio");
        }

        private void AtivaSomenteLeitura(Boolean sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Moves the screen into the given Modo by setting Estado, the consulta flag, the selected
        /// page, the status text and the enabled toolbar buttons. Most branches also clear and
        /// enable or disable every field. After any branch it empties the rows of DtItemPatrimonio
        /// and resets the summary label, so callers that load data must call this first.
        /// </summary>
        private void Preparar(Int32 modo)
        {
            switch (modo)
            {
                case (Int32)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                case (Int32)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                case (Int32)Modo.EXCLUIR:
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

                case (Int32)Modo.CANCELAR:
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

                // After a successful save the fields are cleared. Estado is read before being
                // overwritten, so the auto-insert check can tell whether the save was an
                // inclusion.
                case (Int32)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With Auto Inserção checked, a saved inclusion goes straight into a new
                    // inclusion. That recursive call sets Estado to INCLUIR, which is why Estado
                    // is assigned only in the else branch.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((Int32)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // The search page keeps its fields enabled so txtBuscar can be typed into.
                // DtConsulta is emptied so Retornar sees zero rows until a new search runs.
                case (Int32)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    break;
            }

            // Limpando o grid de Item do Bem.
            if (DtItemPatrimonio != null)
                DtItemPatrimonio.Rows.Clear();

            lblSumario.Text = "Registro(s): 0";
        }

        /// <summary>
        /// Undoes any tab the user clicks and shows only the page that matches consulta. Pages
        /// change only through Preparar. Setting SelectedTab here raises this event again once, but
        /// it then picks the same tab and stops.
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
            // The screen opens in the idle CANCELAR state, with only Incluir, Consultar and Auto
            // Inserção enabled.
            Preparar((Int32)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((Int32)Modo.CANCELAR);
        }

        /// <summary>
        /// Asks for confirmation, deletes the loaded record and returns to the idle state. If
        /// Excluir throws, the error is reported and the form stays in its current mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    Excluir();
                    Preparar((Int32)Modo.EXCLUIR);
                }
                catch (System.Exception ex)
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
        /// Builds the baixa term report for the record last loaded, identified by CNPJ, year,
        /// year-month and sqBaixa. The print button is enabled only in ALTERAR and CONSULTAR.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            String nameReport = "relTermoBaixaPat.frx";
            String titulo = "Termo de Baixa de Patrimônio";

            MostraEspera wait = new MostraEspera();

            Relatorio report = new Relatorio(nameReport);
            // Only the Root profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                wait.Executar(true);
                Hashtable param = new Hashtable();
                param["@Titulo"] = titulo;
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period text is the month name, a slash and the year. For example, month 3 of
                // 2020 gives the name of March followed by "/2020".
                param["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;
                key["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                key["sq_baixa"] = sqBaixa;

                DataSet ds = Relatorio.getSource(key, nameReport);

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref ds, key, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(ds);
                report.AddParametro(param);
                // The wait indicator is closed before the viewer opens. The finally block closes
                // it again so it also disappears when an exception occurs.
                wait.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (System.Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                wait.Executar(false);
            }
        }

        /// <summary>
        /// Checks that the item grid has at least one row, showing an error and returning false
        /// when it is empty.
        /// </summary>
        private Boolean ValidaCampos()
        {
            if (gvItem.Rows.Count == 0)
            {
                MessageBox.Show("Não é possível gravar uma Baixa sem patrimônios!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save runs only if the user confirms, the required controls pass (tabs from TabControl
        /// are involved), and the item list is not empty. If Gravar throws, the exception is
        /// reported and Preparar is skipped, so the entered data stays on screen.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, TabControl))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            Gravar();
                            Preparar((Int32)Modo.GRAVAR);
                        }
                        catch (System.Exception ex)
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
        /// Closing starts out cancelled. The designer sets Tag to "Close", so this form closes at
        /// once. With a null Tag, the INCLUIR and ALTERAR states ask for confirmation and the other
        /// states close. Any other Tag value leaves the close cancelled.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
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

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR) { e.Cancel = false; }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab stop in tab order. The search descends into containers
        /// and wraps from the last control back to the first, and the key press is marked handled.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the header fields and the item table into a BaixaPatrimonio and saves it. INCLUIR
        /// inserts, and ALTERAR updates the record whose key is in mskSqBaixa.
        /// </summary>
        private void Gravar()
        {
            BaixaPatrimonio baixaPatri = new BaixaPatrimonio();
            baixaPatri.NuCnpj = frmPrincipal.nu_cnpj;
            // DateTime.Parse uses the current culture, so the MaskDate text must follow that
            // culture's date format.
            baixaPatri.DtBaixa = DateTime.Parse(mskDtBaixa.Text);
            // The type is stored as the combo position, not its text. "Furto/Roubo" is item 4 and
            // is saved as "4". btnRetornar maps it back through SelectedIndex, so the designer's
            // item order must match the stored codes.
            baixaPatri.TpBaixa = cbbTipoBaixa.SelectedIndex.ToString();
            baixaPatri.DsMotivo = txtMotivoBaixa.Text;
            baixaPatri.DtAno = frmPrincipal.anoReferencia;
            baixaPatri.DtAnomes = frmPrincipal.anoMesReferencia;
            baixaPatri.ItemBaixaPatrimonio = DtItemPatrimonio;
            if (Estado == (int)Modo.INCLUIR)
            {
                baixaPatri.InserirCompleto();

            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                baixaPatri.SqBaixa = Int32.Parse(mskSqBaixa.Text);
                baixaPatri.AtualizarCompleto();
            }

            // Points the attachment grid at the saved record using whatever SqBaixa holds after
            // the insert or update call.
            docGrid.Keys = new object[] { baixaPatri.NuCnpj, baixaPatri.DtAno, baixaPatri.SqBaixa };
        }

        /// <summary>
        /// Deletes the attachments through docGrid first, then the baixa record itself. The record
        /// is identified by CNPJ, year and the code shown in mskSqBaixa.
        /// </summary>
        private void Excluir()
        {
            BaixaPatrimonio baixaPatri = new BaixaPatrimonio();
            baixaPatri.NuCnpj = frmPrincipal.nu_cnpj;
            baixaPatri.SqBaixa = Int32.Parse(mskSqBaixa.Text);
            baixaPatri.DtAno = frmPrincipal.anoReferencia;
            docGrid.Excluir();
            baixaPatri.ExcluirCompleto();
        }

        /// <summary>
        /// Searches baixas that match txtBuscar for the reference year. The lookup uses the same
        /// CNPJ rule as the constructor, adding nu_cnpjempenho only in the superior-unit case. The
        /// results replace DtConsulta and the count goes to the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.fl_tomboAutomatico ? (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj) : frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;

                if (frmPrincipal.fl_tomboAutomatico && frmPrincipal.fl_tomboUGSuperior)
                    key["nu_cnpjempenho"] = frmPrincipal.nu_cnpj;

                DtConsulta = BaixaPatrimonio.ConsultarCompleto(txtBuscar.Text, key);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (System.Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the selected search row into the Cadastro page for editing. With no results it
        /// simply returns to the idle state. Any exception, including one from no current row or a
        /// non-numeric code, is reported and the screen is reset to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((Int32)Modo.CANCELAR);
                return;
            }

            try
            {
                // Preparar clears every field and the item rows, so it must run before the values
                // below are filled in.
                Preparar((Int32)Modo.ALTERAR);

                mskSqBaixa.Text = setCampoByGrid("sq_baixa");
                sqBaixa = Int32.Parse(setCampoByGrid("sq_baixa"));
                mskDtBaixa.Text = setCampoByGrid("dt_baixa");
                cbbTipoBaixa.SelectedIndex = Int32.Parse(setCampoByGrid("tp_baixa"));
                txtMotivoBaixa.Text = setCampoByGrid("ds_motivo");

                BaixaPatrimonio baixaPatrimonio = new BaixaPatrimonio();
                baixaPatrimonio.NuCnpj = frmPrincipal.fl_tomboAutomatico ? (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj) : frmPrincipal.nu_cnpj;
                baixaPatrimonio.DtAno = frmPrincipal.anoReferencia;
                baixaPatrimonio.SqBaixa = Int32.Parse(mskSqBaixa.Text);

                // Replaces the item table with the stored items of this baixa. AcceptChanges marks
                // all loaded rows as unchanged.
                DtItemPatrimonio = baixaPatrimonio.getItemBaixaPatrimonioCompleto();
                DtItemPatrimonio.AcceptChanges();

                gvItem.DataSource = DtItemPatrimonio;

                // The attachment grid is keyed by CNPJ, year and baixa code. Gravar uses the same
                // key order.
                docGrid.Keys = new object[] { baixaPatrimonio.NuCnpj, baixaPatrimonio.DtAno, baixaPatrimonio.SqBaixa };
            }
            catch (System.Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((Int32)Modo.CANCELAR);
            }
        }

        /// <summary>
        /// Puts the asset currently shown in dlPatrimonio into the item table. If a row is
        /// highlighted for editing, that row is overwritten in place and the highlight is cleared.
        /// Otherwise a new row is appended and the grid is rebound.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItemPatrimonio == null)
            {
                DtItemPatrimonio = new DataTable();
                DtItemPatrimonio.Columns.Add(new DataColumn("sq_patrimonio"));
                DtItemPatrimonio.Columns.Add(new DataColumn("nu_patrimonio"));
                DtItemPatrimonio.Columns.Add(new DataColumn("nm_patrimonio"));
            }

            // The edit target is found by its yellow back colour, not by a stored index. -1 means
            // nothing is being edited.
            Int32 iItemBemEdicao = getIndiceItemBemEdicao();

            if (iItemBemEdicao >= 0)
            {
                DtItemPatrimonio.Rows[iItemBemEdicao]["sq_patrimonio"] = dlPatrimonio.DataKeys["sq_patrimonio"].ToString();
                DtItemPatrimonio.Rows[iItemBemEdicao]["nu_patrimonio"] = dlPatrimonio.SelectedValue;
                DtItemPatrimonio.Rows[iItemBemEdicao]["nm_patrimonio"] = dlPatrimonio.SelectedText;
                DtItemPatrimonio.AcceptChanges();
                ResetarBGGridViewItemBem();
            }
            else
            {
                DataRow row = DtItemPatrimonio.NewRow();
                row["sq_patrimonio"] = dlPatrimonio.DataKeys["sq_patrimonio"].ToString();
                row["nu_patrimonio"] = dlPatrimonio.SelectedValue;
                row["nm_patrimonio"] = dlPatrimonio.SelectedText;
                DtItemPatrimonio.Rows.Add(row);
            }

            gvItem.DataSource = DtItemPatrimonio;
            lblSumario.Text = gvItem.Rows.Count.ToString() + " Registro(s)";
        }

        private void AdicionarItens(System.Data.DataTable dtItensSelecionados)
        {
            if (DtItemPatrimonio == null)
            {
                DtItemPatrimonio = new DataTable();
                DtItemPatrimonio.Columns.Add(new DataColumn("sq_patrimonio"));
                DtItemPatrimonio.Columns.Add(new DataColumn("nu_patrimonio"));
                DtItemPatrimonio.Columns.Add(new DataColumn("nm_patrimonio"));
            }

            Int32 iItemBemEdicao = getIndiceItemBemEdicao();

            if (iItemBemEdicao >= 0)
            {
                DtItemPatrimonio.Rows[iItemBemEdicao]["sq_patrimonio"] = dlPatrimonio.DataKeys["sq_patrimonio"].ToString();
                DtItemPatrimonio.Rows[iItemBemEdicao]["nu_patrimonio"] = dlPatrimonio.SelectedValue;
                DtItemPatrimonio.Rows[iItemBemEdicao]["nm_patrimonio"] = dlPatrimonio.SelectedText;
                DtItemPatrimonio.AcceptChanges();
            }
            else
            {
                for (Int32 i = 0; i < dtItensSelecionados.Rows.Count; i++)
                {
                    if (!ItemJaAdicionado(dtItensSelecionados.Rows[i]["sq_patrimonio"].ToString()))
                    {
                        DataRow row = DtItemPatrimonio.NewRow();
                        row["sq_patrimonio"] = dtItensSelecionados.Rows[i]["sq_patrimonio"].ToString();
                        row["nu_patrimonio"] = dtItensSelecionados.Rows[i]["nu_patrimonio"].ToString();
                        row["nm_patrimonio"] = dtItensSelecionados.Rows[i]["nm_patrimonio"].ToString();
                        DtItemPatrimonio.Rows.Add(row);
                    }
                }
            }

            gvItem.DataSource = DtItemPatrimonio;
            lblSumario.Text = gvItem.Rows.Count.ToString() + " Registro(s)";
        }

        /// <summary>
        /// Starts editing the grid's current row. It copies the row's key, tombo and name into
        /// dlPatrimonio and paints only that row yellow, which marks it as the edit target for
        /// AdicionarItens and NaoExisteItemDuplicado. It then shows the Cancelar button.
        /// </summary>
        private void EditarGridViewItem()
        {
            Int32 iItemBemEdicao = gvItem.CurrentCell.RowIndex;
            dlPatrimonio.DataKeys["sq_patrimonio"] = gvItem.Rows[iItemBemEdicao].Cells["sq_patrimonio"].Value.ToString();
            dlPatrimonio.SelectedValue = gvItem.Rows[iItemBemEdicao].Cells["nu_patrimonio"].Value.ToString();
            dlPatrimonio.SelectedText = gvItem.Rows[iItemBemEdicao].Cells["nm_patrimonio"].Value.ToString();
            ResetarBGGridViewItemBem();
            MudarBGCellItemBem(iItemBemEdicao, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        private bool ExisteItemDuplicado()
        {
            if (DtItemPatrimonio != null)
            {
                if (DtItemPatrimonio.Select("sq_patrimonio = '" + dlPatrimonio.SelectedValue.Trim() + "'").Length > 0 && DtItemPatrimonio.Rows.Count > 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when an item row already has this sq_patrimonio, matched with a
        /// DataTable.Select filter on the trimmed value. It returns false when the table is null.
        /// </summary>
        private bool ItemJaAdicionado(String sq_patrimonio)
        {
            if (DtItemPatrimonio != null)
            {
                if (DtItemPatrimonio.Select("sq_patrimonio = '" + sq_patrimonio.Trim() + "'").Length > 0 && DtItemPatrimonio.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every checked row, but only while including or altering, and only after
        /// confirmation. If nothing is checked, it shows an error instead.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (ItemSelecionado())
            {
                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Bem(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The loop walks backwards so deleting a row does not shift the rows still
                        // to be visited. Grid row i and DefaultView row i must refer to the same
                        // item.
                        for (int myCtr = DtItemPatrimonio.Rows.Count - 1; myCtr >= 0; myCtr--)
                        {
                            bool flag = gvItem.Rows[myCtr].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[myCtr].Cells[0].Value.ToString()) : false;
                            if (flag)
                            {
                                DtItemPatrimonio.DefaultView[myCtr].Delete();
                            }
                        }
                    }
                    // Deleting an Added row removes it at once. An Unchanged row, such as one
                    // loaded by btnRetornar, is only marked Deleted until AcceptChanges removes
                    // it.
                    DtItemPatrimonio.AcceptChanges();
                    gvItem.DataSource = DtItemPatrimonio;

                    // Leaves edit mode, because removals can shift rows and a leftover yellow
                    // highlight would point at the wrong item.
                    btnCancelarEdicao_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Patrimonio?", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true as soon as any row has its first-column checkbox set. A null cell value
        /// counts as unchecked, and the value's text must convert to a boolean.
        /// </summary>
        private bool ItemSelecionado()
        {
            for (int myCtr = DtItemPatrimonio.Rows.Count - 1; myCtr >= 0; myCtr--)
            {
                bool flag = gvItem.Rows[myCtr].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[myCtr].Cells[0].Value.ToString()) : false;
                if (flag)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// On a right click in a cell, that cell becomes current and the context menu opens at the
        /// pointer. e.X and e.Y are relative to the cell, so the cell's display rectangle is added.
        /// A cell at left 100 clicked 5 pixels in opens the menu at x 105.
        /// </summary>
        private void gvItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as DataGridView, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// Making the pressed cell current for any mouse button ensures Editar acts on the row
        /// under the pointer, since EditarGridViewItem reads CurrentCell.RowIndex.
        /// </summary>
        private void gvItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gvItem.CurrentCell = gvItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Leaves item edit mode: it clears the fields under the inner TabControl, hides this
        /// button and repaints the rows in their normal colours so no row is treated as the edit
        /// target.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(TabControl);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItemBem();
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvItem.Rows.Count > 0)
            {
                editandoBemBaixado = true;
                EditarGridViewItem();
                editandoBemBaixado = false;
            }
        }

        /// <summary>
        /// Adds the selected asset only while including or altering, after the required fields
        /// under tabItens pass and no other row has the same tombo, and only when a tombo is
        /// selected. The &amp;&amp; chain short-circuits, so the duplicate message appears only
        /// after the required check passes. The lookup is cleared afterwards.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && RequiredControls.IsValid(tabItens) && NaoExisteItemDuplicado() && !string.IsNullOrEmpty(dlPatrimonio.SelectedValue))
            {
                AdicionarItens();
                Funcoes.LimparCampo(dlPatrimonio);
                dlPatrimonio.Clear();
            }
        }

        /// <summary>
        /// Returns the index of the first row whose first cell carries the edit highlight colour,
        /// or -1. The colour must stay identical to the one EditarGridViewItem uses.
        /// </summary>
        private Int32 getIndiceItemBemEdicao()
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

        private void ResetarBGGridViewItemBem()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                MudarBGCellItemBem(i, Color.White);
            }
        }

        /// <summary>
        /// Paints every cell of one row. Passing White restores the normal look, which is Lavender
        /// on odd rows and white on even rows, matching the grid's alternating style. Row 3 gives
        /// Lavender; row 2 gives White.
        /// </summary>
        private void MudarBGCellItemBem(Int32 linha, Color cor)
        {
            for (int y = 0; y < gvItem.Columns.Count; y++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[y].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[y].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        /// <summary>
        /// Reads a column of the selected search row as trimmed text. It goes through DefaultView
        /// with the grid's row index, so a grid sorted by a column header still maps to the right
        /// record.
        /// </summary>
        private String setCampoByGrid(String campo)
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
        /// F2 to F7 trigger Incluir, Gravar, Cancelar, Excluir, Consultar and Imprimir only when
        /// that button is enabled, so the shortcuts follow the same Modo rules as the toolbar.
        /// Escape closes the form. KeyPreview lets the form see keys pressed in child controls.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled) { btnIncluir_Click(btnIncluir, e); }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled) { btnGravar_Click(btnGravar, e); }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled) { btnCancelar_Click(btnCancelar, e); }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled) { btnExcluir_Click(btnExcluir, e); }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled) { btnConsultar_Click(btnConsultar, e); }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled) { btnImprimir_Click(btnImprimir, e); }
            else if (e.KeyCode == Keys.Escape) { this.Close(); }
            else if (e.KeyCode == Keys.F1) { }
        }

        /// <summary>
        /// Sets or clears the first-column checkbox on every grid row to match chkAll.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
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

        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblSumario.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Warns and returns false when another row already holds the tombo selected in
        /// dlPatrimonio. The row under edit is skipped by its yellow sq_patrimonio cell, so an item
        /// can be saved back onto its own row.
        /// </summary>
        private Boolean NaoExisteItemDuplicado()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (gvItem.Rows[i].Cells["nu_patrimonio"].Value.ToString() == dlPatrimonio.SelectedValue && (gvItem.Rows[i].Cells["sq_patrimonio"].Style.BackColor != Color.FromArgb(255, 255, 192)))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs after dlPatrimonio loads its selection. When several assets come back, which its
        /// MultiSelect setting allows, each one not already listed is appended to the item table
        /// and the grid is rebound. With exactly one, the key, tombo and name are put into the
        /// DataList so btnAdicionar can add it. With zero rows nothing changes.
        /// </summary>
        private void dlPatrimonio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlPatrimonio.ReturnTable;

            if (dt.Rows.Count > 1)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!ItemJaAdicionado(dr["sq_patrimonio"].ToString()))
                    {
                        DataRow row = DtItemPatrimonio.NewRow();
                        row["sq_patrimonio"] = dr["sq_patrimonio"];
                        row["nu_patrimonio"] = dr["nu_patrimonio"];
                        row["nm_patrimonio"] = dr["nm_patrimonio"];
                        DtItemPatrimonio.Rows.Add(row);
                    }
                }
                DtItemPatrimonio.AcceptChanges();
                gvItem.DataSource = DtItemPatrimonio;
            }
            if (dt.Rows.Count == 1)
            {
                dlPatrimonio.DataKeys["sq_patrimonio"] = dt.DefaultView[0]["sq_patrimonio"].ToString();
                dlPatrimonio.SelectedValue = dt.DefaultView[0]["nu_patrimonio"].ToString();
                dlPatrimonio.SelectedText = dt.DefaultView[0]["nm_patrimonio"].ToString();
            }
        }
    }
}
