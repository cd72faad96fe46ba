/*
 * Records, edits, deletes and prints reinforcements of an existing empenho, and checks each value
 * against the dotation, SD and cronograma balances before saving. Preparar switches the form
 * between modes: it sets Estado, the toolbar buttons, the visible tab and the cleared fields, and
 * later handlers branch on Estado. An empenho reaches the form in one of two ways. In inclusion it
 * is chosen in dlEmpenho, whose events fill the summary panel. In editing a row is picked from the
 * consultation grid, and btnRetornar loads the reforço and its empenho. Saving runs
 * AtualizaResumoEmpenho, then ValidaCampos, ValidaSaldoSD and ValidaSaldoCronograma, and only then
 * Gravar. These steps share form fields such as sqEmpenho, vl_ReforcoAnt, cdAcao and
 * disponivelAtual.
 */
#region Using

using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.Dados;
using System.Data;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

#endregion

namespace Contabilis
{
    public  partial class frmCadReforcoEmpenho : Office2007Form
    {
        #region Variaveis

        /// <summary>
        /// Mode of the form. Preparar stores it in Estado, and the validations, the SD and
        /// cronograma summaries, FormClosing and the auto-insert path of GRAVAR all branch on it.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        private Modo Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged reads it to keep the consultation
        /// tab in front, and the register tab in every other mode.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Variavél que guarda a tabela consulta
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Reinforcements of the current empenho, bound to gridReforco. It is replaced by
        /// getReforcoCompleto, and its rows are cleared at the end of every Preparar call.
        /// </summary>
        DataTable DtReforco = new DataTable();
        /// <summary>
        /// Key of the selected empenho. It is set by dlEmpenho_AfterLoadedValueMember,
        /// ObterResumoEmpenho or btnRetornar, sent by Gravar and btnAlterarProcesso, and reset to
        /// zero by CANCELAR and GRAVAR.
        /// </summary>
        int sqEmpenho = 0;
        /// <summary>
        /// Key of the loaded reforço. Only btnRetornar sets it; Gravar uses it in ALTERAR and
        /// Excluir uses it to pick the row to delete.
        /// </summary>
        int sqReforco = 0;
        /// <summary>
        /// Value the reforço had when it was loaded, and zero for a new one. It is added back to
        /// the balances when editing, so the entry's own old value does not count against itself.
        /// Example: disponível 200 and old value 50 give a limit of 250.
        /// </summary>
        decimal vl_ReforcoAnt = 0;
        /// <summary>
        /// Empenho balance, computed as empenhado + reforçado − anulado. Example: 1000 + 200 − 100
        /// = 1100.
        /// </summary>
        decimal saldoEmpenho = 0;
        /// <summary>
        /// Available SD balance filled by ObterResumoSD. ReforcarSaldo reinforces the SD by the
        /// reforço value minus this figure, and reforco_AntesDeInserir sets it back to zero
        /// afterwards.
        /// </summary>
        decimal vlDisponivelSd = 0;
        /// <summary>
        /// Dotation balance at December of the reference year. AtualizaResumoEmpenho sets it,
        /// ValidaCampos compares the reforço against it, and Preparar zeroes it.
        /// </summary>
        double disponivelAtual = 0;
        /// <summary>
        /// Read by reforco_AntesDeInserir; when true, an SD reinforcement is inserted before the
        /// empenho reforço and the flag is set back to false.
        /// </summary>
        bool reforcarSaldoSd = false;
        /// <summary>
        /// Filled by btnRetornar from ObterReforco together with vlLiquidado. The two block
        /// deleting, or lowering, a reforço when that would leave the empenho balance below the
        /// liquidated amount.
        /// </summary>
        bool isLiquidado = false;
        decimal vlLiquidado = 0;
        /// <summary>
        /// Action code of the empenho, taken from the grid row, from the empenho summary or from
        /// dlEmpenho.DataKeys; every dotation and cronograma filter sends it.
        /// </summary>
        string cdAcao;

        /// <summary>
        /// Read from the SD balance query; when true, AtualizarResumoCota leaves the SD balance out
        /// of the cronograma figure.
        /// </summary>
        private Boolean flRegistroPreco = false;

        #endregion

        #region Construtor

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public frmCadReforcoEmpenho()
        {
            // The designer controls must exist before the grid properties below are set.
            InitializeComponent();
            // Only the designer columns are shown, bound by DataPropertyName. Extra table fields
            // such as sq_reforco and cd_acao stay out of the grid but can still be read from
            // DtConsulta.
            gridConsulta.AutoGenerateColumns = false;
            gridReforco.AutoGenerateColumns = false;            
            // With cronograma validation off, the cronograma row is hidden and the summary group
            // shrinks by its height so no gap is left. With the designer sizes, 182 − 24 = 158.
            if (!frmPrincipal.fl_validaSaldoCronograma)
            {
                pnlSaldoCronograma.Visible = false;
                gpResumo.Height -= pnlSaldoCronograma.Height;
            }
        }

