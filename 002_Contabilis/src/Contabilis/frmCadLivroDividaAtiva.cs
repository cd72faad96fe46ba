/*
 * Runs a Windows Forms screen that records and consults the "Livro Dívida Ativa" (active-debt
 * book) entries, each a set of tributes with a start and end period. The int field Estado and the
 * bool consulta hold the current mode, and Preparar switches between modes by setting the toolbar
 * buttons, the selected tab and the status text. On inclusion, rows picked in dlTributo or typed
 * into the editor collect in DtTributo, and Gravar sends them to LivroDividaAtiva.InserirCompleto.
 * On consultation, btnBuscar fills DtConsulta. btnRetornar then loads the chosen book's id into
 * sqLivroDividaAtiva and its tributes into DtTributo, which the print, term and delete actions all
 * read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Tauro;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components.ReportFilter.Main;
namespace Contabilis
{
    public partial class frmCadLivroDividaAtiva : Office2007Form
    {
        /// <summary>
        /// The members are cast to int and stored in Estado, so comparisons throughout the form use
        /// (int)Modo.X rather than the enum itself.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        /// <summary>
        /// Holds the current Modo as an int. Preparar sets it, except in the GRAVAR branch, which
        /// first reads the previous value. btnGravar_Click, btnAdicionar_Click and btnRemover_Click
        /// only act when it equals INCLUIR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force. Only Preparar(CONSULTAR) sets it
        /// to true; every other mode sets it to false.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Results of the last search. It is starts empty rather than null, so btnRetornar can test
        /// Rows.Count before any search has run.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Tribute rows of the book being built or viewed, with columns nm_tributo, sq_tributo,
        /// dt_inicio and dt_final. It stays null until first created, so every user checks for
        /// null.
        /// </summary>
        private DataTable DtTributo = null;
        /// <summary>
        /// Id of the current book. InserirCompleto sets it in Gravar, and btnRetornar sets it from
        /// the grid. Printing, the term report and Excluir read it.
        /// </summary>
        private int sqLivroDividaAtiva;


        public frmCadLivroDividaAtiva()
        {
            InitializeComponent();
            // Set after InitializeComponent so that the grids show only the designer columns,
            // which bind through DataPropertyName, and add none for the other fields of the bound
            // tables.
            gridConsulta.AutoGenerateColumns = false;
            gridViewItemTributo.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Shows the book number label and text box only when sim is true, which is the ALTERAR
        /// mode used after returning a record from the search.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            lblNumLivro.Visible = sim;
            txtNumLivro.Visible = sim;
            paginas.Focus();
        }
        /// <summary>
        /// Central state switch. Each branch sets Estado and consulta, picks the tab, and passes
        /// one toolbar item list to Funcoes.AtivarCampo with true and another with false. Every
        /// branch except ALTERAR also runs Funcoes.LimparCampo on the form.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    #region Inclusao 
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
														  toolStrip.Items["btnCancelar"],
                                                          toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
														  toolStrip.Items["btnExcluir"],
														  toolStrip.Items["btnConsultar"],
														  toolStrip.Items["btnImprimir"] }, false);
                    // LimparCampo runs before AtivarCampo(this, true), so a new entry starts from
                    // cleared fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                #endregion
                case (int)Modo.ALTERAR:
                    #region Alterar 
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {   toolStrip.Items["btnGravar"],
														    toolStrip.Items["btnCancelar"],
														    toolStrip.Items["btnExcluir"],
                                                            toolStrip.Items["btnImprimir"],
                                                            toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {   toolStrip.Items["btnConsultar"],
                                                            toolStrip.Items["btnIncluir"] }, false);

                    // ALTERAR skips LimparCampo. This lets btnRetornar fill the fields right after
                    // this call without them being wiped.
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    
                    break;
                #endregion
                case (int)Modo.EXCLUIR:
                    #region Excluir 
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {  toolStrip.Items["btnIncluir"],
														   toolStrip.Items["btnConsultar"],														
														   toolStrip.Items["btnExcluir"],  
                                                           toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {  toolStrip.Items["btnGravar"],
														toolStrip.Items["btnCancelar"],														
                                                        toolStrip.Items["btnExcluir"],
                                                        toolStrip.Items["btnImprimir"]}, false);


                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                #endregion
                case (int)Modo.CANCELAR:
                    #region Cancelar 
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
														    toolStrip.Items["btnConsultar"],
                                                          toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
														    toolStrip.Items["btnCancelar"],
														    toolStrip.Items["btnExcluir"],
                                                            toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);


                    break;
                #endregion
                case (int)Modo.GRAVAR:
                    #region Gravar 
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado is read here before the else branch overwrites it. A successful
                    // insert with the auto-insert toggle checked therefore goes straight back into
                    // INCLUIR, ready for the next book.
                    if (this.Estado == (int)Modo.INCLUIR && this.btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
														    toolStrip.Items["btnConsultar"],
                                                          toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
														    toolStrip.Items["btnCancelar"],
														    toolStrip.Items["btnExcluir"],
                                                             toolStrip.Items["btnImprimir"] }, false);

                    }


                    break;
                #endregion
                case (int)Modo.CONSULTAR:
                    #region Consultar 
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
														   toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
														   toolStrip.Items["btnCancelar"],														   
														   toolStrip.Items["btnConsultar"],
														   toolStrip.Items["btnExcluir"],
														   toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);

                    // Clears the old results and unbinds the grid, so a fresh consultation shows
                    // nothing until btnBuscar runs.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();

                    break;
                #endregion

            }
            // Runs after every mode, so the tribute rows are always emptied. btnRetornar depends
            // on this order: it calls Preparar(ALTERAR) first and loads the tributes afterwards.
            if (DtTributo != null) DtTributo.Rows.Clear();
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Overrides any tab the user clicks and snaps back to the tab that matches consulta. Only
        /// Preparar can change which page is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the neutral CANCELAR state, with only the include, consult and
                // auto-insert buttons in the true list.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex) { Funcoes.TratarExcecao(ex); }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            // The emission date is set after Preparar, because Preparar(INCLUIR) runs LimparCampo
            // on the form. Setting it earlier would be cleared.
            mskEmissao.Text = System.DateTime.Today.ToShortDateString();
            btnImprimirTermo.Visible = false;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            btnImprimirTermo.Visible = false;
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion happens only after a Yes answer. If Excluir throws, Preparar(EXCLUIR) is
            // skipped and the form stays in its current mode.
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
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera Espera = new MostraEspera();
            Relatorio rel = new Relatorio("relLivroDividaAtiva.frx");
            // Report editing in the viewer is allowed only when the logged profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                Espera.Executar(true);

                Hashtable ht_SetVar = new Hashtable();
                ht_SetVar["@Titulo"] = "";
                ht_SetVar["@Informativo"] = "";
                ht_SetVar["@Contador"] = frmPrincipal.nm_contador;
                ht_SetVar["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht_SetVar["@Federacao"] = frmPrincipal.federacao;
                ht_SetVar["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht_SetVar["@Sistema"] = frmPrincipal.RodapeReport;

                // Adds the signature image only when a signature exists and either the year is
                // closed or the parsed month is earlier. The month is MesNumerico's result for
                // mesReferencia, compared with mesReferenciaAnt. For example, if MesNumerico
                // yields "3" and mesReferenciaAnt is "4", then 3 < 4 and the image is attached.
                // Either value failing to parse as an int throws and lands in the catch.
                if ((Int32.Parse(_ixvivex.Tauro.Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt)
                    || frmPrincipal.AnoEncerrado)
                    && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The report data is selected by the company's nu_cnpj and by sqLivroDividaAtiva.
                // Printing right after Gravar therefore uses the id that InserirCompleto just
                // returned.
                htParametros["sq_livroDividaAtiva"] = sqLivroDividaAtiva;

                DataSet dsRelatorio = Relatorio.getSource(htParametros, new string[] { "relLivroDividaAtiva.frx", "relTributoLivro" });
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.AddImagem("im_logomarca2", frmPrincipal.logoMarca);

                // Receives dsRelatorio by ref, so the DataSet registered on the next line can
                // differ from the one getSource returned.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dsRelatorio, htParametros, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(dsRelatorio);

                rel.AddParametro(ht_SetVar);
                // The wait indicator is turned off before the viewer opens. The finally block
                // turns it off again, so it also closes when any step throws.
                Espera.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true on every call, so in btnGravar_Click the outcome of the required-controls
        /// check alone decides whether Gravar runs.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Saves only in INCLUIR mode. In any other mode the save button acts as Cancel. In
        /// INCLUIR, the checks run in order: at least one tribute row, user confirmation, required
        /// controls on the form (with tabItens passed), ValidaCampos, and then Gravar.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {                
            if (Estado == (int)Modo.INCLUIR)
            {
                if (DtTributo != null && DtTributo.Rows.Count > 0)
                {
                    if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, tabItens))
                        {
                            if (ValidaCampos())
                            {
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    Gravar();
                                    // The print prompt comes before Preparar(GRAVAR), because
                                    // printing needs sqLivroDividaAtiva and the fields that
                                    // Preparar clears.
                                    if (MessageBox.Show("Deseja imprimir o Livro?", "Impressão Livro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        btnImprimir_Click(btnImprimir, e);
                                    }
                                    // If Gravar throws, the catch skips this line, so the entered
                                    // data and the INCLUIR mode stay in place for another try.
                                    Preparar((int)Modo.GRAVAR);
                                }
                                catch (Exception ex)
                                {
                                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                                }
                                finally
                                {
                                    Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não foi possível gravar, nenhum tributo foi adicionado!", Constante.TITULO_INFORMACAO,
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                btnCancelar_Click(sender, e);
        }

        /// <summary>
        /// Gravar livroDividaAtiva
        /// </summary>
        private void Gravar()
        {
            _ixvivex.ContabilisBusinessRules.LivroDividaAtiva livroDividaAtivaBR = new _ixvivex.ContabilisBusinessRules.LivroDividaAtiva();

            livroDividaAtivaBR.NuCnpj = frmPrincipal.nu_cnpj;
            // DtEmissao is assigned only when the unmasked text is non-empty. An empty mask leaves
            // the business object's default. Non-empty text that is not a valid date makes
            // DateTime.Parse throw.
            if(!string.IsNullOrEmpty(mskEmissao.Text.RemoveMask()))
                livroDividaAtivaBR.DtEmissao = DateTime.Parse(mskEmissao.Text);

            // Builds the table passed to InserirCompleto, with columns id, valor, dtInicial and
            // dtFinal. Each DtTributo row becomes one row, and valor is always null.
            DataTable dtTributo = new DataTable();
            dtTributo.Columns.Add("id", typeof(int));
            dtTributo.Columns.Add("valor", typeof(float));
            dtTributo.Columns.Add("dtInicial", typeof(DateTime));
            dtTributo.Columns.Add("dtFinal", typeof(DateTime));

            foreach (DataRow drTributo in DtTributo.Rows)
            {
                // Values round-trip through ToString and Parse. A sq_tributo of 12 stored as an
                // Int32 becomes "12" and then 12 again, and the dates are parsed back in the
                // current culture's format.
                dtTributo.Rows.Add(int.Parse(drTributo["sq_tributo"].ToString()), null, DateTime.Parse(drTributo["dt_inicio"].ToString()), DateTime.Parse(drTributo["dt_final"].ToString()));
            }

            if (Estado == (int)Modo.INCLUIR)
            {
               // Stores the id that InserirCompleto returns, so the print prompt in
               // btnGravar_Click can select the new book.
               sqLivroDividaAtiva = livroDividaAtivaBR.InserirCompleto(dtTributo);
            }
        }

        /// <summary>
        /// Excluir livroDividaAtiva
        /// </summary>
        private void Excluir()
        {
            // Deletes the book identified by sqLivroDividaAtiva and the current nu_cnpj. The id is
            // the one loaded by the last btnRetornar call.
            _ixvivex.ContabilisBusinessRules.LivroDividaAtiva livroDividaAtivaBR = new _ixvivex.ContabilisBusinessRules.LivroDividaAtiva();

            livroDividaAtivaBR.NuCnpj = frmPrincipal.nu_cnpj;
            livroDividaAtivaBR.SqLivrodividaativa = sqLivroDividaAtiva;
            livroDividaAtivaBR.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // Replaces DtConsulta with a new table for the search text, filtered by the
                // company's nu_cnpj. The grid and the record counter are then rebound to it.
                DtConsulta = _ixvivex.ContabilisBusinessRules.LivroDividaAtiva.ConsultarCompleto(txtBuscar.Text, param);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
                
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Also wired to the result grid's DoubleClick. When there are no results it falls back to
        /// CANCELAR. Otherwise it switches to ALTERAR and copies the selected row's id, emission
        /// date and book number into the form.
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
                    btnImprimirTermo.Visible = true;
                    
                    sqLivroDividaAtiva = int.Parse(setCampoByGrid("sq_livroDividaAtiva"));
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    txtNumLivro.Text = setCampoByGrid("nu_livro");
                    // The pushed task captures the sqLivroDividaAtiva field that was just set. It
                    // replaces DtTributo with the book's tribute rows, and BeginInvoke binds the
                    // grid on the form's UI thread.
                    taskManagerLivro.Push(() =>
                    {
                        _ixvivex.ContabilisBusinessRules.LivroDividaAtiva livroDividaAtivaBR = new _ixvivex.ContabilisBusinessRules.LivroDividaAtiva();
                        livroDividaAtivaBR.NuCnpj = frmPrincipal.nu_cnpj;
                        livroDividaAtivaBR.SqLivrodividaativa = sqLivroDividaAtiva;

                        DtTributo = livroDividaAtivaBR.getTributoLivroCompleto();

                        this.BeginInvoke(new Action(() =>
                        {
                            gridViewItemTributo.DataSource = DtTributo;
                        }));
                    }, "Carregando dados do livro.");

                    // A false result from RunWorkParallel returns the form to CANCELAR, so the
                    // screen does not stay in ALTERAR with an empty tribute list.
                    var isSucess = taskManagerLivro.RunWorkParallel();

                    if (!isSucess)
                    {
                        Preparar((int)Modo.CANCELAR);
                    }
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Reads DefaultView at the grid's current row index. This assumes the grid is bound to
            // DtConsulta in the same order, and it needs a current cell; a null CurrentCell throws
            // here. The value is returned trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Either overwrites the row marked for editing or appends a new row, using the editor's
        /// tribute and period. The edit row is the one getIndiceItemEdicao finds by its highlight
        /// color, and its grid index is used directly as a DefaultView index.
        /// </summary>
        private void AdicionarItens()
        {
            AdicionarCamposDtTributo();
            // A result of -1 means no row is highlighted, so the else branch adds a row.
            int IndiceEditar = getIndiceItemEdicao(gridViewItemTributo);
            if (IndiceEditar >= 0)
            {
                DtTributo.DefaultView[IndiceEditar].Row["nm_tributo"] = dlTributo.SelectedText.Trim();
                DtTributo.DefaultView[IndiceEditar].Row["sq_tributo"] = int.Parse(dlTributo.SelectedValue.Trim());
                DtTributo.DefaultView[IndiceEditar].Row["dt_inicio"] = DateTime.Parse(mskDtInicial.Text);
                DtTributo.DefaultView[IndiceEditar].Row["dt_final"] = DateTime.Parse(mskDtFinal.Text);
                // Commits the edit so the row does not stay in the Modified state.
                DtTributo.AcceptChanges();
            }
            else
            {
                DataRow dr = DtTributo.NewRow();
                dr["nm_tributo"] = dlTributo.SelectedText.Trim();
                dr["sq_tributo"] = int.Parse(dlTributo.SelectedValue.Trim());
                dr["dt_inicio"] = DateTime.Parse(mskDtInicial.Text);
                dr["dt_final"] = DateTime.Parse(mskDtFinal.Text);

                DtTributo.Rows.Add(dr);
            }

          
            gridViewItemTributo.DataSource = DtTributo;
        }

        /// <summary>
        /// Returns true on every call, so callers add every row they are given.
        /// </summary>
        private Boolean NaoExisteItemDuplicado()
        {
            return true;
        }

        private void AdicionarCamposDtTributo()
        {
            // Recreates the table whenever it is null or has no columns.
            // dlTributo_AfterLoadedValueMember depends on this: it creates a column-less table
            // first and relies on this call to replace it with one that has the four typed
            // columns.
            if (DtTributo == null || (DtTributo != null && DtTributo.Columns.Count == 0))
            {
                DtTributo = new DataTable();
                DtTributo.Columns.Add(new DataColumn("nm_tributo"));
                DtTributo.Columns.Add(new DataColumn("sq_tributo",System.Type.GetType("System.Int32")));
                DtTributo.Columns.Add(new DataColumn("dt_inicio", System.Type.GetType("System.DateTime")));
                DtTributo.Columns.Add(new DataColumn("dt_final", System.Type.GetType("System.DateTime")));
            }            
        }

        /// <summary>
        /// Works only in INCLUIR mode and only when the required controls in tabItens pass. After
        /// adding, it clears dlTributo and puts focus back on it for the next entry.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabItens, null))
                {
                    if (NaoExisteItemDuplicado())
                    {
                        AdicionarItens();

                        dlTributo.Text = null;
                        dlTributo.Focus();
                    }
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {           
            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtTributo != null)
                    {
                        // Walks backward so deleting a row does not shift the indexes still to be
                        // visited. For example, with rows 0 to 3 checked at 1 and 3, row 3 is
                        // deleted first and row 1 keeps its index. Grid row i is assumed to match
                        // DefaultView[i].
                        for (int i = DtTributo.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // An unset checkbox cell (null) counts as unchecked. Any other value
                            // goes through Convert.ToBoolean on its string form.
                            Boolean marcado = gridViewItemTributo.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItemTributo.Rows[i].Cells[0].Value.ToString()) : false;
                            if (marcado)
                                DtTributo.DefaultView[i].Delete();
                        }
                        // Commits the deletions so the rows leave the table.
                        // btnCancelarEdicao_Click then clears the editor and any edit highlight.
                        DtTributo.AcceptChanges();
                        gridViewItemTributo.DataSource = DtTributo;

                        btnCancelarEdicao_Click(sender, e);
                    }
                }

            }
        }

        /// <summary>
        /// Preencher a tela com dados do item selecionado no grid
        /// </summary>
        private void EditarGridViewItem()
        {
            // Copies the current grid row into the editor controls, then highlights that row. The
            // highlight color is the marker that getIndiceItemEdicao later uses to choose edit
            // over append.
            int Linha = gridViewItemTributo.CurrentCell.RowIndex;

            dlTributo.SelectedValue = gridViewItemTributo.Rows[Linha].Cells["sq_tributo"].Value.ToString();
            dlTributo.SelectedText = gridViewItemTributo.Rows[Linha].Cells["nm_tributo"].Value.ToString();
            mskDtInicial.Text = gridViewItemTributo.Rows[Linha].Cells["dt_inicio"].Value.ToString();
            mskDtFinal.Text = gridViewItemTributo.Rows[Linha].Cells["dt_final"].Value.ToString();



            ResetarBGGridViewItem(gridViewItemTributo);
            MudarBGCell(Linha, Color.FromArgb(255, 255, 192), gridViewItemTributo);
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no rows, because EditarGridViewItem needs a current
            // row.
            if (gridViewItemTributo.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moves the current cell to the pressed cell, so a later Editar acts on the row under
            // the mouse. Clicks on headers (index -1) are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewItemTributo.CurrentCell = gridViewItemTributo.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clearing the highlight also removes the edit marker, so the next AdicionarItens
            // appends instead of overwriting.
            Funcoes.LimparCampo(tabItens);
            ResetarBGGridViewItem(gridViewItemTributo);
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the clicked cell, so they are offset by the cell's
                // display rectangle to place the menu in grid coordinates.
                Rectangle rCellRect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, rCellRect.Left + e.X, rCellRect.Top + e.Y);
            }
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItemTributo.Rows.Count.ToString();
        }

      
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            //marca todos os checkbox
            for (int i = 0; i < gridViewItemTributo.Rows.Count; i++)
            {
                // Copies the header checkbox state into column 0 of every grid row, which
                // btnRemover_Click then reads.
                gridViewItemTributo.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        private void ResetarBGGridViewItem(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);

            }
        }

        /// <summary>
        /// Returns the index of the first row whose column 0 has the edit highlight color (255,
        /// 255, 192), or -1 if there is none.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                if (view.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }

            }
            return -1;
        }
        /// <summary>
        /// Any color other than White paints every cell of the row. White instead restores the
        /// alternating pattern: row 3 gives 3 % 2 == 1 and gets Lavender, row 2 gets White, which
        /// matches AlternatingRowsDefaultCellStyle.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int coluna = 0; coluna < view.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                {
                    view.Rows[linha].Cells[coluna].Style.BackColor = cor;
                }
                else
                {
                    view.Rows[linha].Cells[coluna].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as btnImprimir_Click, with a fixed title and one logo. The data
        /// is registered together with the filter data from a new ReportFilter.
        /// </summary>
        private void btnImprimirTermo_Click(object sender, EventArgs e)
        {
            MostraEspera Espera = new MostraEspera();
            Relatorio rel = new Relatorio("relTermoInscricaoDividaAtiva.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                Espera.Executar(true);

                Hashtable ht_SetVar = new Hashtable();
                ht_SetVar["@Titulo"] = "TERMO DE INSCRIÇÃO DE DÍVIDA ATIVA";
                ht_SetVar["@Informativo"] = "";
                ht_SetVar["@Contador"] = frmPrincipal.nm_contador;
                ht_SetVar["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht_SetVar["@Federacao"] = frmPrincipal.federacao;
                ht_SetVar["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht_SetVar["@Sistema"] = frmPrincipal.RodapeReport;

                if ((Int32.Parse(_ixvivex.Tauro.Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt)
                    || frmPrincipal.AnoEncerrado)
                    && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htParametros = new Hashtable();
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametros["sq_livroDividaAtiva"] = sqLivroDividaAtiva;

                DataSet dsRelatorio = Relatorio.getSource(htParametros, new string[] { "relTermoInscricaoDividaAtiva", "relTermoInscricaoDividaAtivaItem" });
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                rel.RegistrarDados(dsRelatorio, new ReportFilter("").getFilterData());
                rel.AddParametro(ht_SetVar);
                Espera.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Espera.Executar(false);
            }
        }

        /// <summary>
        /// Runs after dlTributo loads its selection. If either period field fails
        /// DateTime.TryParse, it returns without adding anything. Otherwise every returned row, of
        /// which there may be several because the list is multi-select, is appended with the same
        /// start and end dates.
        /// </summary>
        private void dlTributo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlTributo.ReturnTable;
            DateTime dtInicio, dtFinal;
            if (!DateTime.TryParse(mskDtInicial.Text, out dtInicio) || !DateTime.TryParse(mskDtFinal.Text, out dtFinal))
                return;
            if (dt.Rows.Count >= 1)
            {
                if (DtTributo == null)
                {
                    // This column-less table is replaced at once by AdicionarCamposDtTributo,
                    // because it has zero columns.
                    DtTributo = new DataTable();
                    AdicionarCamposDtTributo();
                }

                foreach (DataRow dr in dt.Rows)
                {
                    if (NaoExisteItemDuplicado())
                    {
                        DataRow drTributo = DtTributo.NewRow();
                        drTributo["nm_tributo"] = dr["nm_tributo"];
                        drTributo["sq_tributo"] = int.Parse(dr["sq_tributo"].ToString().Trim());
                        drTributo["dt_inicio"] = dtInicio;
                        drTributo["dt_final"] = dtFinal;

                        DtTributo.Rows.Add(drTributo);
                    }
                }
                // Rows are committed once after the loop, and the grid is rebound a single time
                // for the whole selection.
                DtTributo.AcceptChanges();
                gridViewItemTributo.DataSource = DtTributo;
            }
        }
    }
}
