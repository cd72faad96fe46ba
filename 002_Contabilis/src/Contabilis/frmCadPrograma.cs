/*
 * Drives a registration screen for program records: it creates, updates, deletes, searches and
 * prints them through the Programa business class, always keyed by the main form's CNPJ and a
 * reference year. Every toolbar action ends in Preparar, which sets Estado, toggles toolbar
 * buttons, clears or enables fields and pins the visible tab through the consulta flag. A search
 * fills DtConsulta for the grid, and Retornar or leaving the code field during an inclusion loads
 * a record and switches to ALTERAR, storing its year-month in DtAnoMes for ValoresIniciais,
 * ValidaCampos and Gravar to read later. The month combo is rebuilt or patched around the special
 * "14" month value depending on frmPrincipal.mesCompetencia and the loaded record.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadPrograma : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Read by paginas_SelectedIndexChanged to decide which tab the user may stay on; only the
        /// CONSULTAR case sets it to true.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Last search result: bound to the grid, read row by row through setCampoByGrid and sent
        /// to the report. It starts as an empty table, so the Rows.Count checks work before any
        /// search has run.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Year plus two-digit month of the record being edited; null while including. Callers
        /// assign it before Preparar(Modo.ALTERAR) so ValoresIniciais can inspect it.
        /// </summary>
        string DtAnoMes = null;
        #endregion

        #region Construtor
        public frmCadPrograma()
        {
            InitializeComponent();
            // Keeps the grid to the columns declared in the designer instead of adding one per
            // DataTable column.
            gridConsulta.AutoGenerateColumns = false;
            // The combo is filled here, before frmCadastro_Load runs Preparar(Modo.CANCELAR),
            // which may then remove the "14" entry.
            CarregarComboMes();
        }
       #endregion

        #region Metodos
        /// <summary>
        /// Toggles only the code field, so the record key cannot be edited in ALTERAR while the
        /// other fields stay editable; focus moves to the tab control and each caller sets its own
        /// focus afterwards.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Modos da tela
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// Estado holds one of these values; FormClosing, ValidaCampos, Gravar and
            /// mskCodigo_Leave all branch on it.
            /// </summary>
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        }
        private Modo Estado;

        /// <summary>
        /// Prepara a tela dependendo da operacao realizada
        /// </summary>
        /// <param name="modo">Modo da tela</param>
        private void Preparar(Modo modo)
        {
            // Hidden at the start of every mode; only the ALTERAR case can make it visible again.
            btnAlterarPrograma.Visible = false;

            switch (modo)
            {
                #region Incluir
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    //Ativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnImprimir"] }, false);
                    //Inicializa Controles
                    Funcoes.LimparCampo(this);

                    //ativa os Controles
                    Funcoes.AtivarCampo(this, true);
                    
                    // A new record needs an editable code, unlike ALTERAR where the key is locked.
                    AtivaSomenteLeitura(false);
                    mskCodigo.Focus();

                    // Clearing DtAnoMes marks that no stored record is loaded, so ValidaCampos
                    // always checks the month in this mode.
                    DtAnoMes = null;

                    // The combo may lack the main form's month, for example after CANCELAR removed
                    // the "14" entry, so it is rebuilt before that month is selected.
                    if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(frmPrincipal.mesReferencia)))
                        CarregarComboMes();

                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
                    break;
                #endregion

                #region Alterar
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    //Ativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    //ativa os Controles
                    Funcoes.AtivarCampo(this, true);
                    // Must run after AtivarCampo(this, true), which has just enabled everything
                    // including the code field.
                    AtivaSomenteLeitura(true);
                    
                    // Runs after the form-wide enable so that its possible disabling of txtNome is
                    // not undone; swapping the two calls would leave the name editable.
                    ValoresIniciais();

                    txtNome.Focus();
                    // Shown only for the "Root" or "Administrador" profile and only when
                    // mesCompetencia is "14"; for every other case the line at the top keeps it
                    // hidden.
                    btnAlterarPrograma.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") && frmPrincipal.mesCompetencia == "14";
                    break;
                #endregion

                #region Excluir
                case Modo.EXCLUIR:
                    Estado = Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    //Ativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                    toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    //Desativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"] }, false);
                    //Inicializa Controles
                    Funcoes.LimparCampo(this);
                    //ativa os Controles
                    Funcoes.AtivarCampo(this, false);

                    break;
                #endregion

                #region Cancelar
                case Modo.CANCELAR:
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    //Ativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);

                    //Desativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    //Inicializa Controles
                    Funcoes.LimparCampo(this);

                    //ativa os Controles
                    Funcoes.AtivarCampo(this, false);
                    // Clears any month left from a previous record.
                    cbbMesReferencia.SelectedIndex = -1;

                    // Unless the competence month is "14", the "14" entry that Retornar or
                    // mskCodigo_Leave may have added is removed so it is not offered for ordinary
                    // records.
                    if (frmPrincipal.mesCompetencia != "14")
                    {
                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }
                        
                    break;
                #endregion

                #region Gravar
                case Modo.GRAVAR:
                    
                    // Estado is deliberately not assigned yet: the check below still needs the
                    // mode that was active when the save started.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    //Inicializa Controles
                    Funcoes.LimparCampo(this);

                    //ativa os Controles
                    Funcoes.AtivarCampo(this, false);

                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // After saving an inclusion with auto-insert checked, the screen goes
                        // straight back to INCLUIR, so Estado becomes INCLUIR instead of GRAVAR.
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        //Ativar Controles
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);

                        //Desativar Controles
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;
                #endregion

                #region Consultar
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    // Set before changing the tab, because the SelectedIndexChanged handler would
                    // otherwise force the Cadastro tab back.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    //Processar 
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    //Ativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    //Desativar Controles
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    //ativa os Controles
                    Funcoes.AtivarCampo(this, true);

                    //Inicializa Controles
                    Funcoes.LimparCampo(this);
                    // Empties the rows of the current table rather than replacing it, so the grid
                    // stays bound but shows nothing until the next search.
                    DtConsulta.Clear();

                    txtBuscar.Focus();
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Adiciona Evento
        /// </summary>
        private void AdicionarEvento()
        {

        }

        /// <summary>
        /// Remove Evento
        /// </summary>
        private void RemoverEvento()
        {

        }

        /// <summary>
        /// Preenche valores Iniciais do Modo ALTERAR
        /// </summary>
        private void ValoresIniciais()
        {
            // If no year-month was supplied, it is taken from the grid's current row, provided the
            // mode is ALTERAR and a search returned rows.
            DtAnoMes = (DtAnoMes == null && Estado == Modo.ALTERAR && DtConsulta.Rows.Count > 0) ? setCampoByGrid("dt_anoMes") : DtAnoMes;

            // Substring(4, 2) takes the month part that Gravar appends to the year. For a "14"
            // record, when the main form's mesReferencia is not "14" and the profile is not
            // "Root", the name is made read-only and focus moves to the objective.
            if (Estado == Modo.ALTERAR && DtAnoMes != null && DtAnoMes.Substring(4, 2) == "14" && 
                (frmPrincipal.mesReferencia != "14" && frmPrincipal.nm_Perfil != "Root"))
            {
                Funcoes.AtivarCampo(new Control[] { txtNome }, false);
                txtObjetivo.Focus();
            }
        }

        /// <summary>
        /// Trava as Guias das Paginas
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab click by the user is undone: the tab is forced to the one matching consulta.
            // Setting it again raises this event once more, but with the same tab, so it stops
            // there.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;

        }

        /// <summary>
        /// Carrega a tela
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The screen opens in CANCELAR: fields cleared and disabled, only Incluir, Consultar
            // and auto-insert available.
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// Chama o metodo para incluir
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        /// <summary>
        /// Chama o metodo para consultar
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        /// <summary>
        /// Chama o metodo para cancelar
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// Chama o metodo para excluir
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            //Confirma Usuario
            if (MessageBox.Show(Constante.MSG_EXCLUSAO,
                Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Preparar runs only if Excluir succeeds; on an exception the loaded record stays
                // on screen and the error goes to TratarExcecao.
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(Modo.EXCLUIR);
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
        /// Chama o metodo para imprimir
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints DtConsulta, that is the rows of the last search, not the record shown on the
            // Cadastro tab.
            MostraEspera me = new MostraEspera();
            Relatorio Rel = new Relatorio("relCadPrograma.frx");

            // Report editing in the shared viewer is enabled only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // The wait indicator is shown while the report is assembled, hidden before the
                // viewer opens, and hidden again in finally for the exception path.
                me.Executar(true);

                Hashtable hd = new Hashtable();
                hd["@Titulo"] = "Listagem Programa";
                hd["@Informativo"] = "";
                hd["@Contador"] = frmPrincipal.nm_contador;
                hd["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                hd["@Federacao"] = frmPrincipal.federacao;
                hd["@Empresa"] = frmPrincipal.nm_unidGestora;
                hd["@Exercicio"] = frmPrincipal.anoReferencia;
                hd["@Sistema"] = frmPrincipal.RodapeReport;

                Rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                Rel.RegistrarDados(DtConsulta);
                Rel.AddParametro(hd);

                me.Executar(false);

                Viewer.Instance.AddRelatorio(Rel);

                Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                me.Executar(false);
            }
        }

        /// <summary>
        /// Chama metodo ajuda
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects a reference month that lies below the month stored in the parameters for this
        /// CNPJ and competence year. Example: parameter month 3 and selected month "02" give 2 &lt;
        /// 3, so a warning is shown and false is returned.
        /// </summary>
        private bool ValidaCampos()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoCompetencia;
            DataTable dtParametros = Parametros.Consultar(null, ht);
            // Reads the first parameter row, so at least one row must exist for this CNPJ and
            // year; ValidaCampos is called outside the try block in btnGravar_Click.
            short mesReferenciaParametro = Convert.ToInt16(dtParametros.Rows[0]["dt_mesReferencia"]);

            // Converts the selected month name back to its numeric string; a month must be
            // selected.
            string mesReferencia = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());


            // Validar Campo Periodo Referencia com o Parametro Data Encerramento
            if (Estado == Modo.INCLUIR ||
                (Estado == Modo.ALTERAR && cbbMesReferencia.Enabled && DtAnoMes!=(frmPrincipal.anoReferencia+mesReferencia))) // O Mês do parametro só é inválido se inserir lançamento menor que a Data do Parametro
            {
                // In ALTERAR the check only runs when the combo is enabled and the year plus
                // selected month differs from the stored DtAnoMes, so keeping a record's original
                // month always passes.
                if (Convert.ToInt16(mesReferencia) < mesReferenciaParametro)
                {
                    MessageBox.Show("Mês de Referência selecionado encontra-se encerrado.", Constante.TITULO_ERRO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbMesReferencia.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Chama o metodo para gravar
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            //Confirma Usuario
            if (MessageBox.Show(Constante.MSG_GRAVACAO,
                Constante.TITULO_GRAVACAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Order of checks: user confirmation, then required controls, then the month rule;
                // saving happens only when all pass.
                if (RequiredControls.IsValid(this, null))
                {
                    if(ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Reached only when Gravar did not throw, so a failed save keeps the
                            // entered data and the current mode.
                            Preparar(Modo.GRAVAR);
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
        /// Realiza validaçoes antes de finalizar a aplicação
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by the branches below.
            e.Cancel = true;

            // With no Tag, INCLUIR and ALTERAR ask for confirmation while the other modes close at
            // once; the designer sets Tag to "Close", which makes the last branch close without
            // asking.
            if (this.Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO,
                    Constante.TITULO_SAIR_TELA,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO,
                    Constante.TITULO_SAIR_TELA,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if ((Estado == Modo.GRAVAR ||
                    Estado == Modo.CONSULTAR ||
                    Estado == Modo.CANCELAR
                    || Estado == Modo.EXCLUIR)
                    )
                {
                    e.Cancel = false;
                }

            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Pula o controle do Tab quando pressionado a tecla ENTER
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab: Handled marks the key as processed and focus moves to the next
            // tab stop, wrapping around. Shared by the code, name and objective fields.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Salva os dados do programa
        /// </summary>
        private void Gravar()
        {
            // Builds the record from the main form's CNPJ and reference year plus the screen
            // fields; the code is saved exactly as shown after the zero padding done in
            // mskCodigo_Leave.
            Programa Gravar = new Programa();
            Gravar.NuCnpj = frmPrincipal.nu_cnpj;
            Gravar.DtAno = frmPrincipal.anoReferencia;
            Gravar.CdPrograma = mskCodigo.Text;
            Gravar.NmPrograma = txtNome.Text;
            Gravar.DsObjetivo = txtObjetivo.Text;

            // Example: selected month converts to "05", so DtAnomes becomes the year followed by
            // "05"; if the conversion yields "0", the year followed by "14" is stored instead.
            string mesReferencia = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());
            if (mesReferencia != "0")
                Gravar.DtAnomes = Gravar.DtAno + mesReferencia;
            else
                Gravar.DtAnomes = Gravar.DtAno + "14";

            // Only INCLUIR inserts and only ALTERAR updates; in any other state nothing is
            // written.
            if (Estado == Modo.INCLUIR)
            {
                Gravar.Inserir();
            }
            else if (Estado == Modo.ALTERAR)
            {
                Gravar.Atualizar();
            }
        }

        /// <summary>
        /// Exclui os dados do programa
        /// </summary>
        private void Excluir()
        {
            // Deletion is keyed by CNPJ, reference year and the code on screen only.
            Programa Excluir = new Programa();
            Excluir.NuCnpj = frmPrincipal.nu_cnpj;
            Excluir.DtAno = frmPrincipal.anoReferencia;
            Excluir.CdPrograma = mskCodigo.Text;

            Excluir.Excluir();
        }

        /// <summary>
        /// Busca os dados conforme os parametros inseridos na caixa de pesquisa
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                // Replaces DtConsulta with a new table instead of filling the old one, so the
                // grid, the printout and setCampoByGrid all switch to the new result.
                DtConsulta = Programa.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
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
        /// Busca o registro para alterar
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search result there is nothing to load, so the screen falls back to
            // CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Assigned before Preparar so that ValoresIniciais, run inside ALTERAR, sees
                    // the selected record's month rather than reading it itself.
                    DtAnoMes = setCampoByGrid("dt_anoMes");
                    Preparar(Modo.ALTERAR);
                    // AdicionarEvento in finally pairs with this call on both the success and the
                    // failure path.
                    RemoverEvento();

                    mskCodigo.Text = setCampoByGrid("cd_programa");
                    txtNome.Text = setCampoByGrid("nm_programa");
                    txtObjetivo.Text = setCampoByGrid("ds_objetivo");
                    DtAnoMes = setCampoByGrid("dt_anoMes");
                    // A "14" record gets its month entry added if missing and the combo locked;
                    // any other record unlocks the combo and drops the "14" entry, so the
                    // selection below always finds its item.
                    if (DtAnoMes.Substring(4) == "14")
                    {
                        if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                            cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));

                        cbbMesReferencia.Enabled = false;
                    }
                    else
                    {
                        cbbMesReferencia.Enabled = true;
                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }
                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4));
                }
                
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // On any failure while loading, the partly filled screen is reset to CANCELAR.
                    Preparar(Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Carrega o registro existente de acordo com o codigo digitado
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // Only during an inclusion with a non-blank code: the code is padded to the mask
            // length and looked up; if it already exists, the screen switches to ALTERAR and loads
            // it, otherwise it stays in INCLUIR.
            if (Estado == Modo.INCLUIR && mskCodigo.Text.Trim().Length != 0)
            {
                try
                {
                    mskCodigo.Text = Funcoes.preencherZerosAEsquerda(mskCodigo.Text, mskCodigo.Mask.Length);
                    //Buscar dados
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_ano"] = frmPrincipal.anoReferencia;
                    ht["cd_Programa"] = mskCodigo.Text.Trim();

                    DataTable dt = Programa.ConsultarCompleto(null, ht);
                    if (dt.Rows.Count != 0)
                    {
                        // Set before Preparar(Modo.ALTERAR) for the same reason as in
                        // btnRetornar_Click: ValoresIniciais reads it there.
                        DtAnoMes = dt.Rows[0]["dt_anoMes"].ToString();
                        Preparar(Modo.ALTERAR);
                        txtNome.Text = dt.Rows[0]["nm_programa"].ToString().Trim();
                        txtObjetivo.Text = dt.Rows[0]["ds_Objetivo"].ToString().Trim();
                        DtAnoMes = dt.Rows[0]["dt_anoMes"].ToString();
                        // Same month-combo handling as in btnRetornar_Click, here driven by the
                        // row found for the typed code.
                        if (DtAnoMes.Substring(4) == "14")
                        {
                            if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                                cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));

                            cbbMesReferencia.Enabled = false;
                        }
                        else
                        {
                            cbbMesReferencia.Enabled = true;
                            if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                                cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                        }
                        cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4));
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Retorna o valor na grid
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView, the view the grid is bound to, so the grid's current row index
            // matches even after the user sorts a column. Requires a current cell in the grid.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Quando pressionado o ENTER buscar dados
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Quando pressionado o ENTER retornar o registro selecionado
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid loads the selected row, as a double-click or the Retornar
                // button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion

        /// <summary>
        /// Renames the loaded program's code: a dialog asks for a new numeric code of exactly 4
        /// characters, the new code is checked against existing records for the CNPJ and competence
        /// year, and only then is the change made and the field updated.
        /// </summary>
        private void btnAlterarPrograma_Click(object sender, EventArgs e)
        {
            MostraEspera me = new MostraEspera();

            try
            {
                Cursor = Cursors.WaitCursor;

                frmMsgAlterarNuProcesso msg = new frmMsgAlterarNuProcesso();
                msg.mensagem = "Deseja alterar o Código do Programa " + mskCodigo.Text + " - " + txtNome.Text + "?";
                msg.Text = "Alterar Código do Programa";
                msg.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                msg.TamanhoMinimo = 4;
                msg.TamanhoMaximo = 4;

                if (msg.ShowDialog() == DialogResult.Yes)
                {
                    me.Executar(true);

                    //Verifica se já existe no banco o novo Código do Programa
                    Hashtable htExisteNovoCdOrgao = new Hashtable();
                    htExisteNovoCdOrgao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htExisteNovoCdOrgao["dt_ano"] = frmPrincipal.anoCompetencia;
                    htExisteNovoCdOrgao["cd_programa"] = msg.NovoNumero;

                    if (_ixvivex.ContabilisBusinessRules.Programa.Existe(htExisteNovoCdOrgao))
                    {
                        MessageBox.Show("Programa já cadastrado.\nNão é possível alterar.", Constante.TITULO_CONFIRMACAO,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning from inside try still runs finally, so the cursor and wait
                        // indicator are reset.
                        return;
                    }

                    _ixvivex.ContabilisBusinessRules.Programa LProg = new _ixvivex.ContabilisBusinessRules.Programa();
                    LProg.NuCnpj = frmPrincipal.nu_cnpj;
                    LProg.DtAno = frmPrincipal.anoCompetencia;
                    LProg.CdPrograma = mskCodigo.Text;

                    // The code field is updated only when the rename call reports success; a false
                    // result leaves the screen unchanged with no message.
                    if (LProg.AlterarCodigoOrgao(msg.NovoNumero))
                    {
                        mskCodigo.Text = msg.NovoNumero;
                        MessageBox.Show("Código do Programa alterado com sucesso.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                me.Executar(false);
            }
        }

        private void btnAlterarUnidOrcamentaria_Click(object sender, EventArgs e)
        {

        }

        private void mskCodUnidOrc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the month list from frmPrincipal.mesCompetencia. When it is 14, the list holds
        /// only that entry and is locked; otherwise it lists months 1 to mesCompetencia, skipping
        /// 13. Example: "03" yields the names for "01", "02" and "03". int.Parse throws on a
        /// non-numeric value.
        /// </summary>
        private void CarregarComboMes()
        {
            cbbMesReferencia.Items.Clear();

            if (int.Parse(frmPrincipal.mesCompetencia) == 14)
            {

                cbbMesReferencia.Items.Add(Funcoes.MesExtenso("14"));
                cbbMesReferencia.Enabled = false;
            }
            else
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        // Pads the number to two digits before conversion: 5 gets one "0" and
                        // becomes "05", while 12 gets none and stays "12".
                        string mesXtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMesReferencia.Items.Add(mesXtenso);
                    }
                }

                cbbMesReferencia.Enabled = true;
            }
        }
    }
}
