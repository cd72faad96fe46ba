/*
 * Field-level handlers of the accounts-payable form: a cost-centre name lookup, pickers that fill
 * licitação or dispensa numbers from a list, and the layout of the licitação/dispensa tab chosen
 * from the legal basis. TesteBaseLegal reads the displayed legal-basis text, picks one of four
 * layouts, and sets or blanks each number field's Tag, visibility, read-only flag and required
 * marker, while ObterModalidade turns the modality code into the code the list dialog filters by,
 * depending on frmPrincipal.sg_uf. Whether the number fields are read-only and the pickers visible
 * depends on frmPrincipal.fl_licitacaoIntegrado and fl_empresaPossuiLicitacao. The document-type
 * combo rebuilds the detail tabs and empties the item tables, and the add and remove buttons edit
 * items and then call GerarResumo to refresh the totals. Most actions run only while Estado is
 * Incluir or Alterar.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using _ixvivex.Store;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadContaAPagar : Office2007Form
    {
        #region Métodos de Ação
        /// <summary>
        /// Runs on every text change: the mask is stripped, the code is looked up for the current
        /// entity, and the name from the first matching row goes into lblCategoria.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable htValores = new Hashtable();
                    htValores["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htValores["cd_centrocusto"] = mskCentroCusto.Text.RemoveMask();
                    DataTable dtPrincipal = CentroCusto.Consultar(null, htValores);
                    if (dtPrincipal.Rows.Count != 0)
                    {
                        lblCategoria.Text = dtPrincipal.Rows[0]["nm_centrocusto"].ToString();
                        // Found and not-found cases are both reported through MensagemInexistente
                        // on lblCategoria.
                        _ixvivex.Tauro.Funcoes.MensagemInexistente(lblCategoria, _ixvivex.Tauro.Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        _ixvivex.Tauro.Funcoes.MensagemInexistente(lblCategoria, _ixvivex.Tauro.Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                // An emptied field clears the name without running a query.
                lblCategoria.Text = "";
            }
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable htValores = new Hashtable();
            htValores["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htValores["dt_ano"] = frmPrincipal.anoReferencia;
            htValores["sq_contasApagar"] = sq_contasApagar;
        }

        /// <summary>
        /// Runs after the background work; when it failed nothing is rebound. e.Result is cast with
        /// as, so a result that is not a DataTable becomes null. Otherwise the result is bound to
        /// the search grid, the view scrolls to the first cell and btnRetornar_Click is called with
        /// null EventArgs.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtConsulta = e.Result as DataTable;
                gridConsulta.DataSource = DtConsulta;
                gridConsulta.FirstDisplayedCell = gridConsulta[0, 0];
                btnRetornar_Click(btnRetornar, null);
            }
        }

        /// <summary>
        /// Works only while including or altering; the list dialog is filtered by the typed year,
        /// the legal basis and the modality code from ObterModalidade, and allows a single choice
        /// among dispensa and inexigibilidade records.
        /// </summary>
        private void btnListDispensa_Click(object sender, EventArgs e)
        {
            if (Estado == TipoEstado.Incluir || Estado == TipoEstado.Alterar)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmListLicitacao frmLista = new frmListLicitacao();

                    frmLista.DtAno = mskAnoDispensaInexigibilidade.Text;
                    frmLista.CdBaseLegal = dlBaseLegal.SelectedValue;
                    frmLista.TpModalidade = ObterModalidade(dlModalidade.SelectedValue);
                    frmLista.Multiplo = false;
                    frmLista.FlDispensaInexigibilidade = true;

                    // Selecionar licitação
                    if (frmLista.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen row is read through the dialog's DefaultView at its
                        // IndexGrid, and fills the number, the year and sqLicitacao.
                        mskDispensaInexigibilidade.Text = frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["nu_licitacao"].ToString();
                        mskAnoDispensaInexigibilidade.Text = frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["dt_ano"].ToString();
                        // int.Parse throws on an empty or non-numeric key; the finally block only
                        // restores the cursor, so the exception leaves this handler.
                        sqLicitacao = int.Parse(frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["sq_licitacao"].ToString());

                        PropostaReformulada propostaReformulada = new PropostaReformulada();
                        propostaReformulada.NuCnpj = frmPrincipal.nu_cnpj;
                        propostaReformulada.DtAno = mskAnoDispensaInexigibilidade.Text;
                        propostaReformulada.SqLicitacao = sqLicitacao;
                    }
                    // The dialog is disposed whether or not the user confirmed, since a form shown
                    // with ShowDialog is not disposed when it closes.
                    frmLista.Dispose();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Acts only with integrated licitação: each change of the year clears the number, disables
        /// the picker and makes the number typeable, and the check below may then reverse the last
        /// two.
        /// </summary>
        private void mskAnoLicitacao_TextChanged(object sender, EventArgs e)
        {
            if (frmPrincipal.fl_licitacaoIntegrado)
            {
                // Preencher automaticamente nº da licitação
                mskLicitacao.Text = "";
                btnListLicitacao.Enabled = false;
                mskLicitacao.ReadOnly = false;

                // Se ano de licitação for diferente de vazio, preencha com o cod da licitação
                if (!mskAnoLicitacao.Text.Equals("") && mskAnoLicitacao.Text.Length == 4 && dlUnidadeTCLicitacao.SelectedValue.Equals(""))
                {
                    Hashtable htLicitacao = new Hashtable();

                    htLicitacao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htLicitacao["dt_ano"] = mskAnoLicitacao.Text;

                    if (Licitacao.Existe(htLicitacao))
                    {
                        btnListLicitacao.Enabled = true;
                        mskLicitacao.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as mskAnoLicitacao_TextChanged, applied to the dispensa number, its picker and
        /// dlUnidTCDispensa.
        /// </summary>
        private void mskAnoDispensaInexigibilidade_TextChanged(object sender, EventArgs e)
        {
            if (frmPrincipal.fl_licitacaoIntegrado)
            {
                // Preencher automaticamente nº da licitação
                mskDispensaInexigibilidade.Text = "";
                btnListDispensa.Enabled = false;
                mskDispensaInexigibilidade.ReadOnly = false;

                // Se ano de licitação for diferente de vazio, preencha com o cod da licitação
                if (!mskAnoDispensaInexigibilidade.Text.Equals("") && mskAnoDispensaInexigibilidade.Text.Length == 4 && dlUnidTCDispensa.SelectedValue.Equals(""))
                {
                    Hashtable htLicitacao = new Hashtable();

                    htLicitacao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htLicitacao["dt_ano"] = mskAnoDispensaInexigibilidade.Text;

                    if (Licitacao.Existe(htLicitacao))
                    {
                        btnListDispensa.Enabled = true;
                        mskDispensaInexigibilidade.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lower-cases the displayed legal-basis text and strips its accents, then picks a layout
        /// by keyword in this order: 'dispensado', then 'inexigivel', then 'dispensavel', else a
        /// regular licitação; only the first matching branch runs.
        /// </summary>
        private void TesteBaseLegal()
        {
            // Clears every field of the tab first so values from the previous basis don't carry
            // over into the new layout.
            _ixvivex.Tauro.Funcoes.LimparCampo(tabLicitacao_Dispensa);

            clsUtil clsutil = new clsUtil();
            bool fl_inexigibilidade = (clsutil._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("inexigivel") >= 0);
            bool fl_dispensavel = (clsutil._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("dispensavel") >= 0);
            bool fl_dispensado = (clsutil._ixvivexRetiraAcentos(dlBaseLegal.SelectedText.Trim().ToLower()).IndexOf("dispensado") >= 0);

            // Both pickers start hidden; each branch then sets the visibility of the one picker it
            // uses.
            btnListDispensa.Visible = false;
            btnListLicitacao.Visible = false;

            #region remove todos os objetos existentes no dl
            // Codes in listBaseLegal need a modality, so it is enabled, required and tagged; any
            // other code hides the tab, blanks the Tags of the number, year and modality fields
            // and disables the modality. Later branches can make the tab visible again.
            if (listBaseLegal.Contains(dlBaseLegal.SelectedValue.Trim()))
            {
                dlModalidade.Tag = "Modalidade";
                dlModalidade.Enabled = true;
                dlModalidade.Required = true;
                dlModalidade.Clear();
            }
            else
            {
                dlModalidade.Clear();
                tabLicitacao_Dispensa.Visible = false;
                mskAnoLicitacao.Tag = mskLicitacao.Tag = mskDispensaInexigibilidade.Tag = mskAnoDispensaInexigibilidade.Tag = dlModalidade.Tag = "";
                dlModalidade.Enabled = false;
                dlModalidade.Required = false;
            }

            #endregion
            // For 'dispensado', neither a number nor a year is shown or tagged, and all four
            // fields are cleared; only the dispensa picker may show.
            if (fl_dispensado)
            {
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

                btnListDispensa.Visible = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                btnListDispensa.Enabled = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);

                // With integration and licitação data both on, the fields are read-only so their
                // values come from the picker, and the required marker is placed at x 256 instead
                // of 236, keeping its Y.
                mskDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                mskAnoDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                lblDispensaObrigatorio.Location = ((frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao) ? new Point(256, lblDispensaObrigatorio.Location.Y) : new Point(236, lblDispensaObrigatorio.Location.Y));
            }
            else if (fl_inexigibilidade)
            {
                // Inexigibilidade reuses the dispensa fields under the caption Inexigibilidade,
                // keeps only tabDispensa in the tab control, hides and untags the licitação
                // fields, and clears, disables and un-requires the modality, overriding the
                // listBaseLegal step above.
                tabLicitacao_Dispensa.Visible = true;
                // Mostrar
                lblLicitacaoDispensa.Visible = true;
                mskDispensaInexigibilidade.Tag = "Nº Inexigibilidade";
                lblDispensaObrigatorio.Visible = true;
                tabLicitacao.Text = "Inexigibilidade";
                lblLicitacaoDispensa.Text = "Inexigibilidade";

                // Both tabs are removed before the wanted one is added back, whichever of them was
                // showing before.
                _ixvivex.Tauro.Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                _ixvivex.Tauro.Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabDispensa);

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
                dlModalidade.Enabled = false;
                dlModalidade.Required = false;

                btnListDispensa.Visible = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);

                mskDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                mskAnoDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                lblDispensaObrigatorio.Location = ((frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao) ? new Point(256, lblDispensaObrigatorio.Location.Y) : new Point(236, lblDispensaObrigatorio.Location.Y));
            }
            else if (fl_dispensavel)
            {
                // Dispensável keeps the modality as the listBaseLegal step left it.
                tabLicitacao_Dispensa.Visible = true;

                // Teste, para quando tem SE e Concorrencia/Tomada de Preço, pois nao é obrigatório o preenchimento do numero da dispensa
                if (frmPrincipal.sg_uf == "SE" &&
                    (dlBaseLegal.SelectedValue == "01" || dlBaseLegal.SelectedValue == "02"))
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
                }

                lblLicitacaoDispensa.Text = "Dispensa";
                lblLicitacaoDispensa.Visible = true;

                _ixvivex.Tauro.Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                _ixvivex.Tauro.Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabDispensa);

                mskDispensaInexigibilidade.Visible = true;
                mskAnoDispensaInexigibilidade.Visible = true;
                lbDispensa.Visible = true;
                lbAnoDispensa.Visible = true;

                // The licitação fields are cleared, untagged and hidden, since this basis uses the
                // dispensa number.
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

                btnListDispensa.Visible = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                btnListDispensa.Enabled = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);

                mskDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                mskAnoDispensaInexigibilidade.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                lblDispensaObrigatorio.Location = ((frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao) ? new Point(256, lblDispensaObrigatorio.Location.Y) : new Point(236, lblDispensaObrigatorio.Location.Y));
            }
            else //Se for outra Base Legal
            {
                // Any other basis is a regular licitação: its number is tagged and both its
                // markers show, the dispensa fields are cleared, hidden and untagged, and the
                // licitação picker replaces the dispensa one.
                tabLicitacao_Dispensa.Visible = true;
                lblLicitacaoDispensa.Visible = true;
                // Restores the caption that the inexigibilidade branch may have changed.
                tabLicitacao.Text = "Licitação";
                lblLicitacaoDispensa.Text = "Licitação";
                mskLicitacao.Tag = "Nº Licitação";

                _ixvivex.Tauro.Funcoes.RemoverTab(tabLicitacao_Dispensa, tabLicitacao, tabDispensa);
                _ixvivex.Tauro.Funcoes.AdicionarTab(tabLicitacao_Dispensa, tabLicitacao);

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

                btnListLicitacao.Visible = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                btnListLicitacao.Enabled = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);

                mskLicitacao.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);
                mskAnoLicitacao.ReadOnly = (frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao);

                lblLicitacaoObrigatoria.Location = ((frmPrincipal.fl_licitacaoIntegrado && frmPrincipal.fl_empresaPossuiLicitacao) ? new Point(256, lblLicitacaoObrigatoria.Location.Y) : new Point(236, lblLicitacaoObrigatoria.Location.Y));
            }

        }

        /// <summary>
        /// Maps a modality code to the code the list dialog filters by, depending on
        /// frmPrincipal.sg_uf. A code with no branch for the current state returns an empty string,
        /// so BA with '04' gives "9" while BA with '09' gives "".
        /// </summary>
        private string ObterModalidade(string tpModalidade)
        {
            //Tomada de Preço (Convite no Tribunal de Contas)
            string retorno = "";
            // Checked first, so '07' gives "1" in any state.
            if (tpModalidade == "07")
            {
                retorno = "1";
            }
            else if (
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "06")  //Concorrência Aberta Nacional
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "16") //Maior Oferta
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "05") //Melhor Técnica Nacional
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "16") //BA E SE MESMO TIPO
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "13")) //Convocação Pública
            {
                retorno = "4";
            }
            else if (
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "12")  //Concorrência Aberta Internacional
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "17") //Maior Desconto
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "10") //Melhor Técnica Internacional
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "17") //BA E SE MESMO TIPO
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "14")) //Seleção Prévia de Fornecedores
            {
                retorno = "5";
            }
            else if (
                    (frmPrincipal.sg_uf == "BA" && tpModalidade == "02")  //Maior Lance
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "03") //Melhor Técnica
                    || (frmPrincipal.sg_uf == "BA" && tpModalidade == "01")  //Técnica e Preço
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "18")  //BA E SE MESMO TIPO
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "15")  //BA E SE MESMO TIPO
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "11")) //Concurso
            {
                retorno = "6";
            }
            else if (
                 (frmPrincipal.sg_uf == "BA" && tpModalidade == "18") //Fora do Simplificado
                 || (frmPrincipal.sg_uf == "BA" && tpModalidade == "14")
                 || (frmPrincipal.sg_uf == "SE" && tpModalidade == "19"))
            {
                retorno = "7";
            }
            else if (
                 (frmPrincipal.sg_uf == "BA" && tpModalidade == "19") // Simplificado
                 || (frmPrincipal.sg_uf == "BA" && tpModalidade == "15")
                 || (frmPrincipal.sg_uf == "SE" && tpModalidade == "20"))
            {
                retorno = "8";
            }
            else if ((frmPrincipal.sg_uf == "BA" && tpModalidade == "04") //Pregao
                    || (frmPrincipal.sg_uf == "SE" && tpModalidade == "10")) //BA E SE MESMO TIPO
            {
                retorno = "9";
            }

            return retorno;
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only when the index really changes, tracked in tipoDocSelecionado, so choosing the
        /// same type again keeps the items and tabs; AplicarIntegracao runs after every call either
        /// way.
        /// </summary>
        private void cbbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tipoDocSelecionado != cbbTipoDoc.SelectedIndex)
            {
                tipoDocSelecionado = cbbTipoDoc.SelectedIndex;

                // The item tables are emptied only while editing, so items of the previous type
                // don't remain under the new one.
                if (Estado == TipoEstado.Incluir || Estado == TipoEstado.Alterar)
                {
                    DtItensFolha.Clear();
                    DtItensDiaria.Clear();
                    DtItensRecibo.Clear();
                    DtItensDoc.Clear();
                    DtItensBilhete.Clear();
                    DtItensNota.Clear();
                    DtItensRepasse.Clear();
                }

                // Every detail tab is removed, then each case adds back its own tab plus the
                // shared retention, complement, liquidation-event and attachment tabs.
                _ixvivex.Tauro.Funcoes.RemoverTab(tcDetalhe,
                    tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso,
                    tabRetencao, tabEventoLiquidacao, tabAnexo, tabComplemento);

                // DtItens can be null here, so it is checked before its rows are cleared.
                if (DtItens != null)
                {
                    DtItens.Rows.Clear();
                }

                // An index outside 0 to 6, such as -1 with nothing selected, matches no case and
                // adds no tab.
                switch (cbbTipoDoc.SelectedIndex)
                {
                    case 0: //Folha de Pagamento
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabFolha, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF();

                        break;
                    case 1: //Recibo
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabRecibo, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF();

                        break;
                    case 2: //Diaria
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabDiaria, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);
                        // Diária and Bilhete pass true, which clears the supplier and limits it to
                        // CPF; diária also sets the quantity to 1 and, when cnpjCpfCredor is
                        // known, preselects it as beneficiary.
                        habilitarSomenteCredorPF(true);
                        nudQtd.Value = 1;

                        if (!string.IsNullOrEmpty(cnpjCpfCredor))
                        {
                            dlBeneficiario.SelectedValue = cnpjCpfCredor;
                        }

                        break;
                    case 3: //Bilhetes
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabBilhete, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF(true);

                        break;
                    case 4: //Nota Debito/Credito
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabNota, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF();

                        break;
                    case 5: //Repasse Credor
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabRepasse, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF();

                        break;
                    case 6: //Doc Diverso
                        _ixvivex.Tauro.Funcoes.AdicionarTab(tcDetalhe, tabDocDiverso, tabRetencao, tabComplemento, tabEventoLiquidacao, tabAnexo);

                        habilitarSomenteCredorPF();

                        break;
                }

                cbbTipoDoc.Focus();
            }

            AplicarIntegracao();

        }

        /// <summary>
        /// With op true the supplier is cleared and switched to DataListType.CpfNaoCalculadora;
        /// otherwise the length of the current value picks the type.
        /// </summary>
        private void habilitarSomenteCredorPF(bool op = false)
        {
            if (op)
            {
                dlFornecedor.Clear();
                dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CpfNaoCalculadora;
            }
            else
            {
                // For example, an 11-character value gives CpfCalculadora, while a 14-character
                // value or an empty one gives CpfCnpjReceita.
                if (dlFornecedor.SelectedValue.Length == 11)
                {
                    dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CpfCalculadora;
                }
                else
                {
                    dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CpfCnpjReceita;
                }
            }
        }

        /// <summary>
        /// Adds an item only while editing and after three checks in order: the selected detail
        /// tab's required controls, ValidaCampoItem and NaoExisteItemDuplicado; if any check fails,
        /// nothing is added.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Estado == TipoEstado.Incluir || Estado == TipoEstado.Alterar)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tcDetalhe.SelectedTab, null))
                {
                    if (ValidaCampoItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();

                            // After the add, the summary is recomputed, the inputs cleared and
                            // item editing ended, and the document-type combo is disabled.
                            GerarResumo();

                            LimpaCampoItem();

                            CancelarEdicaoItens();

                            cbbTipoDoc.Enabled = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Computes amount to pay = items total − typed paid value − retention; for example, a
        /// total of 1000, a retention of 150 and 200 paid give 650. The values are formatted as
        /// currency and the "R$ " prefix is removed, which depends on the culture's currency format
        /// using that symbol.
        /// </summary>
        private void GerarResumo()
        {

            decimal valorTt = getValorContasAPagar();
            decimal valorRt = getValorRetencao();
            decimal valorPg = !String.IsNullOrEmpty(txtValorPago.Text) ? decimal.Parse(txtValorPago.Text) : 0;

            txtValorTotal.Text = valorTt.ToString("C2").Replace("R$ ", "");
            txtValorRetencao.Text = valorRt.ToString("C2").Replace("R$ ", "");
            txtValorAPagar.Text = (valorTt - valorPg - valorRt).ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Asks for confirmation, then removes the item, recomputes the summary and ends item
        /// editing; an error in any step is reported through TratarExcecao and skips the remaining
        /// steps.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == TipoEstado.Incluir || Estado == TipoEstado.Alterar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                        GerarResumo();
                        CancelarEdicaoItens();
                    }
                    catch (Exception erro)
                    {
                        _ixvivex.Tauro.Funcoes.TratarExcecao(erro);
                    }
                }
            }
        }

        private void btnCancelarTabs_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }
        #endregion
    }
}
