/*
 * Event handlers for the Dispensa form: they look up a spending request by its code, build and
 * open the summary report, switch the publicity fields on or off, and copy rows from multi-row
 * lookup results into the agreement, publication-vehicle and document grids. The grid handlers
 * share the DtConvenio, DtVeiculoPub and DtDocumento tables with NaoExisteDuplicado, which reads
 * the selected tab to decide which table to check. Context such as the CNPJ, the reference year
 * and the report footer comes from frmPrincipal.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using FastReport;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadDispensa : Office2007Form
    {
        private void mskSD_TextChanged(object sender, EventArgs e)
        {  
            // The lookup runs only when Validar() passes and the code box is not empty; otherwise
            // the dotation label is cleared so no stale result stays on screen.
            if (Validar() && !mskSD.Text.Equals(""))
            {
                try
                {
                    System.Collections.Hashtable htFiltro = new System.Collections.Hashtable();
                    // The entity chosen in the lookup takes priority, and the main form's CNPJ is
                    // used only when that selection is blank once its mask is removed.
                    if (dlEntidade.SelectedValue.RemoveMask() != "")
                        htFiltro["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
                    else
                        htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    // The query is limited to the reference year, the year-month of the
                    // authorisation date, the typed code and situation "2".
                    htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                    htFiltro["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                    htFiltro["cd_solicitacao"] = mskSD.Text.Trim();
                    htFiltro["tp_situacaoSD"] = "2";

                    //filtro para registro de preco, se for selecionado
                    if (chkRegistroPreco.Checked)
                        htFiltro["fl_registroPreco"] = true;

                    // Only the first returned row is read, so when several rows match, the label
                    // shows the first row's dotation.
                    DataTable dt = SolicitacaoDespesa.ConsultarCompleto(null, htFiltro);

                    if (dt.Rows.Count != 0)
                    {
                        lblSD.Text = dt.Rows[0]["dotacao"].ToString();

                        //mensagem inexistente somente se o form estiver preenchido
                        Funcoes.MensagemInexistente(lblSD, Funcoes.tipoExistente.Existente);
                    }
                    else
                        Funcoes.MensagemInexistente(lblSD, Funcoes.tipoExistente.Inexistente);
                }
                catch (Exception exc)
                {
                    // Any failure in building the filter or querying goes to
                    // Funcoes.TratarExcecao, and the label keeps whatever it held before.
                    Funcoes.TratarExcecao(exc);
                }
            }
            else
                lblSD.Text = "";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The progress window opens before any data is fetched and moves from 50 to 100 as the
            // report is configured.
            progresso.Show("Abrindo Relatório", "Obtendo dados");

            string arquivo = "relResumoDispensa.frx";

            Relatorio relatorio = new Relatorio(arquivo);
            // Report editing in the viewer is allowed only when the profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                System.Collections.Hashtable htFiltro = new System.Collections.Hashtable();
                htFiltro["@Titulo"] = "Resumo Dispensa - Analítico";
                htFiltro["@Informativo"] = "";
                htFiltro["@Contador"] = frmPrincipal.nm_contador;
                htFiltro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htFiltro["@Federacao"] = frmPrincipal.federacao;
                htFiltro["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label takes two characters from index 3 of the authorisation date
                // text, which for a day/month text such as 15/03/... is "03", and passes them to
                // Funcoes.MesExtenso before appending the reference year.
                htFiltro["@Exercicio"] = Funcoes.MesExtenso(mskDataAutorizacao.Text.Substring(3, 2)) + "/" + frmPrincipal.anoReferencia;
                htFiltro["@Sistema"] = frmPrincipal.RodapeReport;

                System.Collections.Hashtable hashSource = new System.Collections.Hashtable();

                // Unlike the request lookup, the report data is always filtered by the main form's
                // CNPJ, not by the entity chosen on screen, and the licitation number is taken
                // from txtNumero.
                hashSource["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashSource["dt_ano"] = frmPrincipal.anoReferencia;
                hashSource["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                hashSource["nu_licitacao"] = txtNumero.Text;

                DataSet objDataSet = Relatorio.getSource(hashSource, arquivo);

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                progresso.Operation = "Configurando relatório";
                // The data set is passed by reference and may be replaced, so it is registered
                // with the report only after this call.
                frmPrincipal.SetAssinaturaRelatorio(relatorio, ref objDataSet, hashSource); 
                relatorio.RegistrarDados(objDataSet);
                relatorio.AddParametro(htFiltro);

                progresso.Value = 100;
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
                // The progress window is closed only on failure; on the success path the code
                // leaves it at 100 when the viewer opens.
                progresso.Close();
            }
        }
        private void cbbPublicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The publication date is editable only when the text is exactly "Sim".
            mskDataPubJulgamento.ReadOnly = (cbbPublicidade.Text.Equals("Sim") ? false : true);

            // Choosing "Não" clears the publication date, resets both combos to their first item,
            // disables them and empties their Tag.
            if (cbbPublicidade.Text == "Não")
            {
                mskDataPubJulgamento.Text = "";

                cbbVeiculo.SelectedIndex = 0;
                cbbVeiculo.Enabled = false;
                cbbVeiculo.Tag = "";

                cbbCriterio.SelectedIndex = 0;
                cbbCriterio.Enabled = false;
                cbbCriterio.Tag = "";
            }
            else if (cbbPublicidade.SelectedIndex == 0) // "Sim"; a lista limpa (-1) não pede a data
            {
                // "Sim" is accepted only when the judgment date, with its mask removed, is not
                // empty; only then are the two combos enabled and given Tag labels.
                if(!mskDataJulgamento.Text.RemoveMask().Equals(""))
                {
                    cbbVeiculo.Enabled = true;
                    cbbVeiculo.Tag = "Veículo de Publicidade";

                    cbbCriterio.Enabled = true;
                    cbbCriterio.Tag = "Critério de Julgamento";
                }
                else
                {
                    // Changing SelectedIndex raises this handler again, so the reset branch runs
                    // if that item reads "Não", and the user is then sent to the judgment date.
                    cbbPublicidade.SelectedIndex = 1;
                    MessageBox.Show("Informe a data do julgamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataJulgamento.Focus();
                } 
            }
        }

        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The trimmed base-law value is passed with the control's MaxLength to
            // Funcoes.preencherZerosAEsquerda and written back as the selection.
            dlBaseLegal.SelectedValue = Funcoes.preencherZerosAEsquerda(dlBaseLegal.SelectedValue.Trim(), dlBaseLegal.MaxLength);
        }

        //método que retorna falso se já existir a linha que está sendo incluída no gridview
        private bool NaoExisteDuplicado(DataRow linha)
        {
            // Each check applies only while its tab is selected and its cancel button is hidden;
            // the key is quoted into a DataTable.Select filter, so a convenio number 12 becomes
            // "nu_convenio = '12'".
            if (TabControlItens.SelectedTab == tabConvenio && !btnCancelarConvenio.Visible)
                if (DtConvenio != null && DtConvenio.Select("nu_convenio = '" + linha["nu_convenio"] + "'").Length > 0)
                    return false;

            if (TabControlItens.SelectedTab == tabVeiculoPublicacao && !btnCancelarVeiculoPub.Visible)
                if (DtVeiculoPub != null && DtVeiculoPub.Select("tp_publicacao = '" + linha["tp_publicacao"] + "'").Length > 0)
                    return false;

            if (TabControlItens.SelectedTab == tabDocumento && !btnCancelarDocumento.Visible)
                if (DtDocumento != null && DtDocumento.Select("sq_documento = '" + linha["sq_documento"] + "'").Length > 0)
                    return false;

            // Returns true when no check applies, when the table is null, or when no row has the
            // key.
            return true;
        }

        private void dlVeiculoPub_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlVeiculoPub.ReturnTable;
            // More than one row is copied in bulk into the grid table; exactly one row fills the
            // lookup itself; an empty result changes nothing.
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    //chama evento pra validar se a linha já existe ou não no gridview
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtVeiculoPub.NewRow();

                        row["tp_publicacao"] = linha["tp_publicacao"];
                        row["nm_tipopublicacao"] = linha["nm_tipopublicacao"];

                        DtVeiculoPub.Rows.Add(row);
                    }
                }
                // AcceptChanges marks the added rows as unchanged before the table is bound again
                // to the grid.
                DtVeiculoPub.AcceptChanges();
                gvVeiculoPub.DataSource = DtVeiculoPub;
            }
            else 
                if (dt.Rows.Count == 1)
                {
                    // The single row is read through DefaultView, so any sort or filter on that
                    // view decides which row is row 0.
                    dlVeiculoPub.SelectedValue = dt.DefaultView[0]["tp_publicacao"].ToString();
                    dlVeiculoPub.SelectedText = dt.DefaultView[0]["nm_tipopublicacao"].ToString();
                }
        }

        private void dlDocumento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlDocumento.ReturnTable;
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    //chama evento pra validar se a linha já existe ou não no gridview
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtDocumento.NewRow();

                        row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        row["sq_documento"] = linha["sq_documento"].ToString();
                        row["ds_documento"] = linha["ds_documento"].ToString();

                        // The deactivation date is copied only when its text is not empty, so the
                        // new row otherwise keeps the column's default value.
                        if (!string.IsNullOrEmpty(linha["dt_desativacao"].ToString()))
                            row["dt_desativacao"] = linha["dt_desativacao"].ToString();

                        DtDocumento.Rows.Add(row);
                    }
                }
                DtDocumento.AcceptChanges();
                gvDocumento.DataSource = DtDocumento;
            }
            else 
                if (dt.Rows.Count == 1)
                {
                    dlDocumento.SelectedValue = dt.DefaultView[0]["sq_documento"].ToString();
                    dlDocumento.SelectedText = dt.DefaultView[0]["ds_documento"].ToString();
                    // The deactivation date is stored in DataKeys because the lookup's value and
                    // text hold only the code and the description.
                    dlDocumento.DataKeys["dt_desativacao"] = dt.DefaultView[0]["dt_desativacao"].ToString();
                }
        }

        private void dlConvenio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Same flow as the other lookups, but each copied value is turned into a string before
            // it goes into DtConvenio.
            DataTable dt = dlConvenio.ReturnTable;
            if (dt.Rows.Count > 1)
            {
                foreach (DataRow linha in dt.Rows)
                {
                    //chama evento pra validar se a linha já existe ou não no gridview
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtConvenio.NewRow();

                        row["sq_convenio"] = linha["sq_convenio"].ToString();
                        row["dt_ano"] = linha["dt_ano"].ToString();
                        row["nu_convenio"] = linha["nu_convenio"].ToString();
                        row["nm_tipoConvenio"] = linha["nm_tipoConvenio"].ToString();
                        row["ds_objeto"] = linha["ds_objeto"].ToString();
                        row["vl_total"] = linha["vl_total"].ToString();
                        row["tp_convenio"] = linha["tp_convenio"].ToString();
                        row["sg_uf"] = linha["sg_uf"].ToString();

                        DtConvenio.Rows.Add(row);
                    }
                }
                DtConvenio.AcceptChanges();
                gvConvenio.DataSource = DtConvenio;
            }
            else 
                if (dt.Rows.Count == 1)
                {
                    dlConvenio.SelectedValue = dt.DefaultView[0]["nu_convenio"].ToString();
                    dlConvenio.SelectedText = dt.DefaultView[0]["ds_objeto"].ToString();

                    //campos escondidos
                    dlConvenio.DataKeys["sq_convenio"] = dt.DefaultView[0]["sq_convenio"].ToString();
                    dlConvenio.DataKeys["tp_convenio"] = dt.DefaultView[0]["tp_convenio"].ToString();
                    dlConvenio.DataKeys["dt_ano"] = dt.DefaultView[0]["dt_ano"].ToString();
                    dlConvenio.DataKeys["nm_tipoConvenio"] = dt.DefaultView[0]["nm_tipoConvenio"].ToString();
                    dlConvenio.DataKeys["vl_total"] = dt.DefaultView[0]["vl_total"].ToString();
                    dlConvenio.DataKeys["sg_uf"] = dt.DefaultView[0]["sg_uf"].ToString();
                }
        }

        private void mskVlComplementar_TextChanged(object sender, EventArgs e)
        {
            // Every text change of the complementary value runs getValorTotal again, so the total
            // tracks each keystroke.
            getValorTotal();
        }  

        /// <summary>
        /// The designer component container is disposed only on an explicit dispose and when it
        /// exists, and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
