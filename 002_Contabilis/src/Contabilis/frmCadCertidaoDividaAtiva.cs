/*
 * A Windows form for creating, searching, editing, deleting and printing certidão de dívida ativa
 * records, each with a table of arrecadação items. Preparar is the central state switch: it sets
 * Estado and consulta, picks the visible tab, sets toolbar buttons and clears fields. The flow is
 * Load, then Preparar(CANCELAR). Incluir, or Consultar plus Buscar plus Retornar, fills the
 * fields, and items come from the dlArrecadacao picker into DtItens. Gravar inserts or updates
 * depending on Estado and can print straight away. The fields dtAno and sqCertidaoDividaAtiva
 * identify the current record for saving, deleting, item loading and both reports.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadCertidaoDividaAtiva : Office2007Form
    {
        /// <summary>
        /// Current mode, stored as an int from Modo. Gravar only saves when it is INCLUIR or
        /// ALTERAR, btnRemover only acts in those two modes, and Preparar(GRAVAR) reads it before
        /// overwriting it to decide on auto-insert.
        /// </summary>
        int Estado;
        /// <summary>
        /// Year half of the record key. On insert it is set from frmPrincipal.anoCompetencia; on
        /// Retornar it comes from the grid's dt_ano column. Update, delete, item loading and both
        /// reports send it.
        /// </summary>
        string dtAno;
        /// <summary>
        /// Id half of the record key; it stays 0 until a record is inserted or loaded. After an
        /// insert it holds the id returned by InserirCompleto, so a print right after saving
        /// targets the new record.
        /// </summary>
        int sqCertidaoDividaAtiva;
        /// <summary>
        /// Tab lock read by paginas_SelectedIndexChanged: true keeps the Consulta tab shown, false
        /// keeps Cadastro. Only Preparar changes it.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Search results bound to gridConsulta. setCampoByGrid reads rows through its DefaultView,
        /// which is the view the grid is bound to, so row indexes match even after the user sorts.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Items of the current record, bound to gridViewItem. It is null until the first picker
        /// selection or a record load; ValidaCampos treats null and zero rows the same.
        /// </summary>
        DataTable DtItens = null;

        public frmCadCertidaoDividaAtiva()
        {
            InitializeComponent();
            // With auto-generation off, the grids show only their designer columns. Extra columns
            // in the bound tables are still readable through the DataTable.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Values are passed to Preparar and kept in Estado as plain ints.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        private void AtivaSomenteLeitura(Boolean sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Every branch also falls through to the final step, which empties DtItens but keeps its
        /// columns. Because gridViewItem is bound to that same table, the item grid empties on
        /// every mode change.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // New record: all fields are cleared and enabled, and only Gravar, Cancelar and
                // Auto Inserção stay active.
                case (int)Modo.INCLUIR:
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
                // Fields are not cleared here because btnRetornar fills them right after this
                // call. Excluir and Imprimir are enabled because a saved record is loaded.
                case (int)Modo.ALTERAR:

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

                // Runs after a successful delete. It clears and disables the fields so the deleted
                // record's data cannot be saved again.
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

                // Estado is not assigned at the top of this case, so the check below still sees
                // the mode used for saving. Example: Estado is INCLUIR and Auto Inserção is
                // checked, so the form re-enters INCLUIR for the next record. After an ALTERAR
                // save the form goes to an idle GRAVAR state.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // The nested call sets Estado back to INCLUIR and re-enables the fields
                        // that the two lines above disabled.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // Clearing DtConsulta and unbinding the grid ensures that Retornar, with zero
                // rows, falls back to CANCELAR instead of loading a stale result.
                case (int)Modo.CONSULTAR:

                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();

                    break;
            }

            //Limpa Itens
            if (DtItens != null) DtItens.Rows.Clear();
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        /// <summary>
        /// Tabs cannot be switched by clicking; the selection is forced back to the tab that
        /// consulta allows. Setting the already-selected tab does not change the index, so the
        /// handler does not loop.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;

        }

        /// <summary>
        /// The form opens in the idle state: fields are cleared and disabled, and only Incluir,
        /// Consultar and Auto Inserção are enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar((int)Modo.CANCELAR);
            }


            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            // The petition button is shown only for a loaded existing record (see btnRetornar), so
            // it is hidden for a new one.
            btnPeticao.Visible = false;

            // The emission date comes from the server clock, not the local machine. mskEmissao is
            // read-only in the designer, so this line is how an insert gets its date.
            mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();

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
        /// The delete uses the year and id of the last loaded record. Preparar(EXCLUIR) runs only
        /// if Excluir does not throw, so a failed delete leaves the form in ALTERAR with its data
        /// intact.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);                 
                }
                catch (System.Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the certificate report for the current record, keyed by CNPJ, id and year. It is
        /// also called straight after Gravar, where the id comes from the insert.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCertidaoDividaAtiva.frx");
            
            // Report editing in the viewer is allowed only when the profile name equals "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar();
                
                //Define as informações do cabeçalho
                Hashtable AS = new Hashtable();
                AS["@Titulo"] = "CERTIDÃO DE DÍVIDA ATIVA TRIBUTÁRIA MUNICIPAL";
                AS["@Informativo"] = "";

                AS["@Federacao"] = frmPrincipal.federacao;

                AS["@Empresa"] = frmPrincipal.nm_unidGestora;
                AS["@Usuario"] = frmPrincipal.nm_Usuario;
                AS["@Sistema"] = frmPrincipal.RodapeReport;

                // The prefeito signature image is added only when an image exists and either the
                // year is closed or the numeric reference month is before mesReferenciaAnt.
                // Example: month 3 and mesReferenciaAnt 5 gives 3 < 5, so the image is added. A
                // non-numeric value makes int.Parse throw, and the catch below handles it.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) &&
                    frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }


                //filtro
                var keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["sq_certidaoDividaAtiva"] = sqCertidaoDividaAtiva;
                keys["dt_ano"] = dtAno;
                // Loads one DataSet with the data for the three templates (certificate, items,
                // partners), filtered by the same keys.
                DataSet DsLocal = Relatorio.getSource(keys, new string[] { "CertidaoDividaAtiva.frx", "CertidaoDividaAtivaItem.frx", "CertidaoDividaAtivaSocios.frx" });

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref DsLocal, keys, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.RegistrarDados(DsLocal, new ReportFilter("").getFilterData());
                relatorio.AddParametro(AS);
                
                // The wait box is closed before the viewer opens. The finally block closes it
                // again so it also disappears when an exception occurs.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        /// <summary>
        /// Used by the petition report. It reloads the signature items and images for
        /// frmPrincipal.anoReferencia into frmPrincipal's shared tables, overwriting them, then
        /// applies them with the overload whose last flag is true. The certificate print instead
        /// calls the static helper with flExibirAssinaturaDigitalizada.
        /// </summary>
        private void setAssinaturaRelatorio(Relatorio relatorio, ref DataSet DsLocal, Hashtable keys)
        {
            AssinaturaRelatorio assinaturaRelatorio = new AssinaturaRelatorio();
            assinaturaRelatorio.NuCnpj = frmPrincipal.nu_cnpj;
            assinaturaRelatorio.DtAno = frmPrincipal.anoReferencia;

            frmPrincipal.DtItemAssinaturaRelatorio = assinaturaRelatorio.getItemAssinaturaRelatorioCompleto();
            frmPrincipal.DtImagemAssinaturaRelatorio = assinaturaRelatorio.getAssinaturaImagem();

            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, frmPrincipal.DtItemAssinaturaRelatorio, frmPrincipal.DtImagemAssinaturaRelatorio,
                ref DsLocal, keys, true);

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only checks that at least one arrecadação item exists; field rules are checked earlier
        /// by RequiredControls in btnGravar_Click.
        /// </summary>
        private Boolean ValidaCampos()
        {
            if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Nenhuma arrecadação foi adicionada", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlArrecadacao.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The order is: confirm, required-control check, item check, save, optional print, reset.
        /// If Gravar throws, neither the print nor Preparar runs, so the user keeps the entered
        /// data. The print happens before the reset while dtAno and the id still refer to the saved
        /// record.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabItens }))
                {
                    if (ValidaCampos())
                    {

                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            if (MessageBox.Show("Deseja imprimir a certidão de dívida ativa?", "Impressão Certidão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(sender, null);
                            }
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

        /// <summary>
        /// Copies the screen into a new business object. Each lookup is set only when something is
        /// selected, so an empty lookup keeps the object's default. A non-numeric SelectedValue
        /// would make int.Parse throw up to btnGravar_Click.
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva CDA = new _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva();

            CDA.NuCnpj = frmPrincipal.nu_cnpj;
            CDA.NuProcesso = txtProcesso.Text;
            CDA.DtAnoprocesso = txtAnoProcesso.Text;
            CDA.DsObservacao = txtObservacao.Text;

            if (!string.IsNullOrEmpty(dlFundamento.SelectedValue))
            {
                CDA.SqFundamento = int.Parse(dlFundamento.SelectedValue);
            }

            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue))
            {
                CDA.SqContribuinte = int.Parse(dlContribuinte.SelectedValue);
            }

            if (!string.IsNullOrEmpty(dlImovel.SelectedValue))
            {
                CDA.SqImovel = int.Parse(dlImovel.SelectedValue);
            }

            // RemoveMask strips the mask characters so an untouched date box counts as empty.
            // DateTime.Parse then reads the masked text using the current culture.
            if (!string.IsNullOrEmpty(mskEmissao.Text.RemoveMask()))
            {
                CDA.DtCertidao = DateTime.Parse(mskEmissao.Text);
            }



            // The whole item table is handed over, so the business object receives the header and
            // its items together.
            CDA.ItemCertidaoDividaAtiva = DtItens;

            // An insert takes the competence year and keeps the returned id for printing and later
            // edits. An update reuses the year and id loaded by btnRetornar. In any other mode
            // nothing is written.
            if (Estado == (int)Modo.INCLUIR)
            {
                dtAno = frmPrincipal.anoCompetencia;
                CDA.DtAno = dtAno;
                CDA.InserirCompleto();
                sqCertidaoDividaAtiva = CDA.SqCertidaodividaativa;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                CDA.DtAno = dtAno;
                CDA.SqCertidaodividaativa = sqCertidaoDividaAtiva;
                CDA.AtualizarCompleto();
            }
        }

        /// <summary>
        /// Deletion needs only the key: CNPJ, year and id of the loaded record.
        /// </summary>
        private void Excluir()
        {

            _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva CDA = new _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva();
            CDA.NuCnpj = frmPrincipal.nu_cnpj;
            CDA.DtAno = dtAno;
            CDA.SqCertidaodividaativa = sqCertidaoDividaAtiva;

            CDA.Excluir();
        }

        /// <summary>
        /// Replaces DtConsulta with a new result for the typed text, limited to the current CNPJ,
        /// rebinds the grid and shows the row count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva.ConsultarCompleta(txtBuscar.Text, keys);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Wired to the Retornar button and to a double-click on gridConsulta. Preparar(ALTERAR)
        /// runs first because it switches the tab and empties DtItens; the fields are filled
        /// afterwards from the grid's current row. Any exception sends the form back to CANCELAR.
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
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    btnPeticao.Visible = true;


                    dtAno = setCampoByGrid("dt_ano");
                    // An empty or non-numeric id makes int.Parse throw, which is caught below and
                    // leads to CANCELAR.
                    sqCertidaoDividaAtiva = int.Parse(setCampoByGrid("sq_CertidaoDividaAtiva"));
                    txtProcesso.Text = setCampoByGrid("nu_processo");
                    txtAnoProcesso.Text = setCampoByGrid("dt_anoProcesso");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    mskEmissao.Text = setCampoByGrid("dt_certidao");

                    // Both the key and the display text of each lookup are set directly from the
                    // search row, so the lookups show the saved choice.
                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");

                    dlFundamento.SelectedValue = setCampoByGrid("sq_fundamento");
                    dlFundamento.SelectedText = setCampoByGrid("ds_fundamento");

                    dlImovel.SelectedValue = setCampoByGrid("sq_imovelCertidao");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");


                    // The item query runs as a TaskManager task. It replaces DtItens with the
                    // table returned by the business object, so that table's columns come from the
                    // query, not from AddColunas_DtItens. BeginInvoke moves the grid binding onto
                    // the form's thread.
                    taskManagerCertidaoDividaAtiva.Push(() =>
                    {
                        _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva CDA = new _ixvivex.ContabilisBusinessRules.CertidaoDividaAtiva();

                        CDA.NuCnpj = frmPrincipal.nu_cnpj;
                        CDA.SqCertidaodividaativa = sqCertidaoDividaAtiva;
                        CDA.DtAno = dtAno;
                        DtItens = CDA.getItemCertidaoDividaAtivaCompleto();

                        BeginInvoke(new Action(() => { gridViewItem.DataSource = DtItens; }));
                    });

                    // If the task run reports failure, the half-loaded form is reset to CANCELAR.
                    var Retorno = taskManagerCertidaoDividaAtiva.RunWorkParallel();
                    if (!Retorno)
                    {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }
                    

                }
                catch (Exception ex)
                {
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
        /// Reads a column of the search row under the grid's current cell and returns it trimmed.
        /// DBNull gives an empty string; with no current cell, the CurrentCell access throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();

        }

        /// <summary>
        /// Removes checked items, but only while inserting or editing. The loop runs backwards so
        /// deleting a row does not shift the rows still to be checked. Example: with 3 rows and
        /// rows 0 and 2 checked, i=2 deletes, i=1 is skipped, i=0 deletes. AcceptChanges then drops
        /// the deleted rows from the table.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?",
                    "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens != null)
                    {
                        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // chkItem has no DataPropertyName, so the check state lives only in
                            // the grid cell. A null value counts as unchecked.
                            bool item = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                            if (item) DtItens.DefaultView[i].Delete();

                        }
                        DtItens.AcceptChanges();

                        gridViewItem.DataSource = DtItens;

                        // Clears the Arrecadações tab fields and resets the row colors after the
                        // removal.
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// Pressing Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// EditarGridViewItem
        /// Metodo Resposavel por pegar os dados da GridView e Colocar nos campos na tela
        /// </summary>
        private void EditarGridViewItem()
        {
            // The edited row gets the light-yellow background that getIndiceItemEdicao looks for;
            // all other rows are reset first, so at most one row carries that color.
            int indice = gridViewItem.CurrentCell.RowIndex;
            dlArrecadacao.SelectedText = gridViewItem.Rows[indice].Cells["nm_setor"].Value.ToString();
            dlArrecadacao.SelectedValue = gridViewItem.Rows[indice].Cells["sq_setor"].Value.ToString();

            ResetarBGGridViewItem();
            MudarBGCell(indice, Color.FromArgb(255, 255, 192));
        }

        /// <summary>
        /// ResetarBGGridViewItem
        /// Metodo necessario para setar todos os itens da grid para a cor branco e o background das linhas impares para lavender
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// MudarBGCell
        /// Metodo necessario para setar todas as Cells da linha passada por parametro se o cor for diferente de branco a cor setada a linha
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            // Passing White means "restore the default": odd rows get Lavender and even rows
            // White, matching the grid's alternating style. Any other color is applied to the
            // whole row as given.
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }

        }

        /// <summary>
        /// getIndiceItemEdicao
        /// Retorna o indice do item Selecionado Para edição
        /// </summary>
        private int getIndiceItemEdicao()
        {
            // The marker is the light-yellow background on column 0 set by EditarGridViewItem. The
            // first matching row wins, and -1 means no row is being edited.
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        #region Context Menu GridViewItem

        /// <summary>
        /// toolStripMenuItemEditar_Click
        /// Metodo responsavel por chamar o EditarGridViewItem para trazer os campos para a tela com os dados da linha selecionada na cellClick 
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Moving the current cell on mouse down makes a following context-menu action use the
        /// clicked row, not the previously selected one.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (((e.RowIndex >= 0) && (e.ColumnIndex >= 0)))
            {
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Right-click only: the clicked cell is selected, and the menu opens at the cell's
        /// rectangle plus the mouse offset, which is relative to that cell.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && (e.Button == MouseButtons.Right)))
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle p = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), p.Left + e.X, p.Top + e.Y);
            }

        }

        /// <summary>
        /// Updates the count after every rebinding, including when Preparar empties the items.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count.ToString();
        }


        /// <summary>
        /// Checks or unchecks every item row at once. The grid and chkItem are read-only, so in
        /// this code this box is the way rows get checked for btnRemover.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }
        #endregion

        /// <summary>
        /// Runs after a selection in the multi-select arrecadação picker, whose rows come in
        /// ReturnTable. The first selection creates DtItens with its columns. Rows already shown
        /// are skipped; example: grid has 10 and 12, the picker returns 12 and 15, so only 15 is
        /// added. The picker's dt_ano is stored as dt_anoArrecadacao.
        /// </summary>
        private void dlArrecadacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable DtArrecadacaoEmpenho = dlArrecadacao.ReturnTable;

            if (DtArrecadacaoEmpenho.Rows.Count < 1)
                return;

            if (DtItens == null)
            {
                DtItens = new DataTable();
                AddColunas_DtItens();
            }

            foreach (DataRow dr in DtArrecadacaoEmpenho.Rows)
            {
                //Se Não tiver item repetido
                if (NaoExisteItemDuplicado(dr))
                {
                    DataRow newRow = DtItens.NewRow();
                    newRow["sq_arrecadacao"] = dr["sq_arrecadacao"];
                    newRow["nm_tributo"] = dr["nm_tributo"];
                    newRow["dt_anoArrecadacao"] =  dr["dt_ano"];
                    newRow["dt_emissao"] = dr["dt_emissao"];

                    // An empty imóvel code leaves the cell as DBNull instead of failing in
                    // int.Parse.
                    if (!string.IsNullOrEmpty(dr["sq_imovel"].ToString()))
                    {
                        newRow["sq_imovel"] = int.Parse(dr["sq_imovel"].ToString());
                    }

                    newRow["vl_corrigido"] = dr["vl_corrigido"];
                    newRow["vl_honorario"] = dr["vl_honorario"];
                    newRow["vl_total"] = dr["vl_total"];
                    
                    DtItens.Rows.Add(newRow);
                }
            }
            // Rows are accepted before rebinding so the new items are not pending additions.
            DtItens.AcceptChanges();
            gridViewItem.DataSource = DtItens;
        }

        /// <summary>
        /// Columns added by name only are string-typed, and their names must match the
        /// DataPropertyName of the gridViewItem columns. Adding them to a table that already has
        /// them throws a duplicate-name exception.
        /// </summary>
        private void AddColunas_DtItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
            }

            DtItens.Columns.Add("sq_arrecadacao");
            DtItens.Columns.Add("nm_tributo");
            DtItens.Columns.Add("dt_anoArrecadacao");
            DtItens.Columns.Add("dt_emissao");
            DtItens.Columns.Add("sq_imovel");
            DtItens.Columns.Add("vl_corrigido");
            DtItens.Columns.Add("vl_honorario");
            DtItens.Columns.Add("vl_total");
        }

        /// <summary>
        /// Duplicates are found from the grid, not from DtItens, by comparing column 1 (the
        /// arrecadação code) as text with the incoming sq_arrecadacao.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            var count = gridViewItem.Rows.Cast<DataGridViewRow>().Where(
                r => (r.Cells[1].Value != null && Convert.ToString(r.Cells[1].Value) == linha["sq_arrecadacao"].ToString())).Count();

            if (count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the petition report for the loaded record in the same way as the certificate
        /// print, but with one template and with signatures reloaded through
        /// setAssinaturaRelatorio.
        /// </summary>
        private void btnPeticao_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relPeticao.frx");

            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar();

                //Define as informações do cabeçalho
                Hashtable AS = new Hashtable();
                AS["@Titulo"] = "PETIÇÃO";
                AS["@Informativo"] = "";

                AS["@Federacao"] = frmPrincipal.federacao;
              
                AS["@Empresa"] = frmPrincipal.nm_unidGestora;
                AS["@Usuario"] = frmPrincipal.nm_Usuario;
                AS["@Sistema"] = frmPrincipal.RodapeReport;

                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) &&
                    frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }


                //filtro
                var keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["sq_certidaoDividaAtiva"] = sqCertidaoDividaAtiva;
                keys["dt_ano"] = dtAno;
                // Only the petition template's data is loaded, using the same CNPJ, id and year
                // keys as the certificate.
                DataSet DsLocal = Relatorio.getSource(keys, new string[] { "Peticao.frx"});

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                setAssinaturaRelatorio(relatorio, ref DsLocal, keys);
                relatorio.RegistrarDados(DsLocal, new ReportFilter("").getFilterData());
                relatorio.AddParametro(AS);

                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }
    }
}
