/*
 * Lets the user view and edit the accounting parameters of the current entity and year, then write
 * them back. The Load handler reads one parameters row, keyed by frmPrincipal.nu_cnpj and
 * anoReferencia, and spreads its columns over combo boxes, masked dates, a document checklist and
 * a grid of integrated systems. Confirming with OK runs the required-field check and ValidaCampos,
 * then Gravar, which copies every control into a Parametros object and saves it. Boolean columns
 * are shown as "SIM"/"NÃO" and saved as true only for "SIM". Period combos carry their numeric
 * code in ValueMember between the helper methods and Gravar. dtItemRenumeracao is built in the
 * constructor before the form loads and ties each checklist position to a parameter column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

//Classes Tauro
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

//Classes de Negócio
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public class frmParametrosContabilidade : DevComponents.DotNetBar.Office2007Form
    {
        #region ATRIBUTOS

        /// <summary>
        /// Lookup table of renumberable documents: nmDocumento is the parameter column name,
        /// dsDocumento the checklist label. Its row order is the order of items in chkDocs, and
        /// both getItemRenumeracao and setItemSelecionado rely on row i matching item i.
        /// </summary>
        private DataTable dtItemRenumeracao = new DataTable();

        /// <summary>
        /// Column names of the checked documents. setItemSelecionado rebuilds it from chkDocs, and
        /// Gravar reads it straight afterwards with Contains.
        /// </summary>
        private ArrayList itemSelecionado = new ArrayList();

        /// <summary>
        /// Integration systems bound to gvSistema. It is null until carregarDadosGeral fills it,
        /// and Gravar later reads its chk column to build the integrated-systems string.
        /// </summary>
        private DataTable DtSistemas = null;

        #endregion

        #region MÉTODOS

        public frmParametrosContabilidade()
        {
            InitializeComponent();

            // Has to run before the Load event, because getItemRenumeracao walks this table to
            // fill the checklist.
            preencherDtItemRemuneracao();

            // With automatic columns off, the grid shows only the designer columns bound by
            // DataPropertyName (chk, sq_sistema, nm_sistema), even though the table has more
            // columns.
            gvSistema.AutoGenerateColumns = false;
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        /// <summary>
        /// Defines the ten renumberable documents. The nmDocumento strings must match the column
        /// names in the parameters row and the literals tested in Gravar, or that flag will never
        /// load or save.
        /// </summary>
        private void preencherDtItemRemuneracao()
        {
            dtItemRenumeracao.Columns.Add("nmDocumento");
            dtItemRenumeracao.Columns.Add("dsDocumento");

            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarAnulEmpenho", "Anulação de Empenhos" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarRefEmpenho", "Reforço de Empenhos" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarAnulLiq", "Anulação de Liquidações" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarAnulPag", "Anulação de Pagamentos" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarEmpenho", "Empenhos" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarGuia", "Guia de Recolhimento" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarRestituicao", "Restituição de Receita" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarLiquidacao", "Liquidação" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarFinanceiro", "Financeiro" });
            dtItemRenumeracao.Rows.Add(new object[] { "fl_renumerarPagamento", "Pagamentos" });
        }

        /// <summary>
        /// Fills cbbMes with the months up to the current reference and selects that month. The
        /// reference text written by CarregarAbas decides the code: text containing "ORÇAMENTO"
        /// gives 14, "ENCERRADO" gives 13, otherwise the month name before "/" goes through
        /// Funcoes.MesNumerico. Items are appended without clearing, so this runs once per load,
        /// after txtReferencia has been set.
        /// </summary>
        private void CarregarComboMes()
        {
            string mes = txtReferencia.Text.IndexOf("ORÇAMENTO") >= 0 ? "14" : txtReferencia.Text.IndexOf("ENCERRADO") >= 0 ? "13" : Funcoes.MesNumerico(txtReferencia.Text.Split('/')[0]);
            string mesExtenso = null;
            // Code 14 gets a single entry. Every other code, including 13, lists each month from 1
            // up to the code.
            if (int.Parse(mes) != 14)
            {
                for (int i = 1; i <= int.Parse(mes); i++)
                {

                    // Builds a two-character month code by putting Funcoes.Replicate("0", 2 -
                    // length) in front of i. For i = 3 the repeat count is 1; for i = 12 it is 0
                    // and the number is used as is.
                    mesExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                    cbbMes.Items.Add(mesExtenso);
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            // Selects the entry for the derived code. For code 14 that is the only item added.
            cbbMes.SelectedItem = Funcoes.MesExtenso(mes);
        }

        /// <summary>
        /// Adds each document label to chkDocs and sets its check from the parameter column of the
        /// same name. chkDocs is assumed empty here, so the item index matches the row index i.
        /// </summary>
        private void getItemRenumeracao(DataTable DtLocal)
        {
            for (int i = 0; i < dtItemRenumeracao.Rows.Count; i++)
            {
                string nmDocumento = dtItemRenumeracao.Rows[i]["nmDocumento"].ToString();
                string dsDocumento = dtItemRenumeracao.Rows[i]["dsDocumento"].ToString();

                chkDocs.Items.Add(dsDocumento);
                // An empty column counts as checked. Otherwise the text is parsed with bool.Parse,
                // so a value other than true/false throws and is caught by the Load handler.
                bool chek_item = string.IsNullOrEmpty(DtLocal.Rows[0][nmDocumento].ToString()) || bool.Parse(DtLocal.Rows[0][nmDocumento].ToString().Trim()) == true ? true : false;

                chkDocs.SetItemChecked(i, chek_item);
            }

        }

        /// <summary>
        /// Reads the parameters row for the entity and reference year, fills the header fields,
        /// applies the state-specific SICAP rule, and then loads both tabs. Only Rows[0] is used
        /// and the row count is never checked, so an empty result throws into the Load handler's
        /// exception path.
        /// </summary>
        private void CarregarAbas()
        {
            Hashtable hshParam = new Hashtable();
            hshParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hshParam["dt_ano"] = frmPrincipal.anoReferencia;
            DataTable DtLocal = _ixvivex.ContabilisBusinessRules.Parametros.Consultar(null, hshParam);

            // Formats as month name + "/" + year. CarregarComboMes later splits this text on '/'
            // to get the month back.
            txtReferencia.Text = Funcoes.MesExtenso(DtLocal.Rows[0]["dt_MesReferencia"].ToString().Trim()) + "/" + frmPrincipal.anoReferencia;
            txtCompetencia.Text = Funcoes.MesExtenso(DtLocal.Rows[0]["dt_MesCompetencia"].ToString().Trim()) + "/" + frmPrincipal.anoCompetencia;
            txtAno.Text = frmPrincipal.anoReferencia.ToString();

            //InicioAlagoasSicap


            if (frmPrincipal.sg_uf == "AL")
            {
                // For state AL the SICAP órgão/unidade group is shown. Outside month 14 both
                // lookups become required, and RequiredControls.IsValid enforces that when OK is
                // pressed.
                grbOrgaoUnidOrcSicap.Visible = true;
                if (frmPrincipal.mesCompetencia != "14")
                {
                    dlOrgao.Required = true;
                    dlUnidOrc.Required = true;
                }
            }

            //FimAlagoasSicap


            CarregarComboMes();

            // The contabilidade tab loads before the general tab. The population combo set in
            // carregarDadosGeral fires cbbPopulacao_SelectedIndexChanged, which resets the RREO
            // period, so the RREO value has to be assigned after it, as carregarDadosGeral does.
            carregarDadosContabilidade(DtLocal);
            carregarDadosGeral(DtLocal);

        }

        /// <summary>
        /// Loads the general-tab settings. Each block runs only when the column text is non-empty,
        /// so a null column leaves the control as Funcoes.LimparCampo left it. Boolean text becomes
        /// "SIM" or "NÃO".
        /// </summary>
        private void carregarDadosGeral(DataTable DtLocal)
        {
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_mais50000Habitantes"].ToString().Trim()))
            {
                cbbPopulacao.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_mais50000Habitantes"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["tp_periodoRelatoriosFiscais"].ToString().Trim()))
            {
                // Stored as "RREO|RGF" codes, the same format Gravar writes. For example, "2|4"
                // selects Bimestrais for RREO and Quadrimestrais for RGF. A value with no '|'
                // makes periodo[1] throw.
                string[] periodo = DtLocal.Rows[0]["tp_periodoRelatoriosFiscais"].ToString().Split('|');
                cbbRelatoriosFiscaisRREO.SelectedItem = getNomesPeriodoRelatoriosFiscais(periodo[0]);
                cbbRelatoriosFiscaisRGF.SelectedItem = getNomesPeriodoRelatoriosFiscais(periodo[1]);
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["dt_fechamentoDiario"].ToString().Trim()))
            {
                mskDataFechamento.Text = DtLocal.Rows[0]["dt_fechamentoDiario"].ToString().Trim();
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_imprimirData"].ToString().Trim()))
            {
                cbbImprimirData.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_imprimirData"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim()))
            {
                cbbExibirAssinaturaDigitalizada.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            // The digital-signature option is shown only to the Root profile. The value is still
            // loaded and saved for every profile.
            gbExibirAssinaturaDigitalizada.Visible = frmPrincipal.nm_Perfil != "Root" ? false : true;

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim()))
            {
                cbbExibirAssinaturaDigitalizada.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            // Gets the candidate integration systems for the entity, year and company group.
            DtSistemas = _ixvivex.ContabilisBusinessRules.Parametros.ObterSistema(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, frmPrincipal.sq_grupoEmpresa);
            // Hides the listed sq_sistema codes from the grid. ToTable then copies only the
            // remaining rows into a new table, so the grid and the later "chk = 1" filter in
            // Gravar see only those rows.
            DtSistemas.DefaultView.RowFilter = "sq_sistema not in (1,2,6,9,10,12,17,23,24)";
            DtSistemas = DtSistemas.DefaultView.ToTable();
            gvSistema.DataSource = DtSistemas;
        }

        /// <summary>
        /// Loads the contabilidade-tab settings from the same parameters row, using the same
        /// pattern: a non-empty column is parsed and shown, an empty one is skipped.
        /// </summary>
        private void carregarDadosContabilidade(DataTable DtLocal)
        {

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_pagarPorFonte"].ToString().Trim()))
            {
                cbbPagFonte.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_pagarPorFonte"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            // Fills the renumeration checklist. It depends on dtItemRenumeracao having been built
            // in the constructor.
            getItemRenumeracao(DtLocal);

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_trabalhaSD"].ToString().Trim()))
            {
                cbbTrabalhaSD.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_trabalhaSD"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_chequeAvulso"].ToString().Trim()))
            {
                cbbChequeAvulso.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_chequeAvulso"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_LiqPorEmpenho"].ToString().Trim()))
            {
                cbbLiqPorEmpenho.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_liqPorEmpenho"].ToString().Trim()) ? "SIM" : "NÃO";
            }


            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_pagarPorFonte"].ToString().Trim()))
            {
                cbbPagFonte.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_pagarPorFonte"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_fecharCredito"].ToString().Trim()))
            {
                cbbFecharCredito.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_fecharCredito"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_fecharCreditoFonte"].ToString().Trim()))
            {
                cbbFecharCreditoFonte.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_fecharCreditoFonte"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_ldoporprograma"].ToString().Trim()))
            {
                cbbLDOPorPrograma.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_ldoporprograma"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_ldoporunidorcamentaria"].ToString().Trim()))
            {
                cbbLDOPorUnidOrcamentaria.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_ldoporunidorcamentaria"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_orcModalidade"].ToString().Trim()))
            {
                cbbOrcModalidade.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_orcModalidade"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_ExpDadosComplementares"].ToString().Trim()))
            {
                cbbExpDadosComplementares.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_ExpDadosComplementares"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_fornecedorSD"].ToString().Trim()))
            {
                cbbFornecedorSD.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_fornecedorSD"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_resolucao296tce"].ToString().Trim()))
            {
                cbbResolucaoTCE.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_resolucao296tce"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_dirfConsolidada"].ToString().Trim()))
            {
                cbbDirfConsolidada.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_dirfConsolidada"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_baixarExtraNegativa"].ToString().Trim()))
            {
                cbbFlBaixarExtraNegativa.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_baixarExtraNegativa"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_alterarvaloritemsd"].ToString().Trim()))
            {
                cbbFlAlterarValorItemSD.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_alterarvaloritemsd"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_bloqueiaSdEmAnalise"].ToString().Trim()))
            {
                cbbBloqueiaSdEmAnalise.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_bloqueiaSdEmAnalise"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            //Emergencial 2887
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["nu_digitosReceita"].ToString().Trim()))
            {
                // The digit combos list "8", "10" and "12". Selecting one fires its
                // SelectedIndexChanged handler, which rewrites the example code next to it.
                cbbDigitosReceita.SelectedItem = DtLocal.Rows[0]["nu_digitosReceita"].ToString().Trim();
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["nu_digitosDespesa"].ToString().Trim()))
            {
                cbbDigitosDespesa.SelectedItem = DtLocal.Rows[0]["nu_digitosDespesa"].ToString().Trim();
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["qt_diasPublicacao"].ToString().Trim()))
            {
                // The stored day count is written as text into the NumericUpDown. Gravar reads it
                // back through Text and int.Parse.
                nudPublicacao.Text = DtLocal.Rows[0]["qt_diasPublicacao"].ToString().Trim();
            }
            //Emergencial 2887
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["dt_inicioPublicacao"].ToString().Trim()))
            {
                mskDataInicioPub.Text = DtLocal.Rows[0]["dt_inicioPublicacao"].ToString().Trim();
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_controlaDdrRetencaoAtivo"].ToString().Trim()))
            {
                cbbControleDDRRetencaoAtivo.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_controlaDdrRetencaoAtivo"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_EmailPagamentoFornecedor"].ToString().Trim()))
            {
                cbbEmailPagamentoFornecedor.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_EmailPagamentoFornecedor"].ToString().Trim()) ? "SIM" : "NÃO";
            }
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_validaSaldoCronograma"].ToString().Trim()))
            {
                cbbValidarCota.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_validaSaldoCronograma"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_validaSaldoCronogramaSD"].ToString().Trim()))
            {
                cbbValidarCotaSD.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_validaSaldoCronogramaSD"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["tp_periodoCronograma"].ToString().Trim()))
            {
                // Passes the stored code so the helper selects the matching period label instead
                // of computing a code.
                setValueMemberPeriodoCronograma(DtLocal.Rows[0]["tp_periodoCronograma"].ToString());
            }

            // An entity with a superior CNPJ cannot edit quotas. The group is disabled and a
            // tooltip explains why, while its values are still loaded and later saved unchanged.
            if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                groupCotas.Enabled = false;
                toolTipAjuda.SetToolTip(groupCotas, "Alteração permitida apenas na Entidade Superior");
            }

            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["fl_numeracaoDiaria"].ToString().Trim()))
            {
                cbbNumeracaoDiaria.SelectedItem = bool.Parse(DtLocal.Rows[0]["fl_numeracaoDiaria"].ToString().Trim()) ? "SIM" : "NÃO";
            }

            // Restores the stored órgão code and, when the lookup finds it for anoCompetencia,
            // also its name. When the lookup finds nothing, only the code is shown.
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["cd_orgao"].ToString().Trim()))
            {
                Hashtable htParam = new Hashtable();
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["dt_ano"] = frmPrincipal.anoCompetencia;
                htParam["cd_orgao"] = DtLocal.Rows[0]["cd_orgao"].ToString();
                DataTable dt = _ixvivex.ContabilisBusinessRules.Orgao.Consultar(null, htParam);

                dlOrgao.SelectedValue = DtLocal.Rows[0]["cd_orgao"].ToString();

                if (dt.Rows.Count > 0)
                    dlOrgao.SelectedText = dt.Rows[0]["nm_orgao"].ToString();
            }

            // Same restore as for órgão, applied to the unidade orçamentária lookup.
            if (!string.IsNullOrEmpty(DtLocal.Rows[0]["cd_unidOrcamentaria"].ToString().Trim()))
            {
                Hashtable htParam = new Hashtable();
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["dt_ano"] = frmPrincipal.anoCompetencia;
                htParam["cd_unidOrcamentaria"] = DtLocal.Rows[0]["cd_unidOrcamentaria"].ToString();
                DataTable dt = _ixvivex.ContabilisBusinessRules.UnidOrcamentaria.Consultar(null, htParam);

                dlUnidOrc.SelectedValue = DtLocal.Rows[0]["cd_unidOrcamentaria"].ToString();

                if (dt.Rows.Count > 0)
                    dlUnidOrc.SelectedText = dt.Rows[0]["nm_unidOrcamentaria"].ToString();
            }

            // Root only: reads which systems have the migration tool enabled and shows "SIM" if
            // the accounting system is among them. When no row comes back, cbbMigracao keeps its
            // cleared state.
            if (frmPrincipal.nm_Perfil == "Root")
            {
                Hashtable htMS = new Hashtable();
                htMS["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htMS["dt_ano"] = frmPrincipal.anoCompetencia;

                DataTable DtMS = _ixvivex.ContabilisBusinessRules.Parametros.ObterMigracaoSistema(htMS);
                if (DtMS.Rows.Count > 0)
                {
                    // Wrapping the pipe list in pipes lets IndexOf match whole codes only. For
                    // example, "3|15" becomes "|3|15|", so a search for "|5|" does not match
                    // inside "15".
                    var codigosSistemas = "|" + DtMS.Rows[0]["sq_sistemas"].ToString() + "|";

                    if (codigosSistemas.IndexOf("|" + ((int)(Sistemas.Contabilidade)).ToString() + "|") != -1)
                    {
                        cbbMigracao.SelectedItem = "SIM";
                    }
                    else
                    {
                        cbbMigracao.SelectedItem = "NÃO";
                    }
                }
            }

        }

        /// <summary>
        /// Turns a stored period code into its combo label: "2", "4" and "6" give Bimestrais,
        /// Quadrimestrais and Semestrais. Any other code returns "", which matches no combo item.
        /// </summary>
        private string getNomesPeriodoRelatoriosFiscais(string numero)
        {
            switch (numero)
            {
                case "2":
                    return "Bimestrais";
                case "4":
                    return "Quadrimestrais";
                case "6":
                    return "Semestrais";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Copies every control into a new Parametros and persists it. Combo flags become true only
        /// when the text is exactly "SIM", so an empty selection saves false. Root users then also
        /// save the migration setting. Called from btnOk_Click only after both validations pass.
        /// </summary>
        private void Gravar()
        {
            Parametros oParametros = new Parametros();
            oParametros.NuCnpj = frmPrincipal.nu_cnpj;
            oParametros.DtAno = frmPrincipal.anoReferencia;
            // Turns the chosen month label back into a code: "ORÇAMENTO" gives 14, "ENCERRADO"
            // gives 13, and any other label goes through Funcoes.MesNumerico.
            oParametros.DtMesreferencia = cbbMes.SelectedItem.ToString() == "ORÇAMENTO" ? "14" : cbbMes.SelectedItem.ToString() == "ENCERRADO" ? "13" : Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
            // The competence month comes from frmPrincipal, not from this form, so it is saved
            // unchanged.
            oParametros.DtMescompetencia = frmPrincipal.mesCompetencia;
            oParametros.FlMais50000habitantes = (cbbPopulacao.Text.ToString() == "SIM" ? 1 : 0) == 1;
            // Has to run before the next line, because it writes the period codes into the two
            // combos' ValueMember.
            getPeriodoRelatoriosFiscais();
            // Produces "RREO|RGF", for example "2|6", which is the format carregarDadosGeral
            // splits when it loads.
            oParametros.TpPeriodorelatoriosfiscais = string.Concat(cbbRelatoriosFiscaisRREO.ValueMember, "|", cbbRelatoriosFiscaisRGF.ValueMember);
            oParametros.FlChequeavulso = (cbbChequeAvulso.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlLiqporempenho = (cbbLiqPorEmpenho.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlImprimirdata = (cbbImprimirData.Text.ToString() == "SIM" ? 1 : 0) == 1;

            // Rebuilds itemSelecionado from the current checks; the Contains tests below read it.
            setItemSelecionado();
            oParametros.FlRenumeraranulempenho = (itemSelecionado.Contains("fl_renumerarAnulEmpenho") ? 1 : 0) == 1;
            oParametros.FlRenumerarrefempenho = (itemSelecionado.Contains("fl_renumerarRefEmpenho") ? 1 : 0) == 1;
            oParametros.FlRenumeraranulliq = (itemSelecionado.Contains("fl_renumerarAnulLiq") ? 1 : 0) == 1;
            oParametros.FlRenumeraranulpag = (itemSelecionado.Contains("fl_renumerarAnulPag") ? 1 : 0) == 1;
            oParametros.FlRenumerarempenho = (itemSelecionado.Contains("fl_renumerarEmpenho") ? 1 : 0) == 1;
            oParametros.FlRenumerarguia = (itemSelecionado.Contains("fl_renumerarGuia") ? 1 : 0) == 1;
            oParametros.FlRenumerarrestituicao = (itemSelecionado.Contains("fl_renumerarRestituicao") ? 1 : 0) == 1;
            oParametros.FlRenumerarliquidacao = (itemSelecionado.Contains("fl_renumerarLiquidacao") ? 1 : 0) == 1;
            oParametros.FlRenumerarfinanceiro = (itemSelecionado.Contains("fl_renumerarFinanceiro") ? 1 : 0) == 1;
            oParametros.FlRenumerarpagamento = (itemSelecionado.Contains("fl_renumerarPagamento") ? 1 : 0) == 1;
            // An empty field saves 0 days.
            oParametros.QtDiaspublicacao = string.IsNullOrEmpty(nudPublicacao.Text) ? 0 : int.Parse(nudPublicacao.Text);
            //Emergencial 2887
            oParametros.NuDigitosreceita = string.IsNullOrEmpty(cbbDigitosReceita.Text) ? 8 : int.Parse(cbbDigitosReceita.Text);
            oParametros.NuDigitosdespesa = string.IsNullOrEmpty(cbbDigitosDespesa.Text) ? 8 : int.Parse(cbbDigitosDespesa.Text);
            //Fim - Emergencial 2887
            oParametros.FlBloqueiasdemanalise = (cbbBloqueiaSdEmAnalise.Text.ToString() == "SIM" ? 1 : 0) == 1;

            // RemoveMask strips the mask characters, so an untouched date field counts as empty
            // and is saved as null. Otherwise the masked text goes to DateTime.Parse with the
            // current culture.
            if (!string.IsNullOrEmpty(mskDataFechamento.Text.RemoveMask()))
            {
                oParametros.DtFechamentodiario = DateTime.Parse(mskDataFechamento.Text);
            }
            else
            {
                oParametros.DtFechamentodiario = null;
            }

            // Same empty-or-parse rule for the publication start date.
            if (!string.IsNullOrEmpty(mskDataInicioPub.Text.RemoveMask()))
            {
                oParametros.DtIniciopublicacao = DateTime.Parse(mskDataInicioPub.Text);
            }
            else
            {
                oParametros.DtIniciopublicacao = null;
            }

            oParametros.FlPagarporfonte = (cbbPagFonte.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlTrabalhasd = (cbbTrabalhaSD.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlResolucao296tce = (cbbResolucaoTCE.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlFecharcredito = (cbbFecharCredito.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlFecharcreditofonte = (cbbFecharCreditoFonte.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlOrcmodalidade = (cbbOrcModalidade.Text.ToString() == "SIM" ? 1 : 0) == 1;

            oParametros.FlLdoporprograma = (cbbLDOPorPrograma.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlLdoporunidorcamentaria = (cbbLDOPorUnidOrcamentaria.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlExpdadoscomplementares = (cbbExpDadosComplementares.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlFornecedorsd = (cbbFornecedorSD.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlDirfconsolidada = (cbbDirfConsolidada.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlBaixarextranegativa = cbbFlBaixarExtraNegativa.Text.ToString().Equals("SIM");
            oParametros.FlAlterarvaloritemsd = (cbbFlAlterarValorItemSD.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlControladdrretencaoativo = (cbbControleDDRRetencaoAtivo.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlEmailpagamentofornecedor = (cbbEmailPagamentoFornecedor.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlExibirassinaturadigitalizada = (cbbExibirAssinaturaDigitalizada.Text.ToString() == "SIM" ? 1 : 0) == 1;
            oParametros.FlValidasaldocronograma = (cbbValidarCota.Text.ToString() == "SIM" ? 1 : 0) == 1;

            oParametros.FlValidasaldocronogramasd = (cbbValidarCotaSD.Text.ToString() == "SIM" ? 1 : 0) == 1;
            // Turns the selected cronograma period label into its code in ValueMember. Without a
            // parameter the helper works in label-to-code mode.
            setValueMemberPeriodoCronograma();
            oParametros.TpPeriodocronograma = cbbPeriodoCota.ValueMember;

            oParametros.FlNumeracaodiaria = (cbbNumeracaoDiaria.Text.ToString() == "SIM" ? 1 : 0) == 1;

            // The codes from the two lookups are saved as is, empty when nothing is chosen.
            oParametros.CdOrgao = dlOrgao.SelectedValue;
            oParametros.CdUnidorcamentaria = dlUnidOrc.SelectedValue;

            DataTable DtMarcados = null;


            // AcceptChanges commits the grid's edits in the table. Filtering the view on chk = 1
            // and sorting by sq_sistema then gives the checked systems in ascending code order.
            DtSistemas.AcceptChanges();
            DtSistemas.DefaultView.RowFilter = "chk = 1";
            DtSistemas.DefaultView.Sort = "sq_sistema";
            DtMarcados = DtSistemas.DefaultView.ToTable();
            String sSistemas = "";
            for (var i = 0; i < DtMarcados.Rows.Count; i++)
            {
                // Adds a separator only between entries, so checked systems 3 and 7 give "3|7",
                // and none checked gives "".
                sSistemas = sSistemas + (sSistemas == "" ? "" : "|") + DtMarcados.Rows[i]["sq_sistema"].ToString();
            }

            oParametros.DsIntegrado = sSistemas;

            // Saves the parameters, passing the accounting system's code.
            oParametros.AlterarParamentros((int)Sistemas.Contabilidade, null);

            //Migração para Beta
            if (frmPrincipal.nm_Perfil == "Root")
            {
                // A "SIM" selection registers the accounting system for migration. Any other
                // value, or no selection, passes null.
                if (cbbMigracao.SelectedItem != null && cbbMigracao.SelectedItem.ToString() == "SIM")
                    oParametros.GravarMigracaoSistema(((int)(Sistemas.Contabilidade)));
                else
                    oParametros.GravarMigracaoSistema(null);
            }

            //Fim Modificação para Beta


        }

        /// <summary>
        /// Writes the numeric code of each fiscal-report period into its combo's ValueMember, where
        /// Gravar picks it up. The RREO combo offers only Bimestrais and Semestrais, so two
        /// branches cover it. A text matching no case leaves the previous ValueMember in place.
        /// </summary>
        private void getPeriodoRelatoriosFiscais()
        {
            if (cbbRelatoriosFiscaisRREO.Text.ToString() == "Bimestrais")
            {
                cbbRelatoriosFiscaisRREO.ValueMember = "2";
            }
            else
            {
                if (cbbRelatoriosFiscaisRREO.Text.ToString() == "Semestrais")
                {
                    cbbRelatoriosFiscaisRREO.ValueMember = "6";
                }
            }
            switch (cbbRelatoriosFiscaisRGF.Text.ToString())
            {
                case "Bimestrais":
                    cbbRelatoriosFiscaisRGF.ValueMember = "2";
                    break;
                case "Quadrimestrais":
                    cbbRelatoriosFiscaisRGF.ValueMember = "4";
                    break;
                case "Semestrais":
                    cbbRelatoriosFiscaisRGF.ValueMember = "6";
                    break;
            }
        }

        /// <summary>
        /// Replaces the list's items with the pieces of a pipe-separated string. "a||b" gives three
        /// items, the middle one empty.
        /// </summary>
        private void setContaPipe(ListBox lst, string conta)
        {
            lst.Items.Clear();
            var v = conta.Split('|');
            for (var i = 0; i < v.Length; i++)
            {
                lst.Items.Add(v[i]);
            }
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// Form start-up: clears and enables every field through Funcoes, loads the data, then
        /// applies the profile- and state-based restrictions. Any exception, including one from an
        /// empty parameters query, goes to Funcoes.TratarExcecao and the form stays open.
        /// </summary>
        private void frmParametrosContabilidade_Load(object sender, EventArgs e)
        {          
            try
            {
                Funcoes.LimparCampo(this);
                Funcoes.AtivarCampo(this, true);

                CarregarAbas();
                // Payment by source is always read-only here. The loaded value is still saved by
                // Gravar.
                cbbPagFonte.Enabled = false;
                // Index 1 is "NÃO" in the designer's item order, so the RREO period can be changed
                // only when the population is not above 50,000.
                cbbRelatoriosFiscaisRREO.Enabled = cbbPopulacao.SelectedIndex == 1;

                // Users other than Root cannot tick integration systems or change the TCE
                // resolution flag.
                if (frmPrincipal.nm_Perfil != "Root")
                {
                    chkSistema.ReadOnly = true;
                    cbbResolucaoTCE.Enabled = false;
                }
                else //Se for root, libera a migração para Beta
                {
                    // The migration group is shown only to Root users whose company group name
                    // equals this fixed value.
                    if (frmPrincipal.nm_grupoEmpresa == "alriRia Tecnologia")
                        grbMigracao.Visible = true;
                }

                // The TCE resolution option is shown only for state SE.
                if (frmPrincipal.sg_uf != "SE")
                {
                    gbResolucao.Visible = false;
                }
                //Emergencial 2887
                if (frmPrincipal.mesCompetencia != "14" && int.Parse(frmPrincipal.anoCompetencia) >= 2018)
                {
                    grbDigitos.Enabled = false;
                }
                //Fim - Emergencial 2887
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Collects the column names of the checked documents. It relies on chkDocs item i matching
        /// dtItemRenumeracao row i.
        /// </summary>
        private void setItemSelecionado()
        {
            itemSelecionado.Clear();
            for (int i = 0; i < chkDocs.Items.Count; i++)
            {
                if (chkDocs.GetItemChecked(i))
                {
                    itemSelecionado.Add(dtItemRenumeracao.Rows[i]["nmDocumento"].ToString());
                }
            }

        }

        /// <summary>
        /// Rejects a daily-closing date later than the one held in frmPrincipal. Both values must
        /// be non-empty for the check to run. For example, frmPrincipal at 10/03 and 15/03 typed
        /// here shows the message and returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!string.IsNullOrEmpty(mskDataFechamento.Text.RemoveMask()) && !string.IsNullOrEmpty(frmPrincipal.dataFechamentoDiario.ToString()))
            {
                if (DateTime.Parse(mskDataFechamento.Text) > frmPrincipal.dataFechamentoDiario)
                {
                    MessageBox.Show("A Data de fechamento diário não deve ser maior que " + DateTime.Parse(frmPrincipal.dataFechamentoDiario.ToString()).ToShortDateString(), Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Save path: confirmation, then required controls (including the AL lookups when
        /// required), then ValidaCampos, then Gravar, and finally OK and close. A failed check or
        /// an exception leaves the form open with the entered values.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (RequiredControls.IsValid(this))
                    {
                        if (ValidaCampos())
                        {
                            Gravar();

                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order. Handled stops the key's default
        /// processing.
        /// </summary>
        private void cbbAdministracao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Escape closes the form. This works from any child control because the designer sets
        /// KeyPreview.
        /// </summary>
        private void frmParametrosContabilidade_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Wired to the checkbox's Click event. It sets every document in chkDocs to the checkbox's
        /// current state.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkDocs.Items.Count; i++)
            {
                chkDocs.SetItemChecked(i, chkTodos.Checked);

            }

        }

        #endregion

        /// <summary>
        /// Changing the population resets the RREO period to Bimestrais and enables it only for
        /// index 1 ("NÃO"). This also fires while loading, which is why carregarDadosGeral assigns
        /// RREO after the population.
        /// </summary>
        private void cbbPopulacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbbRelatoriosFiscaisRREO.Text = "Bimestrais";
            cbbRelatoriosFiscaisRREO.Enabled = cbbPopulacao.SelectedIndex == 1;
        }

        /// <summary>
        /// Has two modes. With no argument it maps the selected label to a code in
        /// cbbPeriodoCota.ValueMember, for saving. With a stored code it selects the matching
        /// label, for loading. Unknown codes and labels change nothing.
        /// </summary>
        private void setValueMemberPeriodoCronograma(string perido = null)
        {
            if (string.IsNullOrEmpty(perido))
            {
                switch (cbbPeriodoCota.Text.ToString())
                {
                    case "Bimestrais":
                        cbbPeriodoCota.ValueMember = "2";
                        break;
                    case "Trimestrais":
                        cbbPeriodoCota.ValueMember = "3";
                        break;
                    case "Quadrimestrais":
                        cbbPeriodoCota.ValueMember = "4";
                        break;
                    case "Semestrais":
                        cbbPeriodoCota.ValueMember = "6";
                        break;
                }
            }
            else
            {
                switch (perido)
                {
                    case "2":
                        cbbPeriodoCota.SelectedItem = "Bimestrais";
                        break;
                    case "3":
                        cbbPeriodoCota.SelectedItem = "Trimestrais";
                        break;
                    case "4":
                        cbbPeriodoCota.SelectedItem = "Quadrimestrais";
                        break;
                    case "6":
                        cbbPeriodoCota.SelectedItem = "Semestrais";
                        break;
                }
            }
        }

        //Emergencial 2887
        private void cbbDigitosReceita_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows a sample revenue code padded to the chosen length. With 10 digits: "1325" plus
            // 6 zeros gives "1325000000". The list only offers 8, 10 and 12, so the repeat count
            // is never negative.
            this.mskExemploReceita.Text = "1325" + string.Concat(Enumerable.Repeat("0", int.Parse(cbbDigitosReceita.SelectedItem.ToString()) - 4));
        }

        private void cbbDigitosDespesa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same idea for expense: with 8 digits, "319011" plus 2 zeros gives "31901100".
            this.mskExemploDespesa.Text = "319011" + string.Concat(Enumerable.Repeat("0", int.Parse(cbbDigitosDespesa.SelectedItem.ToString()) - 6));
        }
        //Fim - Emergencial 2887

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametrosContabilidade));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabParametros = new System.Windows.Forms.TabControl();
            this.tabGeral = new System.Windows.Forms.TabPage();
            this.tabItensGeral = new System.Windows.Forms.TabControl();
            this.tabComumGeral = new System.Windows.Forms.TabPage();
            this.gbExibirAssinaturaDigitalizada = new System.Windows.Forms.GroupBox();
            this.cbbExibirAssinaturaDigitalizada = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbbPopulacao = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cbbRelatoriosFiscaisRGF = new System.Windows.Forms.ComboBox();
            this.cbbRelatoriosFiscaisRREO = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.txtAno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCompetencia = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbbImprimirData = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.mskDataFechamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label24 = new System.Windows.Forms.Label();
            this.tabIntegracao = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.grupoSistema = new System.Windows.Forms.GroupBox();
            this.gvSistema = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkSistema = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sqSistema2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nmSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabContabilidade = new System.Windows.Forms.TabPage();
            this.paginasContabilidade = new System.Windows.Forms.TabControl();
            this.tabComum = new System.Windows.Forms.TabPage();
            this.gbResolucao = new System.Windows.Forms.GroupBox();
            this.cbbResolucaoTCE = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbbChequeAvulso = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cbbBloqueiaSdEmAnalise = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbFornecedorSD = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbTrabalhaSD = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.mskDataInicioPub = new _ixvivex.Tauro.Components.MaskDate();
            this.nudPublicacao = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbbPagFonte = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabCreditoAdicional = new System.Windows.Forms.TabPage();
            this.groupCotas = new System.Windows.Forms.GroupBox();
            this.cbbPeriodoCota = new System.Windows.Forms.ComboBox();
            this.cbbValidarCota = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.cbbLDOPorUnidOrcamentaria = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbLDOPorPrograma = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbFecharCreditoFonte = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cbbFecharCredito = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tabRenumeração = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbbNumeracaoDiaria = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbbLiqPorEmpenho = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkDocs = new System.Windows.Forms.CheckedListBox();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.tabExportacao = new System.Windows.Forms.TabPage();
            this.grbOrgaoUnidOrcSicap = new System.Windows.Forms.GroupBox();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbDirfConsolidada = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbbExpDadosComplementares = new System.Windows.Forms.ComboBox();
            this.tabDiversos = new System.Windows.Forms.TabPage();
            this.grbMigracao = new System.Windows.Forms.GroupBox();
            this.cbbMigracao = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.grbDigitos = new System.Windows.Forms.GroupBox();
            this.mskExemploDespesa = new System.Windows.Forms.MaskedTextBox();
            this.mskExemploReceita = new System.Windows.Forms.MaskedTextBox();
            this.cbbDigitosDespesa = new System.Windows.Forms.ComboBox();
            this.cbbDigitosReceita = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.cbbEmailPagamentoFornecedor = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbbControleDDRRetencaoAtivo = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbbFlAlterarValorItemSD = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbbFlBaixarExtraNegativa = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbbOrcModalidade = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.cbbValidarCotaSD = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.tabParametros.SuspendLayout();
            this.tabGeral.SuspendLayout();
            this.tabItensGeral.SuspendLayout();
            this.tabComumGeral.SuspendLayout();
            this.gbExibirAssinaturaDigitalizada.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabIntegracao.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grupoSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSistema)).BeginInit();
            this.tabContabilidade.SuspendLayout();
            this.paginasContabilidade.SuspendLayout();
            this.tabComum.SuspendLayout();
            this.gbResolucao.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPublicacao)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.tabCreditoAdicional.SuspendLayout();
            this.groupCotas.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tabRenumeração.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabExportacao.SuspendLayout();
            this.grbOrgaoUnidOrcSicap.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabDiversos.SuspendLayout();
            this.grbMigracao.SuspendLayout();
            this.grbDigitos.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(464, 30);
            this.pnTopo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(365, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Parâmetros";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabParametros
            // 
            this.tabParametros.Controls.Add(this.tabGeral);
            this.tabParametros.Controls.Add(this.tabContabilidade);
            this.tabParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabParametros.Location = new System.Drawing.Point(0, 30);
            this.tabParametros.Name = "tabParametros";
            this.tabParametros.SelectedIndex = 0;
            this.tabParametros.Size = new System.Drawing.Size(464, 394);
            this.tabParametros.TabIndex = 2;
            // 
            // tabGeral
            // 
            this.tabGeral.AutoScroll = true;
            this.tabGeral.Controls.Add(this.tabItensGeral);
            this.tabGeral.Location = new System.Drawing.Point(4, 22);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeral.Size = new System.Drawing.Size(456, 368);
            this.tabGeral.TabIndex = 0;
            this.tabGeral.Text = "Geral";
            this.tabGeral.UseVisualStyleBackColor = true;
            // 
            // tabItensGeral
            // 
            this.tabItensGeral.Controls.Add(this.tabComumGeral);
            this.tabItensGeral.Controls.Add(this.tabIntegracao);
            this.tabItensGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItensGeral.Location = new System.Drawing.Point(3, 3);
            this.tabItensGeral.Name = "tabItensGeral";
            this.tabItensGeral.SelectedIndex = 0;
            this.tabItensGeral.Size = new System.Drawing.Size(450, 362);
            this.tabItensGeral.TabIndex = 9;
            // 
            // tabComumGeral
            // 
            this.tabComumGeral.Controls.Add(this.gbExibirAssinaturaDigitalizada);
            this.tabComumGeral.Controls.Add(this.groupBox7);
            this.tabComumGeral.Controls.Add(this.groupBox3);
            this.tabComumGeral.Controls.Add(this.groupBox1);
            this.tabComumGeral.Controls.Add(this.groupBox4);
            this.tabComumGeral.Controls.Add(this.groupBox17);
            this.tabComumGeral.Location = new System.Drawing.Point(4, 22);
            this.tabComumGeral.Name = "tabComumGeral";
            this.tabComumGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tabComumGeral.Size = new System.Drawing.Size(442, 336);
            this.tabComumGeral.TabIndex = 0;
            this.tabComumGeral.Text = "Comum";
            this.tabComumGeral.UseVisualStyleBackColor = true;
            // 
            // gbExibirAssinaturaDigitalizada
            // 
            this.gbExibirAssinaturaDigitalizada.Controls.Add(this.cbbExibirAssinaturaDigitalizada);
            this.gbExibirAssinaturaDigitalizada.Controls.Add(this.label42);
            this.gbExibirAssinaturaDigitalizada.Location = new System.Drawing.Point(7, 277);
            this.gbExibirAssinaturaDigitalizada.Name = "gbExibirAssinaturaDigitalizada";
            this.gbExibirAssinaturaDigitalizada.Size = new System.Drawing.Size(430, 52);
            this.gbExibirAssinaturaDigitalizada.TabIndex = 17;
            this.gbExibirAssinaturaDigitalizada.TabStop = false;
            this.gbExibirAssinaturaDigitalizada.Text = "Assinatura";
            this.gbExibirAssinaturaDigitalizada.Visible = false;
            // 
            // cbbExibirAssinaturaDigitalizada
            // 
            this.cbbExibirAssinaturaDigitalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbExibirAssinaturaDigitalizada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbExibirAssinaturaDigitalizada.FormattingEnabled = true;
            this.cbbExibirAssinaturaDigitalizada.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbExibirAssinaturaDigitalizada.Location = new System.Drawing.Point(349, 20);
            this.cbbExibirAssinaturaDigitalizada.Name = "cbbExibirAssinaturaDigitalizada";
            this.cbbExibirAssinaturaDigitalizada.Size = new System.Drawing.Size(74, 21);
            this.cbbExibirAssinaturaDigitalizada.TabIndex = 9;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(300, 15);
            this.label42.TabIndex = 8;
            this.label42.Text = "Exibir sempre assinatura digitalizada nos relatórios";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbbPopulacao);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Location = new System.Drawing.Point(7, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(430, 41);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "População";
            // 
            // cbbPopulacao
            // 
            this.cbbPopulacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPopulacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPopulacao.FormattingEnabled = true;
            this.cbbPopulacao.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPopulacao.Location = new System.Drawing.Point(347, 15);
            this.cbbPopulacao.Name = "cbbPopulacao";
            this.cbbPopulacao.Size = new System.Drawing.Size(74, 21);
            this.cbbPopulacao.TabIndex = 7;
            this.cbbPopulacao.SelectedIndexChanged += new System.EventHandler(this.cbbPopulacao_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(248, 19);
            this.label14.TabIndex = 6;
            this.label14.Text = "População maior que 50.000 habitantes ?";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.cbbRelatoriosFiscaisRGF);
            this.groupBox3.Controls.Add(this.cbbRelatoriosFiscaisRREO);
            this.groupBox3.Location = new System.Drawing.Point(7, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 42);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Período Relatórios Fiscais";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(245, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 13);
            this.label36.TabIndex = 12;
            this.label36.Text = "RGF";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "RREO";
            // 
            // cbbRelatoriosFiscaisRGF
            // 
            this.cbbRelatoriosFiscaisRGF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbRelatoriosFiscaisRGF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRelatoriosFiscaisRGF.FormattingEnabled = true;
            this.cbbRelatoriosFiscaisRGF.Items.AddRange(new object[] {
            "Bimestrais",
            "Quadrimestrais",
            "Semestrais"});
            this.cbbRelatoriosFiscaisRGF.Location = new System.Drawing.Point(314, 16);
            this.cbbRelatoriosFiscaisRGF.Name = "cbbRelatoriosFiscaisRGF";
            this.cbbRelatoriosFiscaisRGF.Size = new System.Drawing.Size(107, 21);
            this.cbbRelatoriosFiscaisRGF.TabIndex = 10;
            // 
            // cbbRelatoriosFiscaisRREO
            // 
            this.cbbRelatoriosFiscaisRREO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbRelatoriosFiscaisRREO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRelatoriosFiscaisRREO.FormattingEnabled = true;
            this.cbbRelatoriosFiscaisRREO.Items.AddRange(new object[] {
            "Bimestrais",
            "Semestrais"});
            this.cbbRelatoriosFiscaisRREO.Location = new System.Drawing.Point(87, 16);
            this.cbbRelatoriosFiscaisRREO.Name = "cbbRelatoriosFiscaisRREO";
            this.cbbRelatoriosFiscaisRREO.Size = new System.Drawing.Size(107, 21);
            this.cbbRelatoriosFiscaisRREO.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtReferencia);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbbMes);
            this.groupBox1.Controls.Add(this.txtAno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCompetencia);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(7, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selecionar Referência";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencia.Location = new System.Drawing.Point(298, 45);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.ReadOnly = true;
            this.txtReferencia.Size = new System.Drawing.Size(123, 20);
            this.txtReferencia.TabIndex = 5;
            this.txtReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(72, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Mês de Referência";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(211, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Referência";
            // 
            // cbbMes
            // 
            this.cbbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(195, 73);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(226, 21);
            this.cbbMes.TabIndex = 0;
            // 
            // txtAno
            // 
            this.txtAno.Location = new System.Drawing.Point(37, 19);
            this.txtAno.Name = "txtAno";
            this.txtAno.ReadOnly = true;
            this.txtAno.Size = new System.Drawing.Size(59, 20);
            this.txtAno.TabIndex = 5;
            this.txtAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Competência";
            // 
            // txtCompetencia
            // 
            this.txtCompetencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompetencia.Location = new System.Drawing.Point(298, 19);
            this.txtCompetencia.Name = "txtCompetencia";
            this.txtCompetencia.ReadOnly = true;
            this.txtCompetencia.Size = new System.Drawing.Size(123, 20);
            this.txtCompetencia.TabIndex = 3;
            this.txtCompetencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Ano";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbbImprimirData);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(7, 134);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 44);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Imprime Data";
            // 
            // cbbImprimirData
            // 
            this.cbbImprimirData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbImprimirData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbImprimirData.FormattingEnabled = true;
            this.cbbImprimirData.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbImprimirData.Location = new System.Drawing.Point(347, 17);
            this.cbbImprimirData.Name = "cbbImprimirData";
            this.cbbImprimirData.Size = new System.Drawing.Size(74, 21);
            this.cbbImprimirData.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(233, 27);
            this.label8.TabIndex = 6;
            this.label8.Text = "Imprime a data de emissão nos relatórios";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.mskDataFechamento);
            this.groupBox17.Controls.Add(this.label24);
            this.groupBox17.Location = new System.Drawing.Point(7, 89);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(430, 45);
            this.groupBox17.TabIndex = 12;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Fechamento Diário";
            // 
            // mskDataFechamento
            // 
            this.mskDataFechamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataFechamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataFechamento.Location = new System.Drawing.Point(327, 20);
            this.mskDataFechamento.LockedDescription = null;
            this.mskDataFechamento.Name = "mskDataFechamento";
            this.mskDataFechamento.NaoValidarExercicio = false;
            this.mskDataFechamento.ReadOnly = false;
            this.mskDataFechamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataFechamento.TabIndex = 8;
            this.mskDataFechamento.ValidaFeriado = false;
            this.mskDataFechamento.ValidaMesOuDiaFechado = false;
            this.mskDataFechamento.VisibleCalendar = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(248, 27);
            this.label24.TabIndex = 6;
            this.label24.Text = "Data do último fechamento diário";
            // 
            // tabIntegracao
            // 
            this.tabIntegracao.Controls.Add(this.panel2);
            this.tabIntegracao.Controls.Add(this.label37);
            this.tabIntegracao.Controls.Add(this.grupoSistema);
            this.tabIntegracao.Location = new System.Drawing.Point(4, 22);
            this.tabIntegracao.Name = "tabIntegracao";
            this.tabIntegracao.Padding = new System.Windows.Forms.Padding(3);
            this.tabIntegracao.Size = new System.Drawing.Size(442, 336);
            this.tabIntegracao.TabIndex = 1;
            this.tabIntegracao.Text = "Integração";
            this.tabIntegracao.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Location = new System.Drawing.Point(23, 254);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(394, 76);
            this.panel2.TabIndex = 111;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Image = global::Contabilis.Properties.Resources.Erro;
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(5, 1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 17);
            this.label39.TabIndex = 109;
            this.label39.Text = "ATENÇÃO";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.Location = new System.Drawing.Point(10, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(346, 39);
            this.label40.TabIndex = 109;
            this.label40.Text = "Apenas a equipe de Suporte alriRia tem permissão para alterar essas \r\ninformações, mediante autorização de usuário da entidade através de \r\nchamado no canal HelpDesk.";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(23, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(391, 19);
            this.label37.TabIndex = 53;
            this.label37.Text = "Selecione abaixo os módulos que funcionarão de forma integrada.";
            this.label37.UseCompatibleTextRendering = true;
            // 
            // grupoSistema
            // 
            this.grupoSistema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grupoSistema.Controls.Add(this.gvSistema);
            this.grupoSistema.Location = new System.Drawing.Point(23, 34);
            this.grupoSistema.Name = "grupoSistema";
            this.grupoSistema.Size = new System.Drawing.Size(394, 214);
            this.grupoSistema.TabIndex = 52;
            this.grupoSistema.TabStop = false;
            this.grupoSistema.Text = "Módulos";
            // 
            // gvSistema
            // 
            this.gvSistema.AllowUserToAddRows = false;
            this.gvSistema.AllowUserToDeleteRows = false;
            this.gvSistema.AllowUserToResizeColumns = false;
            this.gvSistema.AllowUserToResizeRows = false;
            this.gvSistema.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvSistema.BackgroundColor = System.Drawing.Color.White;
            this.gvSistema.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvSistema.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvSistema.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvSistema.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvSistema.ColumnHeadersHeight = 20;
            this.gvSistema.ColumnHeadersVisible = false;
            this.gvSistema.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.chkSistema,
            this.sqSistema2,
            this.nmSistema});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvSistema.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSistema.EnableHeadersVisualStyles = false;
            this.gvSistema.GridColor = System.Drawing.Color.White;
            this.gvSistema.Location = new System.Drawing.Point(3, 16);
            this.gvSistema.Name = "gvSistema";
            this.gvSistema.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvSistema.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvSistema.RowHeadersVisible = false;
            this.gvSistema.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSistema.Size = new System.Drawing.Size(388, 195);
            this.gvSistema.TabIndex = 60;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.FillWeight = 20F;
            this.Column1.HeaderText = " ";
            this.Column1.Image = ((System.Drawing.Image)(resources.GetObject("Column1.Image")));
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 20;
            // 
            // chkSistema
            // 
            this.chkSistema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkSistema.DataPropertyName = "chk";
            this.chkSistema.FillWeight = 20F;
            this.chkSistema.HeaderText = " ";
            this.chkSistema.Name = "chkSistema";
            this.chkSistema.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkSistema.Width = 20;
            // 
            // sqSistema2
            // 
            this.sqSistema2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sqSistema2.DataPropertyName = "sq_sistema";
            this.sqSistema2.FillWeight = 20F;
            this.sqSistema2.HeaderText = "sqSistema";
            this.sqSistema2.Name = "sqSistema2";
            this.sqSistema2.Visible = false;
            this.sqSistema2.Width = 20;
            // 
            // nmSistema
            // 
            this.nmSistema.DataPropertyName = "nm_sistema";
            this.nmSistema.FillWeight = 232.327F;
            this.nmSistema.HeaderText = "Nome";
            this.nmSistema.Name = "nmSistema";
            this.nmSistema.ReadOnly = true;
            this.nmSistema.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabContabilidade
            // 
            this.tabContabilidade.AutoScroll = true;
            this.tabContabilidade.Controls.Add(this.paginasContabilidade);
            this.tabContabilidade.Location = new System.Drawing.Point(4, 22);
            this.tabContabilidade.Name = "tabContabilidade";
            this.tabContabilidade.Size = new System.Drawing.Size(456, 368);
            this.tabContabilidade.TabIndex = 5;
            this.tabContabilidade.Text = "Contabilidade";
            this.tabContabilidade.UseVisualStyleBackColor = true;
            // 
            // paginasContabilidade
            // 
            this.paginasContabilidade.Controls.Add(this.tabComum);
            this.paginasContabilidade.Controls.Add(this.tabCreditoAdicional);
            this.paginasContabilidade.Controls.Add(this.tabRenumeração);
            this.paginasContabilidade.Controls.Add(this.tabExportacao);
            this.paginasContabilidade.Controls.Add(this.tabDiversos);
            this.paginasContabilidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasContabilidade.Location = new System.Drawing.Point(0, 0);
            this.paginasContabilidade.Name = "paginasContabilidade";
            this.paginasContabilidade.SelectedIndex = 0;
            this.paginasContabilidade.Size = new System.Drawing.Size(456, 368);
            this.paginasContabilidade.TabIndex = 8;
            // 
            // tabComum
            // 
            this.tabComum.AutoScroll = true;
            this.tabComum.Controls.Add(this.gbResolucao);
            this.tabComum.Controls.Add(this.groupBox2);
            this.tabComum.Controls.Add(this.groupBox16);
            this.tabComum.Controls.Add(this.groupBox13);
            this.tabComum.Controls.Add(this.groupBox6);
            this.tabComum.Location = new System.Drawing.Point(4, 22);
            this.tabComum.Name = "tabComum";
            this.tabComum.Padding = new System.Windows.Forms.Padding(3);
            this.tabComum.Size = new System.Drawing.Size(448, 342);
            this.tabComum.TabIndex = 0;
            this.tabComum.Text = "Comum";
            this.tabComum.UseVisualStyleBackColor = true;
            // 
            // gbResolucao
            // 
            this.gbResolucao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResolucao.Controls.Add(this.cbbResolucaoTCE);
            this.gbResolucao.Controls.Add(this.label7);
            this.gbResolucao.Location = new System.Drawing.Point(3, 251);
            this.gbResolucao.Name = "gbResolucao";
            this.gbResolucao.Size = new System.Drawing.Size(439, 50);
            this.gbResolucao.TabIndex = 17;
            this.gbResolucao.TabStop = false;
            this.gbResolucao.Text = "Resolução 296 TCE/SE";
            // 
            // cbbResolucaoTCE
            // 
            this.cbbResolucaoTCE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbResolucaoTCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbResolucaoTCE.FormattingEnabled = true;
            this.cbbResolucaoTCE.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbResolucaoTCE.Location = new System.Drawing.Point(359, 13);
            this.cbbResolucaoTCE.Name = "cbbResolucaoTCE";
            this.cbbResolucaoTCE.Size = new System.Drawing.Size(74, 21);
            this.cbbResolucaoTCE.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(320, 27);
            this.label7.TabIndex = 6;
            this.label7.Text = "Habilitar processo de pagamento com base na resolução nº 296 do TCE/SE .";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbbChequeAvulso);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(3, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 42);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Recibo Avulso";
            // 
            // cbbChequeAvulso
            // 
            this.cbbChequeAvulso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbChequeAvulso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChequeAvulso.FormattingEnabled = true;
            this.cbbChequeAvulso.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbChequeAvulso.Location = new System.Drawing.Point(359, 13);
            this.cbbChequeAvulso.Name = "cbbChequeAvulso";
            this.cbbChequeAvulso.Size = new System.Drawing.Size(74, 21);
            this.cbbChequeAvulso.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(320, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Habilita a opção de Recibo Avulso para uma posterior execução.";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.Controls.Add(this.cbbBloqueiaSdEmAnalise);
            this.groupBox16.Controls.Add(this.label9);
            this.groupBox16.Controls.Add(this.cbbFornecedorSD);
            this.groupBox16.Controls.Add(this.label18);
            this.groupBox16.Controls.Add(this.cbbTrabalhaSD);
            this.groupBox16.Controls.Add(this.label22);
            this.groupBox16.Location = new System.Drawing.Point(3, 90);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(439, 88);
            this.groupBox16.TabIndex = 16;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Trabalha com Solicitação de Despesas";
            // 
            // cbbBloqueiaSdEmAnalise
            // 
            this.cbbBloqueiaSdEmAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbBloqueiaSdEmAnalise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBloqueiaSdEmAnalise.FormattingEnabled = true;
            this.cbbBloqueiaSdEmAnalise.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbBloqueiaSdEmAnalise.Location = new System.Drawing.Point(359, 59);
            this.cbbBloqueiaSdEmAnalise.Name = "cbbBloqueiaSdEmAnalise";
            this.cbbBloqueiaSdEmAnalise.Size = new System.Drawing.Size(74, 21);
            this.cbbBloqueiaSdEmAnalise.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(319, 19);
            this.label9.TabIndex = 8;
            this.label9.Text = "Bloqueia saldo da dotação quando no estado \"Em Análise\"";
            // 
            // cbbFornecedorSD
            // 
            this.cbbFornecedorSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFornecedorSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFornecedorSD.FormattingEnabled = true;
            this.cbbFornecedorSD.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFornecedorSD.Location = new System.Drawing.Point(359, 35);
            this.cbbFornecedorSD.Name = "cbbFornecedorSD";
            this.cbbFornecedorSD.Size = new System.Drawing.Size(74, 21);
            this.cbbFornecedorSD.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(7, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(280, 19);
            this.label18.TabIndex = 8;
            this.label18.Text = "Habilita a opção de Fornecedor na SD";
            // 
            // cbbTrabalhaSD
            // 
            this.cbbTrabalhaSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTrabalhaSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTrabalhaSD.FormattingEnabled = true;
            this.cbbTrabalhaSD.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbTrabalhaSD.Location = new System.Drawing.Point(359, 11);
            this.cbbTrabalhaSD.Name = "cbbTrabalhaSD";
            this.cbbTrabalhaSD.Size = new System.Drawing.Size(74, 21);
            this.cbbTrabalhaSD.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(280, 19);
            this.label22.TabIndex = 6;
            this.label22.Text = "Habilita a opção de criar empenhos apenas com SD";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Controls.Add(this.mskDataInicioPub);
            this.groupBox13.Controls.Add(this.nudPublicacao);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.label1);
            this.groupBox13.Location = new System.Drawing.Point(3, 181);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(439, 64);
            this.groupBox13.TabIndex = 14;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Portal Transparência (Lei 131/2009)";
            // 
            // mskDataInicioPub
            // 
            this.mskDataInicioPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataInicioPub.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInicioPub.Location = new System.Drawing.Point(340, 37);
            this.mskDataInicioPub.LockedDescription = null;
            this.mskDataInicioPub.Name = "mskDataInicioPub";
            this.mskDataInicioPub.NaoValidarExercicio = false;
            this.mskDataInicioPub.ReadOnly = false;
            this.mskDataInicioPub.Size = new System.Drawing.Size(92, 21);
            this.mskDataInicioPub.TabIndex = 9;
            this.mskDataInicioPub.ValidaFeriado = false;
            this.mskDataInicioPub.ValidaMesOuDiaFechado = false;
            this.mskDataInicioPub.VisibleCalendar = false;
            // 
            // nudPublicacao
            // 
            this.nudPublicacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPublicacao.Location = new System.Drawing.Point(340, 14);
            this.nudPublicacao.Name = "nudPublicacao";
            this.nudPublicacao.Size = new System.Drawing.Size(93, 20);
            this.nudPublicacao.TabIndex = 8;
            this.nudPublicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(237, 15);
            this.label21.TabIndex = 6;
            this.label21.Text = "Data de Início para a Publicação no Portal";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Quantidade de Dias para a Publicação no Portal";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.cbbPagFonte);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Location = new System.Drawing.Point(3, 52);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(439, 37);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pagamento por Fonte";
            // 
            // cbbPagFonte
            // 
            this.cbbPagFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPagFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPagFonte.FormattingEnabled = true;
            this.cbbPagFonte.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPagFonte.Location = new System.Drawing.Point(359, 11);
            this.cbbPagFonte.Name = "cbbPagFonte";
            this.cbbPagFonte.Size = new System.Drawing.Size(74, 21);
            this.cbbPagFonte.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(257, 19);
            this.label15.TabIndex = 6;
            this.label15.Text = "Habilita a opção de Pagamento por Fonte";
            // 
            // tabCreditoAdicional
            // 
            this.tabCreditoAdicional.Controls.Add(this.groupCotas);
            this.tabCreditoAdicional.Controls.Add(this.groupBox26);
            this.tabCreditoAdicional.Location = new System.Drawing.Point(4, 22);
            this.tabCreditoAdicional.Name = "tabCreditoAdicional";
            this.tabCreditoAdicional.Size = new System.Drawing.Size(448, 342);
            this.tabCreditoAdicional.TabIndex = 2;
            this.tabCreditoAdicional.Text = "Cotas/Alteração Orçamentária";
            this.tabCreditoAdicional.UseVisualStyleBackColor = true;
            // 
            // groupCotas
            // 
            this.groupCotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCotas.Controls.Add(this.cbbValidarCotaSD);
            this.groupCotas.Controls.Add(this.label53);
            this.groupCotas.Controls.Add(this.cbbPeriodoCota);
            this.groupCotas.Controls.Add(this.cbbValidarCota);
            this.groupCotas.Controls.Add(this.label44);
            this.groupCotas.Controls.Add(this.label43);
            this.groupCotas.Location = new System.Drawing.Point(4, 136);
            this.groupCotas.Name = "groupCotas";
            this.groupCotas.Size = new System.Drawing.Size(441, 91);
            this.groupCotas.TabIndex = 19;
            this.groupCotas.TabStop = false;
            this.groupCotas.Text = "Cotas";
            // 
            // cbbPeriodoCota
            // 
            this.cbbPeriodoCota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPeriodoCota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPeriodoCota.FormattingEnabled = true;
            this.cbbPeriodoCota.Items.AddRange(new object[] {
            "Bimestrais",
            "Trimestrais",
            "Quadrimestrais",
            "Semestrais"});
            this.cbbPeriodoCota.Location = new System.Drawing.Point(328, 16);
            this.cbbPeriodoCota.Name = "cbbPeriodoCota";
            this.cbbPeriodoCota.Size = new System.Drawing.Size(107, 21);
            this.cbbPeriodoCota.TabIndex = 12;
            // 
            // cbbValidarCota
            // 
            this.cbbValidarCota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbValidarCota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbValidarCota.FormattingEnabled = true;
            this.cbbValidarCota.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbValidarCota.Location = new System.Drawing.Point(361, 40);
            this.cbbValidarCota.Name = "cbbValidarCota";
            this.cbbValidarCota.Size = new System.Drawing.Size(74, 21);
            this.cbbValidarCota.TabIndex = 11;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(94, 13);
            this.label44.TabIndex = 8;
            this.label44.Text = "Validar Saldo Cota";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 13);
            this.label43.TabIndex = 7;
            this.label43.Text = "Período Despesa";
            // 
            // groupBox26
            // 
            this.groupBox26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox26.Controls.Add(this.cbbLDOPorUnidOrcamentaria);
            this.groupBox26.Controls.Add(this.label10);
            this.groupBox26.Controls.Add(this.cbbLDOPorPrograma);
            this.groupBox26.Controls.Add(this.label5);
            this.groupBox26.Controls.Add(this.cbbFecharCreditoFonte);
            this.groupBox26.Controls.Add(this.label51);
            this.groupBox26.Controls.Add(this.cbbFecharCredito);
            this.groupBox26.Controls.Add(this.label46);
            this.groupBox26.Location = new System.Drawing.Point(3, 3);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(441, 126);
            this.groupBox26.TabIndex = 17;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Crédito Adicional";
            // 
            // cbbLDOPorUnidOrcamentaria
            // 
            this.cbbLDOPorUnidOrcamentaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLDOPorUnidOrcamentaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLDOPorUnidOrcamentaria.FormattingEnabled = true;
            this.cbbLDOPorUnidOrcamentaria.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbLDOPorUnidOrcamentaria.Location = new System.Drawing.Point(361, 95);
            this.cbbLDOPorUnidOrcamentaria.Name = "cbbLDOPorUnidOrcamentaria";
            this.cbbLDOPorUnidOrcamentaria.Size = new System.Drawing.Size(74, 21);
            this.cbbLDOPorUnidOrcamentaria.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(298, 19);
            this.label10.TabIndex = 13;
            this.label10.Text = "Fechar partidas de crédito da LDO por Unid. Orçamentária";
            // 
            // cbbLDOPorPrograma
            // 
            this.cbbLDOPorPrograma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLDOPorPrograma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLDOPorPrograma.FormattingEnabled = true;
            this.cbbLDOPorPrograma.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbLDOPorPrograma.Location = new System.Drawing.Point(361, 67);
            this.cbbLDOPorPrograma.Name = "cbbLDOPorPrograma";
            this.cbbLDOPorPrograma.Size = new System.Drawing.Size(74, 21);
            this.cbbLDOPorPrograma.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 19);
            this.label5.TabIndex = 10;
            this.label5.Text = "Fechar partidas de crédito da LDO por Programa";
            // 
            // cbbFecharCreditoFonte
            // 
            this.cbbFecharCreditoFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFecharCreditoFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFecharCreditoFonte.FormattingEnabled = true;
            this.cbbFecharCreditoFonte.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFecharCreditoFonte.Location = new System.Drawing.Point(361, 40);
            this.cbbFecharCreditoFonte.Name = "cbbFecharCreditoFonte";
            this.cbbFecharCreditoFonte.Size = new System.Drawing.Size(74, 21);
            this.cbbFecharCreditoFonte.TabIndex = 11;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 41);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(280, 19);
            this.label51.TabIndex = 8;
            this.label51.Text = "Fechar partidas do crédito por fonte";
            // 
            // cbbFecharCredito
            // 
            this.cbbFecharCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFecharCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFecharCredito.FormattingEnabled = true;
            this.cbbFecharCredito.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFecharCredito.Location = new System.Drawing.Point(361, 12);
            this.cbbFecharCredito.Name = "cbbFecharCredito";
            this.cbbFecharCredito.Size = new System.Drawing.Size(74, 21);
            this.cbbFecharCredito.TabIndex = 10;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 15);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(280, 19);
            this.label46.TabIndex = 6;
            this.label46.Text = "Fechar partidas do crédito obrigatoriamente";
            // 
            // tabRenumeração
            // 
            this.tabRenumeração.Controls.Add(this.groupBox15);
            this.tabRenumeração.Controls.Add(this.groupBox9);
            this.tabRenumeração.Controls.Add(this.groupBox14);
            this.tabRenumeração.Location = new System.Drawing.Point(4, 22);
            this.tabRenumeração.Name = "tabRenumeração";
            this.tabRenumeração.Size = new System.Drawing.Size(448, 342);
            this.tabRenumeração.TabIndex = 3;
            this.tabRenumeração.Text = "Numeração";
            this.tabRenumeração.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Controls.Add(this.cbbNumeracaoDiaria);
            this.groupBox15.Controls.Add(this.label47);
            this.groupBox15.Location = new System.Drawing.Point(4, 51);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(439, 41);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Numeração Diária";
            // 
            // cbbNumeracaoDiaria
            // 
            this.cbbNumeracaoDiaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbNumeracaoDiaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNumeracaoDiaria.FormattingEnabled = true;
            this.cbbNumeracaoDiaria.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbNumeracaoDiaria.Location = new System.Drawing.Point(359, 13);
            this.cbbNumeracaoDiaria.Name = "cbbNumeracaoDiaria";
            this.cbbNumeracaoDiaria.Size = new System.Drawing.Size(74, 21);
            this.cbbNumeracaoDiaria.TabIndex = 7;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 17);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(320, 15);
            this.label47.TabIndex = 6;
            this.label47.Text = "Habilita a Numeração diária dos Processos";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.cbbLiqPorEmpenho);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Location = new System.Drawing.Point(3, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(439, 41);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Renumerar Liquidação por Empenho";
            // 
            // cbbLiqPorEmpenho
            // 
            this.cbbLiqPorEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLiqPorEmpenho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLiqPorEmpenho.FormattingEnabled = true;
            this.cbbLiqPorEmpenho.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbLiqPorEmpenho.Location = new System.Drawing.Point(359, 13);
            this.cbbLiqPorEmpenho.Name = "cbbLiqPorEmpenho";
            this.cbbLiqPorEmpenho.Size = new System.Drawing.Size(74, 21);
            this.cbbLiqPorEmpenho.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(320, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "Habilita a opção de Renumeração das Liquidações por Empenho";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label19);
            this.groupBox14.Controls.Add(this.chkDocs);
            this.groupBox14.Controls.Add(this.chkTodos);
            this.groupBox14.Location = new System.Drawing.Point(7, 97);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(441, 127);
            this.groupBox14.TabIndex = 13;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Renumeração";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(2, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(223, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Habilite quais documentos poderão renumerar";
            // 
            // chkDocs
            // 
            this.chkDocs.CheckOnClick = true;
            this.chkDocs.ColumnWidth = 150;
            this.chkDocs.FormattingEnabled = true;
            this.chkDocs.Location = new System.Drawing.Point(2, 40);
            this.chkDocs.MultiColumn = true;
            this.chkDocs.Name = "chkDocs";
            this.chkDocs.Size = new System.Drawing.Size(434, 79);
            this.chkDocs.TabIndex = 10;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(331, 19);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(105, 17);
            this.chkTodos.TabIndex = 12;
            this.chkTodos.Text = "Selecionar todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.Click += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // tabExportacao
            // 
            this.tabExportacao.Controls.Add(this.grbOrgaoUnidOrcSicap);
            this.tabExportacao.Controls.Add(this.groupBox18);
            this.tabExportacao.Location = new System.Drawing.Point(4, 22);
            this.tabExportacao.Name = "tabExportacao";
            this.tabExportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabExportacao.Size = new System.Drawing.Size(448, 342);
            this.tabExportacao.TabIndex = 5;
            this.tabExportacao.Text = "Exportação";
            this.tabExportacao.UseVisualStyleBackColor = true;
            // 
            // grbOrgaoUnidOrcSicap
            // 
            this.grbOrgaoUnidOrcSicap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbOrgaoUnidOrcSicap.Controls.Add(this.dlUnidOrc);
            this.grbOrgaoUnidOrcSicap.Controls.Add(this.dlOrgao);
            this.grbOrgaoUnidOrcSicap.Controls.Add(this.label49);
            this.grbOrgaoUnidOrcSicap.Controls.Add(this.label50);
            this.grbOrgaoUnidOrcSicap.Location = new System.Drawing.Point(3, 68);
            this.grbOrgaoUnidOrcSicap.Name = "grbOrgaoUnidOrcSicap";
            this.grbOrgaoUnidOrcSicap.Size = new System.Drawing.Size(442, 70);
            this.grbOrgaoUnidOrcSicap.TabIndex = 20;
            this.grbOrgaoUnidOrcSicap.TabStop = false;
            this.grbOrgaoUnidOrcSicap.Text = "Órgão/Unidade Orçamentária Receita - SICAP";
            this.grbOrgaoUnidOrcSicap.Visible = false;
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_unidorcamentaria";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn2.HeaderText = "Descrição";
            dataListColumn2.Name = "nm_unidorcamentaria";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@dt_anomes";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2017";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_unidorcamentaria";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@unidOrcs";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.Viewer = null;
            this.dlUnidOrc.DataSource = null;
            this.dlUnidOrc.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlUnidOrc.Location = new System.Drawing.Point(64, 42);
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 6;
            this.dlUnidOrc.MinLengthSearch = 0;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Offline = false;
            this.dlUnidOrc.ReadOnlyAll = false;
            this.dlUnidOrc.ReadOnlyValue = false;
            this.dlUnidOrc.Required = false;
            this.dlUnidOrc.RequiredText = "Unid. Orç";
            this.dlUnidOrc.SelectedText = "";
            this.dlUnidOrc.SelectedValue = "";
            this.dlUnidOrc.Size = new System.Drawing.Size(370, 20);
            this.dlUnidOrc.TabIndex = 407;
            this.dlUnidOrc.WidthValue = 72;
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_orgao";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_orgao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_orgao";
            dataListColumn4.HeaderText = "Descrição";
            dataListColumn4.Name = "nm_orgao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 80;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@dt_anomes";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpj";
            storedProcedureParameter9.Value = "00000000000000";
            storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@dt_ano";
            storedProcedureParameter10.Value = "2017";
            storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_orgao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@orgaos";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlOrgao.Location = new System.Drawing.Point(64, 19);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 5;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = false;
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(370, 20);
            this.dlOrgao.TabIndex = 406;
            this.dlOrgao.WidthValue = 72;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(25, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(36, 13);
            this.label49.TabIndex = 404;
            this.label49.Text = "Órgao";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(7, 46);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 13);
            this.label50.TabIndex = 405;
            this.label50.Text = "Unid. Orç.";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label20);
            this.groupBox18.Controls.Add(this.cbbDirfConsolidada);
            this.groupBox18.Controls.Add(this.label56);
            this.groupBox18.Controls.Add(this.cbbExpDadosComplementares);
            this.groupBox18.Location = new System.Drawing.Point(4, 4);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(441, 64);
            this.groupBox18.TabIndex = 19;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Diversos";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 37);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(298, 19);
            this.label20.TabIndex = 12;
            this.label20.Text = "Exportar DIRF Consolidada";
            // 
            // cbbDirfConsolidada
            // 
            this.cbbDirfConsolidada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDirfConsolidada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDirfConsolidada.FormattingEnabled = true;
            this.cbbDirfConsolidada.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbDirfConsolidada.Location = new System.Drawing.Point(361, 37);
            this.cbbDirfConsolidada.Name = "cbbDirfConsolidada";
            this.cbbDirfConsolidada.Size = new System.Drawing.Size(74, 21);
            this.cbbDirfConsolidada.TabIndex = 13;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 14);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(298, 19);
            this.label56.TabIndex = 8;
            this.label56.Text = "Exportar Dados Complementares de Empenho";
            // 
            // cbbExpDadosComplementares
            // 
            this.cbbExpDadosComplementares.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbExpDadosComplementares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbExpDadosComplementares.FormattingEnabled = true;
            this.cbbExpDadosComplementares.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbExpDadosComplementares.Location = new System.Drawing.Point(361, 14);
            this.cbbExpDadosComplementares.Name = "cbbExpDadosComplementares";
            this.cbbExpDadosComplementares.Size = new System.Drawing.Size(74, 21);
            this.cbbExpDadosComplementares.TabIndex = 9;
            // 
            // tabDiversos
            // 
            this.tabDiversos.Controls.Add(this.grbMigracao);
            this.tabDiversos.Controls.Add(this.grbDigitos);
            this.tabDiversos.Controls.Add(this.groupBox27);
            this.tabDiversos.Location = new System.Drawing.Point(4, 22);
            this.tabDiversos.Name = "tabDiversos";
            this.tabDiversos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDiversos.Size = new System.Drawing.Size(448, 342);
            this.tabDiversos.TabIndex = 4;
            this.tabDiversos.Text = "Diversos";
            this.tabDiversos.UseVisualStyleBackColor = true;
            // 
            // grbMigracao
            // 
            this.grbMigracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbMigracao.Controls.Add(this.cbbMigracao);
            this.grbMigracao.Controls.Add(this.label52);
            this.grbMigracao.Location = new System.Drawing.Point(1, 219);
            this.grbMigracao.Name = "grbMigracao";
            this.grbMigracao.Size = new System.Drawing.Size(441, 41);
            this.grbMigracao.TabIndex = 20;
            this.grbMigracao.TabStop = false;
            this.grbMigracao.Text = "Habilitar ferramenta de migração";
            this.grbMigracao.Visible = false;
            // 
            // cbbMigracao
            // 
            this.cbbMigracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMigracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMigracao.FormattingEnabled = true;
            this.cbbMigracao.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbMigracao.Location = new System.Drawing.Point(361, 13);
            this.cbbMigracao.Name = "cbbMigracao";
            this.cbbMigracao.Size = new System.Drawing.Size(74, 21);
            this.cbbMigracao.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 17);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(320, 15);
            this.label52.TabIndex = 6;
            this.label52.Text = "Habilita a ferramenta de migração de dados";
            // 
            // grbDigitos
            // 
            this.grbDigitos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDigitos.Controls.Add(this.mskExemploDespesa);
            this.grbDigitos.Controls.Add(this.mskExemploReceita);
            this.grbDigitos.Controls.Add(this.cbbDigitosDespesa);
            this.grbDigitos.Controls.Add(this.cbbDigitosReceita);
            this.grbDigitos.Controls.Add(this.label34);
            this.grbDigitos.Controls.Add(this.label35);
            this.grbDigitos.Controls.Add(this.label17);
            this.grbDigitos.Location = new System.Drawing.Point(4, 141);
            this.grbDigitos.Name = "grbDigitos";
            this.grbDigitos.Size = new System.Drawing.Size(441, 77);
            this.grbDigitos.TabIndex = 19;
            this.grbDigitos.TabStop = false;
            this.grbDigitos.Text = "Quantidade de Dígitos dos Itens";
            // 
            // mskExemploDespesa
            // 
            this.mskExemploDespesa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskExemploDespesa.HidePromptOnLeave = true;
            this.mskExemploDespesa.Location = new System.Drawing.Point(330, 51);
            this.mskExemploDespesa.Mask = "999999999999";
            this.mskExemploDespesa.Name = "mskExemploDespesa";
            this.mskExemploDespesa.PromptChar = ' ';
            this.mskExemploDespesa.ReadOnly = true;
            this.mskExemploDespesa.Size = new System.Drawing.Size(105, 20);
            this.mskExemploDespesa.TabIndex = 8;
            // 
            // mskExemploReceita
            // 
            this.mskExemploReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskExemploReceita.HidePromptOnLeave = true;
            this.mskExemploReceita.Location = new System.Drawing.Point(330, 28);
            this.mskExemploReceita.Mask = "999999999999";
            this.mskExemploReceita.Name = "mskExemploReceita";
            this.mskExemploReceita.PromptChar = ' ';
            this.mskExemploReceita.ReadOnly = true;
            this.mskExemploReceita.Size = new System.Drawing.Size(105, 20);
            this.mskExemploReceita.TabIndex = 8;
            // 
            // cbbDigitosDespesa
            // 
            this.cbbDigitosDespesa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDigitosDespesa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDigitosDespesa.FormattingEnabled = true;
            this.cbbDigitosDespesa.Items.AddRange(new object[] {
            "8",
            "10",
            "12"});
            this.cbbDigitosDespesa.Location = new System.Drawing.Point(208, 50);
            this.cbbDigitosDespesa.Name = "cbbDigitosDespesa";
            this.cbbDigitosDespesa.Size = new System.Drawing.Size(74, 21);
            this.cbbDigitosDespesa.TabIndex = 7;
            this.cbbDigitosDespesa.SelectedIndexChanged += new System.EventHandler(this.cbbDigitosDespesa_SelectedIndexChanged);
            // 
            // cbbDigitosReceita
            // 
            this.cbbDigitosReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDigitosReceita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDigitosReceita.FormattingEnabled = true;
            this.cbbDigitosReceita.Items.AddRange(new object[] {
            "8",
            "10",
            "12"});
            this.cbbDigitosReceita.Location = new System.Drawing.Point(208, 27);
            this.cbbDigitosReceita.Name = "cbbDigitosReceita";
            this.cbbDigitosReceita.Size = new System.Drawing.Size(74, 21);
            this.cbbDigitosReceita.TabIndex = 7;
            this.cbbDigitosReceita.SelectedIndexChanged += new System.EventHandler(this.cbbDigitosReceita_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(122, 16);
            this.label34.TabIndex = 6;
            this.label34.Text = "Itens de Despesa";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.Location = new System.Drawing.Point(368, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 16);
            this.label35.TabIndex = 6;
            this.label35.Text = "Exemplo";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 16);
            this.label17.TabIndex = 6;
            this.label17.Text = "Itens de Receita";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.cbbEmailPagamentoFornecedor);
            this.groupBox27.Controls.Add(this.label45);
            this.groupBox27.Controls.Add(this.cbbControleDDRRetencaoAtivo);
            this.groupBox27.Controls.Add(this.label38);
            this.groupBox27.Controls.Add(this.cbbFlAlterarValorItemSD);
            this.groupBox27.Controls.Add(this.label41);
            this.groupBox27.Controls.Add(this.cbbFlBaixarExtraNegativa);
            this.groupBox27.Controls.Add(this.label30);
            this.groupBox27.Controls.Add(this.cbbOrcModalidade);
            this.groupBox27.Controls.Add(this.label48);
            this.groupBox27.Location = new System.Drawing.Point(3, 0);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(441, 140);
            this.groupBox27.TabIndex = 18;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Diversos";
            // 
            // cbbEmailPagamentoFornecedor
            // 
            this.cbbEmailPagamentoFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbEmailPagamentoFornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEmailPagamentoFornecedor.FormattingEnabled = true;
            this.cbbEmailPagamentoFornecedor.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbEmailPagamentoFornecedor.Location = new System.Drawing.Point(361, 111);
            this.cbbEmailPagamentoFornecedor.Name = "cbbEmailPagamentoFornecedor";
            this.cbbEmailPagamentoFornecedor.Size = new System.Drawing.Size(74, 21);
            this.cbbEmailPagamentoFornecedor.TabIndex = 21;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 110);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(298, 19);
            this.label45.TabIndex = 20;
            this.label45.Text = "Gerar E-Mail de Pagamento Fornecedor";
            // 
            // cbbControleDDRRetencaoAtivo
            // 
            this.cbbControleDDRRetencaoAtivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbControleDDRRetencaoAtivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbControleDDRRetencaoAtivo.FormattingEnabled = true;
            this.cbbControleDDRRetencaoAtivo.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbControleDDRRetencaoAtivo.Location = new System.Drawing.Point(361, 88);
            this.cbbControleDDRRetencaoAtivo.Name = "cbbControleDDRRetencaoAtivo";
            this.cbbControleDDRRetencaoAtivo.Size = new System.Drawing.Size(74, 21);
            this.cbbControleDDRRetencaoAtivo.TabIndex = 19;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 88);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(298, 19);
            this.label38.TabIndex = 18;
            this.label38.Text = "Controle de DDR de Retenção de Ativo";
            // 
            // cbbFlAlterarValorItemSD
            // 
            this.cbbFlAlterarValorItemSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFlAlterarValorItemSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFlAlterarValorItemSD.FormattingEnabled = true;
            this.cbbFlAlterarValorItemSD.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFlAlterarValorItemSD.Location = new System.Drawing.Point(361, 65);
            this.cbbFlAlterarValorItemSD.Name = "cbbFlAlterarValorItemSD";
            this.cbbFlAlterarValorItemSD.Size = new System.Drawing.Size(74, 21);
            this.cbbFlAlterarValorItemSD.TabIndex = 17;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 65);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(298, 19);
            this.label41.TabIndex = 16;
            this.label41.Text = "Permitir alterar o valor dos itens da SD";
            // 
            // cbbFlBaixarExtraNegativa
            // 
            this.cbbFlBaixarExtraNegativa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFlBaixarExtraNegativa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFlBaixarExtraNegativa.FormattingEnabled = true;
            this.cbbFlBaixarExtraNegativa.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFlBaixarExtraNegativa.Location = new System.Drawing.Point(361, 42);
            this.cbbFlBaixarExtraNegativa.Name = "cbbFlBaixarExtraNegativa";
            this.cbbFlBaixarExtraNegativa.Size = new System.Drawing.Size(74, 21);
            this.cbbFlBaixarExtraNegativa.TabIndex = 15;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(298, 19);
            this.label30.TabIndex = 14;
            this.label30.Text = "Permitir Baixar Extra Negativa";
            // 
            // cbbOrcModalidade
            // 
            this.cbbOrcModalidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbOrcModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrcModalidade.FormattingEnabled = true;
            this.cbbOrcModalidade.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbOrcModalidade.Location = new System.Drawing.Point(361, 19);
            this.cbbOrcModalidade.Name = "cbbOrcModalidade";
            this.cbbOrcModalidade.Size = new System.Drawing.Size(74, 21);
            this.cbbOrcModalidade.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 19);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(298, 19);
            this.label48.TabIndex = 6;
            this.label48.Text = "Habilitar a opção de orçamento por modalidade";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(351, 436);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 28);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(274, 437);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox1);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Location = new System.Drawing.Point(9, 108);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(341, 48);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "População";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBox1.Location = new System.Drawing.Point(255, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(75, 21);
            this.comboBox1.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(248, 19);
            this.label16.TabIndex = 6;
            this.label16.Text = "Polulação Maior que 50.000 Habitantes ?";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.button1);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.button2);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.button3);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Location = new System.Drawing.Point(9, 155);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(341, 144);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Assinatura";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.DarkRed;
            this.label23.Location = new System.Drawing.Point(34, 122);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 13);
            this.label23.TabIndex = 86;
            this.label23.Tag = "*";
            this.label23.Text = "Listagem Padrão";
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(8, 116);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 85;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 13);
            this.label25.TabIndex = 84;
            this.label25.Text = "Contador";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.DarkRed;
            this.label26.Location = new System.Drawing.Point(34, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 83;
            this.label26.Tag = "*";
            this.label26.Text = "Listagem Padrão";
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Location = new System.Drawing.Point(8, 74);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 82;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 81;
            this.label27.Text = "Tesoureiro";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.DarkRed;
            this.label28.Location = new System.Drawing.Point(34, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 80;
            this.label28.Tag = "*";
            this.label28.Text = "Listagem Padrão";
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Location = new System.Drawing.Point(8, 32);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 23);
            this.button3.TabIndex = 79;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Prefeito / Presidente";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button4);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Location = new System.Drawing.Point(8, 56);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 52);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Renumeração";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(256, 21);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "Renumerar";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(248, 29);
            this.label32.TabIndex = 6;
            this.label32.Text = "Renumeração dos Empenhos, Liquidações e Pagamentos, etc.";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button5);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Location = new System.Drawing.Point(8, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(341, 52);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Plano Contas Padrão";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(257, 21);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 2;
            this.button5.Text = "Importar";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(209, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "Importar o Plano Contas padrão do sistema";
            // 
            // cbbValidarCotaSD
            // 
            this.cbbValidarCotaSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbValidarCotaSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbValidarCotaSD.FormattingEnabled = true;
            this.cbbValidarCotaSD.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbValidarCotaSD.Location = new System.Drawing.Point(361, 66);
            this.cbbValidarCotaSD.Name = "cbbValidarCotaSD";
            this.cbbValidarCotaSD.Size = new System.Drawing.Size(74, 21);
            this.cbbValidarCotaSD.TabIndex = 14;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 66);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(112, 13);
            this.label53.TabIndex = 13;
            this.label53.Text = "Validar Saldo Cota SD";
            // 
            // frmParametrosContabilidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(464, 474);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.tabParametros);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmParametrosContabilidade";
            this.ShowInTaskbar = false;
            this.Text = "Parâmetros";
            this.Load += new System.EventHandler(this.frmParametrosContabilidade_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmParametrosContabilidade_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabParametros.ResumeLayout(false);
            this.tabGeral.ResumeLayout(false);
            this.tabItensGeral.ResumeLayout(false);
            this.tabComumGeral.ResumeLayout(false);
            this.gbExibirAssinaturaDigitalizada.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.tabIntegracao.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grupoSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSistema)).EndInit();
            this.tabContabilidade.ResumeLayout(false);
            this.paginasContabilidade.ResumeLayout(false);
            this.tabComum.ResumeLayout(false);
            this.gbResolucao.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPublicacao)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.tabCreditoAdicional.ResumeLayout(false);
            this.groupCotas.ResumeLayout(false);
            this.groupCotas.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.tabRenumeração.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabExportacao.ResumeLayout(false);
            this.grbOrgaoUnidOrcSicap.ResumeLayout(false);
            this.grbOrgaoUnidOrcSicap.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.tabDiversos.ResumeLayout(false);
            this.grbMigracao.ResumeLayout(false);
            this.grbDigitos.ResumeLayout(false);
            this.grbDigitos.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls declared for InitializeComponent. The code above reads and writes many of them
        /// by name, so a rename here must be matched there.
        /// </summary>
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabParametros;
        private System.Windows.Forms.TabPage tabGeral;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCompetencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAno;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabContabilidade;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbbChequeAvulso;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckedListBox chkDocs;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbbPagFonte;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox17;
        private _ixvivex.Tauro.Components.MaskDate mskDataFechamento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cbbPopulacao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbbImprimirData;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private _ixvivex.Tauro.Components.MaskDate mskDataInicioPub;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.NumericUpDown nudPublicacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox cbbTrabalhaSD;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.ComboBox cbbFecharCredito;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbbOrcModalidade;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.ComboBox cbbFecharCreditoFonte;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cbbLDOPorPrograma;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbExpDadosComplementares;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cbbLDOPorUnidOrcamentaria;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbFornecedorSD;
        private System.Windows.Forms.ComboBox cbbDirfConsolidada;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbbRelatoriosFiscaisRREO;
        private System.Windows.Forms.ComboBox cbbFlBaixarExtraNegativa;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabControl paginasContabilidade;
        private System.Windows.Forms.TabPage tabComum;
        private System.Windows.Forms.TabPage tabCreditoAdicional;
        private System.Windows.Forms.TabPage tabRenumeração;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cbbRelatoriosFiscaisRGF;
        private System.Windows.Forms.TabPage tabDiversos;
        private System.Windows.Forms.TabControl tabItensGeral;
        private System.Windows.Forms.TabPage tabComumGeral;
        private System.Windows.Forms.TabPage tabIntegracao;
        private System.Windows.Forms.GroupBox grupoSistema;
        private System.Windows.Forms.DataGridView gvSistema;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn sqSistema2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nmSistema;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbbFlAlterarValorItemSD;
        private System.Windows.Forms.GroupBox gbResolucao;
        private System.Windows.Forms.ComboBox cbbResolucaoTCE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbBloqueiaSdEmAnalise;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grbDigitos;
        private System.Windows.Forms.ComboBox cbbDigitosReceita;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbDigitosDespesa;
        private System.Windows.Forms.MaskedTextBox mskExemploDespesa;
        private System.Windows.Forms.MaskedTextBox mskExemploReceita;
        private System.Windows.Forms.ComboBox cbbControleDDRRetencaoAtivo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gbExibirAssinaturaDigitalizada;
        private System.Windows.Forms.ComboBox cbbExibirAssinaturaDigitalizada;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Disabled at load for entities that have a superior CNPJ.
        /// </summary>
        private System.Windows.Forms.GroupBox groupCotas;
        private System.Windows.Forms.ComboBox cbbPeriodoCota;
        private System.Windows.Forms.ComboBox cbbValidarCota;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbbEmailPagamentoFornecedor;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cbbLiqPorEmpenho;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbbNumeracaoDiaria;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// Hidden unless the state is AL, where its two lookups can become required.
        /// </summary>
        private System.Windows.Forms.GroupBox grbOrgaoUnidOrcSicap;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TabPage tabExportacao;
        private System.Windows.Forms.GroupBox groupBox18;
        /// <summary>
        /// Hidden unless the user is Root and belongs to the fixed company group tested in the Load
        /// handler.
        /// </summary>
        private System.Windows.Forms.GroupBox grbMigracao;
        private System.Windows.Forms.ComboBox cbbMigracao;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbbValidarCotaSD;
        private System.Windows.Forms.Label label53;

        #endregion
    }
}
