/*
 * Drives a record-entry form through numbered modes and entry types. Preparar(modo) stores the
 * mode in Estado and the consulta flag, picks the page, status text and enabled toolbar buttons,
 * then clears the shared event, cargo, vacation and entry tables and the totals.
 * PrepararAmbiente(ambiente) stores TipoAmbiente, shows or locks fields for that type and usually
 * reloads the cargo grid through CarregarDadosCargo. That lookup is keyed on frmPrincipal's CNPJ
 * and reference year-month plus the selected employee and matricula. The toolbar handlers only
 * call Preparar with a mode, and TipoAmbiente later decides how deletion works and whether
 * VerficarFeriasVinculada queries linked vacation rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadLancamento : Office2007Form
    {
        #region Propriedades

        #endregion Propriedades

        #region Métodos



        /// <summary>
        /// Every mode sets Estado except 5, which reads it first. The table and total reset after
        /// the switch runs for every value, even one that matches no case, so the grids are always
        /// emptied and re-adjusted.
        /// </summary>
        void Preparar(int modo) //---------------------- Preparar inicio
        {
            switch (modo)
            {
                case 1: //Inserindo ou auto inserindo
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Save, cancel and auto-insert are offered while include, delete, consult and
                    // print are off, so a new record can only be saved or abandoned.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Clearing happens before AtivarCampo enables the fields, so the user starts
                    // from blank inputs; the parcel number is then set to 1 after the clear.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    txtNumParcelaAtual.Text = "1";
                    AtivaSomenteLeitura(false);
                    // The entry-type combo is reloaded with false, false and an empty string
                    // before any employee is chosen.
                    CarregarComboTipoLancamento(false, false, "");
                    tsbRecalcular.Enabled = false;
                    tsbExcluirFerias.Visible = false;
                    txtSalarioMaternidade.Visible = false;
                    lblSalarioMaternidade.Visible = false;
                    // flGerarAdiantamento is reset here and in modes 3, 4 and 5, so it cannot
                    // carry over from an earlier record; VerficarFeriasVinculada reads it to
                    // choose the reference period.
                    flGerarAdiantamento = false;
                    AtivarCampos(false);
                    dlFuncionario.Focus();
                    tsbFichaCadastral.Enabled = false;
                    // The admission date stays read-only in insert, alter and consult modes.
                    txtDataAdmissao.ReadOnly = true;

                    break;

                case 2: //Alterando

                    // Unlike insert, the fields are not cleared, so the loaded record stays on
                    // screen; the read-only helper gets true here where insert passes false.
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    txtNumParcelaAtual.Text = "1";
                    AtivaSomenteLeitura(true);
                    tsbRecalcular.Enabled = true;
                    dlFuncionario.Focus();
                    tsbFichaCadastral.Enabled = true;
                    txtDataAdmissao.ReadOnly = true;
                    break;

                case 3: //Excluindo

                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    txtDataAdmissao.Text = "";
                    flGerarAdiantamento = false;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // After a delete, the fields are cleared and disabled, and include and consult
                    // are offered again.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4: //Cancelar
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // The SelectedValueChanged handler of cbbTipoLancamento is detached while
                    // fields are cleared and tabs removed, then reattached below, so these resets
                    // do not run cbbTipoLancamento_SelectedValueChanged.
                    RemoverEvento();
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    AtivaSomenteLeitura(true);
                    tsbRecalcular.Enabled = false;
                    tsbExcluirFerias.Visible = false;
                    // tabFerias and tab13 are taken off tabControlItens; modes 5 and 6 do the
                    // same.
                    Funcoes.RemoverTab(tabControlItens, new Control[] { tabFerias, tab13 });
                    AdicionarEvento();
                    // dtAnoMesContabilFerias is reset to an empty string only in this mode.
                    dtAnoMesContabilFerias = "";
                    txtDataAdmissao.Text = "";
                    txtSalarioMaternidade.Visible = false;
                    lblSalarioMaternidade.Visible = false;

                    // The payment date controls and tsbPagamento are hidden only on cancel.
                    lblDataPagamento.Visible = false;
                    txtDataPagamento.Visible = false;
                    flGerarAdiantamento = false;
                    tsbPagamento.Visible = false;
                    tsbFichaCadastral.Enabled = false;

                    break;

                case 5: //Gravar
                    // Estado is not set before the check below, so it still holds the mode that
                    // was active when saving, and that value decides what happens next.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    txtDataAdmissao.Text = "";
                    flGerarAdiantamento = false;
                    Funcoes.AtivarCampo(this, false);
                    // Example: saving a new record (Estado 1) with btnAutoInsert checked calls
                    // Preparar(1) again, which re-enables the fields for the next record and also
                    // runs the table reset; otherwise Estado becomes 5 and only include, consult
                    // and auto-insert stay enabled. In both paths the tab removal and the reset
                    // below still run afterwards.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);  // Preparar para incluir de novo
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    Funcoes.RemoverTab(tabControlItens, new Control[] { tabFerias, tab13 });
                    break;

                case 6: //Consulta

                    Estado = 6;
                    // consulta = true makes paginas_SelectedIndexChanged keep tabConsulta
                    // selected; DtConsulta is emptied so an earlier result list does not show.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    Funcoes.RemoverTab(tabControlItens, new Control[] { tabFerias, tab13 });

                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    txtDataAdmissao.ReadOnly = true;
                    break;
            }
            // Each shared table is checked for null because it may not have been loaded yet.
            // Rows.Clear keeps the columns, so grids bound to these tables stay usable before they
            // are re-adjusted.
            txtTipoEvento.Text = "";
            
            if (DtEventos != null)
                DtEventos.Rows.Clear();
            
            if (DtCargos != null)
                DtCargos.Rows.Clear();

            if (DtFerias != null)
                DtFerias.Rows.Clear();

            if (DtLancamentos != null)
                DtLancamentos.Rows.Clear();

            AjustarGridEventos();
            AjustarGridCargo();
            // The proventos, descontos and liquido totals are emptied with the grids so no stale
            // sums remain.
            mskProvento.Text = string.Empty;
            mskDesconto.Text = string.Empty;
            mskLiquido.Text = string.Empty;
        }
        // Preparar fim

        void PrepararAmbiente(int ambiente) //----- PrepararAmbiente Inicio
        {
            // Shared controls are reset to their editable defaults before the switch, so each case
            // only changes what differs. This reset touches ReadOnly on the parcel fields and
            // Enabled on txtDataVigencia, not the Enabled state that cases 6, 8, 9 and 19 turn off
            // on the parcel fields.
            contextMenuStrip.Items[1].Visible = true;
            dlEvento.ReadOnlyValue = false;
            txtNumParcelaAtual.ReadOnly = false;
            nudQtdeParcelas.ReadOnly = false;
            txtDataVigencia.Enabled = true;
            tsbExcluirFerias.Visible = false;

            switch (ambiente)
            {
                // Cases 0, 3, 4, 5, 10, 11, 12, 13, 16, 17, 18, 20, 21 and the default hide the
                // vigência and parcel fields; 1, 2, 6, 7, 8, 9, 14, 19, 90, 94, 96, 98 and 99 show
                // them. Cases 2, 8 and 9 do not call CarregarDadosCargo.
                case 0:
                    TipoAmbiente = 0;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    // Recalculation is disabled in cases 0, 4, 5, 6, 7, 8, 9, 12, 13 and 14; the
                    // others leave it as it was.
                    tsbRecalcular.Enabled = false;
                    break;
                case 1:
                    TipoAmbiente = 1;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
                case 2:
                    TipoAmbiente = 2;
                    AtivarVisibilidade(true);
                    // Case 2 moves pnLancamento into gbxLancamentosFerias instead of loading cargo
                    // data; a WinForms control has one parent, so adding it here takes it out of
                    // its current container.
                    gbxLancamentosFerias.Controls.Add(pnLancamento);
                    break;
                case 3:
                    TipoAmbiente = 3;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 11:
                    TipoAmbiente = 11;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 16:
                    TipoAmbiente = 16;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 17:
                    TipoAmbiente = 17;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 20:
                    TipoAmbiente = 20;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 21:
                    TipoAmbiente = 21;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 4:
                    TipoAmbiente = 4;
                    AtivarVisibilidade(false);
                    // In cases 4, 5 and 12, ObterDadosLancamento13 runs before CarregarDadosCargo,
                    // and the remuneration field is cleared afterwards.
                    ObterDadosLancamento13();
                    CarregarDadosCargo();
                    tsbRecalcular.Enabled = false;
                    txtValorRemuneracao13.Text = "";
                    break;
                case 5:
                    TipoAmbiente = 5;
                    contextMenuStrip.Items[1].Visible = true;
                    AtivarVisibilidade(false);
                    ObterDadosLancamento13();
                    CarregarDadosCargo();
                    tsbRecalcular.Enabled = false;
                    txtValorRemuneracao13.Text = "";
                    break;
                case 12:
                    TipoAmbiente = 12;
                    contextMenuStrip.Items[1].Visible = true;
                    AtivarVisibilidade(false);
                    ObterDadosLancamento13();
                    CarregarDadosCargo();
                    tsbRecalcular.Enabled = false;
                    txtValorRemuneracao13.Text = "";
                    break;
                case 13:
                    TipoAmbiente = 13;
                    contextMenuStrip.Items[1].Visible = true;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    tsbRecalcular.Enabled = false;
                    break;
                case 6:
                    TipoAmbiente = 6;

                    AtivarVisibilidade(true);
                    // Cases 6, 8, 9 and 19 fix dlEvento on "29" and lock it, and they also disable
                    // the parcel and vigência inputs, so the entry covers that one event.
                    dlEvento.ReadOnlyValue = true;
                    dlEvento.SelectedValue = "29";
                    txtNumParcelaAtual.Enabled = false;
                    nudQtdeParcelas.Enabled = false;
                    txtDataVigencia.Enabled = false;
                    tsbRecalcular.Enabled = false;
                    CarregarComboMes();
                    cbbMes.SelectedText = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
                    // The first day of the reference month is built as day/month/year text and
                    // read by DateTime.Parse with the current culture, which must read day first.
                    // For example, month "03" gives the 1st of March of the reference year; the
                    // end date is set equal to it.
                    txtDataInicio.Text = DateTime.Parse("01/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia).ToString();
                    txtDataFim.Text = txtDataInicio.Text;
                    CarregarDadosCargo();
                    break;
                case 8:
                    TipoAmbiente = 8;

                    AtivarVisibilidade(true);
                    dlEvento.SelectedValue = "29";
                    dlEvento.ReadOnlyValue = true;
                    txtNumParcelaAtual.Enabled = false;
                    nudQtdeParcelas.Enabled = false;
                    txtDataVigencia.Enabled = false;
                    tsbRecalcular.Enabled = false;
                    CarregarComboMes();
                    // Cases 8 and 9 start from today's date rather than the reference month, and
                    // they neither preselect cbbMes nor reload cargo data.
                    txtDataInicio.Text = DateTime.Today.ToString();
                    txtDataFim.Text = txtDataInicio.Text;
                    break;

                case 9: // Empréstimo Extra
                    TipoAmbiente = 9;

                    AtivarVisibilidade(true);
                    dlEvento.SelectedValue = "29";
                    dlEvento.ReadOnlyValue = true;
                    txtNumParcelaAtual.Enabled = false;
                    nudQtdeParcelas.Enabled = false;
                    txtDataVigencia.Enabled = false;
                    tsbRecalcular.Enabled = false;
                    CarregarComboMes();
                    txtDataInicio.Text = DateTime.Today.ToString();
                    txtDataFim.Text = txtDataInicio.Text;
                    break;
                case 7:
                    TipoAmbiente = 7;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    // Case 7 clears the rescisão remuneration and both absence counters before
                    // ObterDadosRescisao. That method refills the counters only when the dialog
                    // returns values above zero, so zero counts stay 0.
                    txtValorRemuneracaoRescisao.Text = "";
                    nudDiasFaltaPerAquisitivo.Value = 0;
                    nudDiasFaltaVencidas.Value = 0;
                    ObterDadosRescisao();
                    tsbRecalcular.Enabled = false;
                    break;
                case 14:
                    TipoAmbiente = 14;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    txtValorRemuneracaoRescisao.Text = "";
                    tsbRecalcular.Enabled = false;
                    break;
                case 10:
                    TipoAmbiente = 10;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 18:
                    TipoAmbiente = 18;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 19:
                    TipoAmbiente = 19;

                    AtivarVisibilidade(true);
                    dlEvento.ReadOnlyValue = true;
                    dlEvento.SelectedValue = "29";
                    txtNumParcelaAtual.Enabled = false;
                    nudQtdeParcelas.Enabled = false;
                    txtDataVigencia.Enabled = false;
                    CarregarComboMes();
                    cbbMes.SelectedText = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
                    txtDataInicio.Text = DateTime.Parse("01/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia).ToString();
                    // Case 19 spans the 1st to the 15th of the reference month and uses the same
                    // culture-dependent parse as case 6.
                    txtDataFim.Text = DateTime.Parse("15/" + frmPrincipal.mesReferencia + "/" + frmPrincipal.anoReferencia).ToString();
                    CarregarDadosCargo();
                    break;
                // Any value without its own label lands here and is stored as 3, so TipoAmbiente
                // does not keep the passed value. C# takes the default only when no label matches,
                // so 99, 96, 94, 98 and 90 still reach their own cases.
                default:
                    TipoAmbiente = 3;
                    AtivarVisibilidade(false);
                    CarregarDadosCargo();
                    break;
                case 99:
                    TipoAmbiente = 99;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
                case 96:
                    TipoAmbiente = 96;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
                case 94:
                    TipoAmbiente = 94;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
                case 98:
                    TipoAmbiente = 98;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
                case 90:
                    TipoAmbiente = 90;
                    AtivarVisibilidade(true);
                    CarregarDadosCargo();
                    break;
            }
        }   //PrepararAmbiente Fim

        /// <summary>
        /// Only for TipoAmbiente 1 or 2, this queries linked vacation rows by company, unmasked
        /// employee CPF and matricula. tsbExcluirFerias is shown only when exactly one row returns,
        /// and btnExcluir_Click uses that visibility to decide whether a type 2 entry can be
        /// deleted.
        /// </summary>
        void VerficarFeriasVinculada()
        {
            if (TipoAmbiente == 1 || TipoAmbiente == 2)
            {

                Hashtable hashFeriasVinculada = new Hashtable();
                hashFeriasVinculada["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashFeriasVinculada["dt_ano"] = frmPrincipal.anoReferencia;
                hashFeriasVinculada["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                hashFeriasVinculada["nu_matricula"] = dlMatricula.SelectedValue;
                // With flAntenciparFerias or flGerarAdiantamento set, the query targets the
                // following month, treating anoMesReferencia as a number plus one. In month 12 the
                // year is incremented and "01" appended instead, so the month never becomes 13.
                if ((TipoAmbiente == 2 || TipoAmbiente == 1) && (frmPrincipal.flAntenciparFerias || flGerarAdiantamento))
                {
                    hashFeriasVinculada["dt_ano"] = frmPrincipal.mesReferencia.Equals("12") ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() : int.Parse(frmPrincipal.anoReferencia).ToString();
                    hashFeriasVinculada["dt_anoMes"] = frmPrincipal.mesReferencia.Equals("12") ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01" : (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString();
                }
                else if ((TipoAmbiente == 2 || TipoAmbiente == 1) && (frmPrincipal.flTercoFeriasNaFolhaMensal || frmPrincipal.flAntenciparFerias))
                {
                    hashFeriasVinculada["dt_ano"] = frmPrincipal.mesReferencia.Equals("12") ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() : int.Parse(frmPrincipal.anoReferencia).ToString();
                    hashFeriasVinculada["dt_anoMes"] = frmPrincipal.mesReferencia.Equals("12") ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01" : (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString();
                }
                else
                {
                    // Otherwise dt_ano keeps the reference year set above, and dt_anoMes is the
                    // current reference month.
                    hashFeriasVinculada["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                }

                DataTable dtFeriasVinculada = Lancamento.ConsultarFeriasVinculada(hashFeriasVinculada);
                // Zero rows or more than one row both hide the button.
                tsbExcluirFerias.Visible = dtFeriasVinculada.Rows.Count == 1;
            }
            else
            {
                tsbExcluirFerias.Visible = false;
            }
        }

        void ObterDadosRescisao()
        {
            // The event table is emptied first, so an earlier calculation does not remain when the
            // dialog is cancelled or the query returns nothing.
            if (DtEventos != null)
                DtEventos.Rows.Clear();

            // The dialog opens only in insert mode (Estado 1) and only when cargo rows exist;
            // otherwise the method does nothing after the clear.
            if (Estado == 1)
            {
                frmDadosRescisao dadosRescisao = new frmDadosRescisao();

                if (DtCargos != null && DtCargos.Rows.Count > 0)
                {
                    // Salary comes from the first cargo row and contract start from the admission
                    // date of the last row, so the row order returned by
                    // ObterCargoFuncionarioCompleto decides which values are used.
                    dadosRescisao.VlSalario = double.Parse(DtCargos.Rows[0]["vl_salario"].ToString());
                    dadosRescisao.DtInicioContrato = DateTime.Parse(DtCargos.Rows[DtCargos.Rows.Count - 1]["dt_admissao"].ToString());

                    if (dadosRescisao.ShowDialog() == DialogResult.OK)
                    {
                        // classe de barra de progresso, exibe o diálogo de execução
                        MostraEspera showEspera = new MostraEspera();
                        // The wait dialog is closed in the finally block, so it goes away even
                        // when the calculation throws.
                        showEspera.Executar(true);

                        try
                        {
                            Hashtable hashRescisao = new Hashtable();
                            hashRescisao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            hashRescisao["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                            hashRescisao["nu_matricula"] = dlMatricula.SelectedValue;
                            hashRescisao["dt_ano"] = frmPrincipal.anoReferencia;
                            hashRescisao["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                            // tp_lancamento is "0" followed by TipoAmbiente; for example 7 gives
                            // "07".
                            hashRescisao["tp_lancamento"] = "0" + TipoAmbiente.ToString();
                            hashRescisao["dt_inicioContrato"] = dadosRescisao.DtInicioContrato;
                            hashRescisao["dt_rescisao"] = dadosRescisao.DtRescisao;
                            hashRescisao["tp_motivo"] = dadosRescisao.TpMotivo;
                            hashRescisao["fl_possuiFeriasVencidas"] = dadosRescisao.FlFeriasVencidas;
                            hashRescisao["fl_possuiFeriasEmDobro"] = dadosRescisao.FlFeriasDobro;
                            hashRescisao["fl_pagarSaldoSalario"] = dadosRescisao.FlSaldoSalario;

                            // Optional keys are added only for positive dialog values, so the
                            // query sees them absent rather than zero. The absence counts are also
                            // copied to the numeric fields that PrepararAmbiente case 7 reset.
                            if (dadosRescisao.QtDiasFeriasIndenizadas > 0)
                            {
                                hashRescisao["fl_possuiFeriasIndenizadas"] = true;
                                hashRescisao["qt_FeriasIndenizadas"] = dadosRescisao.QtDiasFeriasIndenizadas;
                            }


                            if (dadosRescisao.QtDiasFaltaVencidas > 0)
                            {
                                hashRescisao["qt_FaltaFeriasVencidas"] = dadosRescisao.QtDiasFaltaVencidas;
                                nudDiasFaltaVencidas.Value = dadosRescisao.QtDiasFaltaVencidas;
                            }

                            if ((dadosRescisao.QtDiasFaltaPerAquisitivo > 0))
                            {
                                hashRescisao["qt_FaltaFeriasPerAquisitivo"] = dadosRescisao.QtDiasFaltaPerAquisitivo;
                                nudDiasFaltaPerAquisitivo.Value = dadosRescisao.QtDiasFaltaPerAquisitivo;
                            }

                            // The dtAvisoPrevio field changes only when the dialog returned a real
                            // date; DateTime.MinValue leaves the earlier value in place.
                            if (dadosRescisao.DtAvisoPrevio != DateTime.MinValue)
                            {
                                dtAvisoPrevio = dadosRescisao.DtAvisoPrevio;
                            }

                            // A TpAviso of -1 leaves tp_avisoPrevio out of the query.
                            if (dadosRescisao.TpAviso != -1)
                                hashRescisao["tp_avisoPrevio"] = dadosRescisao.TpAviso;

                            DataTable dtRescisaoRegra = Lancamento.ConsultarDadosRescisao(hashRescisao);

                            // Only the first row fills the start, end and remuneration fields. The
                            // whole result table replaces DtEventos as a new object and becomes
                            // the grid source.
                            if (dtRescisaoRegra.Rows.Count > 0)
                            {
                                DateTime dtInicioRescisao = DateTime.Parse(dtRescisaoRegra.Rows[0]["dt_inicio"].ToString());
                                DateTime dtFimRescisao = DateTime.Parse(dtRescisaoRegra.Rows[0]["dt_fim"].ToString());

                                // Remuneration is formatted as two-decimal currency with the "R$ "
                                // prefix stripped, so under a pt-BR culture 1234.5 shows as
                                // "1.234,50"; an empty value leaves the field blank.
                                txtValorRemuneracaoRescisao.Text = dtRescisaoRegra.Rows[0]["vl_remuneracao"].ToString() != "" ? double.Parse(dtRescisaoRegra.Rows[0]["vl_remuneracao"].ToString()).ToString("C2").Replace("R$ ", "") : "";
                                txtDataInicio.Text = dtInicioRescisao.ToString("d");
                                txtDataFim.Text = dtFimRescisao.ToString("d");
                                DtEventos = dtRescisaoRegra;

                                gridEventos.DataSource = DtEventos;
                                AjustarGridEventos();
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception is reported with a generic message and is not
                            // rethrown.
                            MessageBox.Show("Ocorreu um erro ao efetuar o calculo de Rescisão. Contate o administrador do sistema!", "Simulação Rescisão!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            showEspera.Executar(false);
                        }
                    }
                    else
                    {
                        // Seta para lançamento inicial
                        cbbTipoLancamento.SelectedIndex = 0;
                    }
                }
            }
        }

        void CarregarDadosCargo()
        {

            // The key is company CNPJ, unmasked CPF, matricula and reference year-month. The
            // result replaces DtCargos and is bound to gridCargos, and ObterDadosRescisao reads
            // salary and admission date from it.
            Hashtable hashCargo = new Hashtable();

            hashCargo["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashCargo["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            hashCargo["nu_matricula"] = dlMatricula.SelectedValue;
            hashCargo["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            DtCargos = Funcionario.ObterCargoFuncionarioCompleto((hashCargo));

            gridCargos.DataSource = DtCargos;
        }

        void AtivarVisibilidade(bool opcao)
        {
            // Only Visible changes here; the Enabled and ReadOnly states stay with the callers.
            lbVirgencia.Visible = opcao;
            lbParcela.Visible = opcao;
            lbQtParcela.Visible = opcao;
            txtNumParcelaAtual.Visible = opcao;
            nudQtdeParcelas.Visible = opcao;
            txtDataVigencia.Visible = opcao;
        }

        private void AdicionarEvento()
        {
            // AdicionarEvento and RemoverEvento are meant to be used in pairs. Removing with a new
            // delegate works because delegates for the same method and instance compare equal, but
            // adding twice without removing would run the handler twice per change.
            cbbTipoLancamento.SelectedValueChanged += new EventHandler(cbbTipoLancamento_SelectedValueChanged);
        }

        private void RemoverEvento()
        {
            cbbTipoLancamento.SelectedValueChanged -= new EventHandler(cbbTipoLancamento_SelectedValueChanged);
        }

        public void CarregarComboMes()
        {
            // The twelve month names are loaded in order, so cases 6 and 19 can select the
            // reference month by name through SelectedText.
            cbbMes.Items.Clear();

            for (int i = 1; i <= 12; i++)
            {
                if (i != 13)
                {
                    // Replicate pads the number to two digits before MesExtenso: one zero for 1 to
                    // 9, none for 10 to 12, so 3 becomes "03".
                    string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                    cbbMes.Items.Add(mes);
                }
            }
        }

        #endregion Métodos

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        { 
            // Whenever the tab changes, the selection is forced back to the page that matches
            // consulta, so pages switch only through Preparar.
            if(!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Preparar(4) runs first, detaching and reattaching the type-change handler and
            // leaving the form idle, before the year combo and RH parameters are loaded.
            Preparar(4);
            CarregarComboAno();
            ObterParametrosRH();
        }

        private void CarregarComboFolhaDestino()
        {
            // The copy gives the destination combo its own table, so its selection is not shared
            // with any other control bound to DtTipoLancamento through the same binding position.
            DataTable DtTipoLancamentoAux = DtTipoLancamento.Copy();
            
            cbbFolhaDestinoLancamento.DataSource     = DtTipoLancamentoAux;
            cbbFolhaDestinoLancamento.ValueMember    = "tp_Lancamento";
            cbbFolhaDestinoLancamento.DisplayMember = "nm_tipoLancamento";
        }

        private void CarregarComboAno()
        { 
            // Only the reference year is added, and index 0 selects it; the list is not cleared
            // first, so a second call would add the year again.
            cbbAno.Items.Add(frmPrincipal.anoReferencia);

            cbbAno.SelectedIndex = 0;
        }
        
        #region Botoes

        // aqui todos os botoes do meu tollstrip
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        }
         
        /// <summary>
        /// These public wrappers let code outside the form trigger consult and cancel with the same
        /// effect as the buttons.
        /// </summary>
        public void btnConsultarExterno(object sender, EventArgs e)
        {
            btnConsultar_Click(sender, e);
        }
        // Botao consulta
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        public void btnCancelarExterno(object sender, EventArgs e)
        {
            btnCancelar_Click(sender, e);
        }

        // Botao cancelar
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // After Preparar(4) clears the tables, gridEventos is also unbound, since
            // ObterDadosRescisao may have pointed it at a rescisão result table.
            Preparar(4);
            gridEventos.DataSource = null;
        }
        // Botao Excluir lançamento
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Types other than 1 and 2 ask for confirmation and then delete. Type 1 is always
            // refused, and type 2 is refused unless VerficarFeriasVinculada left tsbExcluirFerias
            // visible, in which case that button's handler does the deletion.
            if (TipoAmbiente != 1 && TipoAmbiente != 2)
            {
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    ProgressBox.Instance.Show("Excluir", 0, 1);
                    try
                    {
                        ProgressBox.Instance.Detail = "Excluindo lançamentos!";
                        Excluir();
                        // The progress box runs from 0 to 1 and reaches 1 only if Excluir and
                        // Preparar(3) succeed. On an error the form stays in its mode,
                        // TratarExcecao handles the exception, and finally closes the box.
                        Preparar(3);
                        ProgressBox.Instance.Value++;
                    }
                    catch (Exception err)
                    {
                        Funcoes.TratarExcecao(err);
                    }
                    finally
                    {
                        ProgressBox.Instance.Close();
                    }
                }
            }
            else if (TipoAmbiente == 1 || (TipoAmbiente == 2 && !tsbExcluirFerias.Visible))
            {
                MessageBox.Show("Não é possível excluir esse lançamento", "Exclusão de Lançamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (TipoAmbiente == 2 && tsbExcluirFerias.Visible)
            {
                // PerformClick runs the same Click handler as pressing tsbExcluirFerias, so the
                // vacation deletion logic lives only there.
                tsbExcluirFerias.PerformClick();
            }
        }

        // Botao Imprimir
        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        // Botao ajuda
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        #endregion Botoes
    }
}
