/*
 * A Windows Forms screen that records, edits, deletes, searches and prints retention annulments
 * tied to an accounts-payable entry. Preparar(Modo) sets the toolbar, fields, selected tab and
 * shared state for each mode. Picking a payable in dlContaAPagar stores its keys, and picking a
 * retention in dlRetencao stores the account code and proposes the remaining value. Gravar and
 * Excluir then build an AnulacaoRetencaoEmpresa from those fields. The Consulta tab fills
 * DtConsulta, and Retornar copies the current row back into the form in ALTERAR mode.
 * AtualizaResumo reloads the totals before saving or deleting, and sets isContaPagarProcessada,
 * which blocks both.
 */
using _ixvivex.Report;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAnulacaoRetencaoEmpresa : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes. Preparar switches between them, and Estado remembers the last one chosen.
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

        /// <summary>
        /// Current mode. Gravar reads it to choose Inserir or Atualizar, FormClosing reads it to
        /// decide whether to prompt, and Preparar(GRAVAR) reads it to decide on auto-insert.
        /// </summary>
        private Modo Estado;
        /// <summary>
        /// Keys of the chosen payable. They are set by dlProcesso_AfterLoadedValueMember or by
        /// btnRetornar_Click, and used as query keys in AtualizaResumo and as entity fields in
        /// Gravar.
        /// </summary>
        private int sqContasApagar = 0;
        private string dtAnoContasApagar = string.Empty;
        /// <summary>
        /// Zero means no saved annulment is loaded. Only btnRetornar_Click sets it to a row's key,
        /// and every Preparar call puts it back to zero.
        /// </summary>
        private int sqAnulacaoRetencao = 0;
        private string cdContaContabil = string.Empty;
        /// <summary>
        /// These three fields are filled by AtualizaResumo only while a saved record is loaded, and
        /// are read only by ValidarExclusao.
        /// </summary>
        private double vlRetencaoAAnular = 0;
        private double vlAnulacao = 0;
        private string nuLiquidacao = string.Empty;
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Annulment value of the loaded record before the user edits it. ValidaCampos subtracts it
        /// so that an edit does not count its own old value twice. It is zero for new records.
        /// </summary>
        private double vl_AnulacaoAnt = 0;
        /// <summary>
        /// True when the summary query reports vl_pagamento above zero. Saving and deleting are
        /// refused while it is set.
        /// </summary>
        private bool isContaPagarProcessada = false;

        public frmCadAnulacaoRetencaoEmpresa()
        {
            InitializeComponent();

            // Only the designer-defined columns are shown. DtConsulta still carries extra columns,
            // such as sq_contasApagar and vl_aAnular, that setCampoByGrid reads.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks only the payable picker, then moves focus off it to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlContaAPagar.ReadOnlyAll = sim;
            this.paginas.Focus();
        }

        private void Preparar(Modo modo)
        {
            // The chained assignment hides the process-number button and clears the paid flag at
            // the start of every mode. ALTERAR shows the button again, and btnRetornar sets the
            // flag again after this call.
            this.btnAlterarProcesso.Visible = this.isContaPagarProcessada = false;

            switch (modo)
            {
                case Modo.INCLUIR:
                    this.Estado = Modo.INCLUIR;
                    this.consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);

                    vl_AnulacaoAnt = 0;
                    this.mskDataAnulacao.Focus();
                    this.dlContaAPagar.ReadOnlyValue = true;
                    this.dlRetencao.ReadOnlyValue = true;

                    break;

                case Modo.ALTERAR:
                    this.Estado = Modo.ALTERAR;
                    // Renumbering the process is offered only to the "Root" and "Administrador"
                    // profiles.
                    this.btnAlterarProcesso.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);

                    this.txtMotivo.Focus();
                    break;

                case Modo.EXCLUIR:
                    this.Estado = Modo.EXCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    // btnExcluir appears in both lists, so the disabling call, which runs second,
                    // leaves it disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                case Modo.CANCELAR:
                    this.Estado = Modo.CANCELAR;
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
                    this.consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode from before the save here. A successful insert
                    // with auto-insert checked recurses straight into a fresh INCLUIR; any other
                    // case settles into GRAVAR.
                    if (this.Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar(Modo.INCLUIR);
                    else
                    {
                        this.Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                case Modo.CONSULTAR:
                    this.Estado = Modo.CONSULTAR;
                    consulta = true;

                    paginas.SelectedTab = this.tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    this.DtConsulta.Clear();
                    this.txtBuscar.Focus();

                    break;
            }

            // Runs after every mode, including the nested INCLUIR call. Any caller that needs
            // these values must set them after calling Preparar.
            sqAnulacaoRetencao = 0;
            vlRetencaoAAnular = 0;
            vlAnulacao = 0;
            nuLiquidacao = string.Empty;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the tab back to the one that matches consulta, so clicking a tab header
            // cannot switch pages. Only Preparar changes the page. The nested change event selects
            // the same tab and ends there.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR state: fields are cleared and disabled, and only Incluir,
            // Consultar and Auto Inserção are enabled.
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
            // This reads the flag as btnRetornar_Click or the last AtualizaResumo left it, before
            // the user is asked to confirm.
            if(this.isContaPagarProcessada)
            {
                MessageBox.Show("Não é possível excluir. Existe pagamento efetuado para o processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // AtualizaResumo must run first, because it is what fills vlRetencaoAAnular,
                    // vlAnulacao and nuLiquidacao for the loaded record.
                    this.AtualizaResumo();
                    if (ValidarExclusao())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        Preparar(Modo.EXCLUIR);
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
        }

        private bool ValidarExclusao()
        {
            // Refuses deletion when the remaining value is below the amount already annulled. For
            // example, vl_aAnular 100 against vl_anulado 150 blocks it. The message quotes the
            // nu_processo value from the summary row.
            if (this.vlRetencaoAAnular < this.vlAnulacao)
            {
                MessageBox.Show("Não é possível excluir a Anulação de Pagamento.\nMotivo: a Liquidação '" + this.nuLiquidacao + "' utilizada na Nota de Pagamento\njá foi paga em outro processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The viewer allows editing only for the "Root" profile. The wait message is shown
            // during data loading and hidden again in the finally block even if an exception
            // occurs.
            MostraEspera mensagem = new MostraEspera();
            Relatorio relatorio = new Relatorio("relNotaAnulacaoPagamentoEmpresa.frx");

            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mensagem.Executar(true);

                ///
                /// Parâmetros do Relatório
                /// 
                Hashtable htParam = new Hashtable();
                htParam["@Informativo"] = "";
                htParam["@Contador"] = frmPrincipal.nm_contador;
                htParam["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParam["@Federacao"] = frmPrincipal.federacao;
                htParam["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Month name of the annulment date, a slash, and the reference year.
                htParam["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.Mes) + "/" + frmPrincipal.anoReferencia;
                htParam["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                // The report data is selected by company, reference year and the process number
                // shown on the form.
                ht["nu_processo"] = this.mskProcesso.Text;

                htParam["@Titulo"] = "Nota de Anulação do Pagamento";
                // The data source and signatures use the relNotaAnulacaoPagamento.frx name, while
                // the layout above was loaded from relNotaAnulacaoPagamentoEmpresa.frx.
                DataSet ds = Relatorio.getSource(ht, "relNotaAnulacaoPagamento.frx");
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, ht, frmPrincipal.flExibirAssinaturaDigitalizada);
                relatorio.RegistrarDados(ds);

                relatorio.AddParametro(htParam);

                mensagem.Executar(false);

                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally { mensagem.Executar(false); }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        { }

        private bool ValidaCampos()
        {
            // The masked texts are parsed with the current culture, and text that is not a number
            // raises a FormatException. btnGravar runs RequiredControls.IsValid before this
            // method.
            if (double.Parse(this.mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The check uses a strict less-than, so an annulment dated the same day as the
            // payable's emission passes.
            if (DateTime.Parse(this.mskDataAnulacao.Text) < DateTime.Parse(this.mskDataEmissao.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser posterior a Data da Conta.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The rule is anulado − previous + new ≤ aAnular + anulado, which reduces to new −
            // previous ≤ aAnular. For example, with anulado 300, aAnular 200 and an edited record
            // previously worth 100, a new value of 250 gives 450 ≤ 500 and passes, while 350 gives
            // 550 and fails. For a new record, previous is 0, so the value must not exceed
            // aAnular.
            if (double.Parse(this.mskValorAnulado.Text) - vl_AnulacaoAnt + double.Parse(this.mskValor.Text) > double.Parse(this.mskValorAAnular.Text) + double.Parse(this.mskValorAnulado.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void AtualizaResumo()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["sq_contasAPagar"] = this.sqContasApagar;
            ht["dt_anoContasApagar"] = this.dtAnoContasApagar;
            ht["cd_contacontabil"] = cdContaContabil;
            // sq_anulacaoRetencao is sent only when a saved record is loaded; a new entry omits
            // it.
            if (sqAnulacaoRetencao != 0)
                ht["sq_anulacaoRetencao"] = sqAnulacaoRetencao;

            DataTable dt = AnulacaoRetencaoEmpresa.ObterResumo(ht);
            // With no summary row, the boxes, the deletion figures and isContaPagarProcessada all
            // keep their previous values.
            if (dt.Rows.Count != 0)
            {
                // Each value is formatted as currency, and the "R$ " prefix is stripped so the
                // money mask receives only the number. The strip works only when the current
                // culture's currency format produces that exact prefix. Retido is filled from the
                // vl_pagamento column.
                this.mskValorRetido.Text = double.Parse(dt.Rows[0]["vl_pagamento"].ToString()).ToString("C2").Replace("R$ ", "");
                this.mskValorAnulado.Text = double.Parse(dt.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");
                this.mskValorAAnular.Text = double.Parse(dt.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");

                if (sqAnulacaoRetencao != 0)
                {
                    this.vlRetencaoAAnular = double.Parse(dt.Rows[0]["vl_aAnular"].ToString());
                    this.vlAnulacao = double.Parse(dt.Rows[0]["vl_anulado"].ToString());
                    this.nuLiquidacao = dt.Rows[0]["nu_processo"].ToString();
                }

                // The same vl_pagamento column that fills Retido also decides whether saving and
                // deleting are blocked.
                this.isContaPagarProcessada = Convert.ToDecimal(dt.Rows[0]["vl_pagamento"]) > 0;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ///
                /// Validação dos campos no Grupo e dos Controles.
                /// Caso algum desses campos não esteja preenchido ou 
                /// preenchido errado, ele enviará uma mensagem e nenhuma operação será concluida
                /// 
                if (RequiredControls.IsValid(this))
                {
                    // Refreshes the totals and the paid flag from the database, so that the check
                    // below and ValidaCampos use current figures rather than the values copied
                    // from the grid.
                    AtualizaResumo();

                    if (this.isContaPagarProcessada)
                    {
                        MessageBox.Show("Não é possível gravar. Existe pagamento efetuado para o processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            int temp = Gravar();
                            // GRAVAR clears the form and, depending on auto-insert, either reopens
                            // INCLUIR or returns to the idle toolbar.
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
            // Closing is cancelled by default and then allowed case by case. The designer sets Tag
            // to "Close", and with that tag the close always proceeds. The mode-based prompts
            // below run only when Tag is null.
            e.Cancel = true;
            if (this.Tag == null)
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

                // Modes with no unsaved edits close without asking.
                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else
                if (this.Tag != null && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Makes Enter act like Tab in the motive box and moves focus to the next tab-stop
                // control.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Método responsável por preencher os campos que precisam ser gravados no banco e mandar gravar
        /// a Anulação de Retenção.
        /// <remarks>Ela chama a rotina Inserir() ou Atualizar() conforme modo de edição</remarks>
        /// </summary>
        private int Gravar()
        {
            // Copies form state into the entity. sqAnulacaoRetencao is 0 for a new record. The
            // payable keys and the account code come from the picker handlers or the grid row, not
            // from visible text.
            AnulacaoRetencaoEmpresa anulacao = new AnulacaoRetencaoEmpresa();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacaoretencao = sqAnulacaoRetencao;
            anulacao.SqContasapagar = sqContasApagar;
            anulacao.DtAnocontasapagar = dtAnoContasApagar;
            anulacao.DtAnulacao = DateTime.Parse(this.mskDataAnulacao.Text);
            anulacao.VlAnulacao = double.Parse(this.mskValor.Text);
            anulacao.DsMotivo = this.txtMotivo.Text;
            anulacao.DtAnomes = this.mskDataAnulacao.AnoMes;
            anulacao.CdContacontabil = cdContaContabil;

            if (Estado == Modo.INCLUIR)
            {
                // The process number is not set here. The AntesDeInserir handler assigns it when
                // Inserir raises the event.
                anulacao.AntesDeInserir += new AnulacaoRetencaoEmpresa.AntesDeInserirEventHandler(anulacao_AntesDeInserir);
                anulacao.Inserir();
            }
            else if (Estado == Modo.ALTERAR)
            {
                anulacao.SqAnulacaoretencao = this.sqAnulacaoRetencao;
                // On update, the record keeps the process number shown on the form.
                anulacao.NuProcesso = int.Parse(this.mskProcesso.Text);
                anulacao.Atualizar();
            }

            // Returns the process number. Only the insert or update branches set it.
            return (int)anulacao.NuProcesso;
        }

        private void anulacao_AntesDeInserir(clsAcessoDados d, AnulacaoRetencaoEmpresa a)
        {
            // Generates the number through the clsAcessoDados instance that the entity passes to
            // the event, for the current company and reference year.
            a.NuProcesso = AnulacaoRetencaoEmpresa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        private void Excluir()
        {
            // Deletion identifies the record only by company, reference year and
            // sqAnulacaoRetencao.
            AnulacaoRetencaoEmpresa anulacao = new AnulacaoRetencaoEmpresa();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacaoretencao = this.sqAnulacaoRetencao;
            anulacao.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                // Replaces DtConsulta with the search result. The grid and btnRetornar_Click both
                // read this table.
                this.DtConsulta = AnulacaoRetencaoEmpresa.ConsultarCompleto(this.txtBuscar.Text, ht);

                gridConsulta.DataSource = this.DtConsulta;
                tsContador.Text = this.DtConsulta.Rows.Count + " Registro(s)";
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
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search result there is nothing to load, so the screen returns to idle.
            if (this.DtConsulta.Rows.Count == 0)
                Preparar(Modo.CANCELAR);
            else
            {
                try
                {
                    // Preparar must run before the fields are filled, because it resets
                    // sqAnulacaoRetencao and the other state at its end. ALTERAR does not clear
                    // the controls, so the values set below remain.
                    Preparar(Modo.ALTERAR);

                    this.sqAnulacaoRetencao = int.Parse(setCampoByGrid("sq_anulacaoRetencao"));
                    this.mskProcesso.Text = setCampoByGrid("nu_processo");
                    this.mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                    this.mskValor.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    // Kept so that ValidaCampos can discount this record's old value when checking
                    // the balance.
                    this.vl_AnulacaoAnt = double.Parse(setCampoByGrid("vl_anulacao"));
                    this.txtMotivo.Text = setCampoByGrid("ds_motivo");
                    this.sqContasApagar = int.Parse(setCampoByGrid("sq_contasApagar"));
                    this.dtAnoContasApagar = setCampoByGrid("dt_anoContasApagar");
                    this.dlContaAPagar.SelectedValue = setCampoByGrid("nu_contasApagar");
                    this.cdContaContabil = setCampoByGrid("cd_contaContabil");
                    this.dlRetencao.SelectedValue = setCampoByGrid("cd_contaContabil");
                    this.dlRetencao.SelectedText = setCampoByGrid("nm_contaContabil");
                    this.mskDataEmissao.Text = setCampoByGrid("dt_emissao");
                    this.txtCentroCusto.Text = setCampoByGrid("nm_centroCusto");
                    this.txtSubEvento.Text = setCampoByGrid("nm_subEventoPcasp");
                    this.txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    this.mskValorConta.Text = double.Parse(setCampoByGrid("vl_conta")).ToString("C2").Replace("R$ ", "");
                    this.mskValorRetido.Text = double.Parse(setCampoByGrid("vl_retencao")).ToString("C2").Replace("R$ ", "");
                    // Both mskValor and mskValorAnulado take the row's vl_anulacao column.
                    // AtualizaResumo later overwrites Anulado from the summary query before a save
                    // or delete.
                    this.mskValorAnulado.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    this.mskValorAAnular.Text = double.Parse(setCampoByGrid("vl_aAnular")).ToString("C2").Replace("R$ ", "");
                    // The paid flag comes from the row's vl_pagamento column, as a string
                    // converted to decimal.
                    this.isContaPagarProcessada = Convert.ToDecimal(setCampoByGrid("vl_pagamento")) > 0;

                    this.mskDataAnulacao.Focus();

                }
                catch (Exception ex)
                {
                    // Any missing column or unparsable value reports the error and drops the form
                    // back to CANCELAR.
                    Funcoes.TratarExcecao(ex);
                    Preparar(Modo.CANCELAR);
                }
                finally { }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads the named column from DtConsulta's DefaultView at the current grid row,
            // trimmed. Because a grid bound to a DataTable shows its DefaultView, grid sorting and
            // row indexes stay aligned. This fails when the grid has no current cell.
            return this.DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the grid loads the current row, as a double-click does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso s = new frmMsgAlterarNuProcesso();
                s.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", this.mskProcesso.Text);
                if (s.ShowDialog() == DialogResult.Yes)
                {
                    // NovoNumero must parse as an integer. The current number is taken from
                    // mskProcesso, and the record is identified by sqAnulacaoRetencao.
                    int numeroNovoProcesso = int.Parse(s.NovoNumero);
                    AnulacaoRetencaoEmpresa anl = new AnulacaoRetencaoEmpresa()
                    {
                        NuCnpj = frmPrincipal.nu_cnpj,
                        DtAno = frmPrincipal.anoReferencia,
                        SqAnulacaoretencao = this.sqAnulacaoRetencao,
                        NuProcesso = int.Parse(this.mskProcesso.Text)
                    };

                    // A false result is reported as the new number already being in use. The form
                    // shows the new number only after success.
                    if (!anl.AlterarProcesso(numeroNovoProcesso))
                        MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mskProcesso.Text = s.NovoNumero;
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

        private void dlProcesso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // A new payable invalidates any retention chosen earlier, so the summary values, the
            // annulment value and the retention picker are cleared first. The designer configures
            // dlRetencao to require dlContaAPagar before it opens, and names sqContasApagar and
            // dtAnoContasApagar as global-variable sources for its parameters.
            Funcoes.LimparCampo(new Control[] { this.mskValorRetido, this.mskValorAnulado, this.mskValorAAnular, this.mskValor, this.dlRetencao });
            sqContasApagar = int.Parse(dlContaAPagar.DataKeys["sq_contasApagar"].ToString());
            dtAnoContasApagar = dlContaAPagar.DataKeys["dt_anoContasApagar"].ToString();
        }

        private void dlRetencao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Proposes the whole remaining retention as the annulment value. The key may arrive as
            // formatted currency, so "R$ " is stripped before parsing and the value is reformatted
            // for the mask. For example, "R$ 1.234,50" becomes "1.234,50" under a culture using
            // that prefix.
            this.mskValor.Text = double.Parse(dlRetencao.DataKeys["vl_aAnular"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            // The account code is kept for AtualizaResumo and Gravar. Only dlRetencao's text shows
            // the account name.
            cdContaContabil = dlRetencao.DataKeys["cd_contaContabil"].ToString();
        }
    }
}
