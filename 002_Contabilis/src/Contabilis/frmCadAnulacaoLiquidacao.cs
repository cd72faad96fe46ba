/*
 * Runs the screen where a liquidation is annulled, in whole or in part: the user picks a
 * liquidation, enters date, value and reason, and the form saves, edits, deletes, searches and
 * prints annulments. Preparar is the single state switch: each toolbar action calls it with a
 * Modo, and it sets Estado, the active tab and which toolbar buttons are enabled. Estado is read
 * later by Gravar and by the closing handler to decide whether to insert or update and whether to
 * ask before closing. Picking a liquidation or returning a search row fills the shared sequence
 * fields and the summary boxes, which ValidaCampos and GerarItemAnulacao then use when saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;

using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadAnulacaoLiquidacao : Office2007Form
    {
        /// <summary>
        /// Current Modo stored as int; set by Preparar and read by Gravar and
        /// frmCadastro_FormClosing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Keys of the selected liquidation and of the annulment being edited; sqAnulacao stays 0
        /// while inserting and is filled from the search grid when editing.
        /// </summary>
        private int sqEmpenho = 0, sqLiquidacao = 0, sqAnulacao = 0;
        /// <summary>
        /// Six characters cut from the dotação text; VerificarAnulacaoParcial compares it to decide
        /// whether partial annulment is allowed.
        /// </summary>
        private string itemDespesa;
        private string nu_cnpjCpfForneCredor;
        private string nu_notafiscal;

        /// <summary>
        /// INCLUIR starts at 1, so the others are 2 to 6; Preparar switches on these values cast to
        /// int.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force; must be set before SelectedTab is
        /// assigned, because that assignment raises the event.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Last search result; the grid binds to it and setCampoByGrid reads the chosen row from
        /// its DefaultView.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        private DataTable DtResumoAnulacaoLiq = null;
        /// <summary>
        /// Value the annulment had when loaded for editing, 0 when inserting; ValidaCampos
        /// subtracts it so the record's own earlier value is not counted twice against the balance.
        /// </summary>
        private double vl_AnulacaoAnt = 0;
 
        public frmCadAnulacaoLiquidacao()
        {
            InitializeComponent();         

            // Grid columns come from the designer with DataPropertyName set, so the bound table
            // does not add extra columns.
            gridConsulta.AutoGenerateColumns = false;
        }
       
        /// <summary>
        /// The flag is not read; the method only moves focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        { 
            paginas.Focus();
        }
        
        /// <summary>
        /// Applies a Modo: sets Estado, the consulta flag, the visible tab, the status text and the
        /// enabled toolbar buttons, and clears or enables the fields as that mode needs.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden on every call; only the ALTERAR branch can show it again, so it never stays
            // visible after leaving edit mode.
            btnAlterarProcesso.Visible = false;

            switch (modo)
            {
                #region 1 - Incluir Registro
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
                    // A new annulment has no earlier value to discount in ValidaCampos.
                    vl_AnulacaoAnt = 0;
                    
                    mskDataAnulacao.Focus();
                    // Chained assignment: hides the banner and makes the value field and the
                    // liquidation picker editable, undoing any lock left by
                    // VerificarAnulacaoParcial.
                    pnMensagem.Visible = mskValor.ReadOnly = dlLiquidacao.ReadOnlyAll = false;

                    break;
                #endregion

                #region 2 - Alterar Registro
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    // Renumbering the process is offered only to the "Root" and "Administrador"
                    // profiles.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);

                    txtMotivo.Focus();

                    // The liquidation cannot be changed on an existing annulment; only date, value
                    // and reason are edited.
                    dlLiquidacao.ReadOnlyAll = true;

                    break;
                #endregion

                #region 3 - Excluir Registro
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
                #endregion

                #region 4 - Cancelar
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
                    pnMensagem.Visible = false;
                    break;
                #endregion

                #region 5 - Gravar
                // Estado is not updated before the test below, so it still holds the mode that was
                // just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // After an insert with auto-insert checked, the form goes straight into a new
                    // insert instead of the idle state; an edit always ends idle.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                          Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        pnMensagem.Visible = false;
                    }
                    break;
                #endregion

                #region 6 - Consultar
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous result so Retornar on an empty search falls back to
                    // CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Undoes any tab click by the user: the tab shown always follows consulta, so only
        /// Preparar changes pages.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }
        
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state, with only Incluir, Consultar and
            // auto-insert enabled.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletes only after a Yes; on error the handler reports it and the form keeps its
            // current mode.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Excluir();
  
                    // Preparar runs after Excluir succeeds; if Excluir throws, the fields keep the
                    // deleted record's data.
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
        /// Builds the annulment note report for the process number on screen and opens it in the
        /// shared viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio oReport = new Relatorio("relNotaAnulacaoLiquidacao.frx");
            // Only the "Root" profile may edit the report layout in the viewer.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostraEspera.Executar(true);
                
                Hashtable htParametros = new Hashtable();

                htParametros["@Informativo"] = "";
                htParametros["@Contador"] = frmPrincipal.nm_contador;
                htParametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParametros["@Federacao"] = frmPrincipal.federacao;
                htParametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Takes the two characters after the first four of AnoMes as the month, turns them
                // into the month name, and appends the reference year.
                htParametros["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.AnoMes.Substring(4, 2)) + "/" + frmPrincipal.anoReferencia;
                htParametros["@Sistema"] = frmPrincipal.RodapeReport;

                // The signature image is added when the current reference month number is below
                // the previous reference month or the year is closed, and only if an image exists.
                if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    oReport.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htFiltros = new Hashtable();

                htFiltros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltros["dt_ano"] = frmPrincipal.anoReferencia;

                // The report data is filtered by the process number shown in mskProcesso, so
                // printing needs a record loaded from the search.
                htFiltros["nu_processo"] = mskProcesso.Text;

                htParametros["@Titulo"] = "Nota de Anulação de Liquidação";

                DataSet dsDados = Relatorio.getSource(htFiltros, "relNotaAnulacaoLiquidacao.frx");

                oReport.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                AssinaturaRelatorio.setAssinaturaRelatorio(oReport, ref dsDados, htFiltros, frmPrincipal.flExibirAssinaturaDigitalizada);

                oReport.RegistrarDados(dsDados);
                oReport.AddParametro(htParametros);

                // Hides the wait screen before the viewer opens; the finally call hides it again
                // on the error path.
                mostraEspera.Executar(false);

                Viewer.Instance.AddRelatorio(oReport);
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
        
        /// <summary>
        /// Checks the value, dates and balance after AtualizaResumo has refreshed the summary; each
        /// failure shows its own warning, except unparsable dates, which return false silently.
        /// </summary>
        bool ValidaCampos()
        {
            DateTime dtAnulacao, dtLiquidacao;

            // double.Parse uses the current culture, so the masked text must be in that culture's
            // format.
            if (double.Parse(mskValor.Text) == 0) 
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }
            else if(DateTime.TryParse(mskDataAnulacao.Text, out dtAnulacao) && DateTime.TryParse(mskDataLiq.Text, out dtLiquidacao))
            {
                // Equal dates pass; only an annulment dated before the liquidation is rejected.
                if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataLiq.Text))
                {
                    MessageBox.Show("A Data de Anulação deve ser maior ou igual a Data de Liquidação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reduces to new value minus vl_AnulacaoAnt must not exceed the balance. Editing a
            // 100.00 annulment with 50.00 left: new value 140.00 gives 40.00 and passes; 160.00
            // gives 60.00 and fails.
            if (double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + double.Parse(mskValor.Text) > double.Parse(mskValorAAnular.Text) + double.Parse(mskValorAnulado.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// Order matters: confirmation, required-field check, a fresh summary from the database,
        /// then ValidaCampos against those figures, and only then the save.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
            {
                if (RequiredControls.IsValid(this, null))
                {
                    AtualizaResumo();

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
        /// Cancels by default and lets the close through only in the cases below. The designer sets
        /// Tag to "Close", so the later branch allows closing unless Tag is changed elsewhere.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                // Inserting or editing asks first, since unsaved input would be lost.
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

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control the way Tab would; the designer does not attach
        /// this handler to any control.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        
        /// <summary>
        /// Copies the form into an AnulacaoLiquidacao and calls the insert or the update according
        /// to Estado; in any other state nothing is saved.
        /// </summary>
        private void Gravar()
        {
            AnulacaoLiquidacao anulacao = new AnulacaoLiquidacao();

            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacaoliq = sqAnulacao;
            anulacao.SqLiquidacao = sqLiquidacao;
            anulacao.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            anulacao.VlAnulacao = double.Parse(mskValor.Text);
            anulacao.DsMotivo = txtMotivo.Text;
            anulacao.DtAnomes = mskDataAnulacao.AnoMes;
            // The per-event split of the value is computed now, from the liquidation's events and
            // the value typed.
            anulacao.ItemAnulacaoLiquidacao = GerarItemAnulacao();

            if (Estado == (int)Modo.INCLUIR)
            {
                anulacao.InserirCompleto();
               
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Updates also send the process number so the existing record keeps it.
                anulacao.SqAnulacaoliq = sqAnulacao;
                anulacao.NuProcesso = mskProcesso.Text;
                anulacao.AtualizarCompleto();
            }
        }

        /// <summary>
        /// Splits the annulled value across the liquidation's accounting events in proportion to
        /// each event's share of the liquidated total, rounding each part to cents.
        /// </summary>
        private DataTable GerarItemAnulacao()
        {
            LiquidacaoEmpenho itemLiquidacao = new LiquidacaoEmpenho();

            itemLiquidacao.NuCnpj = frmPrincipal.nu_cnpj;
            // Uses anoCompetencia, while Gravar and the searches use anoReferencia.
            itemLiquidacao.DtAno = frmPrincipal.anoCompetencia;
            itemLiquidacao.SqLiquidacao = sqLiquidacao;

            double vl_liquidacao = double.Parse(mskValorLiquidado.Text);

            DataTable dtItensLiquidacao = itemLiquidacao.getEventoLiquidacao();

            // This column is added to the fetched table but never filled or copied.
            dtItensLiquidacao.Columns.Add("nu_percentual");

            DataTable dtItensAnulacaoPercentual = new DataTable();

            dtItensAnulacaoPercentual.Columns.Add("cd_eventoPcasp");
            dtItensAnulacaoPercentual.Columns.Add("cd_subEventoPcasp");
            dtItensAnulacaoPercentual.Columns.Add("cd_contaDebitada");
            dtItensAnulacaoPercentual.Columns.Add("cd_contaCreditada");
            dtItensAnulacaoPercentual.Columns.Add("vl_anulacao");

            double vl_anulacaoLiq = double.Parse(mskValor.Text);

            double vl_calcValor;

            double vlAcumulado = 0;
   
            for (int i = 0; i < dtItensLiquidacao.Rows.Count; i++)
            {
                vl_calcValor = double.Parse(dtItensLiquidacao.Rows[i]["vl_evento"].ToString());

                // Share of this event in the liquidation; an event of 600.00 in 1000.00 gives 0.6.
                double percentual =  vl_calcValor / vl_liquidacao;

                // Share applied to the annulled value, rounded to two decimals: 0.6 of 333.33 is
                // 199.998, stored as 200.00.
                vl_calcValor = Math.Round((vl_anulacaoLiq * percentual), 2);

                vlAcumulado = vlAcumulado + vl_calcValor;

                // The last event absorbs the rounding residue so the parts add up to the annulled
                // value. Three equal events of a 300.00 liquidation, annulling 100.00: 33.33 +
                // 33.33 = 66.66, and the last becomes 33.33 + 100.00 - 99.99 = 33.34.
                if(i == dtItensLiquidacao.Rows.Count - 1 && vlAcumulado != vl_anulacaoLiq)
                {
                    vl_calcValor = vl_calcValor + vl_anulacaoLiq - vlAcumulado;
                }

                // Events whose part is zero get no row, so the result can have fewer rows than the
                // liquidation.
                if(vl_calcValor != 0)
                {
                    DataRow drowItem = dtItensAnulacaoPercentual.NewRow();

                    drowItem["cd_eventoPcasp"] = dtItensLiquidacao.Rows[i]["cd_eventoPcasp"];
                    drowItem["cd_subEventoPcasp"] = dtItensLiquidacao.Rows[i]["cd_subEventoPcasp"];
                    drowItem["cd_contaDebitada"] = dtItensLiquidacao.Rows[i]["cd_contaDebitada"];
                    drowItem["cd_contaCreditada"] = dtItensLiquidacao.Rows[i]["cd_contaCreditada"];
                    drowItem["vl_anulacao"] = vl_calcValor;

                    dtItensAnulacaoPercentual.Rows.Add(drowItem);
                }
            }

            dtItensAnulacaoPercentual.AcceptChanges();
            return dtItensAnulacaoPercentual;
        }

        /// <summary>
        /// Deletes the annulment identified by the entity CNPJ, the reference year and sqAnulacao,
        /// which was set when the record was returned from the search.
        /// </summary>
        private void Excluir()
        {
            AnulacaoLiquidacao processo = new AnulacaoLiquidacao();

            processo.NuCnpj = frmPrincipal.nu_cnpj;
            processo.DtAno = frmPrincipal.anoReferencia;
            processo.SqAnulacaoliq = sqAnulacao;
            processo.ExcluirCompleto();
        }

        /// <summary>
        /// Runs the search with the typed text and binds the result to the grid, showing the row
        /// count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable htFiltros = new Hashtable();

                htFiltros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltros["dt_ano"] = frmPrincipal.anoReferencia;

                // Organ and budget-unit filters are sent only when the main form has an organ
                // list; otherwise the search is limited just by entity and year.
                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    htFiltros["orgaos"] = frmPrincipal.Orgaos;
                    htFiltros["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                DtConsulta = AnulacaoLiquidacao.ConsultarCompleto(txtBuscar.Text, htFiltros);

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

        /// <summary>
        /// Loads the grid's current row into the edit tab. Double-click on the grid and Enter in
        /// the grid also end up here.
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
                    // Switching to ALTERAR first selects the edit tab and locks the liquidation
                    // picker before the fields are filled.
                    Preparar((int)Modo.ALTERAR);

                    sqLiquidacao = int.Parse(setCampoByGrid("sq_liquidacao"));
                    sqAnulacao = int.Parse(setCampoByGrid("sq_anulacaoLiq"));

                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                    // Formats as currency in the current culture and strips the "R$ " prefix;
                    // under such a culture 1234.5 becomes "1.234,50", the form the money box
                    // shows.
                    mskValor.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    // Kept so ValidaCampos can discount this record's own earlier value from the
                    // anulled total.
                    vl_AnulacaoAnt = double.Parse(setCampoByGrid("vl_anulacao"));

                    // Setting the picker's value fills the fields bound to its columns; the lines
                    // that follow then fill the rest.
                    dlLiquidacao.SelectedValue = setCampoByGrid("nu_processoLiq");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    txtEmp.Text = setCampoByGrid("nu_empenho");

                    AnulacaoLiquidacao anulacao = new AnulacaoLiquidacao();

                    anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                    anulacao.DtAno = frmPrincipal.anoReferencia;
                    anulacao.SqAnulacaoliq = sqAnulacao;

                    // The summary row gives reason, liquidation date, dotação, document and
                    // totals; with no row those fields keep what they had.
                    DtResumoAnulacaoLiq = anulacao.ObterResumoAnulacaoLiq();

                    if (DtResumoAnulacaoLiq.Rows.Count > 0)
                    {
                        txtMotivo.Text = DtResumoAnulacaoLiq.Rows[0]["ds_Motivo"].ToString();
                        mskDataLiq.Text = DtResumoAnulacaoLiq.Rows[0]["dt_liquidacao"].ToString();
                        txtDotacao.Text = DtResumoAnulacaoLiq.Rows[0]["dotacao"].ToString();
                        txtDocumento.Text = DtResumoAnulacaoLiq.Rows[0]["documento"].ToString();
                        mskValorLiquidado.Text = double.Parse(DtResumoAnulacaoLiq.Rows[0]["vl_Liquidacao"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorAnulado.Text = double.Parse(DtResumoAnulacaoLiq.Rows[0]["vl_anuladoGeral"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorPago.Text = double.Parse(DtResumoAnulacaoLiq.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorAAnular.Text = double.Parse(DtResumoAnulacaoLiq.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");
                    }

                    // Substring needs at least eleven characters in the dotação text, otherwise it
                    // throws and the catch below returns the form to CANCELAR.
                    itemDespesa = txtDotacao.Text.Substring(5, 6);

                    VerificarAnulacaoParcial();

                    mskDataAnulacao.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading leaves the form idle and cleared instead of
                    // half-filled in edit mode.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                { }
            }
        }

        /// <summary>
        /// The grid is bound to DtConsulta and shows its DefaultView, so the current row index
        /// points at the same row there even after sorting. Values are trimmed strings; throws when
        /// there is no current cell or the column is missing.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search, the same as the button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on the grid opens the selected row, the same as Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Reloads liquidated, annulled, paid and remaining totals for sqLiquidacao from the
        /// database, so validation on save uses current figures and not those shown when the record
        /// was loaded.
        /// </summary>
        private void AtualizaResumo()
        {
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametros["dt_ano"] = frmPrincipal.anoReferencia;
            htParametros["sq_liquidacao"] = sqLiquidacao;

            DataTable dtResumo = AnulacaoLiquidacao.ObterResumo(htParametros);

            // With no summary row the boxes keep their previous values.
            if (dtResumo.Rows.Count > 0)
            {
                mskValorLiquidado.Text = double.Parse(dtResumo.Rows[0]["vl_Liquidacao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(dtResumo.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = double.Parse(dtResumo.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse(dtResumo.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Lets an administrator renumber the process of the loaded annulment; a valid annulment
        /// date is required first.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime outDate;
                if (DateTime.TryParse(mskDataAnulacao.Text, out outDate))
                {
                    this.Cursor = Cursors.WaitCursor;

                    frmMsgAlterarNuProcesso msgAlterarProc = new frmMsgAlterarNuProcesso();

                    msgAlterarProc.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);

                    // With daily numbering the new number must be exactly 7 digits and is
                    // prefilled with the date as month and day; 15 March gives "0315".
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        msgAlterarProc.TamanhoMaximo = msgAlterarProc.TamanhoMinimo = 7;
                        msgAlterarProc.NovoNumero = System.Convert.ToDateTime(mskDataAnulacao.Text).ToString("MMdd");
                    }

                    msgAlterarProc.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;

                    if (msgAlterarProc.ShowDialog() == DialogResult.Yes)
                    {
                        AnulacaoLiquidacao processo = new AnulacaoLiquidacao()
                        {
                            NuCnpj = frmPrincipal.nu_cnpj,
                            DtAno = frmPrincipal.anoReferencia,
                            SqAnulacaoliq = this.sqAnulacao,
                            NuProcesso = this.mskProcesso.Text
                        };

                        // On false the number is reported as in use and the screen keeps the old
                        // one; on success mskProcesso shows the new number.
                        if (!processo.AlterarProcesso(msgAlterarProc.NovoNumero))
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = msgAlterarProc.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    mskDataAnulacao.Focus();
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

        /// <summary>
        /// Draws a 1-pixel red border on all four sides of the repainted area of the message
        /// banner.
        /// </summary>
        private void pnProcessado_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255,0,0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid,
            Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Runs when a liquidation is picked: copies its hidden key columns into fields, prefills
        /// the value with the whole remaining balance, then decides whether the value may be
        /// edited.
        /// </summary>
        private void dlLiquidacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            sqLiquidacao = int.Parse(dlLiquidacao.DataKeys["sq_liquidacao"].ToString());
            sqEmpenho = int.Parse(dlLiquidacao.DataKeys["sq_empenho"].ToString());
            nu_notafiscal = dlLiquidacao.DataKeys["nu_notaFiscal"].ToString();
            nu_cnpjCpfForneCredor = dlLiquidacao.DataKeys["nu_cnpjCpfForneCredor"].ToString();

            // "R$ " is removed before parsing, in case the key holds formatted text, and again
            // after formatting for the money box.
            mskValor.Text = double.Parse(dlLiquidacao.DataKeys["vl_AAnular"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            mskValor.Focus();

            // By this point txtDotacao has been filled from the picker's dotação column; the same
            // eleven-character rule as in btnRetornar_Click applies.
            itemDespesa = txtDotacao.Text.Substring(5, 6);

            VerificarAnulacaoParcial();
    
            // A newly picked liquidation has no earlier annulment value for this record.
            vl_AnulacaoAnt = 0;
        }

        /// <summary>
        /// Clears the value when no liquidated total is shown; the designer does not attach this
        /// handler to the picker.
        /// </summary>
        private void dlLiquidacao_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mskValorLiquidado.Text))
            {
                mskValor.Clear();
            }
        }

        /// <summary>
        /// Locks the value at the prefilled full balance and shows the banner when only total
        /// annulment is allowed; otherwise hides the banner and unlocks the field.
        /// </summary>
        private void VerificarAnulacaoParcial()
        {
            // Cases are checked in order: this element code first, and only for other codes is the
            // payroll-link query run.
            if (itemDespesa == "339030")
            {
                pnMensagem.Visible = true;
                mskValor.ReadOnly = true;
                lblMensagem.Text = "Somente é permitido a anulação total deste elemento";
            }
            else
            {
                //Verificar se faz parte de uma liquidação de Folha de Pagamento
                Hashtable fields = new Hashtable();
                fields["nu_cnpj"] = frmPrincipal.nu_cnpj;
                fields["dt_ano"] = frmPrincipal.anoCompetencia;
                fields["sq_liquidacao"] = this.sqLiquidacao;

                // Any row linking this liquidation to a payroll summary also forces a total
                // annulment.
                DataTable dt = IntegracaoRhResumoFolhaLiquidacao.ConsultarCompleto(fields);

                if(dt.Rows.Count > 0)
                {
                    pnMensagem.Visible = true;
                    mskValor.ReadOnly = true;
                    lblMensagem.Text = "Somente é permitido a anulação total desta Liquidação.";
                }
                else
                {
                    pnMensagem.Visible = false;
                    mskValor.ReadOnly = false;
                }

            }
        }
    }
}
