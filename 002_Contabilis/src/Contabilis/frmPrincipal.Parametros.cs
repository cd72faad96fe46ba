/*
 * Loads the parameters of the selected management unit (unidade gestora) and year into static
 * fields of the main form, and then reflects them on the ribbon. SetParametrosPrincipal runs three
 * queries keyed by nu_cnpj and anoReferencia. It turns the first row of each result into flags,
 * dates, month strings and images, using defaults for empty columns. UgBox_AfterUGSelected writes
 * the CNPJ, year, state and name that this query needs. AtualizarParametrosTela later reads
 * mesReferencia, AnoEncerrado and dataFechamentoDiario to update labels, the month button and the
 * selected tab through AjustarLayout. The Load handler copies the logged-in user's data and fills
 * the list of budget units that the SE rule changes.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Xml.Serialization;
using Contabilis.Properties;

namespace Contabilis
{
    /// <summary>
    /// Tela principal do sistema Contabilis.
    /// </summary>
    public partial class frmPrincipal : RibbonForm
    {
       
        #region Metodos

        /// <summary>
        /// Rebuilds every parameter field from the database. It expects nu_cnpj and anoReferencia
        /// to already hold the current selection. Any exception stops the reading at the failing
        /// field, so the fields set before it keep their new values and the later ones keep their
        /// old values.
        /// </summary>
        public static void SetParametrosPrincipal()
        {
            try
            {
                // The three images are cleared first. A unit whose columns are empty, or a failed
                // load, therefore does not keep the previous unit's logo or signatures.
                logoMarca = null;
                AssinaturaContador = null;
                AssinaturaPrefeito = null;

                // This filter is shared by the three queries. nu_cnpj is sent as is, and a null or
                // empty year becomes "".
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = nu_cnpj;
                ht["dt_ano"] = string.IsNullOrEmpty(anoReferencia) ? "" : anoReferencia;

                #region Versão EmentarioReceita Padrão

                if (int.Parse(anoReferencia) < 2018)
                {
                    VersaoEmentarioReceita = 1;
                }
                else
                {
                    VersaoEmentarioReceita = 2;
                }
                #endregion

                DataTable dt = Parametros.ConsParametrosPrincipal(ht);
                DataTable dtProcesso = ParametrosProcesso.Consultar(null, ht);

                // dt_ano is removed after the general and process queries have used it, so the
                // warehouse parameters are filtered by CNPJ only.
                ht.Remove("dt_ano");

                DataTable dtParamAlmoxarifado = ParametrosAlmoxarifado.Consultar(null, ht);

                string integrado = "";

                // With no row for the CNPJ and year, none of the fields below change and keep
                // their earlier values. Only the images, already cleared, and the process and
                // warehouse parameters are touched.
                if (dt.Rows.Count != 0)
                {
                    nm_unidGestora = dt.Rows[0]["nm_unidGestora"].ToString().Trim();
                    nu_cnpjSuperior = dt.Rows[0]["nu_cnpjSuperior"].ToString();
                    // The reference CNPJ is the superior unit's CNPJ when one is registered.
                    // Otherwise it is the unit's own CNPJ.
                    nu_cnpjReferencia = !string.IsNullOrEmpty(nu_cnpjSuperior) ? nu_cnpjSuperior : nu_cnpj;

                    cd_unidadeTC = dt.Rows[0]["cd_unidadeTC"].ToString().Trim();
                    nm_cidade = dt.Rows[0]["nm_cidade"].ToString().Trim();
                    cd_municipio = dt.Rows[0]["cd_municipio"].ToString().Trim();
                    sg_uf = dt.Rows[0]["sg_uf"].ToString().Trim();
                    federacao = Funcoes.GetFederacao(dt.Rows[0]["sg_uf"].ToString().Trim());
                    tp_UnidGestora = dt.Rows[0]["tp_unidGestora"].ToString().Trim();
                    // Each flag follows the same pattern: an empty column gives false, and
                    // otherwise the text must be "True" or "False" for bool.Parse. Any other text
                    // throws and ends the whole load in the catch.
                    fl_mais50000Habitantes = !string.IsNullOrEmpty(dt.Rows[0]["fl_mais50000Habitantes"].ToString().Trim())
                        && bool.Parse(dt.Rows[0]["fl_mais50000Habitantes"].ToString().Trim());
                    fl_relatoriosFiscaisSemestrais = !string.IsNullOrEmpty(dt.Rows[0]["fl_relatoriosFiscaisSemestrais"].ToString().Trim())
                        && bool.Parse(dt.Rows[0]["fl_relatoriosFiscaisSemestrais"].ToString().Trim());
                    fl_chequeAvulso = !string.IsNullOrEmpty(dt.Rows[0]["fl_chequeAvulso"].ToString().Trim())
                        && bool.Parse(dt.Rows[0]["fl_chequeAvulso"].ToString().Trim());
                    fl_liqPorEmpenho = !string.IsNullOrEmpty(dt.Rows[0]["fl_liqPorEmpenho"].ToString().Trim())
                        && bool.Parse(dt.Rows[0]["fl_liqPorEmpenho"].ToString().Trim());
                    // This flag is set to false here whatever the stored parameters say.
                    fl_autoLiqPag = false;
                    fl_integrado = !string.IsNullOrEmpty(dt.Rows[0]["fl_integrado"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_integrado"].ToString().Trim());
                    // Unlike most flags, an empty column here gives true, so the date is printed
                    // unless the column explicitly says False.
                    fl_imprimirData = string.IsNullOrEmpty(dt.Rows[0]["fl_imprimirData"].ToString().Trim()) ||
                        bool.Parse(dt.Rows[0]["fl_imprimirData"].ToString().Trim());
                    fl_trabalhaSD = !string.IsNullOrEmpty(dt.Rows[0]["fl_trabalhaSD"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_trabalhaSD"].ToString().Trim());
                    fl_dirfConsolidada = !string.IsNullOrEmpty(dt.Rows[0]["fl_dirfConsolidada"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_dirfConsolidada"].ToString().Trim());
                    fl_baixarExtraNegativa = !string.IsNullOrEmpty(dt.Rows[0]["fl_baixarExtraNegativa"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_baixarExtraNegativa"].ToString().Trim());
                    fl_alterarValorItemSD = !string.IsNullOrEmpty(dt.Rows[0]["fl_alterarValorItemSD"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_alterarValorItemSD"].ToString().Trim());
                    fl_bloqueiaSdEmAnalise = !string.IsNullOrEmpty(dt.Rows[0]["fl_bloqueiaSdEmAnalise"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_bloqueiaSdEmAnalise"].ToString().Trim());
                    integrado = dt.Rows[0]["ds_integrado"].ToString().Trim();
                    // A nullable date stays null when the column is empty, so the code reading it
                    // can tell "not set" apart from a real date.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["dt_inicioPublicacao"].ToString()))
                    {
                        dt_Iniciopublicacao = DateTime.Parse(dt.Rows[0]["dt_inicioPublicacao"].ToString());
                    }
                    else
                    {
                        dt_Iniciopublicacao = null;
                    }

                    if (!string.IsNullOrEmpty(dt.Rows[0]["dt_bloqueioEmpOrdinario"].ToString()))
                    {
                        dtBloqueioEmpOrdinario = DateTime.Parse(dt.Rows[0]["dt_bloqueioEmpOrdinario"].ToString());
                    }
                    else
                    {
                        dtBloqueioEmpOrdinario = null;
                    }

                    // The publication day count defaults to 0, and the receipt and expense digit
                    // counts below default to 8 when the column is empty.
                    qt_diasPublicacao = string.IsNullOrEmpty(dt.Rows[0]["qt_diasPublicacao"].ToString().Trim()) ?
                        0 : int.Parse(dt.Rows[0]["qt_diasPublicacao"].ToString().Trim());
                    nu_digitosReceita = string.IsNullOrEmpty(dt.Rows[0]["nu_digitosReceita"].ToString().Trim()) ?
                        8 : int.Parse(dt.Rows[0]["nu_digitosReceita"].ToString().Trim());
                    nu_digitosDespesa = string.IsNullOrEmpty(dt.Rows[0]["nu_digitosDespesa"].ToString().Trim()) ?
                        8 : int.Parse(dt.Rows[0]["nu_digitosDespesa"].ToString().Trim());
                    fl_planoSTN = !string.IsNullOrEmpty(dt.Rows[0]["fl_planoSTN"].ToString().Trim())
                        && bool.Parse(dt.Rows[0]["fl_planoSTN"].ToString().Trim());

                    /// Logo Marca
                    if (!string.IsNullOrEmpty(dt.Rows[0]["im_logoMarca"].ToString()))
                    {
                        // The stored image is kept as the raw column value. Only when that value
                        // is empty is the built-in default logo converted to a byte array and
                        // used.
                        logoMarca = dt.Rows[0]["im_logoMarca"];
                    }
                    else logoMarca = Funcoes.ImageToArray(Resources.imLogoPadrao);

                    /// Assinatura do Contador
                    if (!string.IsNullOrEmpty(dt.Rows[0]["im_assinaturaContador"].ToString()))
                    {
                        AssinaturaContador = dt.Rows[0]["im_assinaturaContador"];
                    }

                    ///Nome e Função do Contador
                    if (!string.IsNullOrEmpty(dt.Rows[0]["nm_contador"].ToString()))
                    {
                        // The column is read as pipe-separated parts: name, role, CRC number and
                        // the text after the slash. For example, "Ana|Contadora|1234|SE" gives
                        // "Ana" and "Contadora CRC.1234/SE". A value with fewer than four parts
                        // throws and ends the load.
                        nm_contador = dt.Rows[0]["nm_contador"].ToString().Split('|')[0];
                        nm_funcaoContador = (dt.Rows[0]["nm_contador"].ToString().Split('|')[1]) + " CRC." + (dt.Rows[0]["nm_contador"].ToString().Split('|')[2]) + "/" + (dt.Rows[0]["nm_contador"].ToString().Split('|')[3]);
                    }
                    else
                    {
                        // With no accountant registered, both the name and the role are set to
                        // empty strings, not null.
                        nm_contador = nm_funcaoContador = "";
                    }

                    /// Assinatura do Prefeito
                    if (!string.IsNullOrEmpty(dt.Rows[0]["im_assinaturaPrefeito"].ToString()))
                    {
                        AssinaturaPrefeito = dt.Rows[0]["im_assinaturaPrefeito"];
                    }

                    if (!string.IsNullOrEmpty(dt.Rows[0]["dt_fechamentoDiario"].ToString()))
                    {
                        dataFechamentoDiario = DateTime.Parse(dt.Rows[0]["dt_fechamentoDiario"].ToString());
                    }
                    else
                    {
                        dataFechamentoDiario = null;
                    }

                    // The reference month and the competence month both come from
                    // dt_mesCompetencia. The earlier reference month comes from dt_mesReferencia.
                    mesReferencia = dt.Rows[0]["dt_mesCompetencia"].ToString().Trim();
                    // This replaces the year that the queries used with the year stored in the
                    // row.
                    anoReferencia = dt.Rows[0]["dt_ano"].ToString().Trim();
                    // The year-month key is a plain concatenation, for example "2023" + "05" gives
                    // "202305". This depends on the month column holding two digits.
                    anoMesReferencia = anoReferencia + mesReferencia;
                    mesReferenciaAnt = dt.Rows[0]["dt_mesReferencia"].ToString().Trim();
                    mesCompetencia = dt.Rows[0]["dt_mesCompetencia"].ToString().Trim();
                    anoCompetencia = dt.Rows[0]["dt_ano"].ToString().Trim();
                    anoMesCompetencia = anoReferencia + mesCompetencia;

                    if (!string.IsNullOrEmpty(dt.Rows[0]["fl_anoEncerrado"].ToString()))
                    {
                        // A non-empty value must be "True" or "False". An empty column means the
                        // year is treated as open.
                        AnoEncerrado = bool.Parse(dt.Rows[0]["fl_anoEncerrado"].ToString());
                    }
                    else
                    {
                        AnoEncerrado = false;
                    }

                    if (!string.IsNullOrEmpty(dt.Rows[0]["tp_periodoRelatoriosFiscais"].ToString()))
                    {
                        // The two report periods are stored as "RREO|RGF", for example "1|2" gives
                        // RREO "1" and RGF "2". An empty column gives "2" for both.
                        periodoRREO = dt.Rows[0]["tp_periodoRelatoriosFiscais"].ToString().Split('|')[0];
                        periodoRGF = dt.Rows[0]["tp_periodoRelatoriosFiscais"].ToString().Split('|')[1];
                    }
                    else
                    {
                        periodoRREO = "2";
                        periodoRGF = "2";
                    }

                    fl_pagarPorFonte = !string.IsNullOrEmpty(dt.Rows[0]["fl_pagarPorFonte"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_pagarPorFonte"].ToString().Trim());

                    fl_fecharCredito = !string.IsNullOrEmpty(dt.Rows[0]["fl_fecharCredito"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_fecharCredito"].ToString().Trim());

                    fl_fecharCreditoFonte = !string.IsNullOrEmpty(dt.Rows[0]["fl_fecharCreditoFonte"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_fecharCreditoFonte"].ToString().Trim());

                    fl_LDOPorPrograma = !string.IsNullOrEmpty(dt.Rows[0]["fl_LDOPorPrograma"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_LDOPorPrograma"].ToString().Trim());

                    fl_assinaturaPagRec = !string.IsNullOrEmpty(dt.Rows[0]["fl_assinaturaPagRec"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_assinaturaPagRec"].ToString().Trim());

                    fl_geraAberturaRP = !string.IsNullOrEmpty(dt.Rows[0]["fl_geraAberturaRP"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_geraAberturaRP"].ToString().Trim());

                    fl_LDOPorUnidOrcamentaria = !string.IsNullOrEmpty(dt.Rows[0]["fl_LDOPorUnidOrcamentaria"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_LDOPorUnidOrcamentaria"].ToString().Trim());

                    fl_fornecedorSD = !string.IsNullOrEmpty(dt.Rows[0]["fl_fornecedorSD"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_fornecedorSD"].ToString().Trim());

                    fl_orcModalidade = !string.IsNullOrEmpty(dt.Rows[0]["fl_orcModalidade"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_orcModalidade"].ToString().Trim());
                    fl_resolucao296Tce = !string.IsNullOrEmpty(dt.Rows[0]["fl_resolucao296Tce"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_resolucao296Tce"].ToString().Trim());
                    flExibirAssinaturaDigitalizada = !string.IsNullOrEmpty(dt.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_exibirAssinaturaDigitalizada"].ToString().Trim());

                    // The portal link becomes "" rather than null when empty, so callers can
                    // concatenate it without a null check.
                    ds_LinkPortal = string.IsNullOrEmpty(dt.Rows[0]["ds_LinkPortal"].ToString().Trim()) ? "" : dt.Rows[0]["ds_LinkPortal"].ToString().Trim();

                    flTercoFeriasNaFolhaMensal = !string.IsNullOrEmpty(dt.Rows[0]["fl_tercoFerias"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_tercoFerias"].ToString().Trim());
                    flAntenciparFerias = !string.IsNullOrEmpty(dt.Rows[0]["fl_anteciparFerias"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_anteciparFerias"].ToString().Trim());
                    flFeriasPosteriorAoGozo = !string.IsNullOrEmpty(dt.Rows[0]["fl_feriasMesPosteriorAoGozo"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_feriasMesPosteriorAoGozo"].ToString().Trim());
                    flMesContabilFeriasIgualAMesReferencia = !string.IsNullOrEmpty(dt.Rows[0]["fl_mesContabilFeriasIgualAMesReferencia"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_mesContabilFeriasIgualAMesReferencia"].ToString().Trim());
                    flIgnorarCalculoFeriasSistema = !string.IsNullOrEmpty(dt.Rows[0]["fl_ignorarCalculoFeriasSistema"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_ignorarCalculoFeriasSistema"].ToString().Trim());

                    dsRegimeProprio = dt.Rows[0]["ds_regimeProprio"].ToString().Trim();

                    flMatriculaAutomatica = !string.IsNullOrEmpty(dt.Rows[0]["fl_matriculaAutomatica"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_matriculaAutomatica"].ToString().Trim());

                    horaExtraSobreRem = !string.IsNullOrEmpty(dt.Rows[0]["fl_horaExtraSobreREM"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_horaExtraSobreREM"].ToString().Trim());

                    // Empty module months default to the string "0" here and for property,
                    // warehouse, taxes, bidding and fleet below. Competence months such as
                    // mesCompetenciaRH get no default.
                    mesRH = string.IsNullOrEmpty(dt.Rows[0]["dt_mesRH"].ToString().Trim()) ?
                        "0" : dt.Rows[0]["dt_mesRH"].ToString().Trim();
                    mesCompetenciaRH = dt.Rows[0]["dt_mesCompetenciaRH"].ToString().Trim();

                    fl_faltaDia = !string.IsNullOrEmpty(dt.Rows[0]["fl_faltaDia"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_faltaDia"].ToString().Trim());

                    fl_pagarMediaFerias13Aut = !string.IsNullOrEmpty(dt.Rows[0]["fl_pagarMediaFerias13Aut"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_pagarMediaFerias13Aut"].ToString().Trim());

                    fl_descontarFaltaDsrFeriado2 = !string.IsNullOrEmpty(dt.Rows[0]["fl_descontarFaltaDsrFeriado2"].ToString().Trim()) &&
                        bool.Parse(dt.Rows[0]["fl_descontarFaltaDsrFeriado2"].ToString().Trim());
                    #region Patrimonio
                    mesPatrimonio = string.IsNullOrEmpty(dt.Rows[0]["dt_mesPatrimonio"].ToString().Trim()) ? "0" : dt.Rows[0]["dt_mesPatrimonio"].ToString().Trim();
                    fl_depreciaPatrimonio = !string.IsNullOrEmpty(dt.Rows[0]["fl_depreciapatrimonio"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_depreciapatrimonio"].ToString().Trim());
                    fl_residualDepreciacao = !string.IsNullOrEmpty(dt.Rows[0]["fl_residualdepreciacao"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_residualdepreciacao"].ToString().Trim());
                    fl_tomboAutomatico = !string.IsNullOrEmpty(dt.Rows[0]["fl_tomboautomatico"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_tomboautomatico"].ToString().Trim());
                    fl_tomboUGSuperior = !string.IsNullOrEmpty(dt.Rows[0]["fl_tomboUGSuperior"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_tomboUGSuperior"].ToString().Trim());
                    fl_dataEntrada = !string.IsNullOrEmpty(dt.Rows[0]["fl_dataEntrada"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_dataEntrada"].ToString().Trim());
                    fl_dataTombo = !string.IsNullOrEmpty(dt.Rows[0]["fl_dataTombo"].ToString().Trim()) && bool.Parse(dt.Rows[0]["fl_dataTombo"].ToString().Trim());
                    #endregion

                    #region Almoxarifado
                    mesAlmoxarifado = string.IsNullOrEmpty(dt.Rows[0]["dt_mesAlmoxarifado"].ToString().Trim()) ? "0" :
                        dt.Rows[0]["dt_mesAlmoxarifado"].ToString().Trim();
                    // These warehouse flags are read only when the query returns their column.
                    // When the column is missing, the flag keeps whatever value it had before.
                    if (dt.Columns.Contains("fl_autorizaRequisicao"))
                    {
                        fl_autorizaRequisicao = !string.IsNullOrEmpty(dt.Rows[0]["fl_autorizaRequisicao"].ToString().Trim()) && 
                            bool.Parse(dt.Rows[0]["fl_autorizaRequisicao"].ToString().Trim());
                    }
                    if (dt.Columns.Contains("fl_exibirProdutoPossuiSaldoEstoque"))
                    {
                        fl_exibirProdutoPossuiSaldoEstoque = !string.IsNullOrEmpty(dt.Rows[0]["fl_exibirProdutoPossuiSaldoEstoque"].ToString().Trim()) &&
                           bool.Parse(dt.Rows[0]["fl_exibirProdutoPossuiSaldoEstoque"].ToString().Trim());
                    }
                    if (dt.Columns.Contains("fl_itemInventarioZerado"))
                    {
                        fl_permiteItemInventarioZerado = !string.IsNullOrEmpty(dt.Rows[0]["fl_itemInventarioZerado"].ToString().Trim()) && 
                            bool.Parse(dt.Rows[0]["fl_itemInventarioZerado"].ToString().Trim());
                    }
                    if (dt.Columns.Contains("fl_integracaoEmpenho"))
                    {
                        fl_integracaoEmpenho = !string.IsNullOrEmpty(dt.Rows[0]["fl_integracaoEmpenho"].ToString().Trim()) && 
                            bool.Parse(dt.Rows[0]["fl_integracaoEmpenho"].ToString().Trim());
                    }
                    #endregion

                    mesTributos = string.IsNullOrEmpty(dt.Rows[0]["dt_mesTributos"].ToString().Trim()) ?
                        "0" : dt.Rows[0]["dt_mesTributos"].ToString().Trim();
                    mesLicitacao = string.IsNullOrEmpty(dt.Rows[0]["dt_mesLicitacao"].ToString().Trim()) ?
                        "0" : dt.Rows[0]["dt_mesLicitacao"].ToString().Trim();
                    mesFrota = string.IsNullOrEmpty(dt.Rows[0]["dt_mesFrota"].ToString().Trim()) ?
                        "0" : dt.Rows[0]["dt_mesFrota"].ToString().Trim();

                    // SE - Geração da Lei Orçamentária também da unidade 011
                    if (sg_uf == "SE" && !listUnidGeraOrcamento.Contains("011"))
                    {
                        listUnidGeraOrcamento.Add("011");
                    }
                    else if (sg_uf != "SE" && listUnidGeraOrcamento.Contains("011"))
                    {
                        listUnidGeraOrcamento.Remove("011");
                    }

                    fl_validaSaldoCronograma = !string.IsNullOrEmpty(dt.Rows[0]["fl_validaSaldoCronograma"].ToString().Trim()) && 
                        bool.Parse(dt.Rows[0]["fl_validaSaldoCronograma"].ToString().Trim());
                    // As with the print-date flag, an empty column gives true, so the schedule
                    // balance check for SD stays on unless it is explicitly False.
                    fl_validaSaldoCronogramaSD = string.IsNullOrEmpty(dt.Rows[0]["fl_validaSaldoCronogramaSD"].ToString().Trim()) ||
                        bool.Parse(dt.Rows[0]["fl_validaSaldoCronogramaSD"].ToString().Trim());

                    // Only the first character of the schedule period is kept. A blank column is
                    // stored as a space character, since the char field has no empty value.
                    if (dt.Rows[0]["tp_periodoCronograma"].ToString().Trim() != "")
                        tp_periodoCronograma = dt.Rows[0]["tp_periodoCronograma"].ToString()[0];
                    else tp_periodoCronograma = ' ';

                    // Here a database null, rather than an empty string, means false. Other values
                    // go through Convert.ToBoolean.
                    if (dt.Rows[0]["fl_numeracaoDiaria"] is DBNull == false)
                    {
                        fl_numeracaoDiaria = Convert.ToBoolean(dt.Rows[0]["fl_numeracaoDiaria"]);
                    }
                    else
                    {
                        fl_numeracaoDiaria = false;
                    }
                    // All five module integration flags are reset before parsing. Otherwise a unit
                    // without integration would inherit the flags of the previously loaded unit.
                    fl_licitacaoIntegrado =
                    fl_frotaIntegrado =
                    fl_almoxarifadoIntegrado =
                    fl_patrimonioIntegrado =
                    fl_RHIntegrado = false;

                    if (!string.IsNullOrEmpty(integrado))
                    {
                        // The integration column holds pipe-separated module codes. For example,
                        // "5|8" sets the RH and property flags. Codes 6 and 7 are accepted without
                        // setting anything, and unknown numbers fall through the switch. A
                        // non-numeric part throws in int.Parse.
                        var integra = integrado.Split('|');
                        for (int i = 0; i < integra.Length; i++)
                        {
                            switch (int.Parse(integra[i]))
                            {
                                case 5:
                                    fl_RHIntegrado = true;
                                    break;
                                case 8:
                                    fl_patrimonioIntegrado = true;
                                    break;
                                case 3:
                                    fl_almoxarifadoIntegrado = true;
                                    break;
                                case 4:
                                    fl_frotaIntegrado = true;
                                    break;
                                case 16:
                                    fl_licitacaoIntegrado = true;
                                    break;
                                case 7:
                                    break;
                                case 6:
                                    break;
                            }
                        }
                    }

                }

                // The process parameters are read only when a row exists. Each flag changes only
                // for a non-null column, so missing values keep their previous state instead of
                // returning to false.
                if (dtProcesso != null && dtProcesso.Rows.Count > 0)
                {
                    if (dtProcesso.Rows[0]["fl_numeracaoDiaria"] is DBNull == false)
                    {
                        fl_numeracaoDiariaProcesso = Convert.ToBoolean(dtProcesso.Rows[0]["fl_numeracaoDiaria"]);
                    }
                    if (dtProcesso.Rows[0]["fl_dataHora"] is DBNull == false)
                    {
                        fl_DataHoraProcesso = Convert.ToBoolean(dtProcesso.Rows[0]["fl_dataHora"]);
                    }
                    if (dtProcesso.Rows[0]["fl_Roteiro"] is DBNull == false)
                    {
                        fl_Roteiro = Convert.ToBoolean(dtProcesso.Rows[0]["fl_Roteiro"]);
                    }
                    if (dtProcesso.Rows[0]["fl_fimDeSemana"] is DBNull == false)
                    {
                        fl_fimDeSemana = Convert.ToBoolean(dtProcesso.Rows[0]["fl_fimDeSemana"]);
                    }

                }

                // Only the first warehouse parameter row is used. With no row, the flag keeps its
                // earlier value.
                if (dtParamAlmoxarifado != null && dtParamAlmoxarifado.Rows.Count > 0)
                {
                    flUtilizarEmpenhoSemSaldoDisponivel = !string.IsNullOrEmpty(dtParamAlmoxarifado.Rows[0]["fl_utilizarEmpenhoSemSaldoDisponivel"].ToString().Trim()) &&
                        bool.Parse(dtParamAlmoxarifado.Rows[0]["fl_utilizarEmpenhoSemSaldoDisponivel"].ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                // When fl_thread is set, the error is swallowed without any message. Otherwise it
                // goes to the shared exception handler.
                if (fl_thread == false) Funcoes.TratarExcecao(ex);
            }
        }

        #region Faz a atualizacao depois que seta os parametros padrões

        /// <summary>
        /// Copies the loaded parameters into the visible controls. An empty mesReferencia, for
        /// example when no parameter row was ever loaded, leaves the screen as it was.
        /// </summary>
        public void AtualizarParametrosTela()
        {
            if (!string.IsNullOrEmpty(mesReferencia))
            {
                lblUnidGestora.Text = sg_unidGestora + " | " + sg_uf;
                btnAno.Text = anoReferencia;

                // The month text is rewritten only for month "14" or when the button currently
                // reads "ORÇAMENTO". Any other month already on the button is left for the month
                // combo to handle.
                if (mesReferencia == "14" || "ORÇAMENTO".Equals(btnMes.Text))
                {
                    btnMes.Text = Funcoes.MesExtenso(mesReferencia);
                }

                // The closed-year label shows only when the year is closed and the RH tab is the
                // one currently selected.
                lblAnoEncerrado.Visible = AnoEncerrado && (ribbonControlPrincipal.SelectedRibbonTabItem == ribbonTabRH);

                // A null nullable date prints as "", so this check is equivalent to testing
                // HasValue before calling .Value.
                if (!string.IsNullOrEmpty(dataFechamentoDiario.ToString()))
                {
                    lbFechamentoDiario.Text = "Dia Fechado: " + dataFechamentoDiario.Value.ToShortDateString();
                }
                else
                {
                    lbFechamentoDiario.Text = "";
                }
                mesPadrao = null;
                // The tab reshuffle is skipped when fl_thread is set, while the month combo is
                // reloaded in both cases.
                if (fl_thread == false) AjustarLayout();
                CarregarComboMesReferencia();
            }
        }


        #endregion

        /// <summary>
        /// Moves the selection to a different tab and then to the final tab, so the last assignment
        /// is always a change of selection. With month "14" the final tab is always Planejamento.
        /// In any other month it is the tab that was selected on entry.
        /// </summary>
        public void AjustarLayout()
        {
            RibbonTabItem rti = ribbonControlPrincipal.SelectedRibbonTabItem;
            // The intermediate tab is chosen to differ from the current one: Contabilidade when
            // Planejamento was selected, and Planejamento otherwise.
            if (ribbonControlPrincipal.SelectedRibbonTabItem == ribbonTabPlanejamento)
            {
                ribbonControlPrincipal.SelectedRibbonTabItem = ribbonTabContabilidade;
            }
            else
            {
                ribbonControlPrincipal.SelectedRibbonTabItem = ribbonTabPlanejamento;
            }
            ribbonControlPrincipal.SelectedRibbonTabItem = mesReferencia == "14" && rti != ribbonTabPlanejamento ? ribbonTabPlanejamento : rti;
        }

        #endregion

        #region Eventos

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // The background form receives this form as its owner argument and is shown before the
            // user data and unit are set.
            frmGraficoBg = new frmGraficoBackground(this);
            frmGraficoBg.Show();

            ribbonControlPrincipal.SelectedRibbonTabItem = ribbonTabPlanejamento;

            // Seta as informações do Usuário logado do banco para memória
            nm_Usuario = usuario.NmUsuario;
            nu_cpfUsuario = usuario.NuCpf;
            lbUsuario.Text = usuario.NmUsuario;
            lbPerfil.Text = usuario.NmPerfil;
            nm_Perfil = usuario.NmPerfil;
            nm_grupoEmpresa = usuario.NmGrupoEmpresa;

            try
            {
                // Only a root user can use this button. The two buttons below depend instead on
                // the profile name being exactly "Root" or "Administrador".
                btnFuncProcesso.Enabled = usuario.Root;
                lbConexao.Text = "";

                if (usuario.NmPerfil == "Root" || usuario.NmPerfil == "Administrador")
                {
                    btnExclusivo.Visible = true;
                    btnAnulacaoCredito.Visible = true;
                }
                else
                {
                    btnExclusivo.Visible = false;
                    btnAnulacaoCredito.Visible = false;
                }

                // The unit selection is loaded inside the try, so a failure here is reported
                // without stopping the rest of the load.
                getUnidadeGestora(false);
                // The contact button is enabled only when the user has a support URL.
                btnFaleConosco.Enabled = !string.IsNullOrEmpty(usuario.DsUrlAtendimento);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }

            //inicialização dinâmica da LDO por Unidade Orçamentária
            listUnidGeraOrcamento.Add("001");
            // These units are added after the try/catch, so they are registered even if loading
            // the user or the unit failed. They are added on every Load without any duplicate
            // check.
            listUnidGeraOrcamento.Add("002");
            listUnidGeraOrcamento.Add("003");
            listUnidGeraOrcamento.Add("004");
            listUnidGeraOrcamento.Add("005");
            listUnidGeraOrcamento.Add("013");
            listUnidGeraOrcamento.Add("015");
            listUnidGeraOrcamento.Add("016");
        }

        /// <summary>
        /// Stores the chosen unit's state, CNPJ, year and name in the static fields that
        /// SetParametrosPrincipal filters by. It also passes the CNPJ and the user's company group
        /// to the application configuration.
        /// </summary>
        private void UgBox_AfterUGSelected(object sender, UGSelectedEventArgs e)
        {
            sg_uf = e.SgUF;
            nu_cnpj = e.NuCnpj;
            anoReferencia = e.DtAno;
            sg_unidGestora = e.NmEmpresa;
            // The configuration receives the CNPJ just assigned, so it matches the static field.
            AppConfiguracao.setNuCnpj(nu_cnpj);
            AppConfiguracao.setSqGrupoEmpresa(usuario.SqGrupoEmpresa);
        }      
        #endregion
    }
}
