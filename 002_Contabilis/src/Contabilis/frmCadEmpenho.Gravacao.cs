/*
 * Turns the commitment (empenho) form's fields into an Empenho record and saves it. On insert it
 * can first annul the unused balance of a linked expense request, using the same data access
 * object. It also deletes a record, runs the search grid, switches the bidding, waiver and
 * exemption controls to match the selected legal basis, and keeps the in-memory items table. The
 * methods share form state: Estado picks insert or update, baixarSaldoSd and vlDisponivelSd drive
 * the annulment, DtItens holds the items that Gravar hands to the record, and modalidade carries
 * the last chosen mode between calls of TesteBaseLegal.
 */
#region Usings
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using System.Linq;
using DevComponents.DotNetBar;
using _ixvivex;
using ContabilisBusinessRules;
#endregion


namespace Contabilis
{
    public partial class frmCadEmpenho : Office2007Form
    {
        #region Metodos

        /// <summary>
        /// Copies every form control into a new Empenho. It then calls InserirCompleto when Estado
        /// is Inserir or Atualizar when Estado is Alterar, and does neither for any other state. It
        /// returns e.NuEmpenho, which on the update path is the text of mskEmpenho. The int,
        /// DateTime and double Parse calls throw on blank or malformed text, so the fields must be
        /// checked before this runs.
        /// </summary>
        private string Gravar()
        {
            Empenho e = new Empenho();
            e.NuCnpj = frmPrincipal.nu_cnpj;
            e.DtAno = frmPrincipal.anoReferencia;
            e.DsEmpenho = txtHistorico.Text.Trim();
            // The request number and its year are set only when a request is selected. Otherwise
            // both keep the Empenho defaults.
            if (!String.IsNullOrEmpty(dlSolicitacaoDespesa.SelectedValue))
            {
                e.CdSolicitacao = int.Parse(dlSolicitacaoDespesa.SelectedValue);
                e.DtAnosolicitacao = mskDataSd.Ano;
            }
            // Combo indexes start at 0 and the stored codes start at 1, so the second item (index
            // 1) is saved as "2". The order of the items must match the codes.
            e.TpEmpenho = Convert.ToString(cbbTipo.SelectedIndex + 1);
            e.CdCategoria = cbbCategoria.SelectedValue.ToString();
            e.TpNatureza = Convert.ToString(cbbNatureza.SelectedIndex + 1);
            e.CdBaselegal = dlBaseLegal.SelectedValue;
            // The creditor key is stored with its mask characters removed by RemoveMask.
            e.NuCnpjcpffornecredor = dlCredor.SelectedValue.RemoveMask();            
            if (!String.IsNullOrEmpty(mskCentroCusto.Text))
            {
                e.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }
            // DateTime.Parse uses the current culture, so the masked date must follow the format
            // of the machine's locale.
            e.DtEmissao = DateTime.Parse(mskDataEmissao.Text);
            e.NuContrato = dlContrato.SelectedValue.ToUpper();
            e.DtAnocontrato = mskAnoContrato.Text;
            e.NuConvenio = dlConvenio.SelectedValue;
            e.NuConvenio = dlConvenio.SelectedValue;
            e.DtAnoconvenio = mskAnoConvenio.Text;
            e.NuProclicit = mskLicitacao.Text;
            e.DtAnoproclicit = mskAnoLicitacao.Text;
            e.CdModalidade = dlModalidade.SelectedValue;
            e.NuProcdisplicit = mskDispensaInexigibilidade.Text;
            e.DtAnoprocdisplicit = mskAnoDispensaInexigibilidade.Text;
            e.CdObra = mskObra.Text;
            e.DtAnoobra = mskAnoObra.Text;
            e.CdItemdespesa = dlElemento.SelectedValue;
            e.CdItemdespesaexecucao = dlSubElemento.SelectedValue;
            e.CdAcao = cdAcao;
            e.SgUf = frmPrincipal.sg_uf;
            e.CdFonterecurso = dlFonteRecurso.SelectedValue;
            // double.Parse uses the current culture and throws on an empty field, so the value
            // field must be filled before saving.
            e.VlEmpenho = double.Parse(mskValorEmpenho.Text);
            e.DtAnomes = mskDataEmissao.AnoMes;
            e.DtAnoprocessoadm = mskAnoProcessoAdm.Text;
            e.NuProcessoadm = dlProcessoAdm.SelectedValue;
            e.CdBanco = mskBanco.Text;
            e.CdAgencia = mskAgencia.Text;
            e.NuContacorrente = dlContaCorrente.SelectedValue;
            // A blank or whitespace-only operation field is saved as "000". Any other text is
            // saved untrimmed.
            e.NuTipooperacao = (mskOperacao.Text.Trim() == "") ? "000" : mskOperacao.Text;
            if (dlOrigem.ValueIsNotNull)
            {
                e.NuCnpjorgaolicitacao = dlOrigem.SelectedValue;
            }
            // The five unit codes and the resolution type are sent only when the state code is
            // "SE". For any other state they keep their defaults.
            if (frmPrincipal.sg_uf == "SE")
            {
                e.CdUnidadecontrato = dlUnidTCContrato.SelectedValue;
                e.CdUnidadeconvenio = dlUnidTCConvenio.SelectedValue;
                e.CdUnidadeobra = dlUnidTCObra.SelectedValue;
                e.CdUnidadedispensa = dlUnidTCDispensa.SelectedValue;
                e.CdUnidadelicitacao = dlUnidTCLicitacao.SelectedValue;
                // The resolution type is parsed as an int only when one is selected, so an empty
                // selection never reaches int.Parse.
                if (!String.IsNullOrEmpty(dlResolucao.SelectedValue))
                {
                    e.TpResolucao296tce = int.Parse(dlResolucao.SelectedValue);
                }
            }
            // AdicionarItens builds DtItens without nm_itemEmpenho, so the column is added here
            // before the table is handed to the record. The Contains check keeps repeated saves
            // from adding it twice.
            if (!DtItens.Columns.Contains("nm_itemEmpenho"))
            {
                DtItens.Columns.Add("nm_itemEmpenho");
            }
            e.ItemEmpenho = DtItens;

            // The handler is subscribed before InserirCompleto so that empenho_AntesDeInserir runs
            // during the insert and receives its clsAcessoDados.
            if (Estado == (int)Estados.Inserir)
            {
                e.AntesDeInserir += new Empenho.AntesDeInserirEventHandler(empenho_AntesDeInserir);
                e.InserirCompleto();
            }
            else if (Estado == (int)Estados.Alterar)
            {
                e.SqEmpenho = sqEmpenho;
                e.NuEmpenho = mskEmpenho.Text;
                e.Atualizar();
            }
            // The attachment grid keys are built from e after the save call, so they use whatever
            // NuCnpj, DtAno and SqEmpenho the record holds at that point.
            dgAnexos.Keys = new object[] { e.NuCnpj, e.DtAno, e.SqEmpenho };
            return e.NuEmpenho;
        }

