/*
 * A bank reconciliation form: the user picks a month and a bank-type ledger account, lists the
 * documents being reconciled, and saves them as one record. Every toolbar action goes through
 * Preparar, which stores the current mode in Estado, and most handlers check Estado before they do
 * anything. The items live in the in-memory table DtItens, which is bound to gridViewItem. Each
 * change to the items recomputes the conciliated total, then the statement balance, then the
 * difference, in that order. The Consulta tab searches saved records into DtConsulta, and
 * btnRetornar or mskCContabil_Leave load one of them back for editing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex;
using _ixvivex.Tauro.Components;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadConciliacao : Office2007Form
    {
        /// <summary>
        /// Holds the current mode as an int cast from Modo. It stays 0 until frmCadastro_Load calls
        /// Preparar. Adding, removing and editing items, saving (insert or update), the difference
        /// recalculation and closing the form all branch on this value.
        /// </summary>
        private int Estado = 0;
        /// <summary>
        /// Numbering starts at 1, so INCLUIR=1 through CONSULTAR=6. That leaves 0 as the value
        /// Estado has before any mode is set.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
        
        /// <summary>
        /// Only Preparar(CONSULTAR) sets this to true; every other mode resets it.
        /// paginas_SelectedIndexChanged reads it to decide which tab must stay selected.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Holds the search results bound to gridConsulta. btnBuscar replaces the reference,
        /// Preparar(CONSULTAR) empties it, btnRetornar checks its row count, and setCampoByGrid
        /// reads the selected row through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Holds the items of the reconciliation on screen. It stays null until AdicionarItens
        /// builds it or a saved record's items are loaded. Preparar later empties its rows but
        /// keeps the table and its columns.
        /// </summary>
        private DataTable DtItens = null;

        /// <summary>
        /// With AutoGenerateColumns off, both grids show only the columns built in
        /// InitializeComponent. Those columns bind to the data through their DataPropertyName.
        /// </summary>
        public frmCadConciliacao()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridViewItem.AutoGenerateColumns = false;
        }

        #region Metodos
        /// <summary>
        /// Fills the month combo. In the normal case it adds months 1 up to mesCompetencia as
        /// names, skipping 13. When mesReferencia is 14, it adds only the name for "14". Both
        /// globals must parse as integers, or int.Parse throws before anything is added.
        /// </summary>
        private void CarregarComboMes()
        {
           
            // The comparison is numeric, so a text such as "14" or "014" both take the
            // single-entry branch.
            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {
                for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
                {
                    if (i != 13)
                    {
                        // Pads the month to two digits before asking for its name. For i=3, "3"
                        // has length 1, so one zero is prepended and "03" is passed. For i=11 the
                        // pad length is 0, so "11" is passed unchanged.
                        string mesExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(mesExtenso);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            // Selecting the current competence month raises cbbMes_SelectedIndexChanged, which
            // fills mskDataConciliacao with that month's last day.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        private void CarregarComboTipoDocumento()
        {
            DataTable dt = TipoDocPagamento.Consultar(null);
            // Keeps only the five document codes that AdicionarItens and
            // cbbTipoDoc_SelectedIndexChanged branch on. The combo binds through the table's
            // DefaultView, so the filter decides what the user can pick.
            dt.DefaultView.RowFilter = "tp_docPagamento in ('01','02','05','08','99')";
            cbbTipoDoc.DataSource = dt;
            cbbTipoDoc.ValueMember = "tp_docPagamento";
            cbbTipoDoc.DisplayMember = "nm_tipoDocPagamento";
        }

        private void CarregarComboTipoConciliacao()
        {
            // Loads every reconciliation type. This combo only matters for document type "99",
            // where the user picks the type by hand.
            DataTable dt = TipoConciliacao.Consultar(null);

            //Insere uma linha em branco
            DataRow linha = dt.NewRow();
            linha["tp_Conciliacao"] = "";
            linha["nm_TipoConciliacao"] = "";
            // The blank row goes in at position 0, so the first, default entry has an empty value
            // instead of a real type.
            dt.Rows.InsertAt(linha, 0);

            cbbTipoConc.DataSource = dt;
            cbbTipoConc.ValueMember = "tp_Conciliacao";
            cbbTipoConc.DisplayMember = "nm_tipoConciliacao";
        }

        /// <summary>
        /// In edit mode the account and month identify the saved record, so they are locked. Moving
        /// focus to the tab control also keeps focus off a field that just became read-only.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCContabil.ReadOnly = sim;
            cbbMes.Enabled = !sim;
            paginas.Focus();
        }

        /// <summary>
        /// Switches the form to the given Modo. Each case sets Estado, consulta, the visible tab,
        /// the status text and which toolbar buttons are enabled. Most cases also clear or lock the
        /// fields through Funcoes. Whatever the mode, DtItens loses its rows at the end, so any
        /// caller that loads items must do so after this call.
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
                    // Inserting starts from empty fields. AtivaSomenteLeitura(false) then unlocks
                    // the account and month, which edit mode keeps locked.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    ValoresIniciais();
                    mskCCorrente.Focus();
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
                    // Unlike the other cases, ALTERAR does not clear fields. An account typed
                    // before mskCContabil_Leave switches into this mode therefore stays on screen.
                    AtivaSomenteLeitura(true);
                    mskCCorrente.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    // btnExcluir is in both lists. The disabling call runs second, so the button
                    // ends up disabled after a deletion.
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

                // GRAVAR leaves Estado unchanged until the branch below. The auto-insert check
                // therefore still sees INCLUIR when the record just saved was a new one.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With auto-insert checked, a successful insert goes straight into a new
                        // blank insert.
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
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clear removes the rows but keeps the same DataTable. gridConsulta stays
                    // bound to it and shows an empty list.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // This runs after every case, including ALTERAR. Items left over from a previous
            // record never survive a mode change.
            if(DtItens != null) DtItens.Rows.Clear();
        }

        /// <summary>
        /// Re-subscribes the lookups that fire when the account fields change. InitializeComponent
        /// already subscribes them once, so each call must follow a matching RemoverEvento.
        /// Otherwise each change would run the lookup twice.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCContabil.TextChanged += new EventHandler(mskCContabil_TextChanged);
            mskCCorrente.TextChanged += new EventHandler(mskCCorrente_TextChanged);
        }

        /// <summary>
        /// Detaches the account lookups while code fills the account fields. This stops the fill
        /// from querying the database again and overwriting the loaded values.
        /// </summary>
        private void RemoverEvento()
        {
            mskCContabil.TextChanged -= new EventHandler(mskCContabil_TextChanged);
            mskCCorrente.TextChanged -= new EventHandler(mskCCorrente_TextChanged);
        }

        private void ValoresIniciais()
        {
           
        }

        #endregion

        /// <summary>
        /// Forces the selected tab back to the one that matches consulta, so clicking a tab header
        /// cannot switch pages. Setting SelectedTab here raises the event once more, but the second
        /// pass picks the same tab.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {

            //Ao acessar Consulta o evento SelectedIndexChanged é recarregado dessa foma
            //não onferindo consulta = false e deixando os botões de consulta ativados.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Entering CANCELAR first leaves the toolbar in its idle layout with the fields
                // locked. The combos are loaded only after that.
                Preparar((int)Modo.CANCELAR);
                CarregarComboTipoDocumento();
                CarregarComboTipoConciliacao();
                CarregarComboMes();
                // For UF "BA" the document number mask becomes ten digits. Elsewhere it keeps the
                // ten-character alphanumeric mask from InitializeComponent.
                if (frmPrincipal.sg_uf == "BA")
                {
                    mskNumeroDoc.Mask = "9999999999";
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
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
        /// Deletes the whole reconciliation, but not if any item already has a compensation date.
        /// The check runs over every row before the confirmation prompt appears.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Verifica se algum item está conciliado e já foi compensado em data
            for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
            {
                // Column 1 is dt_compensacao in the column order built by InitializeComponent. Any
                // non-empty value there blocks the deletion.
                if (!string.IsNullOrEmpty(gridViewItem.Rows[i].Cells[1].Value.ToString()))
                {
                    MessageBox.Show("Documento(s) conciliado(s) já compensado(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
            }

            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The record is deleted first, and the EXCLUIR mode then clears and locks the
                    // form.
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
        /// Turns a Portuguese month name into its two-digit code, ignoring case through ToUpper, so
        /// "março" gives "03". Any other text returns an empty string. Callers that pass the result
        /// to int.Parse therefore need the combo to hold one of the twelve names.
        /// </summary>
        private String getMes(String mesExtenso)
        {
            String mes = "";
            mesExtenso = mesExtenso.ToUpper();
            if (mesExtenso == "JANEIRO")
            {
                mes = "01";
            }
            else if (mesExtenso == "FEVEREIRO")
            {
                mes = "02";
            }
            else if (mesExtenso == "MARÇO")
            {
                mes = "03";
            }
            else if (mesExtenso == "ABRIL")
            {
                mes = "04";
            }
            else if (mesExtenso == "MAIO")
            {
                mes = "05";
            }
            else if (mesExtenso == "JUNHO")
            {
                mes = "06";
            }
            else if (mesExtenso == "JULHO")
            {
                mes = "07";
            }
            else if (mesExtenso == "AGOSTO")
            {
                mes = "08";
            }
            else if (mesExtenso == "SETEMBRO")
            {
                mes = "09";
            }
            else if (mesExtenso == "OUTUBRO")
            {
                mes = "10";
            }
            else if (mesExtenso == "NOVEMBRO")
            {
                mes = "11";
            }
            else if (mesExtenso == "DEZEMBRO")
            {
                mes = "12";
            }
            return mes;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            
                MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relConciliacaoBancaria.frx");
            // Report editing in the viewer is turned on only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";            

            try
            {
                espera.Executar(true);

                // The @-prefixed keys are header values handed to the report through AddParametro.
                // The parametros table below feeds the data query.
                Hashtable cabecalho = new Hashtable();
                cabecalho["@Titulo"] = "Conciliação Bancária";
                cabecalho["@Informativo"] = "";
                cabecalho["@Contador"] = frmPrincipal.nm_contador;
                cabecalho["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                cabecalho["@Federacao"] = frmPrincipal.federacao;
                cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                cabecalho["@Exercicio"] = (Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);
                cabecalho["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // dt_anoMes joins the reference year and the two-digit month from the combo, such
                // as the year text followed by "03" for March.
                parametros["dt_anoMes"] = frmPrincipal.anoReferencia + getMes(cbbMes.SelectedItem.ToString());
                parametros["cd_contaContabil"] = mskCContabil.Text;

                DataSet dsRelatorio = Relatorio.getSource(parametros, "relConciliacaoBancaria.frx");

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The signature helper gets the data set by ref, so it can change the same DataSet
                // before RegistrarDados registers it.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsRelatorio, parametros, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.RegistrarDados(dsRelatorio);
                relatorio.AddParametro(cabecalho);
                // The wait box is closed before the viewer opens. The finally block closes it
                // again, which also covers the error path.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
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
        /// Works out the signed total of the items. Types "04" and "05" subtract and every other
        /// type adds. For example, 100,00 of type 05 and 30,00 of type 02 give -100 + 30 = -70.
        /// </summary>
        private double getValorConciliado()
        {
            double vlTotal = 0;

            if (DtItens != null)
            {
                for (int j = DtItens.Rows.Count - 1; j >= 0; j--)
                {
                    // A DataRow lookup by column name ignores case when the name is unique.
                    // "tp_Conciliacao" therefore finds the "tp_conciliacao" column that
                    // AdicionarItens creates.
                    if (DtItens.Rows[j]["tp_Conciliacao"].ToString() == "04" || DtItens.Rows[j]["tp_Conciliacao"].ToString() == "05")
                    {
                        // vl_documento holds formatted text such as "1.234,56". double.Parse reads
                        // it with the current culture, and its default style allows the thousands
                        // separator.
                        vlTotal = vlTotal - double.Parse(DtItens.Rows[j]["vl_documento"].ToString().Trim());
                    }
                    else
                    {
                        vlTotal = vlTotal + double.Parse(DtItens.Rows[j]["vl_documento"].ToString().Trim());
                    }
                }
            }
            return vlTotal;
        }

        /// <summary>
        /// Works out the statement balance as book balance minus conciliated total. An empty book
        /// field counts as 0. With a book balance of 1.000,00 and a conciliated total of -70,00,
        /// the result is 1.070,00.
        /// </summary>
        private double getValorExtrato()
        {
            double vlTemp;
            double vlConciliado = 0;
            double vlLivro = !string.IsNullOrEmpty(mskSaldoLivro.Text) ? double.Parse(mskSaldoLivro.Text) : 0;

            vlConciliado = getValorConciliado();

            vlTemp = vlLivro - vlConciliado;

            return vlTemp;
        }


        /// <summary>
        /// Before saving, it requires at least one item and an equal Diferença and Conciliado. Both
        /// texts go through double.Parse, so an empty field throws instead of failing the check.
        /// </summary>
        private bool ValidaCampos()
        {
            if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (double.Parse(mskDiferenca.Text) != double.Parse(mskConciliado.Text))
            {
                MessageBox.Show("A Diferença e o valor Conciliado estão diferentes.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Puts the last day of the chosen month into the hidden date field before
                // validation. For month "04" this gives "30/04/" plus the reference year.
                mskDataConciliacao.Text = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia),int.Parse(getMes(cbbMes.SelectedItem.ToString()))).ToString()+"/"+ getMes(cbbMes.SelectedItem.ToString())+"/"+frmPrincipal.anoReferencia;
                // Required-field validation comes before ValidaCampos. The record is saved only
                // when both pass, and then Preparar(GRAVAR) clears the form.
                if (RequiredControls.IsValid(this, tabItens))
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

        /// <summary>
        /// Closing is cancelled by default and allowed only by the cases below. InitializeComponent
        /// sets Tag to "Close", which takes the last branch. When Tag is null, insert and edit
        /// modes ask first, the idle modes close at once, and Estado 0 keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            { //Clique no botão fechar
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


                if ((Estado == (int)Modo.GRAVAR) || (Estado == (int)Modo.CONSULTAR) || (Estado == (int)Modo.CANCELAR) || (Estado == (int)Modo.EXCLUIR))
                {
                    e.Cancel = false;
                }
            }
            else if ((this.Tag != null) && (this.Tag.ToString() == "Close"))
            {
                e.Cancel = false; //clique em Menu->Sair e Menu->Proximo->Sair
            }
        }

        /// <summary>
        /// Builds the reconciliation from the account, month and items on screen. It inserts in
        /// INCLUIR and does a full update in ALTERAR. Any other Estado builds the object but saves
        /// nothing.
        /// </summary>
        private void Gravar()
        {
            Conciliacao conciliacao = new Conciliacao();
            conciliacao.NuCnpj = frmPrincipal.nu_cnpj;
            conciliacao.DtAno = frmPrincipal.anoReferencia;
            conciliacao.CdContacontabil = mskCContabil.Text;
            conciliacao.DtMesreferencia = getMes(cbbMes.SelectedItem.ToString());
            // The statement date is the last day of the month, built as day/month/year text.
            // DateTime.Parse reads it with the current culture, so the day-first order depends on
            // that culture.
            conciliacao.DtSaldoextrato = DateTime.Parse(DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(getMes(cbbMes.SelectedItem.ToString()))).ToString() + "/" + getMes(cbbMes.SelectedItem.ToString()) + "/" + frmPrincipal.anoReferencia);
            conciliacao.DtAnomes = frmPrincipal.anoReferencia + getMes(cbbMes.SelectedItem.ToString());
            conciliacao.ItemConciliacao = DtItens;

            switch (Estado)
            {
                case (int)Modo.INCLUIR:
                    conciliacao.Inserir();
                    break;
                case (int)Modo.ALTERAR:
                    conciliacao.AtualizarCompleto();
                    break;
            }
        }

        /// <summary>
        /// Deletion needs only the key fields: CNPJ, year, account and month. No items are
        /// attached.
        /// </summary>
        private void Excluir()
        {
            Conciliacao conciliacao = new Conciliacao();
            conciliacao.NuCnpj = frmPrincipal.nu_cnpj;
            conciliacao.DtAno = frmPrincipal.anoReferencia;
            conciliacao.CdContacontabil = mskCContabil.Text;
            conciliacao.DtMesreferencia = getMes(cbbMes.SelectedItem.ToString());

            conciliacao.Excluir();
        }

        /// <summary>
        /// Searches saved reconciliations for the typed text within the current CNPJ and year. It
        /// replaces DtConsulta with a new table, rebinds the grid and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;


                DtConsulta = Conciliacao.ConsultarCompleto(txtBuscar.Text, parametros);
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
        /// Runs from the button, a double click on the grid, or Enter on the grid. With no results
        /// it simply cancels. Otherwise it loads the selected record into the Cadastro tab in edit
        /// mode, filling fields from the grid row and items from the database.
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
                    // Edit mode is entered before any field is filled. This is because Preparar
                    // empties DtItens, and btnCancelarEdicao_Click clears the item fields and the
                    // row highlight.
                    Preparar((int)Modo.ALTERAR);
                    btnCancelarEdicao_Click(null, null);

                    // The lookups stay detached while the grid values are copied in.
                    // mskSaldoLivro's TextChanged is still attached, so the difference is
                    // recalculated when the balance is set.
                    RemoverEvento();
                    mskCContabil.Text = setCampoByGrid("cd_contaContabil");
                    lblCContabil.Text = setCampoByGrid("nm_contaContabil");
                    mskCCorrente.Text = setCampoByGrid("nu_contaCorrente");
                    lblCCorrente.Text = setCampoByGrid("nm_conta");
                    // The month index is the statement month minus one. This matches the combo
                    // only when it lists months from January in order, as CarregarComboMes builds
                    // it in the normal case.
                    cbbMes.SelectedIndex = DateTime.Parse(setCampoByGrid("dt_saldoExtrato").ToString()).Month - 1;
                    // The value is formatted as C2 and then "R$ " is stripped, which leaves text
                    // such as "1.234,56" for the masked money field. The same pattern appears
                    // wherever a value is written back to a field.
                    mskSaldoLivro.Text = double.Parse(setCampoByGrid("vl_saldoLivro")).ToString("C2").Replace("R$ ", "");
                    mskDataConciliacao.Text = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(getMes(cbbMes.SelectedItem.ToString()))).ToString() + "/" + getMes(cbbMes.SelectedItem.ToString()) + "/" + frmPrincipal.anoReferencia;
                    // The month code is read from the combo here, and the queued action uses the
                    // captured string.
                    String mesRefParams = getMes(cbbMes.SelectedItem.ToString());
                    taskManagerConciliacaoBancaria.Push(new System.Action(() =>
                    {
                        Conciliacao conciliacao = new Conciliacao
                        {
                            NuCnpj = frmPrincipal.nu_cnpj,
                            CdContacontabil = mskCContabil.Text,
                            DtAno = frmPrincipal.anoReferencia,
                            DtMesreferencia = mesRefParams
                        };

                        DtItens = conciliacao.getItem_conciliacaoCompleto();

                        // BeginInvoke posts the grid binding and the two totals to the form's UI
                        // thread. Conciliado is set before the statement balance, which then
                        // drives the difference.
                        this.BeginInvoke(new System.Action(() =>
                        {
                            gridViewItem.DataSource = DtItens;
                            mskConciliado.Text = getValorConciliado().ToString("C2").Replace("R$ ", "");
                            mskSaldoExtrato.Text = getValorExtrato().ToString("C2").Replace("R$ ", "");
                        }));

                    }), "Carregando itens.");

                    // A false result from the task manager puts the form back into CANCELAR.
                    Boolean task = taskManagerConciliacaoBancaria.RunWorkParallel();

                    if (!task)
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
                    // Re-attaches the lookups on every exit from the try, including after an
                    // exception. This keeps them paired with RemoverEvento above.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Shared Enter handler for the entry fields. It moves to the next control that has TabStop
        /// set, goes into nested containers and wraps around. Fields with TabStop false are
        /// skipped.
        /// </summary>
        private void mskCCorrente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private string setCampoByGrid(string campo)
        {
            // The grid is bound to DtConsulta's DefaultView, so the grid's row index and the view
            // index point to the same record. This needs a current cell in gridConsulta, and the
            // value comes back trimmed.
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
        /// Lets the user pick the account from a list, but only while inserting. Only accounts
        /// marked fl_recebeLanc "S" are taken. Anything else gets an information message and the
        /// fields stay as they were.
        /// </summary>
        private void btnConta_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Only the account lookup is detached here, so setting the code does not query
                    // it again. mskCCorrente's handler stays attached and fills lblCCorrente when
                    // the current-account number is set.
                    mskCContabil.TextChanged -= new EventHandler(mskCContabil_TextChanged);
                    frmListContaContabil frm = new frmListContaContabil();
                    frm.Multiplo = false;
                    frm.tipo = "BT";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.DtConsulta.DefaultView[frm.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                        {
                            mskCContabil.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_contaContabil"].ToString().Trim();
                            lblCContabil.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_contaContabil"].ToString().Trim();
                            mskCCorrente.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_contaCorrente"].ToString().Trim();
                            // The book balance is fetched for the chosen account and month. The
                            // TextChanged on mskSaldoLivro then recomputes the difference.
                            mskSaldoLivro.Text = getSaldoConta().ToString("C2").Replace("R$ ", "");
                            Funcoes.MensagemInexistente(lblCContabil, Funcoes.tipoExistente.existe);
                        }
                        else
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    frm.Dispose();
                    mskCContabil.Focus();
                    mskCContabil.TextChanged += new EventHandler(mskCContabil_TextChanged);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the account's balance for the reference year and selected month, taken from the
        /// first row of the query. If the query returns no rows it gives 0.
        /// </summary>
        private Double getSaldoConta()
        {
            double vlSaldo = 0;
            Hashtable parametros = new Hashtable();

            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoReferencia;
            parametros["dt_anoMes"] = frmPrincipal.anoReferencia + getMes(cbbMes.SelectedItem.ToString());
            parametros["cd_contaContabil"] = mskCContabil.Text.Trim();

            DataTable dtRetorno = ContaContabil.ConsSaldoConta(parametros);

            if (dtRetorno.Rows.Count != 0)
            {
                vlSaldo = double.Parse(dtRetorno.Rows[0]["vl_saldo"].ToString());
            }
            return vlSaldo;
        }

        /// <summary>
        /// Runs on every change to the account code, so each typed digit triggers a lookup. A found
        /// account that accepts entries fills its name, current account and book balance. A missing
        /// or non-accepting account marks the label and clears the current account and balance.
        /// </summary>
        private void mskCContabil_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskCContabil.Text))
            {
                try
                {

                    Hashtable parametros = new Hashtable();
                    parametros.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    parametros.Add("dt_ano", frmPrincipal.anoReferencia);
                    parametros.Add("sg_uf", frmPrincipal.sg_uf);
                    parametros.Add("cd_contaContabil", mskCContabil.Text.Trim());
                    parametros.Add("tipo", "B");

                    DataTable dtRetorno = ContaContabil.ConsultarListagem(null, parametros);
                    if (dtRetorno.Rows.Count != 0)
                    {
                        if (dtRetorno.Rows[0]["fl_recebeLanc"].ToString().Trim() == "S")
                        {
                            lblCContabil.Text = dtRetorno.Rows[0]["nm_ContaContabil"].ToString();
                            // Setting the current-account number raises mskCCorrente_TextChanged,
                            // which looks up and shows the bank account name.
                            mskCCorrente.Text = dtRetorno.Rows[0]["nu_contaCorrente"].ToString();
                            mskSaldoLivro.Text = getSaldoConta().ToString("C2").Replace("R$ ", "");
                            Funcoes.MensagemInexistente(lblCContabil, Funcoes.tipoExistente.existe);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblCContabil, Funcoes.tipoExistente.outroExercicio);
                            Funcoes.LimparCampo(mskCCorrente, mskSaldoLivro);
                        }
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCContabil, Funcoes.tipoExistente.outroExercicio);
                        Funcoes.LimparCampo(mskCCorrente, mskSaldoLivro);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                // When the code is emptied, the account name, current account and balance are all
                // cleared with it.
                Funcoes.LimparCampo(lblCContabil, mskCCorrente, mskSaldoLivro);
            }
        }

        /// <summary>
        /// Looks up the bank account name for the typed number within the CNPJ. An empty field just
        /// clears the label.
        /// </summary>
        private void mskCCorrente_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskCCorrente.Text))
            {
                try
                {

                    Hashtable parametros = new Hashtable();
                    parametros.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    parametros.Add("nu_contaCorrente", mskCCorrente.Text.Trim());

                    DataTable dtRetorno = ContaCorrente.Consultar(null, parametros);
                    if (dtRetorno.Rows.Count != 0)
                    {
                        lblCCorrente.Text = dtRetorno.Rows[0]["nm_Conta"].ToString().Trim();
                        Funcoes.MensagemInexistente(lblCCorrente, Funcoes.tipoExistente.existe);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCCorrente, Funcoes.tipoExistente.outroExercicio);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                Funcoes.LimparCampo(lblCCorrente);
            }
        }

        /// <summary>
        /// Works out book balance minus statement balance, counting empty fields as 0. With a book
        /// balance of 1.000,00 and a statement balance of 1.070,00 the result is -70,00. That
        /// equals the conciliated total when the statement balance came from getValorExtrato, which
        /// is what ValidaCampos checks.
        /// </summary>
        private Double getDiferenca()
        {
            Double vlTemp;
            Double ValorLivro = mskSaldoLivro.Text != "" ? Double.Parse(mskSaldoLivro.Text) : 0;
            Double ValorExtrato = mskSaldoExtrato.Text != "" ? Double.Parse(mskSaldoExtrato.Text) : 0;

            vlTemp = ValorLivro - ValorExtrato;

            return vlTemp;
        }

        /// <summary>
        /// Both saldo fields send TextChanged here, and the difference is refreshed only in insert
        /// or edit mode.
        /// </summary>
        private void mskSaldoLivro_TextChanged(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                mskDiferenca.Text = getDiferenca().ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Returns false and shows a warning when a grid row already has the same date, value and
        /// number as the entry fields. It returns true otherwise. The row under edit, marked by its
        /// yellow nu_documento cell, is left out, so saving an unchanged edit does not count as a
        /// duplicate.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                // The stored date is reformatted as dd/MM/yyyy so it compares with the masked date
                // text. Values are compared as parsed doubles, not as text.
                if ((DateTime.Parse(gridViewItem.Rows[i].Cells["dt_documento"].Value.ToString()).ToString("dd/MM/yyyy") == mskDataDoc.Text) &&
                    (double.Parse(gridViewItem.Rows[i].Cells["vl_documento"].Value.ToString()) == double.Parse(mskValorDoc.Text)) &&
                    (gridViewItem.Rows[i].Cells["nu_documento"].Value.ToString() == mskNumeroDoc.Text.Trim()) && 
                    (gridViewItem.Rows[i].Cells["nu_documento"].Style.BackColor != Color.FromArgb(255,255,192)))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the entry fields into DtItens. It updates the highlighted row when one is being
        /// edited and appends a new row otherwise. The table and its text columns are created the
        /// first time this runs.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("tp_docPagamento"));
                DtItens.Columns.Add(new DataColumn("nu_documento"));
                DtItens.Columns.Add(new DataColumn("ds_documento"));
                DtItens.Columns.Add(new DataColumn("tp_conciliacao"));
                DtItens.Columns.Add(new DataColumn("nm_tipoConciliacao"));
                DtItens.Columns.Add(new DataColumn("dt_documento"));
                DtItens.Columns.Add(new DataColumn("dt_compensacao"));
                DtItens.Columns.Add(new DataColumn("vl_documento"));
            }

            // A grid row index used as a DefaultView index is valid because the grid shows DtItens
            // through that view.
            int i = getIndiceItemEdicao();

            if (i >= 0)
            {
                // Document types 01, 02 and 05 always map to reconciliation type "05", and type 08
                // maps to "02". Type 99 takes the type chosen in cbbTipoConc. The description is
                // the document type name or the typed history, followed by a space and the number.
                if (cbbTipoDoc.SelectedValue.ToString() == "01" || cbbTipoDoc.SelectedValue.ToString() == "02" || cbbTipoDoc.SelectedValue.ToString() == "05")
                {
                    DtItens.DefaultView[i].Row["tp_conciliacao"] = "05";
                    DtItens.DefaultView[i].Row["ds_documento"] = cbbTipoDoc.Text + " " + mskNumeroDoc.Text;
                }
                else if (cbbTipoDoc.SelectedValue.ToString() == "08")
                {
                    DtItens.DefaultView[i].Row["tp_conciliacao"] = "02";
                    DtItens.DefaultView[i].Row["ds_documento"] = cbbTipoDoc.Text + " " + mskNumeroDoc.Text;
                }
                else if (cbbTipoDoc.SelectedValue.ToString() == "99")
                {
                    DtItens.DefaultView[i].Row["tp_conciliacao"] = cbbTipoConc.SelectedValue;
                    DtItens.DefaultView[i].Row["ds_documento"] = txtHistorico.Text.Trim() + " " + mskNumeroDoc.Text;
                }

                DtItens.DefaultView[i].Row["tp_docPagamento"] = cbbTipoDoc.SelectedValue;
                DtItens.DefaultView[i].Row["nu_documento"] = mskNumeroDoc.Text.Trim();
                // The display name comes from the first row that TipoConciliacao returns for the
                // chosen code.
                DtItens.DefaultView[i].Row["nm_tipoConciliacao"] = TipoConciliacao.Consultar(DtItens.DefaultView[i].Row["tp_conciliacao"].ToString()).Rows[0]["nm_tipoConciliacao"].ToString();
                DtItens.DefaultView[i].Row["dt_documento"] = mskDataDoc.Text;
                // The value is stored as formatted text without the currency symbol.
                // getValorConciliado and the grid footer parse it back with the current culture.
                DtItens.DefaultView[i].Row["vl_documento"] = double.Parse(mskValorDoc.Text).ToString("C2").Replace("R$ ", "");

                // AcceptChanges commits the in-place edit, so the row is not left in a modified
                // state.
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow row = DtItens.NewRow();

                if (cbbTipoDoc.SelectedValue.ToString() == "01" || cbbTipoDoc.SelectedValue.ToString() == "02" || cbbTipoDoc.SelectedValue.ToString() == "05")
                {
                    row["tp_conciliacao"] = "05";
                    row["ds_documento"] = cbbTipoDoc.Text + " " + mskNumeroDoc.Text;
                }
                else if (cbbTipoDoc.SelectedValue.ToString() == "08")
                {
                    row["tp_conciliacao"] = "02";
                    row["ds_documento"] = cbbTipoDoc.Text + " " + mskNumeroDoc.Text;
                }
                else if (cbbTipoDoc.SelectedValue.ToString() == "99")
                {
                    row["tp_conciliacao"] = cbbTipoConc.SelectedValue;
                    row["ds_documento"] = txtHistorico.Text.Trim() + " " + mskNumeroDoc.Text;
                }

                row["tp_docPagamento"] = cbbTipoDoc.SelectedValue;
                row["nu_documento"] = mskNumeroDoc.Text.Trim();
                row["nm_tipoConciliacao"] = TipoConciliacao.Consultar(row["tp_conciliacao"].ToString()).Rows[0]["nm_tipoConciliacao"].ToString();
                row["dt_documento"] = mskDataDoc.Text;
                row["vl_documento"] = double.Parse(mskValorDoc.Text).ToString("C2").Replace("R$ ", "");

                DtItens.Rows.Add(row);
            }
            gridViewItem.DataSource = DtItens;
        }


        /// <summary>
        /// An item is in edit mode when its first cell has the yellow (255,255,192) back color that
        /// EditarGridViewItem paints. The first such row is returned, or -1 when none is
        /// highlighted.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Adds or updates an item only in insert or edit mode. The checks run in a fixed order:
        /// required fields, then duplicates, then date and value. After that the totals are
        /// refreshed, the document fields are cleared and any edit highlight is dropped.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabItens, null))
                {
                    if (ExisteItemDuplicado())
                    {
                        if (ValidaCamposItem())
                        {
                            AdicionarItens();
                            // The conciliated total must be set before the statement balance,
                            // because getValorExtrato reads the new total. Setting the statement
                            // field then recomputes the difference.
                            mskConciliado.Text = getValorConciliado().ToString("C2").Replace("R$ ", "");
                            mskSaldoExtrato.Text = getValorExtrato().ToString("C2").Replace("R$ ", "");
                            Funcoes.LimparCampo(mskNumeroDoc, mskValorDoc, mskDataDoc);
                            btnCancelarEdicao_Click(sender, e);
                        }
                    }
                }
            }
        }

        private bool ValidaCamposItem()
        {
            // dateComp goes from the first day of the chosen month to the last day. For month
            // "03", 1 March plus one month is 1 April, and minus one day is 31 March.
            DateTime dateComp = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(getMes(cbbMes.SelectedItem.ToString())), 1);

            dateComp = dateComp.AddMonths(1);
            dateComp = dateComp.AddDays(-1);
            // A document dated after the month's last day is rejected.
            if (DateTime.Parse(mskDataDoc.Text) > dateComp)
            {
                MessageBox.Show("A data do documento não pode ser posterior ao mês de Conciliação", Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataDoc.Focus();
                return false;
            }
            else if (DateTime.Parse(mskDataDoc.Text) < dateComp.AddMonths(-1).AddDays(+1) && getMes(cbbMes.SelectedItem.ToString()) != "01")
            {
                MessageBox.Show("A data do documento não pode ser anterior ao mês de Conciliação", Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataDoc.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(mskValorDoc.Text) || double.Parse(mskValorDoc.Text) == 0)
            {
                MessageBox.Show("Valor inválido para o documento.", Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorDoc.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes the checked items, but not while any checked item has a compensation date. The
        /// first pass checks every checked row before anything is deleted. The second pass deletes.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        // The check cell is converted from its string form. A cell with no value
                        // counts as unchecked.
                        bool marcado = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                        if (marcado && gridViewItem.Rows[i].Cells["dt_compensacao"].Value != null && !string.IsNullOrEmpty(gridViewItem.Rows[i].Cells["dt_compensacao"].Value.ToString()))
                        {
                            MessageBox.Show("Documento(s) conciliado(s) já compensado(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                    }
                    // Deleting runs from the last row to the first. A deletion shifts only the
                    // rows after it, so the lower indexes still point to the same rows.
                    for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                    {
                        bool remover = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                        if (remover)
                        {
                            if (gridViewItem.Rows[i].Cells["dt_compensacao"].Value != null && !string.IsNullOrEmpty(gridViewItem.Rows[i].Cells["dt_compensacao"].Value.ToString()))
                            {
                                MessageBox.Show("Documento(s) conciliado(s) já compensado(s)!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }
                            else
                            {
                                DtItens.DefaultView[i].Delete();
                            }
                        }
                    }
                    // AcceptChanges removes the rows marked deleted, and only then are the totals
                    // recomputed from the rows that remain.
                    DtItens.AcceptChanges();
                    gridViewItem.DataSource = DtItens;
                    mskConciliado.Text = getValorConciliado().ToString("C2").Replace("R$ ", "");
                    mskSaldoExtrato.Text = getValorExtrato().ToString("C2").Replace("R$ ", "");
                }
            }
        }

        /// <summary>
        /// While inserting, leaving an account code longer than three characters checks whether
        /// that account already has a reconciliation for the month. If so, the form switches to
        /// edit mode and loads its items directly, with no background task.
        /// </summary>
        private void mskCContabil_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR && mskCContabil.Text.Trim().Length > 3)
            {
                try
                {
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["dt_anoMes"] = frmPrincipal.anoReferencia + getMes(cbbMes.SelectedItem.ToString());
                    parametros["cd_contaContabil"] = mskCContabil.Text.Trim();

                    DataTable dt = _ixvivex.ContabilisBusinessRules.Conciliacao.Consultar(null, parametros);

                    if (dt.Rows.Count != 0)
                    {
                        // ALTERAR does not clear the fields, so the typed account stays on screen.
                        // It does empty DtItens, which is reloaded just below.
                        Preparar((int)Modo.ALTERAR);
                        // Takes the two characters at positions 4 and 5 of the dt_saldoExtrato
                        // text as the value for the month combo.
                        cbbMes.SelectedValue = dt.Rows[0]["dt_saldoExtrato"].ToString().Substring(4, 2);

                        Conciliacao conciliacao = new Conciliacao();
                        conciliacao.NuCnpj = frmPrincipal.nu_cnpj;
                        conciliacao.DtAno = frmPrincipal.anoReferencia;
                        conciliacao.CdContacontabil = mskCContabil.Text.Trim();
                        conciliacao.DtMesreferencia = getMes(cbbMes.SelectedItem.ToString());
                        DtItens = conciliacao.getItem_conciliacaoCompleto();
                        gridViewItem.DataSource = DtItens;
                        mskConciliado.Text = getValorConciliado().ToString("C2").Replace("R$ ", "");
                        mskSaldoExtrato.Text = getValorExtrato().ToString("C2").Replace("R$ ", "");
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Sets the group title to the chosen document type and clears number, value and date. Type
        /// "99" opens those fields, the history field and the reconciliation type combo for free
        /// entry. The other types lock them, so their values come from the btnDocumento list.
        /// </summary>
        private void cbbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            grbDocumento.Text = cbbTipoDoc.Text;
            Funcoes.LimparCampo(mskNumeroDoc, mskValorDoc, mskDataDoc);

            if (cbbTipoDoc.SelectedValue.ToString() == "99")
            {
                mskNumeroDoc.ReadOnly = false;
                mskValorDoc.ReadOnly = false;
                txtHistorico.ReadOnly = false;
                mskDataDoc.ReadOnly = false;
                mskDataDoc.TabStop = true;
                lblTipoConc.Visible = true;
                cbbTipoConc.Visible = true;
                // These Tags follow the same switch, so they carry a label only while the two
                // controls are in use.
                cbbTipoConc.Tag = "Tipo Conciliação";
                txtHistorico.Tag = "Histórico";
                txtHistorico.Focus();
            }
            else
            {
                mskNumeroDoc.ReadOnly = true;
                mskValorDoc.ReadOnly = true;
                txtHistorico.ReadOnly = true;
                mskDataDoc.ReadOnly = true;
                mskDataDoc.TabStop = false;
                lblTipoConc.Visible = false;
                cbbTipoConc.Visible = false;
                cbbTipoConc.Tag = "";
                txtHistorico.Tag = "";
                mskNumeroDoc.Focus();
            }
        }

        /// <summary>
        /// Opens the list of documents waiting to be reconciled, filtered by current account,
        /// document type and month. It fills number, date and value from the chosen row. The
        /// current account must be filled first, or the user is sent back to the account code.
        /// </summary>
        private void btnDocumento_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    if (!string.IsNullOrEmpty(mskCCorrente.Text))
                    {
                        frmListDocumentoAConciliar frm = new frmListDocumentoAConciliar();
                        frm.CCorrente = mskCCorrente.Text;
                        frm.tipoDoc = cbbTipoDoc.SelectedValue.ToString();
                        frm.Mes = getMes(cbbMes.SelectedItem.ToString());
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mskNumeroDoc.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_documento"].ToString();
                            mskDataDoc.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_documento"].ToString();
                            // The list's value goes through the same C2-and-strip formatting used
                            // for every money field on the form.
                            mskValorDoc.Text = double.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["vl_documento"].ToString()).ToString("C2").Replace("R$ ", "");
                        }
                        frm.Dispose();
                        mskNumeroDoc.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Informe a Conta Contábil primeiro!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskCContabil.Focus();
                    }
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Puts every row back to its striped colors. This also removes the yellow edit marker that
        /// getIndiceItemEdicao looks for.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int linha = 0; linha < gridViewItem.Rows.Count; linha++)
            {
                MudarBGCell(linha, Color.White);
            }
        }

        /// <summary>
        /// White is treated as a request to restore striping, not as a color: odd rows go Lavender
        /// and even rows White, matching the grid's alternating style. Any other color paints every
        /// cell in the row, so row 3 gets Lavender back while a yellow request marks all its cells.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int coluna = 0; coluna < gridViewItem.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[coluna].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[coluna].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        /// <summary>
        /// Leaves item edit mode by clearing the item fields, hiding this button and removing the
        /// highlight. After this, AdicionarItens appends instead of updating.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Select the clicked cell, for instance.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Makes the clicked cell current for either mouse button, so a right click acts on
                // the row under the pointer. Header clicks carry index -1 and are ignored.
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the clicked cell. Adding the cell's display
                // rectangle origin places the menu at the pointer within the grid.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Loads the current row into the item fields and highlights it, so the next Add updates
        /// this row. Rows with a compensation date cannot be edited.
        /// </summary>
        private void EditarGridViewItem()
        {
            int linhaSelecionada = gridViewItem.CurrentCell.RowIndex;

            if (!string.IsNullOrEmpty(gridViewItem.Rows[linhaSelecionada].Cells["dt_compensacao"].Value.ToString()))
            {
                MessageBox.Show("Documento conciliado já compensado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The document type is set first because its SelectedIndexChanged clears number,
                // value and date. The lines below then refill them.
                cbbTipoDoc.SelectedValue = gridViewItem.Rows[linhaSelecionada].Cells["tp_docPagamento"].Value.ToString();
                mskNumeroDoc.Text = gridViewItem.Rows[linhaSelecionada].Cells["nu_documento"].Value.ToString();

                String historicoCompleto = gridViewItem.Rows[linhaSelecionada].Cells["ds_documento"].Value.ToString().Trim();
                // AdicionarItens builds the description as text plus a space plus the number.
                // Cutting at the last space gives back the history, so "Tarifa mensal 123" becomes
                // "Tarifa mensal".
                String historico = historicoCompleto.Substring(0, historicoCompleto.LastIndexOf(' '));
                txtHistorico.Text = historico;

                cbbTipoConc.SelectedValue = gridViewItem.Rows[linhaSelecionada].Cells["tp_conciliacao"].Value.ToString();
                mskDataDoc.Text = gridViewItem.Rows[linhaSelecionada].Cells["dt_documento"].Value.ToString();
                mskValorDoc.Text = double.Parse(gridViewItem.Rows[linhaSelecionada].Cells["vl_documento"].Value.ToString()).ToString("C2").Replace("R$ ", "");
                ResetarBGGridViewItem();
                // The yellow row color is the only edit marker. getIndiceItemEdicao and
                // ExisteItemDuplicado both read it from the cell style.
                MudarBGCell(linhaSelecionada, Color.FromArgb(255, 255, 192));
                btnCancelarEdicao.Visible = true;
            }
        }

        /// <summary>
        /// Updates the footer each time the grid is bound. The total here is a plain sum with no
        /// sign by type, unlike getValorConciliado. Items of 100,00 (type 05) and 30,00 (type 02)
        /// show 130,00 here but -70,00 as conciliated.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Double vlTotal = 0;

            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                vlTotal = vlTotal + double.Parse(DtItens.DefaultView[i]["vl_documento"].ToString());
            }

            lblTotalRegistro.Text = "Registros: " + DtItens.Rows.Count + Funcoes.Replicate(" ", 10) + "Total: " + vlTotal.ToString("C2");
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (cbbMes.SelectedItem == null) return; // a lista limpa na inclusão (Funcoes.LimparCampo) fica sem mês
                // Rebuilds the hidden date as the last day of the selected month. February takes
                // 28 or 29 from DateTime.DaysInMonth for the reference year.
                mskDataConciliacao.Text = DateTime.DaysInMonth(int.Parse(frmPrincipal.anoReferencia), int.Parse(getMes(cbbMes.SelectedItem.ToString()))).ToString() + "/" + getMes(cbbMes.SelectedItem.ToString()) + "/" + frmPrincipal.anoReferencia;
        }
    }
}
