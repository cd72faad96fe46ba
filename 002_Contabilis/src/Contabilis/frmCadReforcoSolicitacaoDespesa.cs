/*
 * Windows Forms screen for recording, changing, deleting and printing a reforço (extra amount)
 * added to an existing solicitação de despesa (SD). Preparar switches the form between the Modo
 * states. The Estado and consulta fields it sets decide which toolbar buttons work, which tab is
 * shown and which validations run. Choosing an SD in dlSD, or picking a row on the consultation
 * tab, fills the summary panel and then the dotação and cronograma balances through
 * ObterResumoDotacao and AtualizarResumoCota. ValidaCampos checks the typed value against those
 * balances before Gravar or Excluir hand the record to ReforcoSolicitacaoDespesa. The fields
 * cdSolicitacao, sqReforco, cdAcao and vl_ReforcoAnt carry the loaded record's keys and previous
 * value between these steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Form holding both tabs: tabCadastro edits one reforço and tabConsulta lists search results.
    /// Only paginas_SelectedIndexChanged and Preparar decide which tab is visible.
    /// </summary>
    public class frmCadReforcoSolicitacaoDespesa : Office2007Form
    {
        /// <summary>
        /// Screen states. Estado keeps the last mode set by Preparar, except that GRAVAR leaves it
        /// unchanged when auto-insert continues straight into INCLUIR.
        /// </summary>
        enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }
        Modo Estado;
        /// <summary>
        /// When true, the consultation tab is forced. When false, the edit tab is forced. Set only
        /// by Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Results of the last search. The grid is bound to it and setCampoByGrid reads rows back
        /// through its DefaultView. A row count of zero makes btnRetornar fall back to CANCELAR.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Value of the reforço as it was loaded from the database, or 0 for a new one. When
        /// editing, it is added back to the saldo figures and removed from the SD totals so the
        /// record's own value is not counted twice.
        /// </summary>
        private double vl_ReforcoAnt = 0;
        /// <summary>
        /// Code of the SD the reforço belongs to. It is zeroed on INCLUIR and filled from dlSD's
        /// data keys, from a search row or from ListSD.
        /// </summary>
        private int cdSolicitacao;
        /// <summary>
        /// Sequence key of the loaded reforço. Atualizar, Excluir and AlterarProcesso identify the
        /// record by it. It is 0 while including.
        /// </summary>
        private int sqReforco;
        /// <summary>
        /// Ação code of the chosen SD. Both the dotação balance query and the cronograma balance
        /// query filter by it.
        /// </summary>
        private String cdAcao;

        public frmCadReforcoSolicitacaoDespesa()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;

            // When either cronograma flag is off, the cronograma balance panel is hidden and every
            // container above it shrinks by the panel's height, so no empty gap remains.
            // AtualizarResumoCota checks the same two flags, so the hidden panel always matches a
            // skipped cota check.
            if (!frmPrincipal.fl_validaSaldoCronograma || !frmPrincipal.fl_validaSaldoCronogramaSD)
            {
                pnlSaldoCronograma.Visible = false;
                gpResumo.Height = gpResumo.Height - pnlSaldoCronograma.Height;
                txtObjeto.Height = txtObjeto.Height - pnlSaldoCronograma.Height;
                pnlSuperior.Height = pnlSuperior.Height - pnlSaldoCronograma.Height;
                groupBox10.Height = groupBox10.Height - pnlSaldoCronograma.Height;
                this.Height = this.Height - pnlSaldoCronograma.Height;
            }
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        // Coloca o form preparado para o evento solicitado
        private void Preparar(Modo modo)
        {
            // Hidden first in every mode. Only the ALTERAR branch shows it again, and only for the
            // Root and Administrador profiles.
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                case Modo.INCLUIR:
                    // Keys and the previous value are reset so that Gravar takes the insert path
                    // and ValidaCampos compares against the raw saldo with no add-back.
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    vl_ReforcoAnt = 0;
                    cdSolicitacao = 0;
                    sqReforco = 0;
                    dlSD.Focus();
                    break;
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    // Changing the process number is offered only to the Root and Administrador
                    // profiles, and only while an existing reforço is loaded.
                    btnAlterarProcesso.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // Editing enables Excluir and Imprimir because a saved record is on screen.
                    // Incluir and Consultar stay off until the user saves or cancels.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtMotivo.Focus();
                    break;
                case Modo.EXCLUIR:
                    // Reached after a successful delete. The form is cleared and its fields are
                    // disabled, so the removed record can no longer be edited.
                    Estado = Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case Modo.CANCELAR:
                    // Idle state used at load, on cancel and after a failed load from the grid.
                    // Fields are cleared and locked, and only Incluir, Consultar and auto-insert
                    // remain usable.
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode in use before the save. With auto-insert
                    // checked, a save made in INCLUIR opens a fresh INCLUIR at once. Otherwise the
                    // form rests in GRAVAR with editing buttons off.
                    if ((Estado == Modo.INCLUIR && btnAutoInsert.Checked))
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    // consulta must become true before the tab changes, otherwise
                    // paginas_SelectedIndexChanged would push the edit tab back.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The old results are emptied so that Retornar with no new search goes to
                    // CANCELAR instead of loading a stale row.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change, including a click by the user, is overridden by the consulta flag.
            // The only way to move between tabs is through Preparar.
            if (!consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state.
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
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Total of the SD without this reforço: solicitado + reforçado − anulado −
                    // vl_ReforcoAnt. Example: 1,000 + 500 − 0 − 300 = 1,200. If 1,300 is already
                    // empenhado, 1,200 < 1,300 and the delete is refused.
                    decimal ValTot = decimal.Parse(mskValorSolicitado.Text) + decimal.Parse(mskValorReforcado.Text) - decimal.Parse(mskValorAnulado.Text) - decimal.Parse(vl_ReforcoAnt.ToString());

                    if (ValTot < decimal.Parse(mskValorEmpenhado.Text))
                    {
                        MessageBox.Show("O valor Reforçado já foi Empenhado.  Não é possível excluir.",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The form is reset only after Excluir returns. If the delete throws, the
                        // catch below runs and the record stays on screen in ALTERAR.
                        Excluir();
                        Preparar(Modo.EXCLUIR);
                    }
                }
                catch (Exception ex)
                {
                    // Parse errors in the summary fields and database errors both end here. The
                    // mode is left unchanged.
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            // The same report name is passed to Relatorio.getSource below, so the layout and its
            // data source are taken from the same definition.
            Relatorio rel = new Relatorio("relNotaReforcoSolicitacaoDespesa.frx");
            // Only the Root profile may edit the report layout in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);
                Hashtable hashBind = new Hashtable();
                hashBind["@Titulo"] = "Reforço de Solicitação de Despesa";
                hashBind["@Informativo"] = "";
                hashBind["@Contador"] = frmPrincipal.nm_contador;
                hashBind["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                hashBind["@Federacao"] = frmPrincipal.federacao;
                hashBind["@Empresa"] = frmPrincipal.nm_unidGestora;
                hashBind["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                hashBind["@Sistema"] = frmPrincipal.RodapeReport;
                Hashtable hashWhere = new Hashtable();
                hashWhere["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashWhere["dt_ano"] = frmPrincipal.anoReferencia;
                hashWhere["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // The report filters by the SD chosen in dlSD and the process number on screen, so
                // it prints the reforço currently loaded.
                hashWhere["cd_solicitacao"] = dlSD.SelectedValue;
                hashWhere["nu_processo"] = mskProcesso.Text;

                DataSet ds = Relatorio.getSource(hashWhere, "relNotaReforcoSolicitacaoDespesa.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The signature data is merged into ds by reference before the dataset is
                // registered on the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, hashWhere, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds);
                rel.AddParametro(hashBind);
                // The wait indicator is closed before the viewer opens. The finally block closes
                // it again so that an exception does not leave it showing.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            // The reforço cannot be dated before its SD. Both texts are parsed with DateTime.Parse
            // in the current culture.
            if (DateTime.Parse(mskDataReforco.Text) < DateTime.Parse(mskDataSolicDespesa.Text))
            {
                MessageBox.Show("A data de reforço deve ser maior ou igual a data da solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataReforco.Focus();
                return false;
            }

            Double ValTot = 0;
            // SD total without this reforço's previous value. In INCLUIR vl_ReforcoAnt is 0, so it
            // is simply solicitado + reforçado − anulado.
            ValTot = (double.Parse(mskValorSolicitado.Text) + double.Parse(mskValorReforcado.Text) - double.Parse(mskValorAnulado.Text)) - vl_ReforcoAnt;

            if (Estado == Modo.ALTERAR)
            {
                // In ALTERAR the new total (ValTot + new value) must still cover what is
                // empenhado. Example: ValTot 1,000, new value 100 gives 1,100. With 1,200
                // empenhado the change is rejected.
                if ((ValTot + double.Parse(mskValor.Text) < double.Parse(mskValorEmpenhado.Text)))
                {
                    MessageBox.Show("Existe empenhos nessa SD. Não é permitido alterar o valor para menos que " + double.Parse(mskValorEmpenhado.Text).ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // mskSaldoAtual already has this reforço's previous value deducted, so ALTERAR adds it
            // back. Example: saldo 1,000 plus previous 300 lets the value go up to 1,300.
            // btnGravar is enabled only in INCLUIR and ALTERAR, so SldAtual is always set by one
            // of these branches.
            Double SldAtual = 0;
            if (Estado == Modo.ALTERAR) //alterar
            {
                SldAtual = double.Parse(mskSaldoAtual.Text) + vl_ReforcoAnt;
            }
            else if (Estado == Modo.INCLUIR) //incluir
            {
                SldAtual = double.Parse(mskSaldoAtual.Text);
            }

            // A value equal to the available saldo is accepted. Only a value strictly above it
            // fails.
            if (double.Parse(mskValor.Text) > SldAtual)
            {
                MessageBox.Show("O valor do reforço deve ser menor ou igual ao saldo disponível na dotação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // VALIDAR NO CRONOGRAMA
            if (AtualizarResumoCota() && Convert.ToDecimal(mskValor.Text) > Convert.ToDecimal(mskSaldoCronograma.Text))
            {
                // Reached only when AtualizarResumoCota returned true, that is, the check is
                // enabled, the mode is INCLUIR or ALTERAR and the dotação has a cronograma. That
                // call has just refreshed mskSaldoCronograma, so the comparison uses the saldo for
                // the reforço's month.
                MessageBox.Show("Valor do reforço superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required-field checks run before the balance rules. ValidaCampos parses several
                // fields, which assumes those fields are filled.
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // Preparar(GRAVAR) runs only if Gravar returns normally. On an
                            // exception the typed data stays on screen for another try.
                            Gravar();
                            Preparar(Modo.GRAVAR);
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing starts as cancelled and each allowed case reopens it. With no Tag, INCLUIR
            // and ALTERAR ask for confirmation and the other states close freely. A Tag of "Close"
            // closes without asking, and any other Tag value keeps the form open.
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab here: the key is marked handled and focus moves to the next tab
            // stop, wrapping around.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds the business object from the form. DtAnomes comes from the reforço date, so the
        /// record is filed under that date's month and not under the reference month. Estado picks
        /// insert or update.
        /// </summary>
        private void Gravar()
        {
            var reforco = new _ixvivex.ContabilisBusinessRules.ReforcoSolicitacaoDespesa();
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.CdSolicitacao = cdSolicitacao;
            reforco.DtReforco = DateTime.Parse(mskDataReforco.Text);
            reforco.VlReforco = double.Parse(mskValor.Text);
            reforco.DsMotivo = txtMotivo.Text;
            reforco.DtAnomes = mskDataReforco.AnoMes;

            if (Estado == Modo.INCLUIR)
            {
                // The process number is not taken from the screen on insert. The AntesDeInserir
                // handler generates it through the data access object passed to it by Inserir.
                reforco.AntesDeInserir += new ReforcoSolicitacaoDespesa.AntesDeInserirEventHandler(reforco_AntesDeInserir);
                reforco.Inserir(); 
            }
            else if (Estado == Modo.ALTERAR)
            {         
                // Updates need the sequence key loaded from the record and the number shown in the
                // read-only process field.
                reforco.SqReforco = sqReforco;
                reforco.NuProcesso = int.Parse(mskProcesso.Text);
                reforco.Atualizar();
            }
        }

        void reforco_AntesDeInserir(clsAcessoDados d, ReforcoSolicitacaoDespesa re)
        {
            re.NuProcesso = ReforcoSolicitacaoDespesa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// Deletion identifies the record by the company, the year and sqReforco alone.
        /// </summary>
        private void Excluir()
        {
            var reforco = new _ixvivex.ContabilisBusinessRules.ReforcoSolicitacaoDespesa();
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.SqReforco = sqReforco;
            reforco.Excluir();
        }

        /// <summary>
        /// The dotação text is split on '.' when it has one, otherwise on '/'. The second segment
        /// must look like "item-fonte". Example: "A.B-C" gives the segment "B-C", so item "B" and
        /// fonte "C". A text with fewer segments or no hyphen makes the indexing below throw.
        /// </summary>
        private void ObterResumoDotacao()
        {
            Hashtable ht = new Hashtable();
            string[] vetDotacao;
            if (txtDotacao.Text.Contains("."))
                vetDotacao = txtDotacao.Text.Split('.');
            else
                vetDotacao = txtDotacao.Text.Split('/');


            ht.Clear();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            // The month is fixed to December of the reference year, so the query always asks for
            // the year-end figure, whatever the reforço date.
            ht["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
            ht["sg_uf"] = frmPrincipal.sg_uf;
            ht["cd_acao"] = cdAcao;
            ht["cd_fonteRecurso"] = vetDotacao[1].Split('-')[1];
            ht["cd_itemDespesa"] = vetDotacao[1].Split('-')[0];

            // The currency symbol and its space are removed so the money field receives only the
            // formatted number, for example 1.234,50 under a pt-BR culture.
            mskSaldoAtual.Text = Acao.ObterResumoDotacao(ht).ToString("C2").Replace("R$ ", "");
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable Filtros = new Hashtable();
                Filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                Filtros["dt_ano"] = frmPrincipal.anoReferencia;
                // DtConsulta is replaced by a new table from the free-text search, limited to the
                // current company and year. The grid is rebound to it and the row count goes to
                // the status bar.
                DtConsulta = ReforcoSolicitacaoDespesa.ConsultarCompleto(txtBuscar.Text, Filtros);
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With nothing listed there is no row to load, so the form returns to idle.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
                return;
            }

            try
            {
                // ALTERAR is set first. AtualizarResumoCota below does nothing unless Estado is
                // ALTERAR or INCLUIR.
                Preparar(Modo.ALTERAR);
                cdSolicitacao = int.Parse(setCampoByGrid("cd_solicitacao"));
                sqReforco = int.Parse(setCampoByGrid("sq_reforco"));
                mskProcesso.Text = setCampoByGrid("nu_processo");
                mskDataReforco.Text = setCampoByGrid("dt_reforco");
                mskValor.Text = double.Parse(setCampoByGrid("vl_reforco")).ToString("C2").Replace("R$ ", "");
                // Must be stored before AtualizarResumoCota runs, because that method adds it back
                // to the cronograma saldo while editing.
                vl_ReforcoAnt = double.Parse(setCampoByGrid("vl_reforco"));
                txtMotivo.Text = setCampoByGrid("ds_Motivo");
                dlSD.SelectedValue = setCampoByGrid("cd_solicitacao");
                mskDataSolicDespesa.Text = setCampoByGrid("dt_solicitacao");
                txtDotacao.Text = setCampoByGrid("dotacao");
                txtObjeto.Text = setCampoByGrid("ds_objeto");
                mskValorSolicitado.Text = double.Parse(setCampoByGrid("vl_solicitacao")).ToString("C2").Replace("R$ ", "");
                mskValorEmpenhado.Text = double.Parse(setCampoByGrid("vl_empenhado")).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(setCampoByGrid("vl_anulado")).ToString("C2").Replace("R$ ", "");
                mskValorReforcado.Text = double.Parse(setCampoByGrid("vl_reforcado")).ToString("C2").Replace("R$ ", "");
                // The ação code is written both to dlSD's data keys and to cdAcao, which
                // ObterResumoDotacao and AtualizarResumoCota read.
                dlSD.DataKeys["cd_acao"] = cdAcao = setCampoByGrid("cd_acao");
                ObterResumoDotacao();
                AtualizarResumoCota();
                mskDataReforco.Focus();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while copying the row, such as a bad number or a missing column,
                // clears the form back to idle instead of leaving it half filled.
                Preparar(Modo.CANCELAR);
            }
            finally
            {
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads a column of the row under the grid's current cell, addressing DtConsulta's
            // DefaultView by the grid's row index. The value comes back as trimmed text, and a
            // database null becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) { btnBuscar_Click(btnBuscar, e); }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid loads the current row, as a double click does.
            if (e.KeyCode == Keys.Enter) { btnRetornar_Click(btnRetornar, e); }
        }

        /// <summary>
        /// Looks up the SD chosen in dlSD. If the SD is not anulada, its summary is filled for a
        /// new reforço. If it is anulada, the form switches to ALTERAR and the existing reforço of
        /// that SD is loaded, so that reforço can be edited or deleted. If no SD is found, the user
        /// is told and the SD fields are cleared.
        /// </summary>
        void ObterResumoSolicitacaoDespesa()
        {
            RemoverEventos();
            Hashtable Filtros = new Hashtable();
            Filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            Filtros["dt_ano"] = frmPrincipal.anoReferencia;
            // The caller invokes this only when SelectedValue is not empty.
            Filtros["cd_solicitacao"] = dlSD.SelectedValue.Trim();
            Filtros["fl_anulacao"] = "1";
            // Both filter values are passed to ListSD as they stand. dlSD's stored-procedure
            // parameters use the same situação value.
            Filtros["tp_SituacaoSD"] = "2";

            DataTable dtSD = new DataTable();
            dtSD = SolicitacaoDespesa.ListSD(Filtros);
            if (dtSD.Rows.Count != 0)
            {
                // Only the first returned row is used.
                if (dtSD.Rows[0]["fl_anulada"].ToString().Trim() == "0")
                {
                    // The SD code is taken from the result itself, so it replaces the code that
                    // dlSD_AfterLoadedValueMember read from the data keys.
                    cdSolicitacao = int.Parse(dtSD.Rows[0]["cd_solicitacao"].ToString().Trim());
                    mskDataSolicDespesa.Text = dtSD.Rows[0]["dt_solicitacao"].ToString().Trim();
                    txtDotacao.Text = dtSD.Rows[0]["dotacao"].ToString().Trim();
                    txtObjeto.Text = dtSD.Rows[0]["ds_objeto"].ToString().Trim();
                    mskValorSolicitado.Text = double.Parse(dtSD.Rows[0]["vl_solicitacao"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                    mskValorEmpenhado.Text = double.Parse(dtSD.Rows[0]["vl_empenhado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = double.Parse(dtSD.Rows[0]["vl_anulado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                    mskValorReforcado.Text = double.Parse(dtSD.Rows[0]["vl_reforcado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                    ObterResumoDotacao();
                }
                else//verificar se existe o reforço para liberação do cancelamento
                {
                    // ALTERAR is set before the fields are filled, and it also shows the
                    // process-change button to allowed profiles.
                    Preparar(Modo.ALTERAR);
                    // The anulação filter is removed so ConsultarCompleto searches reforços by SD
                    // code, company, year and situação only.
                    if (Filtros.Contains("fl_anulacao")) { Filtros.Remove("fl_anulacao"); }
                    dtSD = ReforcoSolicitacaoDespesa.ConsultarCompleto(null, Filtros);
                    if (dtSD.Rows.Count > 0)
                    {
                        cdSolicitacao = int.Parse(dtSD.Rows[0]["cd_solicitacao"].ToString());
                        sqReforco = int.Parse(dtSD.Rows[0]["sq_reforco"].ToString());
                        mskProcesso.Text = dtSD.Rows[0]["nu_processo"].ToString();
                        mskDataReforco.Text = dtSD.Rows[0]["dt_reforco"].ToString();
                        mskValor.Text = double.Parse(dtSD.Rows[0]["vl_reforco"].ToString()).ToString("C2").Replace("R$ ", "");
                        // The stored value becomes the previous value for the balance add-backs in
                        // ValidaCampos and AtualizarResumoCota.
                        vl_ReforcoAnt = double.Parse(dtSD.Rows[0]["vl_reforco"].ToString());
                        txtMotivo.Text = dtSD.Rows[0]["ds_Motivo"].ToString();
                        mskDataSolicDespesa.Text = dtSD.Rows[0]["dt_solicitacao"].ToString();
                        txtDotacao.Text = dtSD.Rows[0]["dotacao"].ToString();
                        txtObjeto.Text = dtSD.Rows[0]["ds_objeto"].ToString();
                        mskValorSolicitado.Text = double.Parse(dtSD.Rows[0]["vl_solicitacao"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorEmpenhado.Text = double.Parse(dtSD.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorAnulado.Text = double.Parse(dtSD.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorReforcado.Text = double.Parse(dtSD.Rows[0]["vl_reforcado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                        ObterResumoDotacao();
                        mskDataReforco.Focus();
                    }
                }
            }
            else
            {
                // The previous value is reset so no stale add-back affects the balances.
                vl_ReforcoAnt = 0;
                MessageBox.Show("Número de Solicitação de Despesa não encontrada");
                Funcoes.LimparCampo(dlSD, txtObjeto, mskDataSolicDespesa, txtDotacao, mskValorSolicitado, mskValorEmpenhado, mskValorAnulado);
            }
            AdicionarEventos();
        }

        void RemoverEventos()
        {
        }

        void AdicionarEventos()
        {
        }

        /// <summary>
        /// Opens a dialog asking for a new process number for the loaded reforço. The screen is
        /// updated only when AlterarProcesso reports success; a false result means the number is
        /// already taken.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var frm = new frmMsgAlterarNuProcesso();
                frm.mensagem = String.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    // A non-numeric answer makes int.Parse throw, and the catch below reports it.
                    var novoNumero = int.Parse(frm.NovoNumero);
                    var reforco = new ReforcoSolicitacaoDespesa() { 
                        NuCnpj = frmPrincipal.nu_cnpj, 
                        DtAno = frmPrincipal.anoReferencia, 
                        SqReforco = sqReforco, 
                        NuProcesso = int.Parse(mskProcesso.Text) 
                    };
                    
                    // The object carries the current number from the screen and sqReforco, so the
                    // existing record is identified and then renumbered.
                    if (!reforco.AlterarProcesso(novoNumero))
                        MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskProcesso.Text = frm.NovoNumero;
                    }
                }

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

        private void dlSD_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Runs after dlSD loads a chosen SD. The SD and ação codes come from dlSD's data keys,
            // which are the columns marked DataKey in its configuration. The other configured
            // columns fill target controls such as txtDotacao and the summary money fields.
            cdSolicitacao = int.Parse(dlSD.DataKeys["cd_solicitacao"].ToString());
            cdAcao = dlSD.DataKeys["cd_acao"].ToString();
            // ObterResumoDotacao parses txtDotacao, which the dlSD column configuration targets.
            // Its result feeds mskSaldoAtual.
            ObterResumoDotacao();
            mskDataReforco.Focus();
            AtualizarResumoCota();

            // A full lookup runs only when the value typed or chosen differs from the key the list
            // returned. Example: SelectedValue "15" with data key 12 calls
            // ObterResumoSolicitacaoDespesa.
            if (!String.IsNullOrEmpty(dlSD.SelectedValue) && cdSolicitacao != int.Parse(dlSD.SelectedValue))
            {
                ObterResumoSolicitacaoDespesa();
            }
        }

        private void dlSD_AfterCleanValueMember(object sender, EventArgs e)
        {
            // When dlSD is cleared, the SD summary fields it fills are cleared too.
            Funcoes.LimparCampo(mskDataSolicDespesa, txtDotacao, txtObjeto, mskValorSolicitado, mskValorEmpenhado, mskValorAnulado);
        }

        /// <summary>
        /// Fills mskSaldoCronograma and returns whether the dotação has a cronograma. It returns
        /// false without any query when either cronograma flag is off or the mode is not INCLUIR or
        /// ALTERAR. The dotação text is split as in ObterResumoDotacao, and the month is taken from
        /// the reforço date.
        /// </summary>
        private bool AtualizarResumoCota()
        {
            if (frmPrincipal.fl_validaSaldoCronograma
                && frmPrincipal.fl_validaSaldoCronogramaSD
                && (Estado == Modo.ALTERAR || Estado == Modo.INCLUIR))
            {
                Hashtable htDotacaoConsulta = new Hashtable();
                htDotacaoConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htDotacaoConsulta["dt_ano"] = frmPrincipal.anoReferencia;
                htDotacaoConsulta["sg_uf"] = frmPrincipal.sg_uf;
                htDotacaoConsulta["cd_acao"] = cdAcao;
                string[] vetDotacao;
                if (txtDotacao.Text.Contains("."))
                    vetDotacao = txtDotacao.Text.Split('.');
                else
                    vetDotacao = txtDotacao.Text.Split('/');
                htDotacaoConsulta["cd_fonteRecurso"] = vetDotacao[1].Split('-')[1];
                htDotacaoConsulta["cd_itemDespesa"] = vetDotacao[1].Split('-')[0];
                htDotacaoConsulta["dt_anoMes"] = mskDataReforco.AnoMes;
                htDotacaoConsulta["tp_cronograma"] = "O";
                // Only the first row of the result is read, for both the saldo and the
                // fl_possuiCronograma flag.
                DataTable dt = DotacaoCronograma.ConsultarSaldoCronograma(htDotacaoConsulta);

                double vl_saldoCronograma = Convert.ToDouble(dt.Rows[0]["vl_saldo"]);

                // While editing, the reforço's previous value is added back. Example: saldo 800.00
                // plus previous 200.00 shows 1,000.00.
                if (Estado == Modo.INCLUIR)
                    mskSaldoCronograma.Text = vl_saldoCronograma.ToString("#,##0.00");
                else
                    mskSaldoCronograma.Text = (vl_saldoCronograma + Convert.ToDouble(vl_ReforcoAnt)).ToString("#,##0.00");

                // ValidaCampos compares the value against mskSaldoCronograma only when this flag
                // is true.
                return Convert.ToBoolean(dt.Rows[0]["fl_possuiCronograma"]);                
            }

            return false;
        }

        private void mskDataReforco_Leave(object sender, EventArgs e)
        {
            // Changing the reforço date can move it to another month, so the cronograma saldo is
            // refreshed when focus leaves the date field.
            AtualizarResumoCota();
        }

        /// <summary>
        /// Releases the designer container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and wires their events. dlSD is set up to list SDs from a stored
        /// procedure whose parameters come from frmPrincipal values, and several of its columns
        /// copy into the summary fields. A grid double click is routed to btnRetornar_Click, and
        /// leaving mskDataReforco refreshes the cota.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadReforcoSolicitacaoDespesa));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.pnlInferior = new System.Windows.Forms.Panel();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskDataReforco = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlSuperior = new System.Windows.Forms.Panel();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlSaldoCronograma = new System.Windows.Forms.Panel();
            this.mskSaldoCronograma = new _ixvivex.Tauro.Components.MaskMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.mskSaldoAtual = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskValorReforcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorSolicitado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dlSD = new _ixvivex.Tauro.Components.DataList();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.mskDataSolicDespesa = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_reforco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnlInferior.SuspendLayout();
            this.pnlSuperior.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.pnlSaldoCronograma.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(661, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(384, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(273, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Reforço de Solicitação de Despesa";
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
            this.toolStrip.Size = new System.Drawing.Size(661, 25);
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
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 373);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(661, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(579, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Tag = "";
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
            this.paginas.Size = new System.Drawing.Size(661, 318);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlInferior);
            this.tabCadastro.Controls.Add(this.pnlSuperior);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(653, 289);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnlInferior
            // 
            this.pnlInferior.Controls.Add(this.btnAlterarProcesso);
            this.pnlInferior.Controls.Add(this.mskValor);
            this.pnlInferior.Controls.Add(this.label19);
            this.pnlInferior.Controls.Add(this.label13);
            this.pnlInferior.Controls.Add(this.mskDataReforco);
            this.pnlInferior.Controls.Add(this.label12);
            this.pnlInferior.Controls.Add(this.label16);
            this.pnlInferior.Controls.Add(this.mskProcesso);
            this.pnlInferior.Controls.Add(this.label9);
            this.pnlInferior.Controls.Add(this.label3);
            this.pnlInferior.Controls.Add(this.txtMotivo);
            this.pnlInferior.Controls.Add(this.label8);
            this.pnlInferior.Controls.Add(this.label2);
            this.pnlInferior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInferior.Location = new System.Drawing.Point(3, 174);
            this.pnlInferior.Name = "pnlInferior";
            this.pnlInferior.Size = new System.Drawing.Size(647, 109);
            this.pnlInferior.TabIndex = 1076;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(102, 8);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 23);
            this.btnAlterarProcesso.TabIndex = 232;
            this.btnAlterarProcesso.Tag = "";
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // mskValor
            // 
            this.mskValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(514, 10);
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = false;
            this.mskValor.Size = new System.Drawing.Size(100, 20);
            this.mskValor.TabIndex = 2;
            this.mskValor.Tag = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(617, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "(*)";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(480, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Valor";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataReforco
            // 
            this.mskDataReforco.BackColor = System.Drawing.Color.Transparent;
            this.mskDataReforco.Location = new System.Drawing.Point(242, 10);
            this.mskDataReforco.LockedDescription = null;
            this.mskDataReforco.Name = "mskDataReforco";
            this.mskDataReforco.NaoValidarExercicio = false;
            this.mskDataReforco.ReadOnly = false;
            this.mskDataReforco.Size = new System.Drawing.Size(94, 21);
            this.mskDataReforco.TabIndex = 1;
            this.mskDataReforco.Tag = "Data Anulação";
            this.mskDataReforco.ValidaFeriado = true;
            this.mskDataReforco.ValidaMesOuDiaFechado = false;
            this.mskDataReforco.VisibleCalendar = false;
            this.mskDataReforco.Leave += new System.EventHandler(this.mskDataReforco_Leave);
            this.mskDataReforco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(337, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 76;
            this.label12.Text = "(*)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(209, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(54, 10);
            this.mskProcesso.Mask = "000";
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(48, 20);
            this.mskProcesso.TabIndex = 0;
            this.mskProcesso.Tag = "";
            this.mskProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(617, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(499, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(54, 39);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(560, 49);
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Motivo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Processo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSuperior
            // 
            this.pnlSuperior.Controls.Add(this.gpResumo);
            this.pnlSuperior.Controls.Add(this.groupBox10);
            this.pnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSuperior.Location = new System.Drawing.Point(3, 3);
            this.pnlSuperior.Name = "pnlSuperior";
            this.pnlSuperior.Size = new System.Drawing.Size(647, 171);
            this.pnlSuperior.TabIndex = 1075;
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.gpResumo.Controls.Add(this.pnlSaldoCronograma);
            this.gpResumo.Controls.Add(this.mskSaldoAtual);
            this.gpResumo.Controls.Add(this.mskValorAnulado);
            this.gpResumo.Controls.Add(this.label20);
            this.gpResumo.Controls.Add(this.label11);
            this.gpResumo.Controls.Add(this.mskValorReforcado);
            this.gpResumo.Controls.Add(this.mskValorSolicitado);
            this.gpResumo.Controls.Add(this.label14);
            this.gpResumo.Controls.Add(this.label15);
            this.gpResumo.Controls.Add(this.mskValorEmpenhado);
            this.gpResumo.Controls.Add(this.label10);
            this.gpResumo.Location = new System.Drawing.Point(442, 6);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(203, 164);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 1074;
            this.gpResumo.Text = "Resumo";
            // 
            // pnlSaldoCronograma
            // 
            this.pnlSaldoCronograma.BackColor = System.Drawing.Color.Transparent;
            this.pnlSaldoCronograma.Controls.Add(this.mskSaldoCronograma);
            this.pnlSaldoCronograma.Controls.Add(this.label17);
            this.pnlSaldoCronograma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSaldoCronograma.Location = new System.Drawing.Point(0, 120);
            this.pnlSaldoCronograma.Name = "pnlSaldoCronograma";
            this.pnlSaldoCronograma.Size = new System.Drawing.Size(199, 25);
            this.pnlSaldoCronograma.TabIndex = 62;
            // 
            // mskSaldoCronograma
            // 
            this.mskSaldoCronograma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskSaldoCronograma.CasasDecimais = 2;
            this.mskSaldoCronograma.Location = new System.Drawing.Point(85, 3);
            this.mskSaldoCronograma.MaxLength = 18;
            this.mskSaldoCronograma.Name = "mskSaldoCronograma";
            this.mskSaldoCronograma.PermitirNegativo = false;
            this.mskSaldoCronograma.ReadOnly = true;
            this.mskSaldoCronograma.Size = new System.Drawing.Size(102, 20);
            this.mskSaldoCronograma.TabIndex = 63;
            this.mskSaldoCronograma.TabStop = false;
            this.mskSaldoCronograma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(18, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 62;
            this.label17.Text = "Cronograma";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSaldoAtual
            // 
            this.mskSaldoAtual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskSaldoAtual.CasasDecimais = 2;
            this.mskSaldoAtual.Location = new System.Drawing.Point(85, 99);
            this.mskSaldoAtual.MaxLength = 18;
            this.mskSaldoAtual.Name = "mskSaldoAtual";
            this.mskSaldoAtual.PermitirNegativo = false;
            this.mskSaldoAtual.ReadOnly = true;
            this.mskSaldoAtual.Size = new System.Drawing.Size(102, 20);
            this.mskSaldoAtual.TabIndex = 61;
            this.mskSaldoAtual.TabStop = false;
            this.mskSaldoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAnulado.CasasDecimais = 2;
            this.mskValorAnulado.Location = new System.Drawing.Point(85, 51);
            this.mskValorAnulado.MaxLength = 18;
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.PermitirNegativo = false;
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.Size = new System.Drawing.Size(102, 20);
            this.mskValorAnulado.TabIndex = 2;
            this.mskValorAnulado.TabStop = false;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(4, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 13);
            this.label20.TabIndex = 60;
            this.label20.Text = "Saldo Dotação";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(29, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Solicitado";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorReforcado
            // 
            this.mskValorReforcado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorReforcado.CasasDecimais = 2;
            this.mskValorReforcado.Location = new System.Drawing.Point(85, 75);
            this.mskValorReforcado.MaxLength = 18;
            this.mskValorReforcado.Name = "mskValorReforcado";
            this.mskValorReforcado.PermitirNegativo = false;
            this.mskValorReforcado.ReadOnly = true;
            this.mskValorReforcado.Size = new System.Drawing.Size(102, 20);
            this.mskValorReforcado.TabIndex = 58;
            this.mskValorReforcado.TabStop = false;
            this.mskValorReforcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorSolicitado
            // 
            this.mskValorSolicitado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorSolicitado.CasasDecimais = 2;
            this.mskValorSolicitado.Location = new System.Drawing.Point(85, 3);
            this.mskValorSolicitado.MaxLength = 18;
            this.mskValorSolicitado.Name = "mskValorSolicitado";
            this.mskValorSolicitado.PermitirNegativo = false;
            this.mskValorSolicitado.ReadOnly = true;
            this.mskValorSolicitado.Size = new System.Drawing.Size(102, 20);
            this.mskValorSolicitado.TabIndex = 0;
            this.mskValorSolicitado.TabStop = false;
            this.mskValorSolicitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(25, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 59;
            this.label14.Text = "Reforçado";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(36, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Anulado";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorEmpenhado.CasasDecimais = 2;
            this.mskValorEmpenhado.Location = new System.Drawing.Point(85, 27);
            this.mskValorEmpenhado.MaxLength = 18;
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.PermitirNegativo = false;
            this.mskValorEmpenhado.ReadOnly = true;
            this.mskValorEmpenhado.Size = new System.Drawing.Size(102, 20);
            this.mskValorEmpenhado.TabIndex = 1;
            this.mskValorEmpenhado.TabStop = false;
            this.mskValorEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(18, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 57;
            this.label10.Text = "Empenhado";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.dlSD);
            this.groupBox10.Controls.Add(this.txtObjeto);
            this.groupBox10.Controls.Add(this.mskDataSolicDespesa);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.txtDotacao);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label97);
            this.groupBox10.Location = new System.Drawing.Point(0, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(433, 162);
            this.groupBox10.TabIndex = 62;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Solicitação de Despesa";
            // 
            // dlSD
            // 
            this.dlSD.AutoCompleteSearch = false;
            this.dlSD.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSD.BackColor = System.Drawing.Color.Transparent;
            this.dlSD.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSD.DataKeys")));
            this.dlSD.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "cd_solicitacao";
            dataListColumn1.HeaderText = "SD";
            dataListColumn1.Name = "cd_solicitacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 8;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "dt_solicitacao";
            dataListColumn2.HeaderText = "Data";
            dataListColumn2.Name = "dt_solicitacao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "mskDataSolicDespesa";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 15;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_acaoDsp";
            dataListColumn3.HeaderText = "Ação";
            dataListColumn3.Name = "cd_acaoDsp";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 8;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "cd_acao";
            dataListColumn4.HeaderText = "cd_acao";
            dataListColumn4.Name = "cd_acao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 8;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_itemdespesa";
            dataListColumn5.HeaderText = "Elemento";
            dataListColumn5.Name = "cd_itemdespesa";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 13;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_fonterecurso";
            dataListColumn6.HeaderText = "Fonte";
            dataListColumn6.Name = "cd_fonterecurso";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 15;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_procAdmin";
            dataListColumn7.HeaderText = "Proc.";
            dataListColumn7.Name = "nu_procAdmin";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 8;
            dataListColumn8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "vl_solicitacao";
            dataListColumn8.HeaderText = "Valor Solic";
            dataListColumn8.Name = "vl_solicitacao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskValorSolicitado";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 19;
            dataListColumn9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "vl_saldoSolicitacao";
            dataListColumn9.HeaderText = "Valor Disp";
            dataListColumn9.Name = "vl_saldoSolicitacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 19;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "ds_justificativa";
            dataListColumn10.HeaderText = "Justificativa";
            dataListColumn10.Name = "ds_justificativa";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 75;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "dotacao";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dotacao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtDotacao";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "ds_objeto";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "ds_objeto";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "txtObjeto";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "vl_empenhado";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "vl_empenhado";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "mskValorEmpenhado";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "vl_anulado";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "vl_anulado";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "mskValorAnulado";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "vl_reforcado";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "vl_reforcado";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "mskValorReforcado";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.GridToControl;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            this.dlSD.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlSD.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSD.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSD.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(654, 452);
            this.dlSD.DataListConfig.DataListFormSettings.Title = "Listagem Solicitação de Despesa";
            this.dlSD.DataListConfig.DataSourceJSON = "";
            this.dlSD.DataListConfig.DataSourceOffline = false;
            this.dlSD.DataListConfig.DisplayMember = "";
            this.dlSD.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@cd_solicitacao";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_anulacao";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_reforco";
            storedProcedureParameter3.Value = "1";
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "12345678000100";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2017";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_anomes";
            storedProcedureParameter6.Value = "201702";
            storedProcedureParameter6.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@orgaos";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@unidOrcs";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_situacaoSD";
            storedProcedureParameter9.Value = "2";
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlSD.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlSD.DataListConfig.StoredProcedure = "pd_Licitacao_ConsSolicitacaoDespesa";
            this.dlSD.DataListConfig.ValueMember = "cd_solicitacao";
            this.dlSD.DataListConfig.Viewer = null;
            this.dlSD.DataSource = null;
            this.dlSD.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSD.Location = new System.Drawing.Point(57, 28);
            this.dlSD.LockSize = true;
            this.dlSD.MaxLength = 5;
            this.dlSD.MinLengthSearch = 0;
            this.dlSD.Name = "dlSD";
            this.dlSD.Offline = false;
            this.dlSD.ReadOnlyAll = false;
            this.dlSD.ReadOnlyValue = true;
            this.dlSD.Required = true;
            this.dlSD.RequiredText = null;
            this.dlSD.SelectedText = "";
            this.dlSD.SelectedValue = "";
            this.dlSD.Size = new System.Drawing.Size(198, 20);
            this.dlSD.TabIndex = 84;
            this.dlSD.WidthValue = 48;
            this.dlSD.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSD_AfterLoadedValueMember);
            this.dlSD.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlSD_AfterCleanValueMember);
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.Location = new System.Drawing.Point(57, 81);
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(358, 75);
            this.txtObjeto.TabIndex = 3;
            this.txtObjeto.TabStop = false;
            this.txtObjeto.Tag = "";
            // 
            // mskDataSolicDespesa
            // 
            this.mskDataSolicDespesa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataSolicDespesa.BackColor = System.Drawing.Color.Transparent;
            this.mskDataSolicDespesa.Location = new System.Drawing.Point(321, 28);
            this.mskDataSolicDespesa.LockedDescription = null;
            this.mskDataSolicDespesa.Name = "mskDataSolicDespesa";
            this.mskDataSolicDespesa.NaoValidarExercicio = false;
            this.mskDataSolicDespesa.ReadOnly = true;
            this.mskDataSolicDespesa.Size = new System.Drawing.Size(94, 21);
            this.mskDataSolicDespesa.TabIndex = 1;
            this.mskDataSolicDespesa.TabStop = false;
            this.mskDataSolicDespesa.ValidaFeriado = true;
            this.mskDataSolicDespesa.ValidaMesOuDiaFechado = false;
            this.mskDataSolicDespesa.VisibleCalendar = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "Objeto";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDotacao
            // 
            this.txtDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDotacao.Location = new System.Drawing.Point(57, 55);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(358, 20);
            this.txtDotacao.TabIndex = 2;
            this.txtDotacao.TabStop = false;
            this.txtDotacao.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Dotação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(287, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Data";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(13, 31);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(653, 289);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_processo,
            this.TargetException,
            this.dt_reforco,
            this.vl_reforco,
            this.cd_solicitacao,
            this.dotacao,
            this.ds_motivo,
            this.cd_acao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(647, 240);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 44.36161F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "cd_solicitacao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_reforco
            // 
            this.dt_reforco.DataPropertyName = "dt_reforco";
            this.dt_reforco.FillWeight = 63.75673F;
            this.dt_reforco.HeaderText = "Data";
            this.dt_reforco.Name = "dt_reforco";
            this.dt_reforco.ReadOnly = true;
            // 
            // vl_reforco
            // 
            this.vl_reforco.DataPropertyName = "vl_reforco";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_reforco.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_reforco.FillWeight = 84.10995F;
            this.vl_reforco.HeaderText = "Valor";
            this.vl_reforco.Name = "vl_reforco";
            this.vl_reforco.ReadOnly = true;
            // 
            // cd_solicitacao
            // 
            this.cd_solicitacao.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacao.FillWeight = 48.51962F;
            this.cd_solicitacao.HeaderText = "Solicitação";
            this.cd_solicitacao.Name = "cd_solicitacao";
            this.cd_solicitacao.ReadOnly = true;
            // 
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.FillWeight = 173.4936F;
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.Name = "dotacao";
            this.dotacao.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 234.9971F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            this.ds_motivo.Visible = false;
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.HeaderText = "cd_acao";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(647, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(472, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(393, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(125, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadReforcoSolicitacaoDespesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(661, 397);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadReforcoSolicitacaoDespesa";
            this.ShowInTaskbar = false;
            this.Text = "Reforço de Solicitação de Despesa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.pnlInferior.ResumeLayout(false);
            this.pnlInferior.PerformLayout();
            this.pnlSuperior.ResumeLayout(false);
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.pnlSaldoCronograma.ResumeLayout(false);
            this.pnlSaldoCronograma.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds components created by the designer. Dispose releases it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only field with a three-digit mask. Gravar and the process-change button read it
        /// through int.Parse.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.GroupBox groupBox10;
        private _ixvivex.Tauro.Components.MaskDate mskDataSolicDespesa;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label97;
        private _ixvivex.Tauro.Components.MaskMoney mskValorSolicitado;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDataReforco;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Value of the reforço. It is configured to refuse negatives and to keep two decimal
        /// places.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforcado;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Available dotação saldo filled by ObterResumoDotacao. ValidaCampos parses it as the
        /// upper limit for the value.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoAtual;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        /// <summary>
        /// SD picker. Its load and clear events drive ObterResumoDotacao, AtualizarResumoCota and
        /// the SD lookup.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlSD;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_reforco;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforco;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.Panel pnlSaldoCronograma;
        /// <summary>
        /// Cronograma saldo written by AtualizarResumoCota in "#,##0.00" format and read back by
        /// ValidaCampos.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoCronograma;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlInferior;
        private System.Windows.Forms.Panel pnlSuperior;

    }
}
