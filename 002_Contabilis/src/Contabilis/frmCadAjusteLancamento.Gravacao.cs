/*
 * Loads an employee's payroll launch with its event items into the adjustment form, lets the user
 * edit those items, and validates, saves or deletes the launch. It also registers or removes the
 * launch's payment date. Picking an employee runs dlFuncionario_AfterLoadedValueMember, which
 * fills the header fields, the cargo grid and the DtEventos grid. It also keeps dtAnoMesContabil,
 * dtAnoMesSefip and jaFoiPago for later use. Items go through EditarGridViewItem and
 * btnAdicionar_Click, then btnGravar_Click validates and calls Gravar, which inserts when Estado
 * is 1 and updates otherwise. While jaFoiPago is true, ValidarSeJaPagou blocks adding, saving and
 * deleting until btnExcluirPagamento_Click clears the payment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Collections;
using DevComponents.DotNetBar.SuperGrid;
using System.Linq;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Validations = _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadAjusteLancamento : Office2007Form
    {
        #region Métodos Privados

        private void EditarGridViewItem()
        {
            // The row being edited is the grid's current cell row, and every read below comes from
            // that same row.
            int index = gridEventos.CurrentCell.RowIndex;

            // nudRef is made visible just before the test, so the test depends only on tp_natureza
            // being "R".
            nudRef.Visible = true;
            if (nudRef.Visible && gridEventos.Rows[index].Cells["tp_natureza"].Value.ToString().Equals("R"))
            {
                txtFormula.Text = gridEventos.Rows[index].Cells["ds_formula"].Value.ToString();
                // A dot is turned into a comma before decimal.Parse, so a stored "1.5" reads as
                // 1,5 under a culture that uses the comma as its decimal separator.
                nudRef.Value = decimal.Parse(gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
            }
            dlEvento.SelectedValue = gridEventos.Rows[index].Cells["sq_evento"].Value.ToString();
            // fl_fixo must hold "True" or "False" text, or bool.Parse throws.
            chkFixo.Checked = bool.Parse(gridEventos.Rows[index].Cells["fl_fixo"].Value.ToString());
            txtTpNatureza.Text = gridEventos.Rows[index].Cells["tp_natureza"].Value.ToString();
            txtVinculo.Text = gridEventos.Rows[index].Cells["cd_vinculo"].Value.ToString();
            dlEvento.SelectedText = gridEventos.Rows[index].Cells["nm_evento"].Value.ToString();
            // The value is formatted as currency with two decimals and the "R$ " prefix is swapped
            // for a space. For example, 1234.5 becomes " 1.234,50" under a culture whose symbol is
            // "R$".
            txtValor.Text = double.Parse(gridEventos.Rows[index].Cells["vl_itemLancamento"].Value.ToString()).ToString("C2").Replace("R$ ", " ");
            // The reference value goes to a different control depending on the row. Link code "06"
            // sends it to txtHoraExtra1. Any other non-"H" nature sends it to mskRefItem. An "H"
            // nature sends it to txtHoraExtra1 only while that box is visible, and "R" sends it to
            // nudRef.
            if (!gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString().Equals("") && gridEventos.Rows[index].Cells["cd_vinculo"].Value.ToString().Equals("06"))
            {
                txtHoraExtra1.Text = gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString();
            }
            else
                if (!gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString().Equals("") && !gridEventos.Rows[index].Cells["tp_natureza"].Value.ToString().Equals("H"))
                    mskRefItem.Text = gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString().Replace(".",",");
                else if (txtHoraExtra1.Visible && gridEventos.Rows[index].Cells["tp_natureza"].Value.ToString().Equals("H"))
                    txtHoraExtra1.Text = gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString();
                else if (nudRef.Visible && gridEventos.Rows[index].Cells["tp_natureza"].Value.ToString().Equals("R"))
                    nudRef.Value = decimal.Parse(gridEventos.Rows[index].Cells["vl_referencia"].Value.ToString().Replace(".", ","));
            txtDataVigencia.Text = gridEventos.Rows[index].Cells["dt_vigencia"].Value.ToString();
            txtTipoEvento.Text = gridEventos.Rows[index].Cells["tp_evento"].Value.ToString();
            txtNumParcelaAtual.Text = gridEventos.Rows[index].Cells["nu_parcelaAtual"].Value.ToString();
            // qt_parcela must be numeric text and within nudQtdeParcelas' range, or the assignment
            // fails.
            nudQtdeParcelas.Value = decimal.Parse(gridEventos.Rows[index].Cells["qt_parcela"].Value.ToString());
            // When fl_eventoFixo has a value, the quantity and validity fields are locked only if
            // it is true and at most one installment exists. Otherwise their read-only state is
            // left as it was.
            if (gridEventos.Rows[index].Cells["fl_eventoFixo"].Value != null)
            {
                if (bool.Parse(gridEventos.Rows[index].Cells["fl_eventoFixo"].Value.ToString()) && nudQtdeParcelas.Value <= 1)
                {
                    nudQtdeParcelas.ReadOnly = true;
                    txtDataVigencia.ReadOnly = true;
                }
            }
            else
            {
                // A missing fixed-event flag clears the checkbox and unlocks both fields, so an
                // earlier fixed row's lock does not carry over.
                chkFixo.Checked = false;
                nudQtdeParcelas.ReadOnly = false;
                txtDataVigencia.ReadOnly = false;
            }
            // The event selector is disabled while an item is being edited. The item keeps its
            // event, and btnCancelarEdicao_Click enables it again.
            Funcoes.AtivarCampo(new Control[] { dlEvento }, false);
            ResetarBGGridViewItem();
            // All row backgrounds are reset first, so only the edited row keeps the light-yellow
            // highlight.
            MudarBGCell(index, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }
        #endregion

        #region Eventos

        #region Eventos Funcionário

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Filled for the cargo lookup, which runs in both branches below.
            Funcionario funcionario = new Funcionario();
            funcionario.NuCnpj = frmPrincipal.nu_cnpj;
            funcionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            funcionario.NuMatricula = mskMatricula.Text;

            Hashtable propriedades = new Hashtable();
            propriedades["nu_cnpj"] = frmPrincipal.nu_cnpj;
            propriedades["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            propriedades["nu_matricula"] = mskMatricula.Text;
            string anoRef = frmPrincipal.anoReferencia;
            string anoMesRef = frmPrincipal.anoMesReferencia;
            // When a launch code is already typed, the query is limited to that sequence, and the
            // year and year-month come from the selected grid row instead of the main form's
            // reference period.
            if (!mskCodigo.Text.Equals(""))
            {
                propriedades["sq_lancamento"] = int.Parse(mskCodigo.Text);
                anoRef = getCampoByGrid("dt_ano");
                anoMesRef = getCampoByGrid("dt_anoMes");
            }
            propriedades["dt_ano"] = anoRef;
            propriedades["dt_anoMes"] = anoMesRef;

            DataTable dtLancamento = Lancamento.ConsultarCompleto(null, propriedades);
            // The sort affects only DefaultView, so Rows[0] and the index used below still follow
            // the order the query returned.
            dtLancamento.DefaultView.Sort = "tp_lancamento asc";

            Hashtable propriedadesEmpregado = new Hashtable();
            propriedadesEmpregado["nu_cnpj"] = frmPrincipal.nu_cnpj;
            propriedadesEmpregado["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            propriedadesEmpregado["dt_ano"] = frmPrincipal.anoReferencia;
            propriedadesEmpregado["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            DataTable dtEmpregado = Funcionario.ConsultarCompleto(null, propriedadesEmpregado);

            // Select must return at least one employee row with this registration number, since
            // index [0] is read directly.
            bool flGerarLancamento = 
                bool.Parse(dtEmpregado.Select("nu_matricula = '" + mskMatricula.Text + "'")[0]["fl_gerarLancamento"].ToString());

            if (dtLancamento.Rows.Count > 0)
            {
                // The type combo is filled using the first launch's type and the employee's
                // fl_gerarLancamento flag.
                CarregarComboTipoLancamento(true, flGerarLancamento, dtLancamento.Rows[0]["tp_lancamento"].ToString());
                string sqLancamento = "";
                // With a code already typed, the question is skipped by short-circuit and the
                // launch loads directly.
                if (!mskCodigo.Text.Equals("") || MessageBox.Show("Carregar Lançamento(s) do funcionário?", "Lançamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Preparar(2);
                    //CARREGAR OS CARGOS
                    DtCargos = funcionario.getCargoFuncionarioCompleto();
                    gridCargos.DataSource = DtCargos;

                    // With no code typed, the user picks one of the employee's launches in a
                    // dialog. If the dialog is cancelled, sqLancamento stays empty.
                    if (mskCodigo.Text.Equals("") && dtLancamento.Rows.Count > 0)
                    {
                        frmEscolhaLancamento frmEsccolhaLancamento = new frmEscolhaLancamento();
                        frmEsccolhaLancamento.nuCpfFuncionario = dlFuncionario.SelectedValue.RemoveMask();
                        frmEsccolhaLancamento.nuMatricula = mskMatricula.Text;
                        if (frmEsccolhaLancamento.ShowDialog() == DialogResult.OK)
                        {
                            sqLancamento = frmEsccolhaLancamento.DtLancamentos.Rows[frmEsccolhaLancamento.IndexGrid]["sq_lancamento"].ToString();
                            // Dispose runs only on the OK path.
                            frmEsccolhaLancamento.Dispose();
                        }
                    }
                    // An empty or unmatched sqLancamento makes getIndexByLancamento return 0, so
                    // the first row is loaded. With a code typed, the query was already filtered
                    // to that sequence, so row 0 is used.
                    int index = mskCodigo.Text.Equals("") && dtLancamento.Rows.Count > 0 ? getIndexByLancamento(dtLancamento, sqLancamento) : 0;

                    propriedades["dt_ano"] = dtLancamento.Rows[index]["dt_ano"].ToString();
                    anoRef = dtLancamento.Rows[index]["dt_ano"].ToString();
                    propriedades["dt_anoMes"] = dtLancamento.Rows[index]["dt_anoMes"].ToString();
                    anoMesRef = dtLancamento.Rows[index]["dt_anoMes"].ToString();

                    //PREENCHER CAMPOS DE USER CONTROL LANÇAMENTO
                    mskCodigo.Text = dtLancamento.Rows[index]["sq_lancamento"].ToString();
                    txtDataInicio.Text = dtLancamento.Rows[index]["dt_inicio"].ToString();
                    txtDataFim.Text = dtLancamento.Rows[index]["dt_fim"].ToString();

                    flGerarAdiantamento = bool.Parse(dtLancamento.Rows[index]["fl_gerarAdiantamento"].ToString());
                    mskMatricula.Text = dtLancamento.Rows[index]["nu_matricula"].ToString();
                    mskDateAdmissao.Text = dtLancamento.Rows[index]["dt_admissao"].ToString();

                    // These competences are kept in fields so Gravar's update path can write them
                    // back unchanged.
                    dtAnoMesContabil = dtLancamento.Rows[index]["dt_anoMesContabil"].ToString();
                    anoMesRef = dtLancamento.Rows[index]["dt_anoMes"].ToString();
                    dtAnoMesSefip = dtLancamento.Rows[index]["dt_anoMesSefip"].ToString();

                    // The key built here uses the main form's reference year, not the dt_ano of
                    // the loaded row.
                    Lancamento lancamento = new Lancamento();
                    lancamento.NuCnpj = frmPrincipal.nu_cnpj;
                    lancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                    lancamento.NuMatricula = mskMatricula.Text;
                    lancamento.DtAno = frmPrincipal.anoReferencia;
                    lancamento.SqLancamento = int.Parse(mskCodigo.Text);

                    // A null argument is passed when the payment date is missing or empty, and the
                    // date text otherwise.
                    MostrarBtnExcluirPagamento(dtLancamento.Rows[index]["dt_pagamento"] != null && !string.IsNullOrEmpty(dtLancamento.Rows[index]["dt_pagamento"].ToString()) ? dtLancamento.Rows[index]["dt_pagamento"].ToString() : null);
                    txtDataPagamento.Text = dtLancamento.Rows[index]["dt_pagamento"].ToString();
                    // The chained assignment makes the date read-only and sets jaFoiPago together.
                    // ValidarSeJaPagou then blocks changes while a payment date exists.
                    txtDataPagamento.ReadOnly = jaFoiPago = !string.IsNullOrEmpty(txtDataPagamento.Text.RemoveMask());

                    // The document grid is keyed by the same five fields that identify the launch
                    // in Excluir and Gravar.
                    docGrid.Keys = new Object[] { lancamento.NuCnpj, lancamento.DtAno, lancamento.NuCpffunc, lancamento.NuMatricula, lancamento.SqLancamento };

                    //Remover eventos Check para adicionar novamente
                    if (frmPrincipal.MesEncerrado && frmPrincipal.Exclusivo)
                    {
                        // In a closed, exclusive month the combo first goes to "00". The real type
                        // is then assigned between RemoverEvento and AdicionarEvento.
                        cbbTipoLancamento.SelectedValue = "00";
                        RemoverEvento();

                        cbbTipoLancamento.SelectedValue = dtLancamento.Rows[index]["tp_lancamento"].ToString();
                        AdicionarEvento();
                    }
                    else
                    {
                        cbbTipoLancamento.SelectedValue = dtLancamento.Rows[index]["tp_lancamento"].ToString();
                    }

                    //PREENCHER SALÁRIO MATERNIDADE
                    if (getCampoByGrid("vl_remuneracaoLicencaMaternidade") != null && getCampoByGrid("vl_remuneracaoLicencaMaternidade").Length > 0)
                    {
                        // Salary-maternity pay is shown as currency text without the "R$ " prefix,
                        // matching txtValor's format.
                        txtSalarioMaternidade.Text = double.Parse(getCampoByGrid("vl_remuneracaoLicencaMaternidade")).ToString("C2").Replace("R$ ", "");
                    }

                    //PREENCHER DT_EVENTO
                    DtEventos = lancamento.ConsultarItemlancamentoCompleto();
                    // Protected items are listed first, then items by descending tp_evento.
                    DtEventos.DefaultView.Sort = "fl_protegido desc, tp_evento desc";
                    gridEventos.DataSource = DtEventos;

                    AplicarImagemDtLancamento();
                    ConfiguraGridEventos();
                }
                // The employee selector is locked once launches exist, even if the user declined
                // to load them.
                dlFuncionario.ReadOnlyAll = true;
            }
            else
            {
                // With no launch on record, only the employee's cargos are loaded.
                DtCargos = funcionario.getCargoFuncionarioCompleto();
                gridCargos.DataSource = DtCargos;
            }
        }

        #endregion

        #region Botões
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Preparar is called with a mode code: 1 here for a new launch, 2 after loading, 3
            // after deleting, 4 on load and cancel, 5 after saving and 6 for consulting.
            Preparar(1);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // The installment minimum is set back to one before the item tab is cleared.
            nudQtdeParcelas.Minimum = decimal.One;
            Funcoes.LimparCampo(tabPageItens);
            chkFixo.Checked = false;
            btnCancelarEdicao.Visible = false;
            // This re-enables the event selector that EditarGridViewItem disabled.
            // btnAdicionar_Click reuses this handler to leave edit mode after adding.
            Funcoes.AtivarCampo(new Control[] { dlEvento }, true);
            ResetarBGGridViewItem();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
            // The event grid is unbound after the form is reset, so no items from the cancelled
            // launch stay visible.
            gridEventos.DataSource = null;
        }

        private void Excluir()
        {
            // The launch is identified by CNPJ, reference year, CPF, registration number and the
            // sequence typed in mskCodigo. mskCodigo must hold an integer.
            Lancamento lancamento = new Lancamento();
            lancamento.NuCnpj = frmPrincipal.nu_cnpj;
            lancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            lancamento.NuMatricula = mskMatricula.Text;
            lancamento.DtAno = frmPrincipal.anoReferencia;
            lancamento.SqLancamento = int.Parse(mskCodigo.Text);

            lancamento.Excluir();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A paid launch cannot be deleted until its payment date is removed.
                if (ValidarSeJaPagou())
                {
                    try
                    {
                        Excluir();
                        // Preparar(3) runs only when Excluir completes. Exceptions are handed to
                        // Funcoes.TratarExcecao and the form stays as it was.
                        Preparar(3);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }
        
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Load
        private void frmCadAjusteLancamento_Load(object sender, EventArgs e)
        {
            Preparar(4);
        }

        #endregion

        private bool ValidaCampos()
        {
            // The validity date is optional. It is checked only when the masked text contains
            // characters beyond the mask.
            if (!string.IsNullOrEmpty(txtDataVigencia.Text.RemoveMask()))
            {
                DateTime dt;
                if (DateTime.TryParse(txtDataVigencia.Text, out dt))
                {
                    // Today itself passes, and only earlier dates are rejected.
                    if (dt < DateTime.Today)
                    {
                        MessageBox.Show("Data de Virgência deve ser maior que a data de hoje!", "Data Virgência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDataVigencia.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Data de Virgência inválida!", "Data Virgência", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataVigencia.Focus();
                    return false;
                }
            }

            // decimal.Parse throws on text that is not a number. A value such as "0,00" parses to
            // zero and is rejected.
            if (decimal.Parse(txtValor.Text) <= decimal.Zero)
            {
                MessageBox.Show("O valor dever ser maior que 0!", "Valor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
                return false;
            }

            return true;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Items can be added only when Estado is 1 or 2, the two values Gravar treats as
            // insert and update.
            if (Estado == 1 || Estado == 2)
            {
                //VERIFICAR OS CAMPOS OBRIGATÓRIOS
                if (Validations.RequiredControls.IsValid(tabPageItens, null))
                {
                    // The checks short-circuit left to right, so ExisteItemDuplicado must return
                    // true before ValidaCampos and ValidarSeJaPagou run or show messages.
                    if (ExisteItemDuplicado() && ValidaCampos() && ValidarSeJaPagou())
                    {
                        AdicionarItens();
                        // Only value and validity are cleared and the current installment goes
                        // back to 1. Other item fields are cleared by the cancel-edit handler
                        // below.
                        Funcoes.LimparCampo(txtValor, txtDataVigencia);
                        txtNumParcelaAtual.Text = "1";
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Required-field validation covers the whole form except the item tab, because
                // items are checked per addition and their count is checked in ValidarCampos.
                if (Validations.RequiredControls.IsValid(this, new Control[] { tabPageItens }) && ValidarSeJaPagou())
                {
                    if (ValidarCampos())
                    {
                        try
                        {
                            Gravar();

                            //RETORNO PARA LISTAGEM
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                    }
                }
            }
        }

        private bool ValidarCampos()
        {
            // Both dates must parse, or DateTime.Parse throws. Equal start and end dates are
            // accepted.
            if (DateTime.Compare(DateTime.Parse(txtDataInicio.Text), DateTime.Parse(txtDataFim.Text)) > 0)
            {
                MessageBox.Show("Inconsistência com a data do período final. Ela não pode ser menor que a inicial.", "Data do Período Final", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataFim.Focus();
                return false;
            }
            else
                if (cbbTipoLancamento.SelectedIndex <= 0)
                {
                    MessageBox.Show("Tipo do lançamento é obrigatório. Informe o campo corretamente.", "Tipo do Lançamento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDataFim.Focus();
                    return false;
                }
            // A null DtEventos passes this check. Only a loaded table with zero rows is rejected.
            if (DtEventos != null && DtEventos.Rows.Count <= 0)
            {
                MessageBox.Show("Inconsistência com os eventos. Necessário adicionar pelo menos um evento.", "Eventos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the consultation grid does the same as clicking the return button.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void Gravar()
        {
            Lancamento lancamento = new Lancamento();
            lancamento.NuCnpj = frmPrincipal.nu_cnpj;
            lancamento.DtAno = frmPrincipal.anoReferencia;
            // An empty salary-maternity box stores 0. Any other text must parse as a double.
            lancamento.VlRemuneracaolicencamaternidade = !string.IsNullOrEmpty(txtSalarioMaternidade.Text) ? double.Parse(txtSalarioMaternidade.Text) : 0;
            lancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            lancamento.NuMatricula = mskMatricula.Text;
            lancamento.TpLancamento = cbbTipoLancamento.SelectedValue.ToString();
            lancamento.DtInicio = DateTime.Parse(txtDataInicio.Text);
            lancamento.DtFim = DateTime.Parse(txtDataFim.Text);
            // The item table is handed to the launch whole, so its current rows are what get
            // saved.
            lancamento.ItemLancamento = DtEventos; //ALIMENTAR O TEU DATATABLE

            if (Estado == 1)
            {
                //TRATAMENTO PARA INCLUSÃO DE ABONO E REMUNERAÇÃO DA MATERNIDADE ser lançado em dezembro do ano anterior
                //OU tipo de competência para cálculo no SEFIP
                if (cbbTipoLancamento.SelectedValue.ToString() == "04" || cbbTipoLancamento.SelectedValue.ToString() == "05"
                    || cbbTipoLancamento.SelectedValue.ToString() == "09" || cbbTipoLancamento.SelectedValue.ToString() == "12"
                    || cbbTipoLancamento.SelectedValue.ToString() == "13")
                {
                    lancamento.DtAnomessefip = frmPrincipal.anoReferencia + "13";
                }
                else
                    //SE TERÇO DE FÉRIAS ANTECIPADO NA FOLHA MENSAL SEFIP SEMPRE NO M+1
                    if (cbbTipoLancamento.SelectedValue.ToString() == "02" && (frmPrincipal.flTercoFeriasNaFolhaMensal || frmPrincipal.flAntenciparFerias))
                    {
                        lancamento.DtAnomessefip = frmPrincipal.mesReferencia.Equals("12") ?
                            ((int.Parse(frmPrincipal.anoReferencia) + 1)).ToString() + "01" : ((int.Parse(frmPrincipal.anoMesReferencia) + 1)).ToString();
                    }
                    else
                        //SE TERÇO DE FÉRIAS ANTECIPADO NO FECHAMENTO O ANO DE COMPETÊNCIA É O ANO DA DT_INÍCIO DO LANÇAMENTO
                        if (cbbTipoLancamento.SelectedValue.ToString() == "02" && frmPrincipal.flTercoFeriasNaFolhaMensal)
                        {
                            lancamento.DtAnomessefip = DateTime.Parse(txtDataInicio.Text).Year.ToString() +
                                Funcoes.preencherZerosAEsquerda(DateTime.Parse(txtDataInicio.Text).Month.ToString(), 2);
                        }
                        else
                        {
                            // All other types use the reference year-month as the SEFIP
                            // competence.
                            lancamento.DtAnomessefip = frmPrincipal.anoMesReferencia;
                        }
                lancamento.DtAnomes = frmPrincipal.anoMesReferencia;

                // A new launch records the current reference year-month as its accounting period.
                lancamento.DtAnomescontabil = frmPrincipal.anoMesReferencia;
                lancamento.Inserir();
            }
            else
            {
                // Updates reuse the sequence in mskCodigo and the competences kept when the launch
                // was loaded, so editing does not move it to another period.
                lancamento.SqLancamento = int.Parse(mskCodigo.Text);
                lancamento.DtAnomes = dtAnoMesContabil;
                lancamento.DtAnomessefip = dtAnoMesSefip;
                lancamento.DtAnomescontabil = dtAnoMesContabil;
                lancamento.AtualizarCompleto();
            }

            // A payment is written only when a date is typed and the remove-payment button is
            // disabled.
            if (!string.IsNullOrEmpty(txtDataPagamento.Text.RemoveMask()) && !btnExcluirPagamento.Enabled)
            {
                Hashtable propriedades = new Hashtable();
                propriedades["nu_cnpj"] = lancamento.NuCnpj;
                propriedades["nu_cpfFunc"] = lancamento.NuCpffunc;
                propriedades["nu_matricula"] = lancamento.NuMatricula;
                propriedades["sq_lancamento"] = lancamento.SqLancamento;
                propriedades["tp_lancamento"] = lancamento.TpLancamento;
                propriedades["dt_anoMes"] = lancamento.DtAnomes;
                propriedades["dt_ano"] = lancamento.DtAno;
                propriedades["dt_pagamento"] = DateTime.Parse(txtDataPagamento.Text);

                lancamento.PagarFolha(propriedades);
            }

            //ALIMENTAR O DokeyDocument TAMBÉM... 
			//COMO É FEITO UM PÓS UPDATE ELE ATUALÍZA SOZINHO OS REGISTROS ALTERADOS DIFERENTES
            try
            {
                // A failure to refresh the attachment grid is shown as a message and does not undo
                // the save already done.
                docGrid.Keys = new Object[] { lancamento.NuCnpj, lancamento.DtAno, lancamento.NuCpffunc, lancamento.NuMatricula, lancamento.SqLancamento };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carregamento Anexos");
            }
        }

        private void dlFuncionario_ValueChanged(object sender, EventArgs e)
        {
            // A CPF with fewer than 11 unmasked digits counts as incomplete or cleared, and the
            // form is reset.
            if (dlFuncionario.SelectedValue.RemoveMask().Length < 11)
            {
                // RemoverEvento and AdicionarEvento bracket the reset of the code, type combo,
                // dates, totals and both tables.
                RemoverEvento();
                mskCodigo.Text = "";
                cbbTipoLancamento.SelectedIndex = 0;
                txtDataInicio.Text = "";
                txtDataFim.Text = "";
                lblProventosValor.Text = "0,00";
                lblDescontosValor.Text = "0,00";
                lblLiquidoValor.Text = "0,00";
                txtSalarioMaternidade.Text = "";
                // The tables are emptied rather than replaced, so the grids stay bound to the same
                // DataTable objects.
                if (DtCargos != null)
                {
                    DtCargos.Rows.Clear();
                }
                if (DtEventos != null)
                {
                    DtEventos.Rows.Clear();
                }
                AdicionarEvento();
            }
        }

        private bool ValidarSeJaPagou()
        {
            // This single gate is shared by adding items, saving and deleting.
            if (jaFoiPago)
            {
                MessageBox.Show("Para efetuar alterações é necessário remover a data de pagamento!", "Lançamento pago", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnExcluirPagamento_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover este pagamento?", Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The progress box runs from 0 to 1 and is closed in the finally block whatever
                // happens.
                _ixvivex.Tauro.Components.ProgressBox.Instance.Show("Excluir Pagamento", 0, 1);
                try
                {
                    try
                    {
                        Hashtable propriedades = new Hashtable();
                        propriedades["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        propriedades["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
                        propriedades["nu_matricula"] = mskMatricula.Text.RemoveMask();
                        propriedades["sq_lancamento"] = mskCodigo.Text;
                        propriedades["tp_lancamento"] = cbbTipoLancamento.SelectedValue;
                        propriedades["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                        propriedades["dt_ano"] = frmPrincipal.anoReferencia;
                        // fl_removerPag is added to the same properties shape Gravar sends to
                        // PagarFolha.
                        propriedades["fl_removerPag"] = true;

                        Lancamento lancamento = new Lancamento();
                        lancamento.NuCnpj = frmPrincipal.nu_cnpj;
                        lancamento.DtAno = frmPrincipal.anoReferencia;
                        lancamento.DtAnomes = frmPrincipal.anoMesReferencia;
                        lancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                        lancamento.NuMatricula = mskMatricula.Text;
                        lancamento.TpLancamento = cbbTipoLancamento.SelectedValue.ToString();
                        lancamento.DtInicio = DateTime.Parse(txtDataInicio.Text);
                        lancamento.DtFim = DateTime.Parse(txtDataFim.Text);
                        lancamento.DtPagamento = null; //ExclsuirPagamento!
                        lancamento.SqLancamento = int.Parse(mskCodigo.Text);

                        _ixvivex.Tauro.Components.ProgressBox.Instance.Detail = "Excluido pagamento!";
                        lancamento.PagarFolha(propriedades);

                        _ixvivex.Tauro.Components.ProgressBox.Instance.Value++;
                        // The date, button and jaFoiPago are reset only after PagarFolha returns.
                        // If it throws, the empty catch below discards the exception and leaves
                        // them unchanged.
                        txtDataPagamento.Text = "";
                        btnExcluirPagamento.Enabled = false;
                        txtDataPagamento.ReadOnly = jaFoiPago = false;
                    }
                    catch (Exception) { }
                }
                finally
                {
                    _ixvivex.Tauro.Components.ProgressBox.Instance.Close();
                }
            }
        }

        private int getIndexByLancamento(DataTable dtLancamento, string sqLancamento)
        {
            // The search is linear and compares text. The first match wins, and 0 is returned when
            // nothing matches, including for an empty sequence.
            for (int i = 0; i < dtLancamento.Rows.Count; i++)
            {
                if (dtLancamento.Rows[i]["sq_lancamento"].ToString().Equals(sqLancamento))
                {
                    return i;
                }
            }
            return 0;
        }

        //Função que calcula quantidade de parcelas a serem calculados RESCISÃO
        private decimal ObterQtdMeses(DateTime date)
        {
            // The month count starts from the first day of the reference month, less the current
            // installment number. For reference 2024-03 with installment 1, mesSelecionado is 2,
            // and a date in 2024-07 gives 7 − 2 = 5.
            DateTime dtEmpregado = new DateTime(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), 1);
            int mesSelecionado = dtEmpregado.Month - int.Parse(txtNumParcelaAtual.Text);
            int mesRescisao = date.Month;

            // Across years, the months left in the start year are added to the end month plus
            // twelve per full year between them. Reference 2024-11 with installment 1 and a date
            // in 2025-02 gives (12 − 10) + 2 + 0 = 4.
            var valor = dtEmpregado.Year < date.Year ? (12 - mesSelecionado) + mesRescisao + (date.Year - dtEmpregado.Year - 1) * 12 : mesRescisao - mesSelecionado;

            // The result is never below 1, so a date in or before the starting month still counts
            // as one installment.
            return valor <= 1 ? 1 : valor;
        }

        #endregion
    }
}