        /// <summary>
        /// Runs from the Empenho's AntesDeInserir event. It annuls the request balance only while
        /// baixarSaldoSd is set. Afterwards it clears the flag and zeroes vlDisponivelSd, so a
        /// later insert from the same form does not annul the balance again.
        /// </summary>
        void empenho_AntesDeInserir(clsAcessoDados d, Empenho e)
        {
            if (baixarSaldoSd)
            {
                BaixarSaldoRemanescente(d);
                baixarSaldoSd = false;
                vlDisponivelSd = 0;
            }
        }

        /// <summary>
        /// Records an annulment of the part of the request that this commitment does not use,
        /// passing on the caller's data access object d. Example: with vlDisponivelSd 1000 and a
        /// commitment value that rounds to 750.46, the annulment is 249.54. It relies on a request
        /// being selected and a valid emission date.
        /// </summary>
        private void BaixarSaldoRemanescente(clsAcessoDados d)
        {
            // The commitment total is rounded to 2 decimals before the subtraction, so the
            // annulled amount is taken from a value rounded to cents.
            double vlEmpenho = Math.Round(getValorEmp(), 2);
            AnulacaoSolicitacaoDespesa anulacao = new AnulacaoSolicitacaoDespesa();
            anulacao.AcessoDados = d;
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.CdSolicitacao = int.Parse(dlSolicitacaoDespesa.SelectedValue);
            anulacao.DtAnulacao = DateTime.Parse(mskDataEmissao.Text);
            anulacao.VlAnulacao = vlDisponivelSd - vlEmpenho;
            anulacao.DsMotivo = "Anulação automática de SD: Valor empenhado menor que o valor solicitado.";
            anulacao.DtAnomes = mskDataEmissao.AnoMes;
            // The annulment raises its own AntesDeInserir, handled by anulacao_AntesDeInserir,
            // before it is inserted.
            anulacao.AntesDeInserir += new AnulacaoSolicitacaoDespesa.AntesDeInserirEventHandler(anulacao_AntesDeInserir);
            anulacao.Inserir();
        }

