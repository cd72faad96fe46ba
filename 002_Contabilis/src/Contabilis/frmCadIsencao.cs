/*
 * Windows Forms screen for registering, searching, editing, deleting and printing exemption
 * requests (Isenção). Preparar is a mode switch. Each mode records Estado, sets the consulta flag
 * that pins the visible tab, toggles toolbar buttons, and clears or enables the fields. Saving
 * builds an Isencao from the fields, then inserts or updates depending on Estado. Searching fills
 * DtConsulta, which the grid shows; picking a row copies its columns back into the fields in
 * ALTERAR mode. The sqIsencao key links load, save, delete and print.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Cadastro e consulta de pedidos de Isenção
    /// </summary>
    public class frmCadIsencao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modes are passed to Preparar as int and stored in Estado. Gravar branches on INCLUIR
        /// versus ALTERAR. The GRAVAR case checks whether the previous Estado was INCLUIR.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }

        /// <summary>
        /// Situation code from the selected grid row; btnRetornar_Click reads its first character
        /// to pick a radio button.
        /// </summary>
        private string situacao;
        /// <summary>
        /// Current mode as int. Gravar inserts only when it is INCLUIR and updates only when it is
        /// ALTERAR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the record being edited. It is set after an insert or loaded from the grid, and
        /// used by Gravar when updating, by Excluir, and as the sq_isencao report filter. Its value
        /// is 0 until either happens.
        /// </summary>
        private int sqIsencao;
        /// <summary>
        /// When true, paginas_SelectedIndexChanged forces the Consulta tab; otherwise it forces
        /// Cadastro, so only Preparar decides which page shows.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result. setCampoByGrid reads rows from its DefaultView, and
        /// btnRetornar_Click uses its row count to decide whether there is anything to load.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        public frmCadIsencao()
        {
            InitializeComponent();
            // Columns are declared in the designer with DataPropertyName bindings, so extra
            // columns in the query result are not added to the grid.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Callers that fill fields must call this first. Every case except ALTERAR runs
        /// Funcoes.LimparCampo, which would wipe values set beforehand.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // Must come before the tab change, because paginas_SelectedIndexChanged reads
                    // consulta and would otherwise push the selection back.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled, so a new request starts blank.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                // ALTERAR keeps the field contents, because btnRetornar_Click fills them right
                // after this call.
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
                // GRAVAR clears and disables the fields. If the finished operation was an insert
                // and auto-insertion is checked, it re-enters INCLUIR so the next request can be
                // typed at once.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado still holds the previous mode here, because this case assigns GRAVAR
                    // only in the else branch.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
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
                // Emptying DtConsulta and unbinding the grid means btnRetornar_Click falls to
                // CANCELAR until a new search runs.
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
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Undoes any tab click by the user. Assigning SelectedTab raises this event again, but the
        /// second pass selects the same tab and stops.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in CANCELAR mode: fields cleared and disabled, with only Incluir,
        /// Consultar and auto-insertion enabled.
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

        /// <summary>
        /// After Preparar clears the form, a new request is fixed as awaiting, with all three
        /// situation radios locked. The request date defaults to today in the culture's short date
        /// format.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            rdAguardando.Checked = true;
            rdAguardando.Enabled = false;
            rdDeferido.Enabled = false;
            rdIndeferido.Enabled = false;
            mskSolicitacao.Text = DateTime.Today.ToShortDateString();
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
        /// Deletion runs only after a Yes answer. Preparar(EXCLUIR) follows only when Excluir did
        /// not throw, so on failure the loaded record stays on screen.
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

        /// <summary>
        /// Builds the relIsencao.frx report for the current sqIsencao. The wait box is closed
        /// before the viewer is shown, and again in finally so that an exception also closes it.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relIsencao.frx");
            // Editing inside the viewer is allowed only when the logged profile name equals
            // "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Pedido de Isenção";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                // Example: if the reference month converts to 3 and mesReferenciaAnt is "4", or
                // the year is flagged closed, and a signature image exists, that image is added. A
                // non-numeric month makes int.Parse throw into the catch below.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }
                // Report data is filtered by the entity's CNPJ and the current exemption key.
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["sq_isencao"] = sqIsencao;
                DataSet dados = Relatorio.getSource(filtros, "relIsencao.frx");
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(dados, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                relatorio.AddParametro(parametros);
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both period fields must parse; empty or malformed text makes DateTime.Parse throw.
        /// Example: initial 10/05 with final 01/05 shows the message and returns false. Equal dates
        /// pass.
        /// </summary>
        private bool ValidaCampos()
        {
            if (DateTime.Parse(mskInicial.Text.Trim()) > DateTime.Parse(mskFinal.Text.Trim()))
            {
                MessageBox.Show("Por favor corrija o Período Inicial, pois ela não pode ser maior que o Período Final!", "Período Inicial Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskInicial.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Order: confirmation, required-control check, date-range check, then save. The print
        /// offer follows Gravar so sqIsencao already holds the new key. Preparar(GRAVAR) runs last
        /// because it clears the fields the save read.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            if (MessageBox.Show("Deseja imprimir a Isenção?", "Impressão Isenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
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
        /// Each optional key or date is copied only when its control is non-empty, so blank fields
        /// leave the object's defaults. Estado selects Inserir, which reads back the generated key,
        /// or AtualizarIsencao with the stored key. Any other Estado saves nothing.
        /// </summary>
        private void Gravar()
        {
            Isencao isencao = new Isencao();
            isencao.NuCnpj = frmPrincipal.nu_cnpj;
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                isencao.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);
            }
            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                isencao.SqImovel = Convert.ToInt32(dlImovel.SelectedValue);
            }
            if (!string.IsNullOrEmpty(dlMotivo.SelectedValue.Trim()))
            {
                isencao.SqMotivoisencao = Convert.ToInt32(dlMotivo.SelectedValue.Trim());
            }
            // The combo's SelectedValue is an object and can be null. The blank first row added by
            // getEconomico yields an empty string, so both cases are skipped.
            if (cbbEconomico.SelectedValue != null && cbbEconomico.SelectedValue.ToString().Trim() != "")
            {
                isencao.SqEconomico = Convert.ToInt32(cbbEconomico.SelectedValue);
            }
            if (!string.IsNullOrEmpty(dlTributo.SelectedValue.Trim()))
            {
                isencao.SqTributo = Convert.ToInt32(dlTributo.SelectedValue);
            }
            // Emptiness is tested on the text after RemoveMask, while parsing uses the raw masked
            // text.
            if (!string.IsNullOrEmpty(mskSolicitacao.Text.RemoveMask()))
            {
                isencao.DtPedido = DateTime.Parse(mskSolicitacao.Text);
            }
            if (!string.IsNullOrEmpty(mskInicial.Text.RemoveMask()))
            {
                isencao.DtInicial = DateTime.Parse(mskInicial.Text);
            }
            if (!string.IsNullOrEmpty(mskFinal.Text.RemoveMask()))
            {
                isencao.DtTermino = DateTime.Parse(mskFinal.Text);
            }
            if (!string.IsNullOrEmpty(mskRetorno.Text.RemoveMask()))
            {
                isencao.DtResposta = DateTime.Parse(mskRetorno.Text);
            }
            isencao.DsObservacao = txtObservacao.Text;
            if (rdDeferido.Checked)
            {
                isencao.FlSituacao = "D";
            }
            else if (rdIndeferido.Checked)
            {
                isencao.FlSituacao = "I";
            }
            else
            {
                isencao.FlSituacao = "A";
            }
            if (Estado == (int)Modo.INCLUIR)
            {
                isencao.Inserir();
                sqIsencao = isencao.SqIsencao;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                isencao.SqIsencao = sqIsencao;
                isencao.AtualizarIsencao();
            }
        }

        /// <summary>
        /// Deletion needs only the CNPJ and the key, so sqIsencao must hold the loaded record.
        /// </summary>
        private void Excluir()
        {
            Isencao isencao = new Isencao();
            isencao.NuCnpj = frmPrincipal.nu_cnpj;
            isencao.SqIsencao = sqIsencao;
            isencao.Excluir();
        }

        /// <summary>
        /// Searches by the free text plus the entity CNPJ and replaces DtConsulta, so later row
        /// reads use the new result. The counter then shows, for example, "12 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Isencao.ConsultarCompleto(txtBuscar.Text, parametros);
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

        /// <summary>
        /// Also wired to the grid's double-click. With an empty result the form goes to CANCELAR.
        /// Otherwise ALTERAR is set first, because it keeps the fields, then each field is copied
        /// from the current grid row. Any exception returns the form to CANCELAR.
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
                    // int.Parse requires the row's sq_isencao to be numeric; a failure lands in
                    // the catch.
                    sqIsencao = int.Parse(setCampoByGrid("sq_isencao"));
                    situacao = setCampoByGrid("fl_situacao");
                    mskSolicitacao.Text = setCampoByGrid("dt_pedido");
                    mskRetorno.Text = setCampoByGrid("dt_resposta");
                    mskFinal.Text = setCampoByGrid("dt_termino");
                    mskInicial.Text = setCampoByGrid("dt_inicial");
                    dlMotivo.SelectedValue = setCampoByGrid("sq_motivoIsencao");
                    dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                    dlTributo.SelectedValue = setCampoByGrid("sq_tributo");
                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    // Value and display text are set separately on each data list, so the text
                    // shown comes from the grid row rather than a new lookup.
                    dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");
                    dlTributo.SelectedText = setCampoByGrid("nm_tributo");
                    dlMotivo.SelectedText = setCampoByGrid("nm_motivo");
                    // Example: street "Rua A", number "10", district "Centro" gives "Rua A Nº: 10
                    // Bairro: Centro".
                    txtEnderecoImovel.Text = setCampoByGrid("nm_logradouro") + " Nº: " + setCampoByGrid("nu_logradouro") + " Bairro: " + setCampoByGrid("nm_bairro");
                    txtProprietario.Text = setCampoByGrid("nm_contribuinteImovel");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    // On an existing record, awaiting can no longer be chosen, but deferred and
                    // rejected can.
                    rdAguardando.Enabled = false;
                    rdDeferido.Enabled = true;
                    rdIndeferido.Enabled = true;
                    // Only the first character counts. "A" selects awaiting and "D" selects
                    // deferred; anything else, including an empty code, selects rejected.
                    if (situacao.Length >= 1 && situacao.Substring(0, 1).Equals("A"))
                    {
                        rdAguardando.Checked = true;
                    }
                    else if (situacao.Length >= 1 && situacao.Substring(0, 1).Equals("D"))
                    {
                        rdDeferido.Checked = true;
                    }
                    else
                    {
                        rdIndeferido.Checked = true;
                    }
                    // The economic list depends on the contributor. Its load is queued on the task
                    // manager and marshalled to the UI thread with BeginInvoke. The saved
                    // sq_economico is then selected in the same delegate, after the combo has its
                    // data source.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_contribuinte")))
                    {
                        taskManagerIsencao.Push(new Action(() =>
                        {
                            BeginInvoke(new Action(() =>
                            {
                                getEconomico();
                                if (!string.IsNullOrEmpty(setCampoByGrid("sq_economico")))
                                {
                                    cbbEconomico.SelectedValue = setCampoByGrid("sq_economico");
                                }
                            }));
                        }), null);
                    }
                    // A false result from the task run returns the form to CANCELAR and skips the
                    // rest.
                    bool sucesso = taskManagerIsencao.RunWorkParallel();
                    if (!sucesso)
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
        /// Indexes DefaultView by the grid's current row index, which matches while the grid shows
        /// that view unsorted by the user. DBNull becomes "". CurrentCell must not be null.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Repaints every row with its base colour through MudarBGCell.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }

        /// <summary>
        /// Returns the first row whose first cell has the highlight colour (255, 255, 192), or -1
        /// when none does.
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
        /// Any non-white colour is applied to every cell of the row. White restores the zebra
        /// pattern: row 1 becomes Lavender and row 2 becomes White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    view.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Does nothing when no contributor is chosen, leaving the previous list in place. The
        /// blank row at position 0 gives the combo an empty choice, which Gravar ignores.
        /// </summary>
        private void getEconomico()
        {
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["sq_contribuinte"] = dlContribuinte.SelectedValue;
                DataTable economicos = Economico.ConsultarCompleto(null, parametros);
                DataRow linhaVazia = economicos.NewRow();
                linhaVazia["nm_ramoAtividade"] = "";
                economicos.Rows.InsertAt(linhaVazia, 0);
                cbbEconomico.DataSource = economicos;
            }
        }

        /// <summary>
        /// Picking a motive sets the conclusion date to the server date plus the motive's
        /// qt_tempodeferimento days; for example, 1 March plus 30 gives 31 March. double.Parse
        /// throws when that key is missing or non-numeric.
        /// </summary>
        private void dlMotivo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            MaskDate campoRetorno = mskRetorno;
            DateTime data = Funcoes.DataHoraServidor();
            data = data.AddDays(double.Parse(dlMotivo.DataKeys["qt_tempodeferimento"].ToString()));
            campoRetorno.Text = data.ToShortDateString();
        }

        private void dlImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Choosing a contributor reloads that contributor's economic list.
        /// </summary>
        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getEconomico();
        }

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        /// <summary>
        /// Preparar looks toolbar buttons up in toolStrip.Items by Name, so renaming one in the
        /// designer breaks those lookups.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        /// <summary>
        /// A CheckOnClick toggle. Its Checked state decides whether GRAVAR chains into a new
        /// INCLUIR.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbisencao;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.TextBox txtEnderecoImovel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabControl tabContribuinte;
        private System.Windows.Forms.TabPage tabObjeto;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskDate mskFinal;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskInicial;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.MaskDate mskRetorno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskSolicitacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ComboBox cbbEconomico;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_isencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_sigla;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_resposta;
        private System.Windows.Forms.GroupBox grbPessoa;
        private System.Windows.Forms.RadioButton rdIndeferido;
        private System.Windows.Forms.RadioButton rdDeferido;
        private System.Windows.Forms.RadioButton rdAguardando;
        private _ixvivex.Tauro.Components.DataList dlMotivo;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private _ixvivex.Tauro.Components.DataList dlTributo;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        /// <summary>
        /// Runs the deferred economic-list load queued in btnRetornar_Click.
        /// </summary>
        private _ixvivex.Tauro.Components.TaskManager taskManagerIsencao;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the components container also releases the tooltips, context menu and task
        /// manager that were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadIsencao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.grbisencao = new System.Windows.Forms.GroupBox();
            this.tabContribuinte = new System.Windows.Forms.TabControl();
            this.tabObjeto = new System.Windows.Forms.TabPage();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.dlTributo = new _ixvivex.Tauro.Components.DataList();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbbEconomico = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEnderecoImovel = new System.Windows.Forms.TextBox();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.dlMotivo = new _ixvivex.Tauro.Components.DataList();
            this.label13 = new System.Windows.Forms.Label();
            this.mskFinal = new _ixvivex.Tauro.Components.MaskDate();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskInicial = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.mskRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mskSolicitacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.grbPessoa = new System.Windows.Forms.GroupBox();
            this.rdIndeferido = new System.Windows.Forms.RadioButton();
            this.rdDeferido = new System.Windows.Forms.RadioButton();
            this.rdAguardando = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_isencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_sigla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_resposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.taskManagerIsencao = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.grbisencao.SuspendLayout();
            this.tabContribuinte.SuspendLayout();
            this.tabObjeto.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.grbPessoa.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(653, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(585, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Isenção";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(653, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 413);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(653, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(571, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(653, 358);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.grbisencao);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(645, 329);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // grbisencao
            // 
            this.grbisencao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbisencao.Controls.Add(this.tabContribuinte);
            this.grbisencao.Controls.Add(this.pnCadastro);
            this.grbisencao.Location = new System.Drawing.Point(3, 3);
            this.grbisencao.Name = "grbisencao";
            this.grbisencao.Size = new System.Drawing.Size(639, 322);
            this.grbisencao.TabIndex = 1061;
            this.grbisencao.TabStop = false;
            // 
            // tabContribuinte
            // 
            this.tabContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabContribuinte.Controls.Add(this.tabObjeto);
            this.tabContribuinte.Controls.Add(this.tabObservacao);
            this.tabContribuinte.Location = new System.Drawing.Point(3, 134);
            this.tabContribuinte.Name = "tabContribuinte";
            this.tabContribuinte.SelectedIndex = 0;
            this.tabContribuinte.Size = new System.Drawing.Size(633, 185);
            this.tabContribuinte.TabIndex = 9;
            // 
            // tabObjeto
            // 
            this.tabObjeto.BackColor = System.Drawing.Color.White;
            this.tabObjeto.Controls.Add(this.dlContribuinte);
            this.tabObjeto.Controls.Add(this.dlTributo);
            this.tabObjeto.Controls.Add(this.dlImovel);
            this.tabObjeto.Controls.Add(this.label11);
            this.tabObjeto.Controls.Add(this.label21);
            this.tabObjeto.Controls.Add(this.cbbEconomico);
            this.tabObjeto.Controls.Add(this.label16);
            this.tabObjeto.Controls.Add(this.label18);
            this.tabObjeto.Controls.Add(this.label4);
            this.tabObjeto.Controls.Add(this.txtEnderecoImovel);
            this.tabObjeto.Controls.Add(this.txtProprietario);
            this.tabObjeto.Controls.Add(this.label56);
            this.tabObjeto.Location = new System.Drawing.Point(4, 22);
            this.tabObjeto.Name = "tabObjeto";
            this.tabObjeto.Padding = new System.Windows.Forms.Padding(3);
            this.tabObjeto.Size = new System.Drawing.Size(625, 159);
            this.tabObjeto.TabIndex = 4;
            this.tabObjeto.Text = "Objeto Isenção";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = true;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_contribuinte";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_contribuinte";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 24;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_contribuinte";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_contribuinte";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 214;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn3.HeaderText = "CPF/CNPJ";
            dataListColumn3.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 60;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = null;
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_contribuinte";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11222333000181";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContribuinte.Location = new System.Drawing.Point(88, 106);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(481, 20);
            this.dlContribuinte.TabIndex = 16;
            this.dlContribuinte.WidthValue = 72;
            this.dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            // 
            // dlTributo
            // 
            this.dlTributo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTributo.AutoCompleteSearch = false;
            this.dlTributo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTributo.BackColor = System.Drawing.Color.Transparent;
            this.dlTributo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributo.DataKeys")));
            this.dlTributo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sq_tributo";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "sq_tributo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 26;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_tributo";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_tributo";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 235;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_sigla";
            dataListColumn6.HeaderText = "Sigla";
            dataListColumn6.Name = "ds_sigla";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 38;
            this.dlTributo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlTributo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTributo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTributo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributo.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributo.DataListConfig.DataSourceJSON = null;
            this.dlTributo.DataListConfig.DataSourceOffline = false;
            this.dlTributo.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_tributo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@busca";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.Value = "11222333000181";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlTributo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlTributo.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributo.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributo.DataListConfig.Viewer = null;
            this.dlTributo.DataSource = null;
            this.dlTributo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlTributo.Location = new System.Drawing.Point(88, 7);
            this.dlTributo.LockSize = true;
            this.dlTributo.MaxLength = 7;
            this.dlTributo.MinLengthSearch = 0;
            this.dlTributo.Name = "dlTributo";
            this.dlTributo.Offline = false;
            this.dlTributo.ReadOnlyAll = false;
            this.dlTributo.ReadOnlyValue = false;
            this.dlTributo.Required = true;
            this.dlTributo.RequiredText = "Tributo";
            this.dlTributo.SelectedText = "";
            this.dlTributo.SelectedValue = "";
            this.dlTributo.Size = new System.Drawing.Size(481, 20);
            this.dlTributo.TabIndex = 11;
            this.dlTributo.WidthValue = 72;
            // 
            // dlImovel
            // 
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = true;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_imovel";
            dataListColumn7.HeaderText = "Cód.";
            dataListColumn7.Name = "sq_imovel";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 24;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_publico";
            dataListColumn8.HeaderText = "Nº Público";
            dataListColumn8.Name = "nu_publico";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 60;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "sq_contribuinte";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "sq_contribuinte";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "dlContribuinte";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SelectedValue;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "nm_contribuinte";
            dataListColumn10.HeaderText = "Contribuinte";
            dataListColumn10.Name = "nm_contribuinte";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "dlContribuinte";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SelectedText;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 100;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "enderecoImovel";
            dataListColumn11.HeaderText = "Endereço";
            dataListColumn11.Name = "enderecoImovel";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtEnderecoImovel";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = "";
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter7.DataType = "int";
            storedProcedureParameter7.Name = "@sq_imovel";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@sq_contribuinte";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_logradouro";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "int";
            storedProcedureParameter10.Name = "@sq_bairro";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@sq_setor";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@sq_quadra";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "int";
            storedProcedureParameter13.Name = "@situacao";
            storedProcedureParameter13.Value = "1";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "int";
            storedProcedureParameter14.Name = "@imune";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@busca";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_cnpj";
            storedProcedureParameter16.Value = "11222333000181";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_publico";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlImovel.Location = new System.Drawing.Point(88, 34);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 10;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = false;
            this.dlImovel.RequiredText = "";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(481, 20);
            this.dlImovel.TabIndex = 12;
            this.dlImovel.WidthValue = 72;
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlImovel_AfterLoadedValueMember);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 1180;
            this.label11.Text = "Contribuinte";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(47, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1183;
            this.label21.Text = "Imóvel";
            // 
            // cbbEconomico
            // 
            this.cbbEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbEconomico.DisplayMember = "nm_ramoAtividade";
            this.cbbEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEconomico.FormattingEnabled = true;
            this.cbbEconomico.Location = new System.Drawing.Point(88, 129);
            this.cbbEconomico.Name = "cbbEconomico";
            this.cbbEconomico.Size = new System.Drawing.Size(481, 21);
            this.cbbEconomico.TabIndex = 17;
            this.cbbEconomico.Tag = "";
            this.cbbEconomico.ValueMember = "sq_economico";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 1189;
            this.label16.Text = "Proprietário";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(32, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 1190;
            this.label18.Text = "Endereço";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 1201;
            this.label4.Text = "Econômico";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnderecoImovel
            // 
            this.txtEnderecoImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoImovel.Location = new System.Drawing.Point(88, 56);
            this.txtEnderecoImovel.Name = "txtEnderecoImovel";
            this.txtEnderecoImovel.ReadOnly = true;
            this.txtEnderecoImovel.Size = new System.Drawing.Size(481, 20);
            this.txtEnderecoImovel.TabIndex = 14;
            // 
            // txtProprietario
            // 
            this.txtProprietario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProprietario.Location = new System.Drawing.Point(88, 78);
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.ReadOnly = true;
            this.txtProprietario.Size = new System.Drawing.Size(481, 20);
            this.txtProprietario.TabIndex = 15;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(45, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 1198;
            this.label56.Text = "Tributo";
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(625, 159);
            this.tabObservacao.TabIndex = 5;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(9, 6);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(606, 147);
            this.txtObservacao.TabIndex = 16;
            this.txtObservacao.Tag = "";
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.dlMotivo);
            this.pnCadastro.Controls.Add(this.label13);
            this.pnCadastro.Controls.Add(this.mskFinal);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.mskInicial);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.mskRetorno);
            this.pnCadastro.Controls.Add(this.label5);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.mskSolicitacao);
            this.pnCadastro.Controls.Add(this.label2);
            this.pnCadastro.Controls.Add(this.grbPessoa);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 16);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(633, 118);
            this.pnCadastro.TabIndex = 1175;
            // 
            // dlMotivo
            // 
            this.dlMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlMotivo.AutoCompleteSearch = false;
            this.dlMotivo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMotivo.BackColor = System.Drawing.Color.Transparent;
            this.dlMotivo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMotivo.DataKeys")));
            this.dlMotivo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "sq_motivoisencao";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "sq_motivoisencao";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 40;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_motivo";
            dataListColumn13.HeaderText = "Descrição";
            dataListColumn13.Name = "nm_motivo";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 210;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "qt_tempodeferimento";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "qt_tempodeferimento";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            this.dlMotivo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13,
            dataListColumn14});
            this.dlMotivo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMotivo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMotivo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlMotivo.DataListConfig.DataListFormSettings.Title = null;
            this.dlMotivo.DataListConfig.DataSourceJSON = null;
            this.dlMotivo.DataListConfig.DataSourceOffline = false;
            this.dlMotivo.DataListConfig.DisplayMember = "nm_motivo";
            this.dlMotivo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter18.DataType = "int";
            storedProcedureParameter18.Name = "@sq_motivoisencao";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@busca";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@nu_cnpj";
            storedProcedureParameter20.Value = "11222333000181";
            storedProcedureParameter20.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            this.dlMotivo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlMotivo.DataListConfig.StoredProcedure = "pc_Motivo_isencao";
            this.dlMotivo.DataListConfig.ValueMember = "sq_motivoisencao";
            this.dlMotivo.DataListConfig.Viewer = null;
            this.dlMotivo.DataSource = null;
            this.dlMotivo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlMotivo.Location = new System.Drawing.Point(92, 91);
            this.dlMotivo.LockSize = true;
            this.dlMotivo.MaxLength = 6;
            this.dlMotivo.MinLengthSearch = 0;
            this.dlMotivo.Name = "dlMotivo";
            this.dlMotivo.Offline = false;
            this.dlMotivo.ReadOnlyAll = false;
            this.dlMotivo.ReadOnlyValue = false;
            this.dlMotivo.Required = true;
            this.dlMotivo.RequiredText = "Motivo";
            this.dlMotivo.SelectedText = "";
            this.dlMotivo.SelectedValue = "";
            this.dlMotivo.Size = new System.Drawing.Size(481, 20);
            this.dlMotivo.TabIndex = 8;
            this.dlMotivo.WidthValue = 72;
            this.dlMotivo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlMotivo_AfterLoadedValueMember);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(576, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 1199;
            this.label13.Text = "(*)";
            // 
            // mskFinal
            // 
            this.mskFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskFinal.BackColor = System.Drawing.Color.Transparent;
            this.mskFinal.Enabled = false;
            this.mskFinal.Location = new System.Drawing.Point(479, 65);
            this.mskFinal.LockedDescription = null;
            this.mskFinal.Name = "mskFinal";
            this.mskFinal.NaoValidarExercicio = false;
            this.mskFinal.ReadOnly = false;
            this.mskFinal.Size = new System.Drawing.Size(94, 21);
            this.mskFinal.TabIndex = 7;
            this.mskFinal.Tag = "Período Final";
            this.mskFinal.ValidaFeriado = false;
            this.mskFinal.ValidaMesOuDiaFechado = false;
            this.mskFinal.VisibleCalendar = false;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(406, 68);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 1198;
            this.label14.Text = "Período Final";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(189, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1196;
            this.label8.Text = "(*)";
            // 
            // mskInicial
            // 
            this.mskInicial.BackColor = System.Drawing.Color.Transparent;
            this.mskInicial.Enabled = false;
            this.mskInicial.Location = new System.Drawing.Point(92, 65);
            this.mskInicial.LockedDescription = null;
            this.mskInicial.Name = "mskInicial";
            this.mskInicial.NaoValidarExercicio = false;
            this.mskInicial.ReadOnly = false;
            this.mskInicial.Size = new System.Drawing.Size(94, 21);
            this.mskInicial.TabIndex = 6;
            this.mskInicial.Tag = "Período Inicial";
            this.mskInicial.ValidaFeriado = false;
            this.mskInicial.ValidaMesOuDiaFechado = false;
            this.mskInicial.VisibleCalendar = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 1195;
            this.label9.Text = "Período Inicial";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskRetorno
            // 
            this.mskRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskRetorno.BackColor = System.Drawing.Color.Transparent;
            this.mskRetorno.Enabled = false;
            this.mskRetorno.Location = new System.Drawing.Point(479, 39);
            this.mskRetorno.LockedDescription = null;
            this.mskRetorno.Name = "mskRetorno";
            this.mskRetorno.NaoValidarExercicio = false;
            this.mskRetorno.ReadOnly = true;
            this.mskRetorno.Size = new System.Drawing.Size(94, 21);
            this.mskRetorno.TabIndex = 5;
            this.mskRetorno.Tag = "";
            this.mskRetorno.ValidaFeriado = false;
            this.mskRetorno.ValidaMesOuDiaFechado = false;
            this.mskRetorno.VisibleCalendar = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(367, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 1192;
            this.label5.Text = "Conclusão da Análise";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(189, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 1190;
            this.label1.Text = "(*)";
            // 
            // mskSolicitacao
            // 
            this.mskSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.mskSolicitacao.Enabled = false;
            this.mskSolicitacao.Location = new System.Drawing.Point(92, 39);
            this.mskSolicitacao.LockedDescription = null;
            this.mskSolicitacao.Name = "mskSolicitacao";
            this.mskSolicitacao.NaoValidarExercicio = false;
            this.mskSolicitacao.ReadOnly = true;
            this.mskSolicitacao.Size = new System.Drawing.Size(94, 21);
            this.mskSolicitacao.TabIndex = 4;
            this.mskSolicitacao.Tag = "Solicitação";
            this.mskSolicitacao.ValidaFeriado = false;
            this.mskSolicitacao.ValidaMesOuDiaFechado = false;
            this.mskSolicitacao.VisibleCalendar = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1189;
            this.label2.Text = "Solicitação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbPessoa
            // 
            this.grbPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPessoa.Controls.Add(this.rdIndeferido);
            this.grbPessoa.Controls.Add(this.rdDeferido);
            this.grbPessoa.Controls.Add(this.rdAguardando);
            this.grbPessoa.Location = new System.Drawing.Point(17, 1);
            this.grbPessoa.Name = "grbPessoa";
            this.grbPessoa.Size = new System.Drawing.Size(596, 33);
            this.grbPessoa.TabIndex = 0;
            this.grbPessoa.TabStop = false;
            this.grbPessoa.Text = "Situação";
            // 
            // rdIndeferido
            // 
            this.rdIndeferido.AutoSize = true;
            this.rdIndeferido.Location = new System.Drawing.Point(396, 13);
            this.rdIndeferido.Name = "rdIndeferido";
            this.rdIndeferido.Size = new System.Drawing.Size(72, 17);
            this.rdIndeferido.TabIndex = 3;
            this.rdIndeferido.Text = "Indeferido";
            this.rdIndeferido.UseVisualStyleBackColor = true;
            // 
            // rdDeferido
            // 
            this.rdDeferido.AutoSize = true;
            this.rdDeferido.Location = new System.Drawing.Point(231, 13);
            this.rdDeferido.Name = "rdDeferido";
            this.rdDeferido.Size = new System.Drawing.Size(65, 17);
            this.rdDeferido.TabIndex = 2;
            this.rdDeferido.Text = "Deferido";
            this.rdDeferido.UseVisualStyleBackColor = true;
            // 
            // rdAguardando
            // 
            this.rdAguardando.AutoSize = true;
            this.rdAguardando.Checked = true;
            this.rdAguardando.Location = new System.Drawing.Point(9, 13);
            this.rdAguardando.Name = "rdAguardando";
            this.rdAguardando.Size = new System.Drawing.Size(143, 17);
            this.rdAguardando.TabIndex = 1;
            this.rdAguardando.TabStop = true;
            this.rdAguardando.Text = "Aguardando Deferimento";
            this.rdAguardando.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 1182;
            this.label10.Text = "Motivo";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(503, 313);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(645, 329);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_isencao,
            this.nu_publico,
            this.nu_cpfCnpjContribuinte,
            this.nm_contribuinte,
            this.ds_sigla,
            this.dt_pedido,
            this.dt_resposta});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(639, 280);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_isencao
            // 
            this.sq_isencao.DataPropertyName = "sq_isencao";
            this.sq_isencao.FillWeight = 48.14839F;
            this.sq_isencao.HeaderText = "Código";
            this.sq_isencao.Name = "sq_isencao";
            this.sq_isencao.ReadOnly = true;
            // 
            // nu_publico
            // 
            this.nu_publico.DataPropertyName = "nu_publico";
            this.nu_publico.FillWeight = 100.279F;
            this.nu_publico.HeaderText = "Imóvel";
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.ReadOnly = true;
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.FillWeight = 35.2723F;
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            this.nu_cpfCnpjContribuinte.Visible = false;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 147.1342F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // ds_sigla
            // 
            this.ds_sigla.DataPropertyName = "ds_sigla";
            this.ds_sigla.FillWeight = 149.8744F;
            this.ds_sigla.HeaderText = "Tributo";
            this.ds_sigla.Name = "ds_sigla";
            this.ds_sigla.ReadOnly = true;
            // 
            // dt_pedido
            // 
            this.dt_pedido.DataPropertyName = "dt_pedido";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_pedido.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_pedido.FillWeight = 74.69169F;
            this.dt_pedido.HeaderText = "Solicitação";
            this.dt_pedido.Name = "dt_pedido";
            this.dt_pedido.ReadOnly = true;
            // 
            // dt_resposta
            // 
            this.dt_resposta.DataPropertyName = "dt_resposta";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dt_resposta.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_resposta.FillWeight = 75.59997F;
            this.dt_resposta.HeaderText = "Conclusão";
            this.dt_resposta.Name = "dt_resposta";
            this.dt_resposta.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(639, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(509, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(430, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(176, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // taskManagerIsencao
            // 
            this.taskManagerIsencao.ShowProgressBox = false;
            this.taskManagerIsencao.Tittle = null;
            // 
            // frmCadIsencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(653, 437);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadIsencao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Isenção";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.grbisencao.ResumeLayout(false);
            this.tabContribuinte.ResumeLayout(false);
            this.tabObjeto.ResumeLayout(false);
            this.tabObjeto.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.grbPessoa.ResumeLayout(false);
            this.grbPessoa.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
