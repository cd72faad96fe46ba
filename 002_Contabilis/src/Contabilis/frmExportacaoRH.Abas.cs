/*
 * Tab logic of the RH export wizard. GetTabPage maps a tab name to its TabItem and, for the check
 * list step, runs the check list query. FuncoesTabPage prepares each export type by replacing the
 * shared exportacao field (module 5) with one bound to that tab's checked list and loading header
 * data. The dtArquivos row at linhaTipoExportacao decides which check list type and month rules
 * apply. Changing the month or the competence option clears dtCheckList, so ValidaCampos fails
 * until the check list is run again. Failed check list rows can be detailed in a report filtered
 * by acao.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DevComponents.AdvTree;
using System.Data;

namespace Contabilis
{
    public partial class frmExportacaoRH : Office2007Form
    {
        #region Funções

        private TabItem GetTabPage(string tab)
        {
            switch (tab)
            {
                case "tbPasso1":
                    // Returning to the first step clears the selected type label.
                    lblTipo.Text = "";
                    return tbPasso1;

                case "tbTC":
                    return tbTC;

                case "tbSefip":
                    return tbSefip;

                case "tbRais":
                    return tbRais;

                case "tbSiprev":
                    return tbSiprev;

                case "tbBanco":
                    return tbBanco;

                case "tbDirf":
                    return tbDirf;

                case "tbContracheque":
                    return tbContracheque;

                case "tbMargem":
                    return tbMargem;

                case "tbCaged":
                    return tbCaged;

                case "tbESocial":
                    return tbESocial;

                case "tbAnoMes":
                    return tbAnoMes;

                case "tbOnyxPrev":
                    return tbOnyxPrev;

                case "tbFasitec":
                    return tbFasitec;

                case "tbConsigUp":
                    return tbConsigUp;

                case "tbZetra":
                    return tbZetra;

                case "tbSiope":
                    return tbSiope;

                case "tbAlianca":
                    return tbAlianca;

                case "tbCheckList":
                    string Ano = "";
                    // Index 0 and no selection both fall back to the reference year, so only a
                    // later combo entry overrides it.
                    if (cbbAno.SelectedIndex > 0)
                    {
                        Ano = cbbAno.Text;
                    }
                    else
                    {
                        Ano = frmPrincipal.anoReferencia;
                    }
                    // The check list type follows the tab name stored in the chosen file type row,
                    // not the page being shown.
                    string table = dtArquivos.Rows[linhaTipoExportacao]["tp_campo"].ToString();

                    Hashtable dicDadosCheckList = new Hashtable();
                    dicDadosCheckList["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dicDadosCheckList["dt_ano"] = Ano;
                    // Sefip, ESocial, Rais, Siprev, Banco, Dirf, Contracheque and Margem each set
                    // their own tipo. For these, dt_anoMes is the year text followed by
                    // Funcoes.MesNumerico of the selected month. Any type not listed falls back to
                    // tipo "Mes".
                    if (table.Equals("tbSefip")){
                        dicDadosCheckList["tipo"] = "Sefip";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbESocial"))
                    {
                        dicDadosCheckList["tipo"] = "ESocial";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbRais"))
                    {
                        dicDadosCheckList["tipo"] = "Rais";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }

                    else if (table.Equals("tbSiprev"))
                    {
                        dicDadosCheckList["tipo"] = "Siprev";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbBanco"))
                    {
                        dicDadosCheckList["tipo"] = "Banco";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbDirf"))
                    {
                        dicDadosCheckList["tipo"] = "Dirf";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbContracheque"))
                    {
                        dicDadosCheckList["tipo"] = "Contracheque";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbMargem"))
                    {
                        dicDadosCheckList["tipo"] = "Margem";
						dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbSiope"))
                    {
                        // Siope's combo is filled by CarregaBimestre, and its number comes from
                        // the form's own MesNumerico rather than Funcoes.MesNumerico.
                        dicDadosCheckList["tipo"] = "Siope";
                        dicDadosCheckList["dt_anoMes"] = Ano + MesNumerico(cbbMes.SelectedItem.ToString());
                    }
                    else if (table.Equals("tbTC"))
                    {
                        dicDadosCheckList["tipo"] = "Mes";
                        string mes = "";
                        // For AL, FuncoesTabPage fills the TC combo with bimesters, so the form's
                        // own MesNumerico is used; other states use Funcoes.MesNumerico.
                        if (frmPrincipal.sg_uf == "AL"){
                            mes = MesNumerico(cbbMes.SelectedItem.ToString());
                        }else{
                            mes = Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                        }
                        dicDadosCheckList["dt_anoMes"] = Ano + mes;
                    }
                    else
                    {
                        dicDadosCheckList["tipo"] = "Mes";
                        dicDadosCheckList["dt_anoMes"] = Ano + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    }

                    // Module 5 is passed here. The result is bound to the grid and kept for
                    // ValidaCampos and ValidarCheckList.
                    dtCheckList = Parametros.CheckList(dicDadosCheckList, 5);
                    gridCheckList.DataSource = dtCheckList;
                    return tbCheckList;
                case "tbPassoFinal":
                    return tbPassoFinal;
                default:
                    // Unknown names return null, so callers must handle a missing page.
                    return null;
            }
        }

        /// <summary>
        /// Appends the tabs in array order after the existing ones.
        /// </summary>
        public static void AdicionarTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Add(controles[i]);
            }
        }

        public static void RemoverTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Remove(controles[i]);
            }
        }

        private void AdicionarEvento()
        {
            mskContaOrigem.TextChanged += new System.EventHandler(this.mskContaOrigem_TextChanged);
        }

        private void RemoverEvento()
        {
            // Removing with a new delegate instance works because delegate equality compares
            // target and method, so this undoes AdicionarEvento.
            mskContaOrigem.TextChanged -= new System.EventHandler(this.mskContaOrigem_TextChanged);
        }

        private void FuncoesTabPage(string tab)
        {

            // Most cases replace the shared exportacao field, so settings made earlier for another
            // type are dropped.
            TipoExportacao tipoExportacao = 0;
            // dicDados and dtResponsavel are shared by the Rais and Dirf cases below.
            Hashtable dicDados = new Hashtable();
            DataTable dtResponsavel = new DataTable();
            switch (tab)
            {
                case "tbTC":
                    // For AL, the TC month combo holds bimesters; other states get months.
                    if (frmPrincipal.sg_uf == "AL")
                    {
                        CarregaBimestre();
                    }
                    else
                    {
                        CarregarComboMes();
                    }
                    tipoExportacao = TipoExportacao.Tc;
                    exportacao = new Exportacao(chkListTC, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    // While the 13th competence option is checked, the month cannot be changed.
                    if (rdbCompetencia13.Checked)
                    {
                        cbbMes.Enabled = false;
                    }
                    else
                    {
                        cbbMes.Enabled = true;
                    }
                    // previousPage is null for every type except Siope.
                    // cbbAno_SelectedIndexChanged checks it so that a year change leaves Siope's
                    // bimester list alone.
                    previousPage = null;
                    break;

                case "tbSefip":
                    tipoExportacao = TipoExportacao.Sefip;
                    exportacao = new Exportacao(chkListTC, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    // The Sefip tab starts with a null tipoLancamento;
                    // rdbCompetencia13_CheckedChanged sets "05;12" instead.
                    exportacao.tipoLancamento = null;
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    // Preselects the third modality, which requires CarregarComboModalidadeSefip
                    // to have loaded at least three items.
                    cbbModalidadeSefip.SelectedIndex = 2;
                    previousPage = null;
                    break;

                case "tbSiprev":
                    tipoExportacao = TipoExportacao.Siprev;
                    exportacao = new Exportacao(chkListSIPREV, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbRais":
                    tipoExportacao = TipoExportacao.Rais;
                    dicDados = new Hashtable();
                    dicDados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dicDados["dt_ano"] = frmPrincipal.anoReferencia;
                    dtResponsavel = Rais.ConsultarResponsavelRH(dicDados);
                    // The responsible fields are filled only when a row comes back; otherwise they
                    // keep their previous text.
                    if (dtResponsavel != null && dtResponsavel.Rows.Count > 0)
                    {
                        txtNomeResp.Text = dtResponsavel.Rows[0]["nm_unidGestora"].ToString();
                        txtEndereco.Text = dtResponsavel.Rows[0]["ds_endereco"].ToString();
                        txtNumero.Text = dtResponsavel.Rows[0]["nu_endereco"].ToString();
                        txtComplemento.Text = dtResponsavel.Rows[0]["ds_complemento"].ToString();
                        txtBairro.Text = dtResponsavel.Rows[0]["nm_bairro"].ToString();
                        mskTelefoneResp.Text = dtResponsavel.Rows[0]["nu_telefone"].ToString();
                        mskCep.Text = dtResponsavel.Rows[0]["nu_cep"].ToString();
                        mskMunicipio.Text = dtResponsavel.Rows[0]["cd_municipio"].ToString();
                        lblMunicipio.Text = dtResponsavel.Rows[0]["nm_municipio"].ToString();
                        mskMunicipio.Text = dtResponsavel.Rows[0]["cd_municipio"].ToString();
                        mskFaxResp.Text = "";
                        mskNumRamalResp.Text = "";
                        txtEmailResp.Text = dtResponsavel.Rows[0]["ds_email"].ToString();
                    }
                    // Rais is bound to a new, empty checked list, so no item selection is passed;
                    // eSocial does the same below.
                    exportacao = new Exportacao(new CheckedListBox(), frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbDirf":
                    tipoExportacao = TipoExportacao.Dirf;
                    dicDados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dicDados["dt_ano"] = frmPrincipal.anoReferencia;
                    DataTable dtDeclarante = Dirf.ObterDeclaranteDirf(dicDados);
                    if (dtDeclarante != null && dtDeclarante.Rows.Count > 0)
                    {
                        mskCpfDeclarante.Text = dtDeclarante.Rows[0]["nu_cpfresponsavel"].ToString();
                        mskCnpj.Text = frmPrincipal.nu_cnpj;
                        txtNome.Text = frmPrincipal.nm_unidGestora;
                        // tp_natureza 8 maps to index 6, and any other value maps to value + 1,
                        // for example 0 to 1 and 3 to 4. A non-numeric value throws.
                        cbbNatureza.SelectedIndex = int.Parse(dtDeclarante.Rows[0]["tp_natureza"].ToString()) == 8 ? 6 : int.Parse(dtDeclarante.Rows[0]["tp_natureza"].ToString()) + 1;
                    }

                    dicDados = new Hashtable();
                    dicDados["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dicDados["dt_ano"] = frmPrincipal.anoReferencia;
                    // The RH responsible is read from Ordenador, a different query from the
                    // declarant above.
                    dtResponsavel = Ordenador.ConsultarResponsavelRH(null, dicDados);
                    if (dtResponsavel != null && dtResponsavel.Rows.Count > 0)
                    {
                        mskCpfResp.Text = dtResponsavel.Rows[0]["nu_cpfFunc"].ToString();
                        txtNomeResponsavelDIRF.Text = dtResponsavel.Rows[0]["nm_funcionario"].ToString();
                        mskTelefoneRespDIRF.Text = dtResponsavel.Rows[0]["nu_telefone"].ToString();
                        mskFaxRespDRIF.Text = "";
                        mskNumRamalRespDIRF.Text = "";
                        txtEmailRespDIRF.Text = dtResponsavel.Rows[0]["ds_email"].ToString();
                    }

                    // A one-item list holding "Dirf" is created in code to feed the export object;
                    // Caged does the same below.
                    CheckedListBox dirf = new CheckedListBox();
                    dirf.Items.Add("Dirf");

                    exportacao = new Exportacao(dirf, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.modulo = 5;
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbBanco":
                    // Keeps the selected bank, or the first item when none is selected, so
                    // chkListBanco needs at least one item.
                    int i = chkListBanco.SelectedIndex == -1 ? 0 : chkListBanco.SelectedIndex;
                    tipoExportacao = TipoExportacao.Banco;
                    // A bank export object is created only when exportacao is still null;
                    // otherwise the current object is kept as it is.
                    if (exportacao == null)
                    {
                        exportacao = new Exportacao(chkListBanco, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                        exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    }
                    // Unchecks every item and then checks one, so exactly one bank is checked when
                    // ObterCodigoBanco reads the first checked item.
                    for (int j = 0; j < chkListBanco.Items.Count; j++)
                    {
                        chkListBanco.SetItemChecked(j, false);
                    }
                    chkListBanco.SetItemChecked(i, true);
                    previousPage = null;
                    break;

                case "tbMargem":
                    tipoExportacao = TipoExportacao.Margem;
                    exportacao = new Exportacao(chkListMargem, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    for (int j = 0; j < chkListMargem.Items.Count; j++)
                    {
                        chkListMargem.SetItemChecked(j, false);
                    }
                    // Margem always starts with only its first item checked, so the list needs at
                    // least one item.
                    chkListMargem.SetItemChecked(0, true);
                    previousPage = null;
                    break;

                case "tbContracheque":
                    tipoExportacao = TipoExportacao.ContraCheque;
                    exportacao = new Exportacao(chkListContraCheque, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbCaged":
                    tipoExportacao = TipoExportacao.Caged;
                    CheckedListBox caged = new CheckedListBox();
                    caged.Items.Add("Caged");
                    exportacao = new Exportacao(caged, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbESocial":
                    tipoExportacao = TipoExportacao.ESocial;
                    exportacao = new Exportacao(new CheckedListBox(), frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbAnoMes":
                    // The year step resets the year combo to the reference year.
                    cbbAno.SelectedValue = frmPrincipal.anoReferencia;
                    cbbMes.Enabled = true;
                    string tp_campo = dtArquivos.Rows[linhaTipoExportacao]["tp_campo"].ToString();
                    // The month stays locked for the tbRais and tbDirf file types, and for every
                    // other type while the 13th competence option is checked.
                    if (tp_campo.Equals("tbRais"))
                    {
                        cbbMes.Enabled = false;
                    }
                    else if (tp_campo.Equals("tbDirf"))
                    {
                        cbbMes.Enabled = false;
                    }
                    else
                    {
                        if (rdbCompetencia13.Checked) { cbbMes.Enabled = false; }
                    }
                    break;

                case "tbOnyxPrev":
                    tipoExportacao = TipoExportacao.OnyxPrev;
                    exportacao = new Exportacao(chkListOnyxPrev, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbFasitec":
                    tipoExportacao = TipoExportacao.Fasitec;
                    exportacao = new Exportacao(chkListBoxFasitec, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbConsigUp":
                    tipoExportacao = TipoExportacao.ConsigUp;
                    exportacao = new Exportacao(chkListBoxConsigUp, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbZetra":
                    tipoExportacao = TipoExportacao.Zetra;
                    exportacao = new Exportacao(chkListBoxZetra, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;

                case "tbSiope":
                    tipoExportacao = TipoExportacao.Siope;
                    exportacao = new Exportacao(chkListBoxSiope, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    CarregaBimestre();
                    // Marks Siope so that a later year change does not replace its bimester list.
                    previousPage = tbSiope;
                    break;

                case "tbAlianca":
                    tipoExportacao = TipoExportacao.Alianca;
                    exportacao = new Exportacao(chkListAlianca, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                    exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                    previousPage = null;
                    break;
            }
            // Runs after every tab name, including names with no case, and requires
            // linhaTipoExportacao to point at an existing dtArquivos row.
            lblTipo.Text = dtArquivos.Rows[linhaTipoExportacao]["ds_campo"].ToString();
        }

        private bool ValidaCampos()
        {
            // An empty table means the check list has not been run since the last change cleared
            // it.
            if (dtCheckList.Rows.Count == 0 )
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para a exportação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            DialogResult result = fbdDestino.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtDestino.Text = fbdDestino.SelectedPath;
            }
        }

        private void PopularTipoArquivos()
        {
            // Binds dtArquivos as it is; gvArquivos_RowEnter reads descriptions back from it by
            // row index.
            gvArquivos.DataSource = dtArquivos;
        }

        public void DataArquivo(bool sim)
        {
            txtDataArquivo.Visible = sim;
            lblArquivo.Visible = sim;
        }

        public void DataPagamento(bool sim)
        {
            txtDataPagamento.Visible = sim;
            lblPagamento.Visible = sim;
            // Also toggles the panel around the payment date.
            pnPagamento.Visible = sim;
        }

        private void frmExportarRH_Load(object sender, EventArgs e)
        {
            try
            {
                // The loads run in this order, and an exception in any step skips the rest,
                // leaving the later combos unfilled.
                CarregarTipoArquivos();
                CarregarTab();
                PopularTipoArquivos();
                CarregarComboAno();
                CarregarComboMes();
                CarregarComboModalidadeSefip();
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
        }

        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente, string nuSeqFebraban)
        {
            ContaCorrente contaCorrente = new ContaCorrente();
            contaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrente.DtAno = frmPrincipal.anoCompetencia;
            contaCorrente.CdBanco = cdBanco;
            contaCorrente.CdAgencia = cdAgencia;
            contaCorrente.NuContacorrente = nuConContaCorrente;
            // The sequence text is parsed before anything is saved, so a non-numeric value throws
            // and nothing is updated.
            contaCorrente.NuSeqfebraban = Int32.Parse(nuSeqFebraban);
            contaCorrente.AtualizarNuSeqFebraban();
        }

        private string ObterCodigoBanco()
        {
            // Only the first checked bank decides the code, since every case returns. Several
            // layouts of one bank share that bank's code, an unlisted name gives "999", and no
            // checked item gives an empty string.
            for (int i = 0; i < chkListBanco.CheckedItems.Count; i++)
            {
                switch (chkListBanco.CheckedItems[i].ToString())
                {
                    case "Banese":
                        return "047";

                    case "Bradesco":
                        return "237";

                    case "Bradesco - 200":
                        return "237";

                    case "Caixa Econômica - 240":
                        return "104";

                    case "Abertura de Conta - Bradesco":
                        return "237";

                    case "Caixa Econômica - 150":
                        return "104";

                    case "Caixa Econômica - 150 (SICOV)":
                        return "104";

                    case "Caixa Econômica - 150 (SIACC)":
                        return "104";

                    case "Brasil":
                        return "001";

                    case "Brasil - GestãoMax":
                        return "001";

                    case "Brasil - DEB 473 - 200":
                        return "001";

                    case "Bancoob":
                        return "756";

                    case "Sicoob":
                        return "756";

                    default:
                        return "999";
                }
            }
            return "";
        }

        private void rdbCompetencia13_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing here; only the checked state changes the export.
            if (rdbCompetencia13.Checked)
            {
                TipoExportacao tipoExportacao = 0;
                tipoExportacao = TipoExportacao.Sefip;
                // Restricts the Sefip export to these entry types, reapplies the type and clears
                // the check list, so the check list must be run again.
                exportacao.tipoLancamento = "05;12";
                exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
                if (dtCheckList != null) dtCheckList.Rows.Clear();
            }
        }

        private void rdbInformeMensal_CheckedChanged(object sender, EventArgs e)
        {
            TipoExportacao tipoExportacao = 0;
            tipoExportacao = TipoExportacao.Sefip;
            // Resets tipoLancamento to null, the value set when the Sefip tab is prepared, and
            // clears the check list for the same reason.
            exportacao.tipoLancamento = null;
            exportacao.setTipoImportacao(tipoExportacao, 5, frmPrincipal.tp_UnidGestora);
            if (dtCheckList != null) dtCheckList.Rows.Clear();
        }

        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string status = row.Cells["Status"].Value.ToString();

            // Rows with status "Falha" are drawn red, and all other rows blue.
            if (status == "Falha")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new month invalidates the check list result, so ValidaCampos will ask for it
            // again.
            if (dtCheckList != null) dtCheckList.Rows.Clear();
        }

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string status = row.Cells["Status"].Value.ToString();
            // Keeps the row's acao, which btnDetalhar_Click uses to filter the detail report.
            tipoAcao = row.Cells["acao"].Value.ToString();
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera mostrar = new MostraEspera();
            Relatorio report = new Relatorio("relDetalheCheckListRH.frx");
            // Editing in the report viewer is enabled only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostrar.Executar(true);
                frmRelatorio frmRelatorio = new frmRelatorio();

                Hashtable dicParams = new Hashtable();
                dicParams["@Titulo"] = "Relatório de Inconsistência";
                dicParams["@Informativo"] = "";
                dicParams["@Federacao"] = frmPrincipal.federacao;
                dicParams["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The exercise label uses the reference month and year, while the data filter
                // below uses the year and month chosen in the combos.
                dicParams["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                dicParams["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable dicRelatorio = new Hashtable();
                dicRelatorio["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Same year rule as the check list: a combo index above 0 wins; otherwise the
                // reference year is used.
                string anoRelatorio = cbbAno.SelectedIndex > 0 ? cbbAno.Text : frmPrincipal.anoReferencia;
                dicRelatorio["dt_ano"] = anoRelatorio;
                dicRelatorio["dt_anoMes"] = anoRelatorio + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                dicRelatorio["acao"] = tipoAcao;

                DataSet ds = Relatorio.getSource(dicRelatorio, "relDetalheCheckListRH.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(ds);
                report.AddParametro(dicParams);
                // The wait indicator is hidden before the viewer opens, and the finally call
                // covers failures.
                mostrar.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                mostrar.Executar(false);
            }
        }

        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (exportacao != null)
            {
                exportacao.Ano = cbbAno.Text;
                exportacao.modulo = 5;
                // The month list is rebuilt only for a combo index above 0, outside AL, and when
                // the last prepared type is not Siope.
                if (cbbAno.SelectedIndex > 0 && frmPrincipal.sg_uf != "AL")
                {
                    if (previousPage != tbSiope)
                    {
                        // A year earlier than the reference year lists all twelve months with
                        // January selected. The same or a later year reloads the usual list
                        // through CarregarComboMes.
                        if (int.Parse(frmPrincipal.anoReferencia) > int.Parse(cbbAno.Text))
                        {
                            cbbMes.Items.Clear();
                            for (int i = 1; i <= 12; i++)
                            {
                                // Two-digit month code: 7 becomes "07", and 12 stays "12".
                                string Mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                                cbbMes.Items.Add(Mes);
                            }

                            cbbMes.SelectedItem = Funcoes.MesExtenso("01");
                        }
                        else
                        {
                            CarregarComboMes();
                        }
                    }
                }
            }
        }

        private void CheckAll(CheckBox chk, CheckedListBox lb)
        {
            // Every item takes the state of the checkbox.
            for (int i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i, chk.Checked);
            }
        }

        bool ValidarAnoMes()
        {
            // Both the month and the year combo need a selection.
            if (cbbMes.SelectedIndex != -1 && cbbAno.SelectedIndex != -1) { return true; }
            else return false;
        }

        bool ValidarFiltroBanco()
        {
            // The agreement field is the only bank filter checked; any non-empty text passes.
            if (!string.IsNullOrEmpty(mskConvenio.Text)) { return true; }
            else return false;
        }

        bool ValidarFiltroESocial()
        {
            // eSocial needs both a sending method and an environment selected.
            if (cbbMetodoEnvioESocial.SelectedIndex != -1 && cbbAmbienteESocial.SelectedIndex != -1) { return true; }
            else return false;
        }

        bool ValidarDestino()
        {
            // Any non-empty text passes; the folder itself is not checked for existence.
            if (!string.IsNullOrEmpty(txtDestino.Text)) { return true; }
            else return false;
        }

        bool ValidarCheckList()
        {
            // Unlike ValidaCampos, an empty table passes here and no message is shown.
            for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    return false;
                }
            }

            return true;
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // The select-all box applies to the TC list only.
            CheckAll((CheckBox)sender, chkListTC);
        }

        private void gvArquivos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reads dtArquivos by the grid row index, so the grid must show the table unsorted and
            // unfiltered for the description to match.
            lblDescricao.Text = dtArquivos.Rows[e.RowIndex]["ds_descricao"].ToString();
        }
        #endregion
    }
}