        /// <summary>
        /// Refuses to delete once isLiquidado is set, throwing an exception with the commitment
        /// number in its message. Otherwise it deletes the record identified by CNPJ, year and
        /// sqEmpenho.
        /// </summary>
        private void Excluir()
        {
            if (isLiquidado)
            {
                throw new Exception("O Empenho " + mskEmpenho.Text + " já foi Liquidado.  Não pode ser Excluído.");
            }
            Empenho emp = new Empenho();
            emp.NuCnpj = frmPrincipal.nu_cnpj;
            emp.DtAno = frmPrincipal.anoReferencia;
            emp.SqEmpenho = sqEmpenho;

            // The attachments are deleted before ExcluirCompleto is called for the commitment.
            dgAnexos.Excluir();
            emp.ExcluirCompleto();
        }
        #endregion

        /// <summary>
        /// Runs the free-text search for the current CNPJ and year, binds the result to the grid
        /// and shows the row count. Any exception goes to Funcoes.TratarExcecao, and the finally
        /// block restores the cursor in both cases.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable ParamConsulta = new Hashtable();
                ParamConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ParamConsulta["dt_ano"] = frmPrincipal.anoReferencia;

                // The organ and budget-unit filters are added only when frmPrincipal.Orgaos is not
                // empty. Otherwise the search covers every unit of the entity.
                if (!String.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    ParamConsulta["orgaos"] = frmPrincipal.Orgaos;
                    ParamConsulta["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                DtConsulta = Empenho.ConsultarCompleto(txtBuscar.Text, ParamConsulta);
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

        private void mskAnoObra_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the works-year field moves the user to the items tab.
            if (e.KeyCode == Keys.Enter)
            {
                Detalhe.SelectedTab = tabItens;
            }
        }

        /// <summary>
        /// Reconfigures the bidding, waiver and exemption inputs whenever the legal basis changes.
        /// It first clears tabLicitacao_Dispensa and decides whether modality is enabled from
        /// listBaseLegal. It then picks one of four branches from the selected text, checked in
        /// this order: "dispensado", "inexigivel", "dispensavel", and otherwise bidding.
        /// </summary>
        private void TesteBaseLegal()
        {
            Funcoes.LimparCampo(tabLicitacao_Dispensa);
            clsUtil Funcao = new clsUtil();
            // Modality is enabled and marked Required only when the trimmed legal-basis code is in
            // listBaseLegal. In every case it is cleared first.
            if (listBaseLegal.Contains(dlBaseLegal.SelectedValue.Trim()))
            {
                dlModalidade.Clear();
                dlModalidade.Enabled = true;
                dlModalidade.Required = true;
            }
            else
            {
                dlModalidade.Clear();
                dlModalidade.Enabled = false;
                dlModalidade.Required = false;
                tabLicitacao_Dispensa.Visible = false;
                mskAnoLicitacao.Tag = mskLicitacao.Tag = mskDispensaInexigibilidade.Tag = mskAnoDispensaInexigibilidade.Tag = "";
            }
            // The text is trimmed, lowercased and passed through _ixvivexRetiraAcentos, then
            // searched as a substring. A text containing "dispensado" anywhere sets isDispensado,
            // even if another of the words also appears.
            bool isInexigivel = (Funcao._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("inexigivel") >= 0);
            bool isDispensavel = (Funcao._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("dispensavel") >= 0);
            bool isDispensado = (Funcao._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("dispensado") >= 0);

            // Both list buttons start hidden, and each branch below shows only the one it needs.
            btnListDispensa.Visible = false;
            btnListLicitacao.Visible = false;

            //dispensa
            if (isDispensado)
            {
                // A "dispensado" basis hides and clears both the bidding and the waiver number and
                // year fields and empties their Tag values.
                tabLicitacao_Dispensa.Visible = false;
                lblLicitacaoDispensa.Visible = false;
                mskDispensaInexigibilidade.Tag = "";
                mskAnoDispensaInexigibilidade.Tag = "";
                mskDispensaInexigibilidade.Visible = false;
                mskAnoDispensaInexigibilidade.Visible = false;
                lbDispensa.Visible = false;
                lbAnoDispensa.Visible = false;
                mskLicitacao.Tag = "";
                mskAnoLicitacao.Tag = "";
                mskLicitacao.Visible = false;
                mskAnoLicitacao.Visible = false;
                lbLicitacao.Visible = false;
                lbAnoLicitacao.Visible = false;

                mskLicitacao.Clear();
                mskAnoLicitacao.Clear();
                mskDispensaInexigibilidade.Clear();
                mskAnoDispensaInexigibilidade.Clear();
                // When bidding is integrated and the entity has bidding, the number is picked with
                // the list button, so both fields become read-only and the label sits at x 321.
                // Otherwise both fields are typed in and the label sits at x 301.
                if (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao)
                {
                    btnListDispensa.Visible = true;
                    btnListDispensa.Enabled = true;
                    mskDispensaInexigibilidade.ReadOnly = true;
                    mskAnoDispensaInexigibilidade.ReadOnly = true;
                    lblDispensaObrigatorio.Location = new Point(321, lblDispensaObrigatorio.Location.Y);
                }
                else
                {
                    btnListDispensa.Visible = false;
                    btnListDispensa.Enabled = false;
                    mskDispensaInexigibilidade.ReadOnly = false;
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                    lblDispensaObrigatorio.Location = new Point(301, lblDispensaObrigatorio.Location.Y);
                }
            }
            else if (isInexigivel)
            {
                // An exemption reuses the waiver fields with exemption captions. The bidding
                // fields are hidden and emptied of Tag, and modality is cleared and disabled.
                tabLicitacao_Dispensa.Visible = true;
                lblLicitacaoDispensa.Visible = true;
                mskDispensaInexigibilidade.Tag = "Nº Inexigibilidade";
                lblDispensaObrigatorio.Visible = true;
                tabLicitacao.Text = "Inexigibilidade";
                lblLicitacaoDispensa.Text = "Inexigibilidade";
                // Both tabs are removed and only tabDispensa is added back, so the container holds
                // exactly one tab.
                Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabDispensa);
                mskDispensaInexigibilidade.Visible = true;
                mskAnoDispensaInexigibilidade.Visible = true;
                lbDispensa.Visible = true;
                lbAnoDispensa.Visible = true;
                mskLicitacao.Tag = "";
                mskAnoLicitacao.Tag = "";
                mskLicitacao.Visible = false;
                mskAnoLicitacao.Visible = false;
                lbLicitacao.Visible = false;
                lbAnoLicitacao.Visible = false;
                lblAnoLicitacaoObrigatorio.Visible = false;
                lblLicitacaoObrigatoria.Visible = false;
                dlModalidade.Clear();
                dlModalidade.Required = false;
                dlModalidade.Enabled = false;
                if (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao)
                {
                    btnListDispensa.Visible = true;
                    // In integrated mode only the number comes from the list, so the year field
                    // stays editable.
                    mskDispensaInexigibilidade.ReadOnly = true;
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                    lblDispensaObrigatorio.Location = new Point(321, lblDispensaObrigatorio.Location.Y);
                }
                else
                {
                    btnListDispensa.Visible = false;
                    mskDispensaInexigibilidade.ReadOnly = false;
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                    lblDispensaObrigatorio.Location = new Point(301, lblDispensaObrigatorio.Location.Y);
                }
                // With isWelrovia, the list button is forced on regardless of the integration
                // flags, and modalidade is set to 3.
                if (isWelrovia)
                {
                    btnListDispensa.Visible = true;
                    btnListDispensa.Enabled = true;
                    mskDispensaInexigibilidade.Visible = true;
                    lblDispensaObrigatorio.Location = new Point(321, lblDispensaObrigatorio.Location.Y);
                    lblAnoDispensaObrigatorio.Visible = true;
                    modalidade = 3;
                }
            }
            else if (isDispensavel)
            {
                tabLicitacao_Dispensa.Visible = true;
                // In state "SE", with legal-basis value "01" or "02", the waiver number gets an
                // empty Tag and its Obrigatorio labels are hidden. For any other combination the
                // Tag is "Nº Dispensa" and the labels are shown.
                if (frmPrincipal.sg_uf == "SE" && (dlBaseLegal.SelectedValue == "01" || dlBaseLegal.SelectedValue == "02"))
                {
                    mskDispensaInexigibilidade.Tag = "";
                    mskAnoDispensaInexigibilidade.Tag = "";
                    lblDispensaObrigatorio.Visible = false;
                    lblAnoDispensaObrigatorio.Visible = false;
                }
                else
                {
                    mskDispensaInexigibilidade.Tag = "Nº Dispensa";
                    lblDispensaObrigatorio.Visible = true;
                    lblAnoDispensaObrigatorio.Visible = true;
                }
                lblLicitacaoDispensa.Text = "Dispensa";
                lblLicitacaoDispensa.Visible = true;
                Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabDispensa);
                mskDispensaInexigibilidade.Visible = true;
                mskAnoDispensaInexigibilidade.Visible = true;
                lbDispensa.Visible = true;
                lbAnoDispensa.Visible = true;
                // The bidding fields are cleared and hidden so that no bidding number is saved
                // with a waiver.
                mskLicitacao.Clear();
                mskAnoLicitacao.Clear();
                mskLicitacao.Tag = "";
                mskAnoLicitacao.Tag = "";
                mskLicitacao.Visible = false;
                mskAnoLicitacao.Visible = false;
                lbLicitacao.Visible = false;
                lbAnoLicitacao.Visible = false;
                lblLicitacaoObrigatoria.Visible = false;
                lblAnoLicitacaoObrigatorio.Visible = false;
                if (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao)
                {
                    btnListDispensa.Visible = true;
                    btnListDispensa.Enabled = true;
                    mskDispensaInexigibilidade.ReadOnly = true;
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                    lblDispensaObrigatorio.Location = new Point(321, lblDispensaObrigatorio.Location.Y);
                }
                else
                {
                    btnListDispensa.Visible = false;
                    btnListDispensa.Enabled = false;
                    mskDispensaInexigibilidade.ReadOnly = false;
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                    lblDispensaObrigatorio.Location = new Point(301, lblDispensaObrigatorio.Location.Y);
                }
                // With isWelrovia, the bidding list button is hidden, the waiver list button is
                // shown and modalidade is set to 2.
                if (isWelrovia)
                {
                    btnListLicitacao.Visible = false;
                    btnListDispensa.Visible = true;
                    btnListDispensa.Enabled = true;
                    mskDispensaInexigibilidade.Visible = true;
                    modalidade = 2;
                    lblDispensaObrigatorio.Location = new Point(321, lblDispensaObrigatorio.Location.Y);
                }
            }
            else
            {
                // Any basis that matched none of the three words is treated as bidding: only
                // tabLicitacao is shown, the number's Tag becomes "Nº Licitação", and the waiver
                // fields are cleared, emptied of Tag and hidden.
                tabLicitacao_Dispensa.Visible = true;
                lblLicitacaoDispensa.Visible = true;
                tabLicitacao.Text = "Licitação";
                lblLicitacaoDispensa.Text = "Licitação";
                mskLicitacao.Tag = "Nº Licitação";
                Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabLicitacao);
                mskLicitacao.Visible = true;
                mskAnoLicitacao.Visible = true;
                lbLicitacao.Visible = true;
                lbAnoLicitacao.Visible = true;
                lblLicitacaoObrigatoria.Visible = true;
                lblAnoLicitacaoObrigatorio.Visible = true;
                mskDispensaInexigibilidade.Tag = "";
                mskAnoDispensaInexigibilidade.Tag = "";
                mskDispensaInexigibilidade.Clear();
                mskAnoDispensaInexigibilidade.Clear();
                mskDispensaInexigibilidade.Visible = false;
                mskAnoDispensaInexigibilidade.Visible = false;
                lblDispensaObrigatorio.Visible = false;
                lblAnoDispensaObrigatorio.Visible = false;
                lbDispensa.Visible = false;
                lbAnoDispensa.Visible = false;
                if (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao)
                {
                    btnListLicitacao.Visible = true;
                    btnListLicitacao.Enabled = true;
                    mskLicitacao.ReadOnly = true;
                    mskAnoLicitacao.ReadOnly = false;
                    lblLicitacaoObrigatoria.Location = new Point(321, lblLicitacaoObrigatoria.Location.Y);
                }
                else
                {
                    btnListLicitacao.Visible = false;
                    btnListLicitacao.Enabled = false;
                    mskLicitacao.ReadOnly = false;
                    mskAnoLicitacao.ReadOnly = false;
                    lblLicitacaoObrigatoria.Location = new Point(301, lblLicitacaoObrigatoria.Location.Y);
                }
                // With isWelrovia, the bidding number is always picked from the list, its year
                // stays editable, and modalidade is set to 1.
                if (isWelrovia)
                {
                    btnListLicitacao.Visible = true;
                    btnListLicitacao.Enabled = true;
                    mskLicitacao.ReadOnly = true;
                    mskAnoLicitacao.ReadOnly = false;
                    lblLicitacaoObrigatoria.Location = new Point(321, lblLicitacaoObrigatoria.Location.Y);
                    lblAnoLicitacaoObrigatorio.Visible = true;
                    modalidade = 1;
                }
            }
            // While modality is disabled, the year of whichever number field is visible is made
            // editable. The bidding field is checked first.
            if (!dlModalidade.Enabled)
            {
                if (mskLicitacao.Visible)
                {
                    mskAnoLicitacao.ReadOnly = false;
                }
                else if (mskDispensaInexigibilidade.Visible)
                {
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                }
            }
            // modalidade keeps its value between calls, and the "dispensado" branch does not set
            // it. So with isWelrovia, a value of 1 left from an earlier call shows the bidding
            // list button and year again here.
            if (isWelrovia)
            {
                if (modalidade == 1)
                {
                    btnListLicitacao.Visible = true;
                    btnListLicitacao.Enabled = true;
                    lblAnoLicitacaoObrigatorio.Visible = true;
                    mskAnoLicitacao.Visible = true;
                }
            }
        }

        /// <summary>
        /// Adds or updates an item from the item editor fields, with no search-result table.
        /// </summary>
        private void AdicionarItens()
        {
            AdicionarItens(null);
        }
        /// <summary>
        /// Creates the seven-column items table if it is missing or has no columns, sets the grid's
        /// number formats, and then takes one of three paths. It overwrites the row being edited,
        /// appends one row from the editor fields, or appends one row for each row of DtItensAdd.
        /// </summary>
        private void AdicionarItens(DataTable DtItensAdd)
        {
            if (DtItens == null || DtItens.Columns.Count == 0)
            {
                DtItens = new DataTable();                
                DtItens.Columns.Add(new DataColumn("sg_Unidade"));
                DtItens.Columns.Add(new DataColumn("nm_produto"));
                DtItens.Columns.Add(new DataColumn("ds_produto"));
                DtItens.Columns.Add(new DataColumn("sq_produto"));
                DtItens.Columns.Add(new DataColumn("qt_ItemEmpenho"));
                DtItens.Columns.Add(new DataColumn("vl_ItemEmpenho"));
                DtItens.Columns.Add(new DataColumn("vl_total"));
            }
            // A quantity format that is not already "N3" is replaced by "N" plus the
            // quantity-decimals spinner, so 2 decimals gives "N2". The value column works the same
            // way with "C" and its own spinner.
            if (!qt_ItemEmpenho.DefaultCellStyle.Format.Equals("N3"))
            {
                qt_ItemEmpenho.DefaultCellStyle.Format = "N" + nudCasasDecimaisQtd.Value;
            }

            if (!vl_ItemEmpenho.DefaultCellStyle.Format.Equals("C3"))
            {
                vl_ItemEmpenho.DefaultCellStyle.Format = "C" + nudCasasDecimais.Value;
            }

            // A non-negative index means an existing row is being edited. A negative index adds
            // new rows.
            int indiceEdicao = getIndiceItemEdicao();
            if (indiceEdicao >= 0)
            {
                DtItens.Rows[indiceEdicao]["sq_produto"] = dlProduto.SelectedValue.Trim();
                DtItens.Rows[indiceEdicao]["sg_Unidade"] = txtUnidade.Text;
                DtItens.Rows[indiceEdicao]["nm_produto"] = lblProduto.Text;
                DtItens.Rows[indiceEdicao]["ds_produto"] = lblEspecificacao.Text;
                DtItens.Rows[indiceEdicao]["qt_ItemEmpenho"] = double.Parse(mskQtdItem.Text);
                DtItens.Rows[indiceEdicao]["vl_ItemEmpenho"] = double.Parse(txtValorItem.Text);
                // The total is rounded to 3 decimals. Example: quantity 4 times unit value 2.12345
                // is 8.4938, stored as 8.494.
                DtItens.Rows[indiceEdicao]["vl_total"] = System.Math.Round(double.Parse(mskQtdItem.Text) * double.Parse(txtValorItem.Text), 3);
                // AcceptChanges commits every row in DtItens, not just the edited one, so all rows
                // return to the Unchanged state.
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow linha;
                if (DtItensAdd == null)
                {
                    linha = DtItens.NewRow();
                    linha["sq_produto"] = dlProduto.SelectedValue.Trim();
                    linha["sg_Unidade"] = txtUnidade.Text;
                    linha["nm_produto"] = lblProduto.Text;
                    linha["ds_produto"] = lblEspecificacao.Text;
                    linha["qt_ItemEmpenho"] = double.Parse(mskQtdItem.Text);
                    linha["vl_ItemEmpenho"] = double.Parse(txtValorItem.Text);
                    // An empty unit value counts as 0 in the total. The unit value cell itself is
                    // parsed from the text just above.
                    linha["vl_total"] = System.Math.Round(double.Parse(mskQtdItem.Text) * double.Parse(String.IsNullOrEmpty(txtValorItem.Text) ? "0" : txtValorItem.Text), 3);
                    DtItens.Rows.Add(linha);
                }
                else //Pesquisa preco
                {
                    // Each row returned by the price search becomes one item with quantity 1, so
                    // its total equals its unit value. The "R$ " prefix is removed before parsing
                    // with the current culture, so "R$ 12,50" is parsed as "12,50".
                    for (int i = 0; i < DtItensAdd.Rows.Count; i++)
                    {
                        linha = DtItens.NewRow();
                        linha["sq_produto"] = DtItensAdd.Rows[i]["sq_produto"].ToString();
                        linha["sg_Unidade"] = DtItensAdd.Rows[i]["sg_unidade"].ToString();
                        linha["nm_produto"] = DtItensAdd.Rows[i]["nm_produto"].ToString();
                        linha["ds_produto"] = DtItensAdd.Rows[i]["ds_produto"].ToString();
                        linha["qt_ItemEmpenho"] = 1;
                        linha["vl_ItemEmpenho"] = double.Parse(DtItensAdd.Rows[i]["vl_itemPesquisa"].ToString().Replace("R$ ", ""));
                        linha["vl_total"] = double.Parse(DtItensAdd.Rows[i]["vl_itemPesquisa"].ToString().Replace("R$ ", ""));
                        DtItens.Rows.Add(linha);
                    }
                }
            }
            // The grid is rebound to DtItens after every path, so it also picks up a table that
            // was just created.
            gridViewItem.DataSource = DtItens;
        }

    }
}