        #endregion

        #region Metodos
        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }


        /// <summary>
        /// Método que ativa ou inativa os campos que podem ser alterados depedendo do modo.
        /// </summary> 
        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves the focus to the outer tab control.
            paginas.Focus();
        }


        /// <summary>
        /// Método que prepara o formulário para outras operções.
        /// </summary>
        /// <param name="modo">Define o modo inclusao,alteração ou exclusao.</param>
        private void Preparar(Modo modo)
        {
            // Hidden in every mode; only ALTERAR makes it visible again, and only for the listed
            // profiles.
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                #region Incluir
                case Modo.INCLUIR:
                    // Estado is set first because later steps, such as the SD and cronograma
                    // summaries, branch on it.
                    Estado = Modo.INCLUIR;
                    flRegistroPreco = false;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Only save, cancel and auto-insert are enabled while including; include,
                    // delete, consult and print are disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Clears the fields before enabling them, so nothing from an earlier record is
                    // left behind.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // A new entry has no earlier value to add back, and no liquidated amount to
                    // respect.
                    vl_ReforcoAnt = 0;
                    vlLiquidado = 0;

                    mskDataReforco.Focus();
                    // The empenho can be chosen only while including; ALTERAR locks it to the
                    // loaded reforço's empenho.
                    dlEmpenho.ReadOnlyAll = false;
                    lblRegistros.Text = "Registro(s): 0";
                    lblTotal.Text = "Total: 0,00";
                    break;
                #endregion

                #region Alterar
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    flRegistroPreco = false;
                    // The button that renumbers the process number is offered only to these two
                    // profile names.
                    btnAlterarProcesso.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    consulta = false;
                    // Resets the liquidation state here; btnRetornar reloads it after calling this
                    // method.
                    isLiquidado = false;
                    vlLiquidado = 0;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    // The reforço stays tied to its empenho while it is edited.
                    dlEmpenho.ReadOnlyAll = true;
                    txtMotivo.Focus();
                    lblRegistros.Text = "Registro(s): 0";
                    lblTotal.Text = "Total: 0,00";
                    break;
                #endregion

                #region Excluir
                // Reached after a successful deletion: the fields are cleared and disabled, ready
                // for a new action.
                case Modo.EXCLUIR:
                    Estado = Modo.EXCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    lblRegistros.Text = "Registro(s): 0";
                    lblTotal.Text = "Total: 0,00";
                    break;
                #endregion

                #region Cancelar
                // Also the start state, since frmCadastro_Load calls it.
                case Modo.CANCELAR:
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    vl_ReforcoAnt = 0;
                    // Forgets the selected empenho so a later save cannot reuse it.
                    sqEmpenho = 0;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    lblRegistros.Text = "Registro(s): 0";
                    lblTotal.Text = "Total: 0,00";
                    break;
                #endregion

                #region Gravar
                // Estado still holds the mode that was saved, so the check below can see whether
                // this was an inclusion.
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    sqEmpenho = 0;
                    vl_ReforcoAnt = 0;
                    vlLiquidado = 0;

                    // With auto-insert checked after an inclusion, the form goes straight into a
                    // new inclusion. The nested call does its own reset, and the lines after this
                    // if still run.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        // Otherwise Estado becomes GRAVAR, which lets the form close without
                        // asking.
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    lblRegistros.Text = "Registro(s): 0";
                    lblTotal.Text = "Total: 0,00";
                    break;
                #endregion

                #region Consulta
                // consulta turns true so the tab handler keeps the consultation tab in front.
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Drops earlier search results; until a new search, btnRetornar finds no rows
                    // and falls back to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;

                #endregion

            }
            // Every mode ends with an empty reinforcement list and a zero year-end dotation
            // figure; the null check skips the clearing when there is no table.
            if (DtReforco != null)
                DtReforco.Rows.Clear();
            disponivelAtual = 0;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Any tab click is reverted, so the visible tab changes only through the modes Preparar
        /// sets.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens with cleared, disabled fields and only include, consult and
            // auto-insert enabled.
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
                    // Deletion is refused when the empenho is liquidated and removing this reforço
                    // would leave its balance below the liquidated amount. Example: balance 1000,
                    // reforço 300, liquidated 800 gives 700 < 800, so it is refused.
                    if (isLiquidado && (decimal.Parse(mskValorSaldoEmp.Text) - vl_ReforcoAnt) < vlLiquidado)
                    {
                        MessageBox.Show("O Empenho Reforçado já foi Liquidado.  Não pode ser Excluído.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Cursor = Cursors.WaitCursor;
                        // Preparar runs only after Excluir returns; if Excluir throws, the loaded
                        // data stays on screen and the error goes to TratarExcecao.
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
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The wait indicator is shown while the report data loads and hidden before the viewer
            // opens. The finally block hides it again when an error occurs.
            MostraEspera mw = new MostraEspera();
            Relatorio rel = new Relatorio("relNotaReforcoEmpenho.frx");
            // Only the Root profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mw.Executar(true);
                #region Parâmetro do Informativo
                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "Reforço de Empenho";
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                // AnoMes has the year in the first four characters, so Substring(4, 2) takes the
                // month. Example: "201705" gives "05", which MesExtenso writes out in words.
                ht["@Exercicio"] = Funcoes.MesExtenso(mskDataReforco.AnoMes.Substring(4, 2)) + "/" + frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;
                #endregion

                #region DataSet
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["dt_anoMes"] = mskDataReforco.AnoMes;
                filtro["nu_empenho"] = dlEmpenho.SelectedValue;
                filtro["nu_processo"] = mskProcesso.Text;

                // Report data is read for this empenho and process number; the same filter is also
                // handed to the signature step below.
                DataSet ds = Relatorio.getSource(filtro, "relNotaReforcoEmpenho.frx");

                #endregion

                #region Envio ao Componente de Vizualização
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // ds is passed by reference, so the signature step may replace the data set before
                // it is registered.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, filtro, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds);
                rel.AddParametro(ht);
                mw.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
                #endregion
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mw.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies only when the empenho has an SD. In ALTERAR, mskSaldoSD already includes the
        /// current value (see ObterResumoSD), so both branches compare the value with the shown
        /// balance. Example: SD balance 500 and value 600 are refused.
        /// </summary>
        private bool ValidaSaldoSD()
        {
            double saldoSD = 0, vlNovo = 0;

            saldoSD = double.Parse(mskSaldoSD.Text);
            vlNovo = double.Parse(mskValor.Text) - double.Parse(mskSaldoSD.Text);
            if (Estado == Modo.INCLUIR && mskSD.Text != "" && double.Parse(mskSaldoSD.Text) < double.Parse(mskValor.Text))
            {                
                MessageBox.Show("O Valor do reforço ultrapassa o valor disponível da SD (" + mskSaldoSD.Text + ").", "Valor da SD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (Estado == Modo.ALTERAR && mskSD.Text != "" && saldoSD < double.Parse(mskValor.Text))
            {
                MessageBox.Show("O Valor do reforço ultrapassa o valor disponível da SD (" + saldoSD.ToString("C2").Replace("R$ ", "") + ").", "Valor da SD", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                return false;
            }
            return true;
        }

        private bool ValidaCampos()
        {
            // The reforço cannot be dated before the empenho it reinforces.
            if (DateTime.Parse(mskDataReforco.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                MessageBox.Show("A data de reforço não deve ser menor que a data do empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                return false;
            }
            else if (isLiquidado && (decimal.Parse(mskValorSaldoEmp.Text) - vl_ReforcoAnt + decimal.Parse(mskValor.Text)) < vlLiquidado)
            {
                // The new balance is the shown balance minus the old value plus the new one, and
                // it must not fall below the liquidated amount. Example: balance 1000 with old
                // value 300 and new value 100 gives 800; if 850 is liquidated, the change is
                // refused.
                MessageBox.Show("Este Empenho está liquidado. Não é permitido alterar o valor para menos que " + vlLiquidado.ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);                
                return false;
            }
            else
            {
                // The dotation checks run only for an empenho without an SD; with an SD,
                // ValidaSaldoSD limits the value instead.
                if (string.IsNullOrEmpty(mskSD.Text))
                {
                    decimal vlDisponivel = 0;
                    if (Estado == Modo.ALTERAR)
                    {
                        // When editing, the old value goes back into both the monthly and the
                        // year-end balance. btnGravar refreshes disponivelAtual just before, so
                        // the old value is added once per attempt. Example: 200 shown and old
                        // value 50 give 250.
                        vlDisponivel = decimal.Parse(mskDisponivel.Text) + vl_ReforcoAnt;
                        disponivelAtual = disponivelAtual + (double)vl_ReforcoAnt;
                    }
                    else if (Estado == Modo.INCLUIR)
                    {
                        vlDisponivel = decimal.Parse(mskDisponivel.Text);
                    }
                    // First check: the balance at the reforço's month and date.
                    if (decimal.Parse(mskValor.Text) > vlDisponivel)
                    {
                        MessageBox.Show("O valor do reforço deve ser menor ou igual ao saldo disponível.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // Second check: the December balance, which also counts amounts committed
                    // after the reforço date. Example: 500 available in the month but 300 at year
                    // end, with a value of 400, passes the first check and fails this one.
                    if (double.Parse(mskValor.Text) > disponivelAtual)
                    {
                        MessageBox.Show("O valor da dotação foi comprometido posteriormente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Atualiza o valor da dotação na área de Resumo.
        /// </summary>
        private void AtualizaResumoEmpenho()
        {
            // Queries the same dotation twice. The first query, at the reforço month and date,
            // fills mskDisponivel. The second, at December with no date, fills disponivelAtual for
            // ValidaCampos.
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["dt_ano"] = frmPrincipal.anoReferencia;
            filtro["dt_anoMes"] = mskDataReforco.AnoMes;
            filtro["dt_dotacao"] = mskDataReforco.Text;
            filtro["sg_uf"] = frmPrincipal.sg_uf;
            filtro["cd_acao"] = cdAcao;
            // Source and expense item are cut from fixed positions in the dotation text, and the
            // positions differ when sg_uf is "AL". ObterResumoDotacao finds the same parts by
            // splitting on separators instead.
            filtro["cd_fonteRecurso"] = frmPrincipal.sg_uf == "AL" ? txtDotacao.Text.Substring(18, 9) : txtDotacao.Text.Substring(14, 7);
            filtro["cd_itemDespesa"] = frmPrincipal.sg_uf == "AL" ? txtDotacao.Text.Substring(5, 12) : txtDotacao.Text.Substring(5, 8);
            
            // Removing "R$ " leaves just the formatted number, the form that the money masks show.
            mskDisponivel.Text = Acao.ObterResumoDotacao(filtro).ToString("C2").Replace("R$ ", "");
            // Switches the same filter to December and drops the date, so the second query covers
            // the whole year.
            filtro["dt_anoMes"] = frmPrincipal.anoReferencia + "12"; filtro.Remove("dt_dotacao");
            disponivelAtual = Acao.ObterResumoDotacao(filtro);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Order: confirm, check the required controls, refresh the balances, then validate.
            // The && stops at the first failing check, so ValidaSaldoCronograma, which also
            // refreshes mskSaldoCronograma, runs only when the earlier checks pass.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    AtualizaResumoEmpenho();
                    if (ValidaCampos() && ValidaSaldoSD() && ValidaSaldoCronograma())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Reached only when Gravar did not throw; on an error the typed data
                            // stays on screen.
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
        /// AtualizarResumoCota refreshes mskSaldoCronograma and reports whether the dotation has a
        /// cronograma. The value is compared only then, and always passes while cronograma
        /// validation is off. Example: balance 1.000,00 and value 1.200,00 are refused.
        /// </summary>
        private bool ValidaSaldoCronograma()
        {
            if ((AtualizarResumoCota() == true) && (Convert.ToDecimal(mskValor.Text) > Convert.ToDecimal(mskSaldoCronograma.Text)))
            {
                MessageBox.Show("Valor do reforço superior ao saldo disponível da Cota Orçamentária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled unless one of the branches below allows it.
            e.Cancel = true;
            // The designer sets Tag to "Close", which lets the form close without questions. With
            // Tag null, INCLUIR and ALTERAR ask first and the other listed modes close. Any other
            // Tag value keeps the form open.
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

        /// <summary>
        /// Enter moves the focus to the next tab stop, going into nested controls and wrapping at
        /// the end, as Tab would.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }


        /// <summary>
        /// Builds the reforço from the fields. INCLUIR inserts it through InserirCompleto with the
        /// pre-insert hook; ALTERAR updates the loaded row by sqReforco and keeps its process
        /// number. Other modes send nothing.
        /// </summary>
        private void Gravar()
        {
            ReforcoEmpenho reforco = new ReforcoEmpenho();
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.SqEmpenho = sqEmpenho;
            reforco.DtReforco = DateTime.Parse(mskDataReforco.Text);
            reforco.VlReforco = double.Parse(mskValor.Text);
            reforco.DsMotivo = txtMotivo.Text;
            reforco.DtAnomes = mskDataReforco.AnoMes;
            if (Estado == Modo.INCLUIR)
            {
                // The hook receives the same clsAcessoDados used for the insert, so an automatic
                // SD reinforcement goes through the same data access.
                reforco.AntesDeInserir += new ReforcoEmpenho.AntesDeInserirEventHandler(reforco_AntesDeInserir);
                reforco.InserirCompleto();
            }
            else if (Estado == Modo.ALTERAR)
            {
                reforco.SqReforco = sqReforco;
                reforco.NuProcesso = mskProcesso.Text;
                reforco.Atualizar();
            }
        }

        /// <summary>
        /// Inserts an SD reinforcement for the part of the reforço above the SD's available
        /// balance. Example: value 600 with 450 available gives 150,00. The "N2" round trip keeps
        /// two decimals.
        /// </summary>
        private void ReforcarSaldo(clsAcessoDados d)
        {
            ReforcoSolicitacaoDespesa reforco = new ReforcoSolicitacaoDespesa();
            reforco.AcessoDados = d;
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.CdSolicitacao = int.Parse(mskSD.Text);
            reforco.DtReforco = DateTime.Parse(mskDataReforco.Text);
            reforco.VlReforco = double.Parse((decimal.Parse(mskValor.Text) - vlDisponivelSd).ToString("N2"));
            reforco.DsMotivo = "Reforço automática de SD: Valor reforçado maior que o valor solicitado.";
            reforco.DtAnomes = mskDataReforco.AnoMes;
            // The SD insert gets its own hook, which assigns its process number.
            reforco.AntesDeInserir += new ReforcoSolicitacaoDespesa.AntesDeInserirEventHandler(reforco_AntesDeInserir);
            reforco.Inserir();
        }
        /// <summary>
        /// Two overloads share this name and are told apart by their second parameter; each
        /// delegate above binds to the matching one.
        /// </summary>
        private void reforco_AntesDeInserir(clsAcessoDados d, ReforcoEmpenho r)
        {
            if (reforcarSaldoSd)
            {
                ReforcarSaldo(d);
                // Reset after use, so the next insert does not reinforce the SD again.
                reforcarSaldoSd = false;
                vlDisponivelSd = 0;
            }
        }

        private void reforco_AntesDeInserir(clsAcessoDados d, ReforcoSolicitacaoDespesa re)
        {
            // The SD process number is generated with the same data access as the insert.
            re.NuProcesso = ReforcoSolicitacaoDespesa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// The row to delete is found by CNPJ, year and sqReforco alone.
        /// </summary>
        private void Excluir()
        {
            ReforcoEmpenho reforco = new ReforcoEmpenho();
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.SqReforco = sqReforco;
            reforco.Excluir();
        }


        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;

                // Organ and budget unit filters are sent only when the main form has a list of
                // organs.
                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    filtro["orgaos"] = frmPrincipal.Orgaos;
                    filtro["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                // The result replaces DtConsulta, and btnRetornar later reads the chosen row from
                // it.
                DtConsulta = ReforcoEmpenho.ConsultarCompleto(txtBuscar.Text, filtro);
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Also run by a double click or by Enter in the grid. With no results, the form goes back
        /// to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Must come first. It sets Estado to ALTERAR, which ObterResumoSD and
                    // AtualizarResumoCota read, and it resets the liquidation state and DtReforco
                    // before they are reloaded below.
                    Preparar(Modo.ALTERAR);
                    RemoverEvento();

                    // These fields come from the grid row the user selected.
                    dlEmpenho.SelectedValue = setCampoByGrid("nu_empenho");
                    sqReforco = int.Parse(setCampoByGrid("sq_reforco"));
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataReforco.Text = setCampoByGrid("dt_reforco");
                    // The value is shown formatted, while the raw amount is kept in vl_ReforcoAnt
                    // so the balance checks can add it back.
                    mskValor.Text = double.Parse(setCampoByGrid("vl_reforco")).ToString("C2").Replace("R$ ", "");
                    vl_ReforcoAnt = decimal.Parse(setCampoByGrid("vl_reforco"));
                    txtDotacao.Text = setCampoByGrid("dotacao");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    cdAcao = setCampoByGrid("cd_acao");
                    
                    ReforcoEmpenho reforco = new ReforcoEmpenho();
                    reforco.NuCnpj = frmPrincipal.nu_cnpj;
                    reforco.DtAno = frmPrincipal.anoReferencia;
                    reforco.SqReforco = sqReforco;
                    // The remaining data (motive, empenho date, type, SD and liquidation state)
                    // comes from the reforço record itself; its first row is read.
                    DataTable dt = reforco.ObterReforco();
                    txtMotivo.Text = dt.Rows[0]["ds_Motivo"].ToString();
                    mskDataEmp.Text = dt.Rows[0]["dt_emissao"].ToString();
                    txtTipoEmp.Text = dt.Rows[0]["nm_tipoEmpenho"].ToString();
                    sqEmpenho = int.Parse(dt.Rows[0]["sq_empenho"].ToString());
                    mskSD.Text = dt.Rows[0]["cd_solicitacao"].ToString();
                    // Example: empenhado 1000 + reforçado 200 − anulado 100 gives a balance of
                    // 1100.
                    saldoEmpenho = decimal.Parse(dt.Rows[0]["vl_empenhado"].ToString()) + decimal.Parse(dt.Rows[0]["vl_reforcado"].ToString()) - decimal.Parse(dt.Rows[0]["vl_anulado"].ToString());
                    mskValorSaldoEmp.Text = saldoEmpenho.ToString("C2").Replace("R$ ","");
                    mskValorEmpenhado.Text = double.Parse(dt.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorReforco.Text = double.Parse(dt.Rows[0]["vl_reforcado"].ToString()).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = double.Parse(dt.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "");
                    isLiquidado = bool.Parse(dt.Rows[0]["isLiquidado"].ToString());
                    vlLiquidado = decimal.Parse(dt.Rows[0]["vl_liquidado"].ToString());

                    reforco.SqEmpenho = sqEmpenho;
                    // The reinforcement list is loaded by the task manager, and the grid update is
                    // posted back with BeginInvoke so the controls are set on the form's thread.
                    taskManagerRefocoEmpenho.Push(() =>
                    {
                        DtReforco = reforco.getReforcoCompleto();
                        this.BeginInvoke(new Action(() =>
                        {
                            gridReforco.DataSource = DtReforco;

                            lblRegistros.Text = "Registro(s): " + DtReforco.Rows.Count;
                            // Total of the rows whose value is above zero, formatted as currency.
                            // Example: rows of 100 and 50 give 150,00.
                            lblTotal.Text = Double.Parse(DtReforco.Compute("sum(vl_reforcoEmp)", "vl_reforcoEmp > 0").ToString()).ToString("C2");
                        }));

                    }, "Carregando reforço do empenho.");
                    // A false result means the load did not complete: the form is reset and the
                    // summaries are skipped. The finally block still runs.
                    bool okTaks = taskManagerRefocoEmpenho.RunWorkParallel();
                    if (!okTaks)
                    {
                        Preparar(Modo.CANCELAR);
                        return;
                    }
                    
                    // Must follow the field loads: ObterResumoSD reads mskValor to add the current
                    // value back, and AtualizarResumoCota reads the SD balance that ObterResumoSD
                    // sets.
                    ObterResumoDotacao();
                    ObterResumoSD();
                    AtualizarResumoCota();
                    mskDataReforco.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading leaves the form cleared in CANCELAR.
                    Preparar(Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }
        /// <summary>
        /// Reads through DtConsulta.DefaultView using the grid's current row index, because the
        /// grid is bound to that view and its rows follow the view's order. The value is returned
        /// as trimmed text.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the result grid loads the selected row.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Fills mskDisponivel with the year-end dotation balance. The dotation text is split on
        /// '.' when it has one, otherwise on '/', and its second part on '-'. Example: "A.B-C"
        /// gives item "B" and source "C".
        /// </summary>
        private void ObterResumoDotacao()
        {
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["dt_ano"] = frmPrincipal.anoReferencia;
            filtro["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
            filtro["sg_uf"] = frmPrincipal.sg_uf;
            filtro["cd_acao"] = cdAcao;
            string[] dotacao = (txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.') : txtDotacao.Text.Split('/'));
            filtro["cd_fonteRecurso"] = dotacao[1].Split('-')[1];
            filtro["cd_itemDespesa"] = dotacao[1].Split('-')[0];

            mskDisponivel.Text = Acao.ObterResumoDotacao(filtro).ToString("C2").Replace("R$ ", "");
        }

        private void ObterResumoSD()
        {
            // Resets first, so an empenho without an SD shows 0,00 and leaves no stale balance
            // behind.
            vlDisponivelSd = 0;
            mskSaldoSD.Clear();
            mskSaldoSD.Text = (0).ToString("C2").Replace("R$ ", "");
            if (mskSD.Text != "")
            {
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["dt_saldo"] = mskDataReforco.Text;
                filtro["cd_solicitacao"] = mskSD.Text;
                // The SD balance is read at the reforço date.
                DataTable dt = SolicitacaoDespesa.ConsultarSaldoSD(filtro);

                if (dt.Rows.Count > 0)
                {
                    vlDisponivelSd = decimal.Parse(dt.Rows[0]["vl_disponivel"].ToString());
                    // The flag is compared as text, ignoring case.
                    flRegistroPreco = (dt.Rows[0]["fl_registroPreco"].ToString().ToLower() == "true" ? true : false);
                }

                // Outside INCLUIR and ALTERAR the shown SD balance stays at zero.
                if (Estado == Modo.INCLUIR)
                {
                    mskSaldoSD.Text = vlDisponivelSd.ToString("C2").Replace("R$ ", "");
                }

                if (Estado == Modo.ALTERAR && mskSD.Text != "")
                {
                    // In ALTERAR the stored reforço has already used part of the SD, so the
                    // current value is added back. Example: 200 available plus a value of 100
                    // shows 300,00.
                    mskSaldoSD.Text = (vlDisponivelSd + decimal.Parse(mskValor.Text)).ToString("C2").Replace("R$ ", "");
                }
            }
        }

        /// <summary>
        /// Runs when dlEmpenho is left with a value. It fills the empenho fields from
        /// Empenho.ObterResumoEmpenho, then the dotation and SD summaries; when no row matches, the
        /// summary fields are cleared. It does not reload the reinforcement list or the cronograma
        /// figure.
        /// </summary>
        private void ObterResumoEmpenho()
        {
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtro["dt_ano"] = frmPrincipal.anoReferencia;
            filtro["dt_anoMes"] = mskDataReforco.AnoMes;
            filtro["nu_empenho"] = dlEmpenho.SelectedValue.Trim();

            DataTable dt = Empenho.ObterResumoEmpenho(filtro);

            if (dt.Rows.Count != 0)
            {
                sqEmpenho = int.Parse(dt.Rows[0]["sq_empenho"].ToString().Trim());
                txtTipoEmp.Text = dt.Rows[0]["tp_empenho"].ToString().Trim();
                mskDataEmp.Text = dt.Rows[0]["dt_emissao"].ToString().Trim();
                txtDotacao.Text = dt.Rows[0]["dotacao"].ToString().Trim();
                txtFornecedor.Text = dt.Rows[0]["nm_forneCredor"].ToString().Trim();
                mskSD.Text = dt.Rows[0]["cd_solicitacao"].ToString().Trim();
                mskValorAnulado.Text = double.Parse(dt.Rows[0]["vl_Anulado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                mskValorReforco.Text = double.Parse(dt.Rows[0]["vl_reforcado"].ToString().Trim()).ToString("C2").Replace("R$ ","");
                mskValorEmpenhado.Text = double.Parse(dt.Rows[0]["vl_empenho"].ToString()).ToString("C2").Replace("R$ ", "");
                // Example: 1000 empenhado + 200 reforçado − 100 anulado gives 1100.
                saldoEmpenho = decimal.Parse(dt.Rows[0]["vl_empenho"].ToString()) + decimal.Parse(dt.Rows[0]["vl_Reforcado"].ToString()) - decimal.Parse(dt.Rows[0]["vl_anulado"].ToString());
                mskValorSaldoEmp.Text = saldoEmpenho.ToString("C2").Replace("R$ ","");
                cdAcao = dt.Rows[0]["cd_acao"].ToString();

                ObterResumoDotacao();
                ObterResumoSD();
            }
            else
            {
                Funcoes.LimparCampo (txtTipoEmp, mskDataEmp, txtDotacao, mskValorReforco, mskValorSaldoEmp, mskValorAnulado, mskDisponivel, txtFornecedor, mskSD, mskSaldoSD);
            }
        }

        /// <summary>
        /// Needs a valid reforço date, then asks for a new process number. A successful change is
        /// copied into mskProcesso. A false result from AlterarProcesso means the number is already
        /// used by another reforço.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                if (DateTime.TryParse(mskDataReforco.Text, out data))
                {
                    Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso msg = new frmMsgAlterarNuProcesso();
                    msg.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        // With daily numbering the new number must be exactly 7 digits, and it is
                        // pre-filled with the month and day of the reforço. Example: a reforço on
                        // 15 March starts as "0315".
                        msg.TamanhoMaximo = msg.TamanhoMinimo = 7;
                        msg.NovoNumero = Convert.ToDateTime(mskDataReforco.Text).ToString("MMdd");
                    }
                    msg.mensagem = "Deseja alterar o Número do Processo de Reforço nº " + mskProcesso.Text + " do Empenho " + dlEmpenho.SelectedValue + "?";
                    if (msg.ShowDialog() == DialogResult.Yes)
                    {
                        string novo = msg.NovoNumero;
                        ReforcoEmpenho re = new ReforcoEmpenho();
                        re.NuCnpj = frmPrincipal.nu_cnpj;
                        re.DtAno = frmPrincipal.anoReferencia;
                        re.SqEmpenho = sqEmpenho;
                        re.NuProcesso = mskProcesso.Text;

                        // The reforço is identified by CNPJ, year, empenho and its current process
                        // number.
                        if (!re.AlterarProcesso(novo))
                        {
                            MessageBox.Show("O Número de Processo já está sendo usado por outro Reforço.\nO Número de Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = msg.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataReforco.Focus();
                }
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
        /// Runs after an empenho is picked in dlEmpenho. It reads the columns marked as DataKey in
        /// the designer, stripping "R$ " from the currency ones, and loads the reinforcement list
        /// on the form's thread. Then it refreshes the dotation, SD and cronograma summaries.
        /// </summary>
        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
            // Same balance formula in another order. Example: 1000 − 100 + 200 = 1100.
            saldoEmpenho = decimal.Parse(dlEmpenho.DataKeys["vl_empenho"].ToString().Replace("R$ ", "")) - decimal.Parse(dlEmpenho.DataKeys["vl_anulado"].ToString().Replace("R$ ", "")) + decimal.Parse(dlEmpenho.DataKeys["vl_reforcado"].ToString().Replace("R$ ", ""));
            cdAcao = dlEmpenho.DataKeys["cd_acao"].ToString();
            mskValorSaldoEmp.Text = saldoEmpenho.ToString("C2").Replace("R$ ", "");
            ReforcoEmpenho reforco = new ReforcoEmpenho();
            reforco.NuCnpj = frmPrincipal.nu_cnpj;
            reforco.DtAno = frmPrincipal.anoReferencia;
            reforco.SqEmpenho = sqEmpenho;
            DtReforco = reforco.getReforcoCompleto();
            gridReforco.DataSource = DtReforco;

            ObterResumoDotacao();
            ObterResumoSD();
            AtualizarResumoCota();

            mskDataReforco.Focus();
        }

        private void dlEmpenho_Leave(object sender, EventArgs e)
        {
            // A value leads to the full empenho summary; an empty selection clears the summary
            // fields instead.
            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
            {
                ObterResumoEmpenho();
            }
            else
            {
                Funcoes.LimparCampo(mskDataEmp, txtDotacao, txtTipoEmp, txtFornecedor, mskValorReforco, mskValorSaldoEmp, mskValorAnulado, mskDisponivel, mskSD, mskSaldoSD);
            }
        }

        /// <summary>
        /// With cronograma validation off, it returns false and queries nothing. Otherwise it shows
        /// the cota balance for the reforço month, with cronograma type "O", and returns whether
        /// the dotation has a cronograma.
        /// </summary>
        private bool AtualizarResumoCota()
        {
            if (frmPrincipal.fl_validaSaldoCronograma)
            {
                Double TamSol = 0;
                // The SD balance is added only when the SD exists, is not a registro de preço, and
                // the main form enables SD validation for the cronograma.
                if ((flRegistroPreco == false) && (mskSD.Text != "") && (frmPrincipal.fl_validaSaldoCronogramaSD == true))
                    TamSol = Convert.ToDouble(mskSaldoSD.Text);

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sg_uf"] = frmPrincipal.sg_uf;

                filtro["cd_acao"] = cdAcao;
                string[] dotacao = (txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.') : txtDotacao.Text.Split('/'));
                filtro["cd_fonteRecurso"] = dotacao[1].Split('-')[1];
                filtro["cd_itemDespesa"] = dotacao[1].Split('-')[0];

                filtro["dt_anoMes"] = mskDataReforco.AnoMes;
                filtro["tp_cronograma"] = "O";
                DataTable dtCronograma = DotacaoCronograma.ConsultarSaldoCronograma(filtro);

                Double TamCota = Convert.ToDouble(dtCronograma.Rows[0]["vl_saldo"]);

                // INCLUIR shows SD + cota. Other modes also add the old value, since the stored
                // reforço already used it. Example: SD 200, cota 800, old 50 gives 1.000,00 when
                // including and 1.050,00 when editing.
                if (Estado == Modo.INCLUIR)
                    mskSaldoCronograma.Text = (TamSol + TamCota).ToString("#,##0.00");
                else
                    mskSaldoCronograma.Text = (TamSol + TamCota + Convert.ToDouble(vl_ReforcoAnt)).ToString("#,##0.00");

                // The first row of the cronograma query decides whether ValidaSaldoCronograma
                // compares the value at all.
                return Convert.ToBoolean(dtCronograma.Rows[0]["fl_possuiCronograma"]);
            }
            else
                return false;
        }
        #endregion
    }
}
