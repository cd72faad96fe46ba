/*
 * Maintains "Órgão" records for the company and year held by frmPrincipal, using a Cadastro tab
 * for editing one record and a Consulta tab for search results. Every toolbar action goes through
 * Preparar, which sets Estado, picks the tab, toggles toolbar buttons and clears or enables
 * fields. Gravar and Excluir copy the fields into an Orgao object and call its methods, and Estado
 * decides whether Gravar inserts or updates. A record enters edit mode either from the selected
 * row of DtConsulta (btnRetornar_Click) or by typing an existing code while including
 * (mskCodigo_Leave); both paths fill the same fields and the month combo. The month combo is built
 * from frmPrincipal.mesCompetencia, with "14" handled as the closing month.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadOrgao : DevComponents.DotNetBar.Office2007Form
    {
        #region Declarações

        /// <summary>
        /// Screen modes. Preparar stores the chosen one in Estado, which later decides whether
        /// Gravar inserts or updates, whether ValidaCampos checks the month, and whether closing
        /// asks for confirmation.
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// estado que indica que a tela esta no modo inclusão
            /// </summary>
            INCLUIR = 1,
            /// <summary>
            /// estado que indica que a tela esta no modo alterar
            /// </summary>
            ALTERAR = 2,
            /// <summary>
            /// estado que indica que a tela esta no modo excluir
            /// </summary>
            EXCLUIR = 3,
            /// <summary>
            /// estado que indica que a tela esta no modo cancelar
            /// </summary>
            CANCELAR = 4,
            /// <summary>
            /// estado que indica que a tela esta no modo gravar
            /// </summary>
            GRAVAR = 5,
            /// <summary>
            /// estado que indica que a tela esta no modo consultar
            /// </summary>
            CONSULTAR = 6
        };

        /// <summary>
        /// Estado do formulario passado por parametro pra ajuste de tela
        /// </summary>
        private Modo Estado = Modo.CANCELAR;

        /// <summary>
        /// Mostra o campo de busca pra alterar os dados
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Holds the last search result. btnBuscar_Click replaces it and binds it to the grid,
        /// Preparar(CONSULTAR) empties it, btnImprimir_Click prints its rows, and an empty table
        /// makes btnRetornar_Click fall back to CANCELAR.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Registration number sent with Gravar and Excluir. It is set from the grid row, from the
        /// lookup in mskCodigo_Leave, or from dlOrdenador's data keys, and is reset to null on
        /// INCLUIR.
        /// </summary>
        private string nuMatricula = null;

        /// <summary>
        /// Mes de Referencia
        /// </summary>
        private string DtAnoMes = null;

        /// <summary>
        /// Ano Referencia Anterior
        /// </summary>
        string anoReferenciaAnt = (Convert.ToInt32(frmPrincipal.anoReferencia) - 1).ToString();

        #endregion Declarações

        public frmCadOrgao()
        {
            InitializeComponent();
            // Only the five designer columns, matched by DataPropertyName, are shown when
            // DtConsulta is bound; extra result columns stay hidden but remain readable through
            // setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
            // The combo is filled before Load, so the first Preparar(CANCELAR) already has items
            // to deselect or prune.
            CarregarComboMes();
        }

        #region funcoes

        private void AtivaSomenteLeitura(bool sim)
        {
            // Only the code field is toggled: it is locked while editing an existing record, so
            // Gravar and Excluir use the key that was loaded.
            mskCodigo.ReadOnly = sim;

            paginas.Focus();
           
        }

        /// <summary>
        /// Monta o formulario de acordo com o q o usuario deseja
        /// </summary>
        /// <param name="modo">Opção escolhida do usuario, inlcuir, alterar, etc.</param>
        private void Preparar(Modo modo)
        {
            // Hidden at the start of every mode; only the ALTERAR branch may show it again.
            btnAlterarOrgao.Visible = false;
           


            switch (modo)
            {
                case Modo.INCLUIR:
                    #region INCLUIR

                    Estado = Modo.INCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Fields are cleared before they are enabled, so no value from the previously
                    // shown record survives into the new one.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);

                    // Reset so a new record does not inherit the ordenador registration of the
                    // record shown before.
                    nuMatricula = null;
                    mskCodigo.Focus();

                    // Se não for atualizado novamente, pode aparecer descritivos errados quando se inclui mais de um registro
                    if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(frmPrincipal.mesReferencia)))
                        CarregarComboMes();
                    // Preselects the current reference month as the default month for the new
                    // record.
                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);

                    break;
                #endregion INCLUIR
                case Modo.ALTERAR:
                    #region ALTERAR

                    // Coming from the search tab, the month of any earlier record is dropped so
                    // ValoresIniciais re-reads it from the selected grid row. Coming from
                    // mskCodigo_Leave, Estado is still INCLUIR, so the DtAnoMes set there is kept.
                    if (Estado == Modo.CONSULTAR)
                        DtAnoMes = null;
                    Estado = Modo.ALTERAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                                                          toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"],
                                                          toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    //Desabilita campos
                    AtivaSomenteLeitura(true);

                    // Focus goes to the name field because the code field was just made read-only.
                    txtNome.Focus();
                    // Runs after all fields are enabled, so it can disable Nome and Poder again
                    // for closing-month records.
                    ValoresIniciais();
                    // The code-change button appears only for the "Root" or "Administrador"
                    // profiles, and only while the competence month is "14".
                    btnAlterarOrgao.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") && frmPrincipal.mesCompetencia == "14";

                    break;
                        #endregion ALTERAR
                case Modo.EXCLUIR:
                    #region EXCLUIR

                    Estado = Modo.EXCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], 
                                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    // The values of the deleted record are wiped and the fields locked, leaving
                    // only toolbar actions to continue.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                 
                    break;
                        #endregion EXCLUIR
                case Modo.CANCELAR:
                    #region CANCELAR

                    Estado = Modo.CANCELAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Deselects the month. Unless the competence month itself is "14", the
                    // closing-month entry is taken back out of the combo, since loading a closing
                    // record may have added it.
                    cbbMesReferencia.SelectedIndex = -1;
                    if (frmPrincipal.mesCompetencia != "14")
                    {
                        //remove o mês de encerramento da lista de mês de competencia
                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }
                    break;
                #endregion
                case Modo.GRAVAR:
                    #region GRAVAR
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    // Estado still holds the mode that was just saved (INCLUIR or ALTERAR) at this
                    // point, and the auto-insert check below reads it.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With the auto-insert toggle checked, a successful insert goes straight into
                    // a fresh INCLUIR. Updates always end in GRAVAR.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                                            toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],                         
                                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;
                #endregion

                case Modo.CONSULTAR:
                    #region CONSULTAR

                    Estado = Modo.CONSULTAR;
                    // While consulta is true, paginas_SelectedIndexChanged pins the Consulta tab.
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);

                    // Previous results are dropped. Until a new search runs, Retornar falls back
                    // to CANCELAR and printing sees no rows.
                    DtConsulta.Clear();

                    txtBuscar.Focus();

                    break;
                #endregion CONSULTAR
            }
            ;
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Informações referente a mudança de campos no modo alterar
        /// </summary>
        private void ValoresIniciais()
        {
            // DtAnoMes is taken from the selected grid row only when it is still null, Estado is
            // ALTERAR and there are search results. A value already set, as by mskCodigo_Leave, is
            // kept.
            DtAnoMes = (DtAnoMes == null && (Estado == Modo.ALTERAR && DtConsulta.Rows.Count > 0)) ? setCampoByGrid("dt_anoMes") : DtAnoMes;

            //Proibe alterar ofguia se forem relativos ao mês de encerramento, já que não dá pra mudar altas de movimentação ligada ao banco
            if (Estado == Modo.ALTERAR && !string.IsNullOrEmpty(DtAnoMes) && DtAnoMes.Substring(4, 2) == "14" 
                && frmPrincipal.mesReferencia != "14" && frmPrincipal.nm_Perfil != "Root")
            {
                // For example, a DtAnoMes whose characters at positions 4 and 5 are "14", with
                // reference month "05" and a profile other than "Root", leaves Nome and Poder
                // disabled, so only the other fields can change.
                Funcoes.AtivarCampo(new Control[] { txtNome, cbbPoder }, false);
                mskTelefone.Focus();
            }
        }

        #endregion funcoes

        #region Eventos

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab switch made by the user is reverted to the tab that matches consulta, so
            // tabs change only through Preparar.
            if (this.consulta)
                paginas.SelectedTab = tabConsulta;
            else
                paginas.SelectedTab = tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens empty and read-only, with only Incluir, Consultar and auto-insert
            // active.
            Preparar(Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the Yes answer. If Excluir throws, the error is handled,
            // Preparar(EXCLUIR) is skipped and the fields stay as they were.
            if (System.Windows.Forms.MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();
            // Prints the rows in DtConsulta, which come from the last search, not the record shown
            // on the Cadastro tab.
            Relatorio rel = new Relatorio("relCadOrgao.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostra.Executar(true);
                Hashtable parametros = new Hashtable();

                parametros["@Titulo"] = "Listagem Órgão";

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
                                
               
                // The wait indicator is hidden before the viewer opens; the finally block hides it
                // again when an error interrupts.
                mostra.Executar(false);
                Viewer.Instance.AddRelatorio(rel);

                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Rejects a reference month that comes before the first month still open. The parameter
        /// row for the company and competence year gives dt_mesReferencia. For example, with
        /// dt_mesReferencia 4 and "03" selected, 3 &lt; 4 shows the warning and returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoCompetencia;

            // Expects at least one parameter row, because only Rows[0] is read.
            DataTable dtParametro = Parametros.Consultar(null, ht);

            short dt_mesReferencia = Convert.ToInt16(dtParametro.Rows[0]["dt_mesReferencia"]);
            // A month must be selected; MesNumerico turns the displayed month name back into its
            // number string.
            string mesRef = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());

            // Inserts are always checked. Updates are checked only when the combo is enabled and
            // year plus month differs from the record's DtAnoMes, so an unchanged month on an
            // existing record passes even if that month is already closed.
            if (Estado == Modo.INCLUIR || (Estado == Modo.ALTERAR && cbbMesReferencia.Enabled && DtAnoMes != frmPrincipal.anoReferencia + mesRef))
            {
                if (Convert.ToInt16(mesRef) < dt_mesReferencia)
                {
                    MessageBox.Show("Mês de Referência selecionado encontra-se encerrado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbMesReferencia.Focus();
                    return false;
                }
            }
            return true;

        }


        private void btnGravar_Click(object sender, EventArgs e)
        {

            // Order of checks: confirmation, required controls, month validation, then Gravar.
            // Preparar(GRAVAR) runs only if Gravar did not throw.
            if (System.Windows.Forms.MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //principais campos não podem está vazios
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by the cases below.
            e.Cancel = true;

            // The designer sets Tag to "Close", so while it is unchanged the form closes without
            // prompts. The mode prompts apply only when Tag is null, and any other non-null Tag
            // keeps the form open.
            if (Tag == null)
            {
                // In INCLUIR or ALTERAR the user must confirm losing the edit; in every other mode
                // the form closes at once.
                if (Estado == Modo.INCLUIR)
                {
                    if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.ALTERAR)
                    if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == Modo.GRAVAR ||
                    Estado == Modo.CONSULTAR ||
                    Estado == Modo.CANCELAR ||
                    Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if ((Tag != null) && (Tag.ToString() == "Close"))
            {
                e.Cancel = false;
            }
        }

        #endregion Eventos

        #region Acao

        /// <summary>
        /// Funcao que salva os dados
        /// </summary>
        private void Gravar()
        {
            Orgao cad = new Orgao();
            cad.NuCnpj = frmPrincipal.nu_cnpj;
            cad.DtAno = frmPrincipal.anoReferencia;
            cad.CdOrgao = mskCodigo.Text;
            cad.NmOrgao = txtNome.Text;
            // Poder is stored as the 1-based combo index: Legislativo "1", Executivo "2",
            // Judiciário "3". With no selection, -1 + 1 gives "0".
            cad.TpPoder = Convert.ToString(cbbPoder.SelectedIndex + 1);
            cad.NuTelefone = mskTelefone.Text;
            cad.NuFax = mskFax.Text;
            cad.DsEmail = txtEmail.Text;
            cad.NuCpffunc = dlOrdenador.SelectedValue;
            cad.NuMatricula = nuMatricula;
            cad.CdOrgaoanterior = dlOrgaoAnt.SelectedValue;

            // The month number is appended to the reference year; a "0" result is replaced by
            // "14". For example, a month converting to "05" gives the year followed by "05".
            string mesRef = Funcoes.MesNumerico(cbbMesReferencia.SelectedItem.ToString());
            if (mesRef != "0")
                cad.DtAnomes = cad.DtAno + mesRef;
            else
                cad.DtAnomes = cad.DtAno + "14";

            // Only INCLUIR or ALTERAR write anything; in other modes the object is built and
            // discarded.
            if (Estado == Modo.INCLUIR)
            {
                cad.Inserir();
            }
            else if (Estado == Modo.ALTERAR)
            {
                cad.Atualizar();
            }
        }

        /// <summary>
        /// Funcao que exclui os dados
        /// </summary>
        private void Excluir()
        {
            // Deletion is keyed by company, reference year, the code in mskCodigo and the stored
            // registration number.
            Orgao cad = new Orgao();
            cad.NuCnpj = frmPrincipal.nu_cnpj;
            cad.DtAno = frmPrincipal.anoReferencia;
            cad.CdOrgao = mskCodigo.Text;
            cad.NuMatricula = nuMatricula;
            cad.Excluir();
        }

        /// <summary>
        /// Busca os dados e preenche o grid
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The search is limited to the current company and reference year, and the text
                // typed in txtBuscar is passed as the filter.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                // seta a lista gerada no dataGrid
                DtConsulta = Orgao.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                // For example, three result rows show "3 Registro(s)" in the status bar.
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
        /// Retorna para para a guia de cadasto com os dados selecionados na consulta
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results there is nothing to load, so the form resets instead.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
                return;
            }
            else
            {
                try
                {
                    // ALTERAR is prepared first because it enables the fields without clearing
                    // them and reads DtAnoMes for the selected row. The fields are then filled
                    // from that same row.
                    Preparar(Modo.ALTERAR);
                    RemoverEvento();
                    mskCodigo.Text = setCampoByGrid("cd_Orgao");
                    txtNome.Text = setCampoByGrid("nm_Orgao");
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_poder")))
                    {
                        // Reverses Gravar's 1-based mapping: "2" selects index 1, Executivo. An
                        // empty value leaves whatever Poder was selected.
                        cbbPoder.SelectedIndex = int.Parse(setCampoByGrid("tp_poder")) - 1;
                    }
                    mskTelefone.Text = setCampoByGrid("nu_telefone");
                    mskFax.Text = setCampoByGrid("nu_Fax");
                    txtEmail.Text = setCampoByGrid("ds_Email");
                    dlOrdenador.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    nuMatricula = setCampoByGrid("nu_matricula");
                    dlOrdenador.SelectedText = setCampoByGrid("nm_funcionario");
                    dlOrgaoAnt.SelectedValue = setCampoByGrid("cd_OrgaoAnterior");
                    dlOrgaoAnt.SelectedText = setCampoByGrid("nm_OrgaoAnterior");

                    DtAnoMes = setCampoByGrid("dt_AnoMes");
                    //se o registro for de encerramento, desabilita o controle de mês de referencia
                    if (DtAnoMes.Substring(4) == "14")
                    {
                        // The closing month is added only if absent, so the record's month can be
                        // displayed, and the combo is locked so that month cannot change.
                        if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                            cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));
                        cbbMesReferencia.Enabled = false;
                    }
                    else
                    {
                        cbbMesReferencia.Enabled = true;
                        //remove o mês de encerramento da lista de mês de competencia
                        if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                            cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                    }
                    // Selects the record's month name, for example the name for "05" when DtAnoMes
                    // ends in "05".
                    cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4));
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any error while filling the fields resets the form, so a half-loaded record
                    // is not left in ALTERAR.
                    Preparar(Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Carregar Valor do grid no campo form
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView rather than Rows, so the row is the one the grid displays after
            // sorting. Values are trimmed, and a database null becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid loads the selected row, as a double-click does.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // Only while including with a typed code: an existing code for this company and year
            // switches the screen to editing that record instead of creating a duplicate.
            if ((Estado == Modo.INCLUIR) && (!string.IsNullOrEmpty(mskCodigo.Text.Trim())))
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_ano"] = frmPrincipal.anoReferencia;
                    ht["cd_Orgao"] = mskCodigo.Text.Trim();
                    DataTable dt = Orgao.ConsultarCompleto(null, ht);

                    // With no match the form stays in INCLUIR, keeping the typed code.
                    if (dt.Rows.Count != 0)
                    {
                        // Set before Preparar(ALTERAR): Estado is still INCLUIR there, so the
                        // value survives and ValoresIniciais applies the closing-month lock based
                        // on it.
                        DtAnoMes = dt.Rows[0]["dt_anoMes"].ToString();
                        Preparar(Modo.ALTERAR);
                        RemoverEvento();

                        txtNome.Text = dt.Rows[0]["nm_Orgao"].ToString().Trim();
                        mskTelefone.Text = dt.Rows[0]["nu_Telefone"].ToString().Trim();
                        mskFax.Text = dt.Rows[0]["nu_Fax"].ToString().Trim();
                        txtEmail.Text = dt.Rows[0]["ds_Email"].ToString().Trim();
                        dlOrdenador.SelectedValue = dt.Rows[0]["nu_cpfFunc"].ToString().Trim();
                        dlOrdenador.SelectedText = dt.Rows[0]["nm_funcionario"].ToString().Trim();
                        nuMatricula = dt.Rows[0]["nu_matricula"].ToString();
                        dlOrgaoAnt.SelectedValue = dt.Rows[0]["cd_OrgaoAnterior"].ToString();
                        dlOrgaoAnt.SelectedText = dt.Rows[0]["nm_OrgaoAnterior"].ToString();

                        if (!string.IsNullOrEmpty(dt.Rows[0]["tp_poder"].ToString()))
                        {
                            // Same 1-based Poder mapping as in btnRetornar_Click.
                            cbbPoder.SelectedIndex = Convert.ToInt16(dt.Rows[0]["tp_poder"]) - 1;
                        }
                        DtAnoMes = dt.Rows[0]["dt_anoMes"].ToString();

                        //se o registro for de encerramento, desabilita o controle de mês de referencia
                        if (DtAnoMes.Substring(4) == "14")
                        {
                            if (!cbbMesReferencia.Items.Contains(Funcoes.MesExtenso(DtAnoMes.Substring(4))))
                                cbbMesReferencia.Items.Add(Funcoes.MesExtenso(DtAnoMes.Substring(4)));
                            cbbMesReferencia.Enabled = false;
                        }
                        else
                        {
                            cbbMesReferencia.Enabled = true;
                            //remove o mês de encerramento da lista de mês de competencia
                            if (cbbMesReferencia.Items.Contains(Funcoes.MesExtenso("14")))
                                cbbMesReferencia.Items.Remove(Funcoes.MesExtenso("14"));
                        }
                        cbbMesReferencia.SelectedItem = Funcoes.MesExtenso(DtAnoMes.Substring(4));

                        AdicionarEvento();
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Shared by the editing fields: Enter is consumed and focus moves to the next
                // control in tab order, wrapping at the end.
                e.Handled = true;
                SelectNextControl((Control)ActiveControl, true, true, true, true);
            }
        }

        private void dlOrdenador_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // nu_matricula is the hidden DataKey column configured for dlOrdenador, so each loaded
            // CPF brings its registration number for Gravar and Excluir.
            nuMatricula = dlOrdenador.DataKeys["nu_matricula"].ToString();
        }

        #endregion Acao

        /// <summary>
        /// Renames the current record's code. A dialog asks for a numeric code of 1 to 5 digits.
        /// The new code is refused if it already exists for the company and competence year;
        /// otherwise AlterarCodigoOrgao runs, and mskCodigo shows the new code only when that call
        /// returns true.
        /// </summary>
        private void btnAlterarOrgao_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();
            try
            {
                Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso tela = new frmMsgAlterarNuProcesso();

                tela.mensagem = "Deseja alterar o Código do Órgão " + mskCodigo.Text + " - " + txtNome.Text + "?";
                tela.Text = "Alterar Código do Órgão";
                tela.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                tela.TamanhoMinimo = 1;
                tela.TamanhoMaximo = 5;

                if (tela.ShowDialog() == DialogResult.Yes)
                {
                    mostra.Executar(true);
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_ano"] = frmPrincipal.anoCompetencia;
                    ht["cd_orgao"] = tela.NovoNumero;

                    if (Orgao.Existe(ht))
                    {
                        System.Windows.Forms.MessageBox.Show("Órgão já cadastrado.\nNão é possível alterar.", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // The early return still runs the finally block, which restores the cursor
                        // and hides the wait indicator.
                        return;
                    }
                        
                    Orgao AlteraNo = new Orgao();
                    AlteraNo.NuCnpj = frmPrincipal.nu_cnpj;
                    AlteraNo.DtAno = frmPrincipal.anoCompetencia;
                    AlteraNo.CdOrgao = mskCodigo.Text;

                    if (AlteraNo.AlterarCodigoOrgao(tela.NovoNumero))
                    {
                        mskCodigo.Text = tela.NovoNumero;
                        System.Windows.Forms.MessageBox.Show("Código do Órgão alterado com sucesso.", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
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
                mostra.Executar(false);
            }
        }

        private void CarregarComboMes()
        {
            // Rebuilt from scratch so repeated calls do not duplicate months.
            cbbMesReferencia.Items.Clear();

            // For example, competence month "05" lists the names for "01" to "05" and enables the
            // combo. "13" lists twelve months, because 13 is skipped. "14" lists only the closing
            // month and locks the combo.
            if (int.Parse(frmPrincipal.mesCompetencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    //não considera o mês 13, já que o mês de encerramento será inserido depois
                    if (i == 13)
                        continue;

                    // Pads to two digits before converting to the month name: 7 becomes "07",
                    // while 11 stays "11".
                    string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());

                    cbbMesReferencia.Items.Add(mes);
                }
                cbbMesReferencia.Enabled = true;
            }
            else
            {
                cbbMesReferencia.Items.Add(Funcoes.MesExtenso("14"));
                cbbMesReferencia.Enabled = false;
            }
        }
    }
}
