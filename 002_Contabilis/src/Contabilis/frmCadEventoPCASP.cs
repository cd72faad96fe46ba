/*
 * Manages PCASP events, each keyed by company CNPJ, reference year, event code and sub-event code,
 * together with their list of items. Every item holds a debit account, a credit account and three
 * controls. Preparar switches the form between include, alter, delete, cancel, save and query
 * modes, and sets the toolbar, fields and tab for each. The in-memory list itens is the working
 * copy of the items: gridItens shows one row per item in the same order, and pgItem edits the
 * selected item. Gravar saves the event header first and then writes the whole item list in one
 * call under the keys from ChavesItens, while Carregar rebuilds itens from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela dos eventos do PCASP: o evento e o sub-evento com os seus itens (pares de contas de débito e crédito e os
    /// controles), cada item editado na grade de propriedades (EventoProperty).
    /// </summary>
    public partial class frmCadEventoPCASP : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Holds the current Modo as an int. Preparar(GRAVAR) reads it before changing it, and
        /// FormClosing uses it to decide whether to ask for confirmation.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true, paginas_SelectedIndexChanged forces the query tab to stay selected; when
        /// false, it forces the register tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search, bound to gridConsulta; btnRetornar_Click reads the chosen
        /// record from its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Working copy of the event's items. Index i matches row i of gridItens, and the row-based
        /// handlers depend on that match.
        /// </summary>
        private List<EventoProperty> itens = new List<EventoProperty>();
        #endregion

        #region Construtor
        public frmCadEventoPCASP()
        {
            // Items are edited only through the property grid, so gridItens is read-only and its
            // three summary columns are created here in code.
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridItens.ReadOnly = true;
            gridItens.RowHeadersVisible = false;
            gridItens.Columns.Add("colDebito", "Conta Débito");
            gridItens.Columns.Add("colCredito", "Conta Crédito");
            gridItens.Columns.Add("colControle", "Controle");
        }
        #endregion

        #region Metodos

        private string TextoEvento()
        {
            // Strips the mask's leading zeros before adding the name, so "007" with "Empenho"
            // gives "7 - Empenho"; a code of "000" leaves nothing before " - ".
            return mskEvento.Text.Trim().TrimStart('0') + " - " + txtNomeEvento.Text.Trim();
        }

        private string TextoSubEvento()
        {
            return mskSubEvento.Text.Trim().TrimStart('0') + " - " + txtNomeSubEvento.Text.Trim();
        }

        /// <summary>
        /// Builds an empty item numbered one past the current count, so it must be called before
        /// the item is added to itens. The event and sub-event texts are copied at this moment and
        /// do not follow later edits to the header fields.
        /// </summary>
        private EventoProperty NovoItem()
        {
            EventoProperty item = new EventoProperty();
            item.Sequencial = (itens.Count + 1).ToString();
            item.Evento = TextoEvento();
            item.SubEvento = TextoSubEvento();
            // Every sub-object is created here so that MostrarItens, Gravar and the validation in
            // btnGravar_Click can read .Conta and .Código without null checks.
            item.ContaDebito = new ContaDebito();
            item.ContaCredito = new ContaCredito();
            item.Controle = new Controle();
            item.Controle2 = new Controle();
            item.Controle3 = new Controle();
            return item;
        }

        /// <summary>
        /// Mostra os itens na grade e o item escolhido na grade de propriedades.
        /// </summary>
        private void MostrarItens(int selecionado)
        {
            // Rebuilds every row from itens, which keeps grid row indexes aligned with list
            // indexes.
            gridItens.Rows.Clear();
            foreach (EventoProperty item in itens)
                gridItens.Rows.Add(item.ContaDebito.Conta, item.ContaCredito.Conta, item.Controle.Código);
            // An out-of-range index, such as -1 or the -1 that itens.Count - 1 gives on an empty
            // list, clears the property grid instead of selecting a row.
            if (selecionado >= 0 && selecionado < itens.Count)
            {
                gridItens.CurrentCell = gridItens.Rows[selecionado].Cells[0];
                // The item is wrapped before it is handed to the grid; edits made through the
                // wrapper reach the grid's columns only through pgItem_PropertyValueChanged.
                pgItem.SelectedObject = new PropriedadeSelecionada(itens[selecionado]);
            }
            else
            {
                pgItem.SelectedObject = null;
            }
        }

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    itens.Clear();
                    MostrarItens(-1);
                    // The key fields can be edited only while including; ALTERAR locks them
                    // because they identify the record being changed.
                    mskEvento.ReadOnly = mskSubEvento.ReadOnly = false;
                    mskEvento.Focus();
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
                    // Event and sub-event codes form the key that Gravar and ChavesItens read, so
                    // they stay read-only while altering.
                    mskEvento.ReadOnly = mskSubEvento.ReadOnly = true;
                    txtNomeEvento.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    // DELETE and CANCEL share the same reset and differ only in the status
                    // message.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    itens.Clear();
                    MostrarItens(-1);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not set at the start of this case because the auto-insert test below
                // still needs the mode that was active before saving.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    itens.Clear();
                    MostrarItens(-1);
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With auto-insert on after an inclusion, the form goes straight into a
                        // fresh inclusion, and that call sets Estado to INCLUIR.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // Otherwise the form rests in GRAVAR, with only include, query and
                        // auto-insert enabled.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the rows of the previous search but keeps the same table object,
                    // which is still bound to gridConsulta.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Both codes are parsed from the masked text on every read; empty or non-numeric text
        /// makes int.Parse throw, so callers check for empty fields or run inside a try.
        /// </summary>
        private int CodigoEvento { get { return int.Parse(mskEvento.Text.Trim()); } }
        private int CodigoSubEvento { get { return int.Parse(mskSubEvento.Text.Trim()); } }

        /// <summary>
        /// Builds the four-part key (CNPJ, year, event, sub-event) that identifies an event and its
        /// items; it is used for lookup, existence checks, saving and deleting.
        /// </summary>
        private Hashtable ChavesItens()
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            H["cd_eventopcasp"] = CodigoEvento;
            H["cd_subeventopcasp"] = CodigoSubEvento;
            return H;
        }

        /// <summary>
        /// Salva o evento e troca os seus itens pelos da tela.
        /// </summary>
        private void Gravar()
        {
            EventoPcasp evento = new EventoPcasp();
            evento.NuCnpj = frmPrincipal.nu_cnpj;
            evento.DtAno = frmPrincipal.anoReferencia;
            evento.CdEventopcasp = CodigoEvento;
            evento.CdSubeventopcasp = CodigoSubEvento;
            evento.NmEventopcasp = txtNomeEvento.Text.Trim();
            evento.NmSubeventopcasp = txtNomeSubEvento.Text.Trim();

            // The header is saved before the items, so an inclusion creates the event row before
            // any item is written for it.
            if (Estado == (int)Modo.INCLUIR)
                evento.Inserir();
            else
                evento.Atualizar();

            List<ItemEventoPcasp> lista = new List<ItemEventoPcasp>();
            foreach (EventoProperty p in itens)
            {
                ItemEventoPcasp item = new ItemEventoPcasp();
                item.NuCnpj = frmPrincipal.nu_cnpj;
                item.DtAno = frmPrincipal.anoReferencia;
                item.CdEventopcasp = CodigoEvento;
                item.CdSubeventopcasp = CodigoSubEvento;
                item.CdContadebitada = p.ContaDebito.Conta;
                item.CdContacreditada = p.ContaCredito.Conta;
                // The three controls are copied twice: once into the NuControle fields and once
                // into the NuControlereduzido fields.
                item.NuControle = p.Controle.Código;
                item.NuControle2 = p.Controle2.Código;
                item.NuControle3 = p.Controle3.Código;
                item.NuControlereduzido = p.Controle.Código;
                item.NuControlereduzido2 = p.Controle2.Código;
                item.NuControlereduzido3 = p.Controle3.Código;
                lista.Add(item);
            }
            // The entire list is sent in one call under the event's keys, which per the summary
            // replaces the stored items, so items removed on screen are not written back. An empty
            // list is valid here.
            new ItemEventoPcasp().Inserir(lista, ChavesItens());
        }

        /// <summary>
        /// Exclui o evento com os seus itens.
        /// </summary>
        private void Excluir()
        {
            // Calling the item write with an empty list under the same keys is how the items are
            // cleared; it runs before the event itself is deleted.
            new ItemEventoPcasp().Inserir(new List<ItemEventoPcasp>(), ChavesItens());
            EventoPcasp evento = new EventoPcasp();
            evento.NuCnpj = frmPrincipal.nu_cnpj;
            evento.DtAno = frmPrincipal.anoReferencia;
            evento.CdEventopcasp = CodigoEvento;
            evento.CdSubeventopcasp = CodigoSubEvento;
            evento.Excluir();
        }

        private void Carregar(DataRow linha)
        {
            // Codes are padded back to three digits to fit the mask, so 7 becomes "007".
            mskEvento.Text = linha["cd_eventoPcasp"].ToString().PadLeft(3, '0');
            txtNomeEvento.Text = linha["nm_eventoPcasp"].ToString().Trim();
            mskSubEvento.Text = linha["cd_subEventoPcasp"].ToString().PadLeft(3, '0');
            txtNomeSubEvento.Text = linha["nm_subEventoPcasp"].ToString().Trim();

            // The list is cleared before the loop so that NovoItem numbers the loaded items 1..n
            // in query order. ChavesItens reads the codes just written to the masks.
            itens.Clear();
            foreach (DataRow r in ItemEventoPcasp.Consultar(null, ChavesItens()).Rows)
            {
                EventoProperty item = NovoItem();
                item.ContaDebito.Conta = r["cd_contadebitada"].ToString();
                item.ContaDebito.Descrição = r["nm_contadebitada"].ToString();
                item.ContaCredito.Conta = r["cd_contacreditada"].ToString();
                item.ContaCredito.Descrição = r["nm_contacreditada"].ToString();
                item.Controle.Código = r["nu_controle"].ToString();
                item.Controle2.Código = r["nu_controle2"].ToString();
                item.Controle3.Código = r["nu_controle3"].ToString();
                itens.Add(item);
            }
            // Selects the first item if one was loaded and clears the property grid otherwise.
            MostrarItens(itens.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// A null search, as passed from mskEvento_Leave, still restricts the query to the current
        /// CNPJ and year.
        /// </summary>
        private DataTable ConsultarEvento(string busca)
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            return EventoPcasp.ConsultarCompleto(busca, H);
        }
        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Snaps the tab back to the one allowed by the current mode, so the user cannot switch
            // tabs by clicking them.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state, with fields disabled and only include,
            // query and auto-insert available.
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
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Na inclusão, um evento e sub-evento já cadastrados vêm para alteração.
        /// </summary>
        private void mskEvento_Leave(object sender, EventArgs e)
        {
            // Acts only during an inclusion once both codes are filled, because both are needed to
            // build the key.
            if (Estado != (int)Modo.INCLUIR || mskEvento.Text.Trim() == "" || mskSubEvento.Text.Trim() == "")
                return;
            try
            {
                Hashtable H = ChavesItens();
                if (EventoPcasp.Existe(H))
                {
                    // Existe confirms the key, but the full row is then found by scanning the
                    // whole list for the matching pair, since Carregar needs a DataRow with the
                    // names.
                    DataTable dt = ConsultarEvento(null);
                    foreach (DataRow r in dt.Rows)
                    {
                        if (Convert.ToInt32(r["cd_eventoPcasp"]) == CodigoEvento && Convert.ToInt32(r["cd_subEventoPcasp"]) == CodigoSubEvento)
                        {
                            // Preparar must run before Carregar: Preparar enables the fields and
                            // locks the codes, and Carregar fills the fields and items afterwards.
                            Preparar((int)Modo.ALTERAR);
                            Carregar(r);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            // Items take their "code - name" text from the header when they are created, so the
            // event code and name must be filled first.
            if (mskEvento.Text.Trim() == "" || txtNomeEvento.Text.Trim() == "")
            {
                MessageBox.Show("Informe primeiro o evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            itens.Add(NovoItem());
            // Selects the new last row so that its properties open at once for editing.
            MostrarItens(itens.Count - 1);
        }

        private void btnRemoverItem_Click(object sender, EventArgs e)
        {
            // The index check protects against a grid row with no matching item.
            if (gridItens.CurrentRow == null || gridItens.CurrentRow.Index >= itens.Count)
                return;
            itens.RemoveAt(gridItens.CurrentRow.Index);
            // Renumbers the items after a removal, so removing the 2nd of three leaves the
            // sequence 1, 2.
            for (int i = 0; i < itens.Count; i++)
                itens[i].Sequencial = (i + 1).ToString();
            // After a removal the selection moves to the last item; -1 on an empty list clears the
            // property grid.
            MostrarItens(itens.Count - 1);
        }

        private void gridItens_SelectionChanged(object sender, EventArgs e)
        {
            // Only repoints the property grid; the grid rows are not rebuilt here.
            if (gridItens.CurrentRow != null && gridItens.CurrentRow.Index < itens.Count)
                pgItem.SelectedObject = new PropriedadeSelecionada(itens[gridItens.CurrentRow.Index]);
        }

        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Updates the cells in place instead of calling MostrarItens, so the current row and
            // the item open in the property grid stay as they are. The loop stops at the shorter
            // of the list and the grid.
            for (int i = 0; i < itens.Count && i < gridItens.Rows.Count; i++)
            {
                gridItens.Rows[i].Cells[0].Value = itens[i].ContaDebito.Conta;
                gridItens.Rows[i].Cells[1].Value = itens[i].ContaCredito.Conta;
                gridItens.Rows[i].Cells[2].Value = itens[i].Controle.Código;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validation runs after the confirmation and before the try block, so a missing
                // field returns without touching the database.
                if (mskEvento.Text.Trim() == "" || mskSubEvento.Text.Trim() == "" || txtNomeEvento.Text.Trim() == "" || txtNomeSubEvento.Text.Trim() == "")
                {
                    MessageBox.Show("Preencha o evento e o sub-evento com os seus nomes.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Every item needs both accounts, since Gravar writes them as the debited and
                // credited accounts; controls may be empty.
                if (itens.Exists(i => string.IsNullOrEmpty(i.ContaDebito.Conta) || string.IsNullOrEmpty(i.ContaCredito.Conta)))
                {
                    MessageBox.Show("Todo item do evento precisa da conta de débito e da conta de crédito.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Preparar(GRAVAR) runs only when Gravar did not throw, so after a failure the
                    // screen keeps the data for another attempt.
                    Gravar();
                    Preparar((int)Modo.GRAVAR);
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // As with saving, the screen is reset only after Excluir succeeds.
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
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relEventosPcasp.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Eventos PCASP";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The data source is filtered only by CNPJ and year, so the report lists every
                // event of the exercise, not just the one on screen.
                relatorio.RegistrarDados(Relatorio.getSource(keys, "relEventosPcasp.frx"));
                relatorio.AddParametro(parametros);
                // The wait indicator is hidden before the viewer opens; the call in finally hides
                // it again when a step throws before this line.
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Replaces the table object with a new one, so the grid is rebound and the counter
                // shows the new row count.
                DtConsulta = ConsultarEvento(txtBuscar.Text.Trim());
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no result or no selected cell there is nothing to load, and the form returns to
            // the idle state.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is taken through DefaultView so that the grid's current index maps to
                // the right DataRow when the view order differs from the table order.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed load resets the form, so a half-filled record is never left in ALTERAR
                // mode.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void campo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next control in tab order, as Tab does, and Handled
                // stops the key from being processed any further.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only in the cases below.
            e.Cancel = true;
            if (Tag == null)
            {
                // Leaving during an inclusion or an alteration requires a Yes confirmation, since
                // unsaved data would be lost.
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                // Idle states close without asking.
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                // A Tag of "Close" lets the form close with no prompt whatever the mode; any other
                // non-null Tag keeps it open.
                e.Cancel = false;
            }
        }
        #endregion

        /// <summary>
        /// Values are cast to int and stored in Estado; Preparar's switch and FormClosing compare
        /// against these values.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
    }
}
