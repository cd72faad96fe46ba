/*
 * Builds the list of SICAP export items a user can pick for a given module, export type and year.
 * setDataTable clears the two tables it inherits from ExportacaoAbstract and refills them in step.
 * Each dtPai row holds an id and a display label, and each dtFilho row repeats that id with the
 * XML file name and the stored procedure that produces it. The method branches on modules 2, 5, 8
 * and 16. The public two-argument setTipoImportacao always passes module 2. In the module-2
 * monthly list, the inherited Ano value decides which rows appear and what id 34 points to.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using ContabilisBusinessRules;
using Ionic.Zip;
using System;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSicap : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        public const string EMPENHO = "Empenho.txt";

        /// <summary>
        /// Hands the checklist control to the base class along with two empty strings; this class
        /// adds no instance state of its own.
        /// </summary>
        public ExportacaoSicap(CheckedListBox checkedListBox)
            : base(checkedListBox, "", "")
        {
        }

        /// <summary>
        /// Forwards to the three-argument base overload with the module fixed at 2, which
        /// setDataTable maps to the orçamento e contabilidade lists (ORCAMENTO, INFORME_MENSAL and
        /// PRESTACAO_CONTAS).
        /// </summary>
        public void setTipoImportacao(TipoExportacao tipoExportacao, string tpUnidGestora)
        {
            setTipoImportacao(tipoExportacao, tpUnidGestora, 2);
        }

        /// <summary>
        /// Fills dtPai and dtFilho in parallel: every dtPai.Rows.Add is followed by a
        /// dtFilho.Rows.Add with the same id string, and that shared id is the only link between a
        /// label and its file and procedure. Ids are strings and are unique within one call. A
        /// module other than 2, 5, 8 or 16 leaves both tables empty, and so does an export type
        /// that the chosen module does not list.
        /// </summary>
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo)
        {
            // Both tables are cleared first so that a repeated call replaces the previous list
            // instead of appending to it; without this, ids such as "1" would appear twice and
            // labels would pair with the wrong files.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            // modulo picks the system area and tipoExportacao then picks the list inside it,
            // except for module 16, which does not look at tipoExportacao at all.
            switch (modulo)
            {
                // RH answers only INFORME_MENSAL; its six rows are the same files and procedures
                // as ids 36 to 41 of the module-2 monthly list, renumbered from 1.
                case 5://RH
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.INFORME_MENSAL://WS
                            dtPai.Rows.Add(new object[] { "1", "Servidores" });
                            dtFilho.Rows.Add(new object[] { "1", "Servidores.xml", "pd_Sicap_Exportar_Servidores" });
                            dtPai.Rows.Add(new object[] { "2", "Cargos Servidores" });
                            dtFilho.Rows.Add(new object[] { "2", "CargosServidores.xml", "pd_Sicap_Exportar_CargosServidores" });
                            dtPai.Rows.Add(new object[] { "3", "Funções Servidores" });
                            dtFilho.Rows.Add(new object[] { "3", "FuncoesServidores.xml", "pd_Sicap_Exportar_FuncoesServidores" });
                            dtPai.Rows.Add(new object[] { "4", "Lotações Servidores" });
                            dtFilho.Rows.Add(new object[] { "4", "LotacoesServidores.xml", "pd_Sicap_Exportar_LotacoesServidores" });
                            dtPai.Rows.Add(new object[] { "5", "Rubricas Folha Servidores" });
                            dtFilho.Rows.Add(new object[] { "5", "RubricasFolhaServidores.xml", "pd_Sicap_Exportar_RubricasFolhaServidores" });
                            dtPai.Rows.Add(new object[] { "6", "Detalhamento Remun. dos Servidores" });
                            dtFilho.Rows.Add(new object[] { "6", "DetalhamentoRemuneracaoServidores.xml", "pd_Sicap_Exportar_DetalhamentoRemuneracaoServidores" });
                            break;
                    }
                    break;
                // Patrimonio answers only INFORME_MENSAL and always uses AtivoPermanente.xml
                // whatever Ano holds, unlike id 34 of the module-2 monthly list, which switches on
                // the year.
                case 8:    // Patrimonio
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.INFORME_MENSAL://WS
                            dtPai.Rows.Add(new object[] { "1", "Ativo Permanente" });
                            dtFilho.Rows.Add(new object[] { "1", "AtivoPermanente.xml", "pd_Sicap_Exportar_AtivoPermanente" });
                            dtPai.Rows.Add(new object[] { "2", "Bem Vinculado" });
                            dtFilho.Rows.Add(new object[] { "2", "BemVinculado.xml", "pd_Sicap_Exportar_BemVinculado" });
                            break;
                    }
                    break;
                case 2:////orcamento e contabilidade
                    switch (tipoExportacao)
                    {
                        // The ORCAMENTO items from Orgao.xml down to RecursoVinculado.xml (ids 7
                        // to 14) use the same eight file names and procedures as ids 24 to 31 of
                        // INFORME_MENSAL, only in a different order and numbering.
                        case TipoExportacao.ORCAMENTO://WS
                            dtPai.Rows.Add(new object[] { "1", "Informe Remessa" });
                            dtFilho.Rows.Add(new object[] { "1", "InfoRemessa.xml", "pd_Sicap_Exportar_InfoRemessa" });
                            dtPai.Rows.Add(new object[] { "2", "LDO Metas Fiscais ANNEXO - I" });
                            dtFilho.Rows.Add(new object[] { "2", "LdoMetasFiscaisAnexoI.xml", "pd_Sicap_Exportar_LdoMetasFiscaisAnexoI" });
                            dtPai.Rows.Add(new object[] { "3", "LOA Despesa" });
                            dtFilho.Rows.Add(new object[] { "3", "LoaDespesa.xml", "pd_Sicap_Exportar_LoaDespesa" });
                            dtPai.Rows.Add(new object[] { "4", "LOA Receita" });
                            dtFilho.Rows.Add(new object[] { "4", "LoaReceita.xml", "pd_Sicap_Exportar_LoaReceita" });
                            dtPai.Rows.Add(new object[] { "5", "PPA" });
                            dtFilho.Rows.Add(new object[] { "5", "Ppa.xml", "pd_Sicap_Exportar_PPA" });
                            dtPai.Rows.Add(new object[] { "6", "Leis Orçamentarias" });
                            dtFilho.Rows.Add(new object[] { "6", "LeisOrcamentarias.xml", "pd_Sicap_Exportar_LeisOrcamentaria" });
                            dtPai.Rows.Add(new object[] { "7", "Orgão" });
                            dtFilho.Rows.Add(new object[] { "7", "Orgao.xml", "pd_Sicap_Exportar_Orgao" });
                            dtPai.Rows.Add(new object[] { "8", "Programa" });
                            dtFilho.Rows.Add(new object[] { "8", "Programa.xml", "pd_Sicap_Exportar_Programa" });
                            dtPai.Rows.Add(new object[] { "9", "Unidade Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "9", "UndOrcamentaria.xml", "pd_Sicap_Exportar_UndOrcamentaria" });
                            dtPai.Rows.Add(new object[] { "10", "Função" });
                            dtFilho.Rows.Add(new object[] { "10", "Funcao.xml", "pd_Sicap_Exportar_Funcao" });
                            dtPai.Rows.Add(new object[] { "11", "Subfunção" });
                            dtFilho.Rows.Add(new object[] { "11", "SubFuncao.xml", "pd_Sicap_Exportar_SubFuncao" });
                            dtPai.Rows.Add(new object[] { "12", "Projeto Atividade" });
                            dtFilho.Rows.Add(new object[] { "12", "ProjAtividade.xml", "pd_Sicap_Exportar_ProjetoAtividade" });
                            dtPai.Rows.Add(new object[] { "13", "Rubricas Receita/Despesa" });
                            dtFilho.Rows.Add(new object[] { "13", "RubricasRecDesp.xml", "pd_Sicap_Exportar_RubricasRecDesp" });
                            dtPai.Rows.Add(new object[] { "14", "Recurso Vinculado" });
                            dtFilho.Rows.Add(new object[] { "14", "RecursoVinculado.xml", "pd_Sicap_Exportar_RecursoVinculado" });
                            break;
                        // Ids in this list are fixed per item and are not renumbered when a
                        // year-dependent row is left out. Traced: Ano "2016" gives 40 rows with no
                        // id 19 and id 34 as Alterações Ativo Permanente; Ano "2017" gives 41
                        // rows, ids 1 to 41; Ano "2018" gives the 40 rows of 2016 plus ids 42 to
                        // 46, 45 rows in all.
                        case TipoExportacao.INFORME_MENSAL://WS
                            // Both ORCAMENTO and INFORME_MENSAL open with InfoRemessa.xml from
                            // pd_Sicap_Exportar_InfoRemessa at id 1.
                            dtPai.Rows.Add(new object[] { "1", "Informe Remersa" });
                            dtFilho.Rows.Add(new object[] { "1", "InfoRemessa.xml", "pd_Sicap_Exportar_InfoRemessa" });
                            dtPai.Rows.Add(new object[] { "2", "Empenho" });
                            dtFilho.Rows.Add(new object[] { "2", "Empenho.xml", "pd_Sicap_Exportar_Empenho" });
                            dtPai.Rows.Add(new object[] { "3", "Liquidacao" });
                            dtFilho.Rows.Add(new object[] { "3", "Liquidacao.xml", "pd_Sicap_Exportar_Liquidacao" });
                            dtPai.Rows.Add(new object[] { "4", "Pagamento" });
                            dtFilho.Rows.Add(new object[] { "4", "Pagamento.xml", "pd_Sicap_Exportar_Pagamento" });
                            dtPai.Rows.Add(new object[] { "5", "Comprovante de Liquidação" });
                            dtFilho.Rows.Add(new object[] { "5", "ComprovanteLiquidacao.xml", "pd_Sicap_Exportar_ComprovanteLiquidacao" });
                            dtPai.Rows.Add(new object[] { "6", "Receita Arrecadada" });
                            dtFilho.Rows.Add(new object[] { "6", "ReceitaArrecadada.xml", "pd_Sicap_Exportar_ReceitaArrecadada" });
                            dtPai.Rows.Add(new object[] { "7", "Receita" });
                            dtFilho.Rows.Add(new object[] { "7", "Receita.xml", "pd_Sicap_Exportar_Receita" });
                            dtPai.Rows.Add(new object[] { "8", "Alteração Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "8", "AlteracaoOrcamentaria.xml", "pd_Sicap_Exportar_AlteracaoOrcamentaria" });
                            dtPai.Rows.Add(new object[] { "9", "Alterações das Leis" });
                            dtFilho.Rows.Add(new object[] { "9", "AlteracoesLeis.xml", "pd_Sicap_Exportar_AlteracoesLeis" });
                            dtPai.Rows.Add(new object[] { "10", "Balancete de Verificação" });
                            dtFilho.Rows.Add(new object[] { "10", "BalanceteVerificacao.xml", "pd_Sicap_Exportar_BalanceteVerificacao" });
                            dtPai.Rows.Add(new object[] { "11", "Balancete da Despesa Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "11", "BalanceteDespesa.xml", "pd_Sicap_Exportar_BalanceteDespesa" });
                            dtPai.Rows.Add(new object[] { "12", "Balancete da Receita Orcamentaria" });
                            dtFilho.Rows.Add(new object[] { "12", "BalanceteReceita.xml", "pd_Sicap_Exportar_BalanceteReceita" });
                            dtPai.Rows.Add(new object[] { "13", "Lançamentos do Empenho" });
                            dtFilho.Rows.Add(new object[] { "13", "LancamentosEmpenho.xml", "pd_Sicap_Exportar_LancamentosEmpenho" });
                            dtPai.Rows.Add(new object[] { "14", "Transferencias" });
                            dtFilho.Rows.Add(new object[] { "14", "Transferencias.xml", "pd_Sicap_Exportar_Transferencias" });
                            dtPai.Rows.Add(new object[] { "15", "Conta Disponibilidade" });
                            dtFilho.Rows.Add(new object[] { "15", "ContaDisponibilidade.xml", "pd_Sicap_Exportar_ContaDisponibilidade" });
                            dtPai.Rows.Add(new object[] { "16", "Receitas e Despesas Extra" });
                            dtFilho.Rows.Add(new object[] { "16", "RecDespExtraOrcamentarias.xml", "pd_Sicap_Exportar_RecDespExtraOrcamentarias" });
                            dtPai.Rows.Add(new object[] { "17", "Pagamento Financeiro" });
                            dtFilho.Rows.Add(new object[] { "17", "PagamentoFinanceiro.xml", "pd_Sicap_Exportar_PagamentoFinanceiro" });
                            dtPai.Rows.Add(new object[] { "18", "Ocorrencias Funcionais" });
                            dtFilho.Rows.Add(new object[] { "18", "OcorrenciasFuncionais.xml", "pd_Sicap_Exportar_OcorrenciasFuncionais" });
                            // A plain string comparison, not a numeric one: only the exact text
                            // "2017" adds Eventos Contabeis. Every other value, earlier or later
                            // years included, has no row with id 19.
                            if (Ano == "2017")
                            {
                                dtPai.Rows.Add(new object[] { "19", "Eventos Contabeis" });
                                dtFilho.Rows.Add(new object[] { "19", "EventosContabeis.xml", "pd_Sicap_Exportar_EventosContabeis" });
                            }
                            // Ids from 20 onward stay the same whether or not id 19 was added, so
                            // across years a given id names the same item, except for id 34.
                            dtPai.Rows.Add(new object[] { "20", "Deposito Pagamento" });
                            dtFilho.Rows.Add(new object[] { "20", "DepositoPagamento.xml", "pd_Sicap_Exportar_DepositoPagamento" });
                            dtPai.Rows.Add(new object[] { "21", "Credor" });
                            dtFilho.Rows.Add(new object[] { "21", "Credor.xml", "pd_Sicap_Exportar_Credor" });
                            dtPai.Rows.Add(new object[] { "22", "Relatorio dos Eventos Contabeis" });
                            dtFilho.Rows.Add(new object[] { "22", "RelEventosContabeis.xml", "pd_Sicap_Exportar_RelEventosContabeis" });
                            dtPai.Rows.Add(new object[] { "23", "Atributos das Contas Contabeis" });
                            dtFilho.Rows.Add(new object[] { "23", "AtribContContabeis.xml", "pd_Sicap_Exportar_AtribContContabeis" });
                            dtPai.Rows.Add(new object[] { "24", "Funções" });
                            dtFilho.Rows.Add(new object[] { "24", "Funcao.xml", "pd_Sicap_Exportar_Funcao" });
                            dtPai.Rows.Add(new object[] { "25", "SubFunção" });
                            dtFilho.Rows.Add(new object[] { "25", "SubFuncao.xml", "pd_Sicap_Exportar_SubFuncao" });
                            dtPai.Rows.Add(new object[] { "26", "Programa" });
                            dtFilho.Rows.Add(new object[] { "26", "Programa.xml", "pd_Sicap_Exportar_Programa" });
                            dtPai.Rows.Add(new object[] { "27", "Orgao" });
                            dtFilho.Rows.Add(new object[] { "27", "Orgao.xml", "pd_Sicap_Exportar_Orgao" });
                            dtPai.Rows.Add(new object[] { "28", "Unidade Orcamentaria" });
                            dtFilho.Rows.Add(new object[] { "28", "UndOrcamentaria.xml", "pd_Sicap_Exportar_UndOrcamentaria" });
                            dtPai.Rows.Add(new object[] { "29", "Projeto Atividade" });
                            dtFilho.Rows.Add(new object[] { "29", "ProjAtividade.xml", "pd_Sicap_Exportar_ProjetoAtividade" });
                            dtPai.Rows.Add(new object[] { "30", "Recurso Vinculado" });
                            dtFilho.Rows.Add(new object[] { "30", "RecursoVinculado.xml", "pd_Sicap_Exportar_RecursoVinculado" });
                            dtPai.Rows.Add(new object[] { "31", "Rubricas Receita/Despesa" });
                            dtFilho.Rows.Add(new object[] { "31", "RubricasRecDesp.xml", "pd_Sicap_Exportar_RubricasRecDesp" });
                            dtPai.Rows.Add(new object[] { "32", "Declaração Publicação RGF" });
                            dtFilho.Rows.Add(new object[] { "32", "DeclaracaoPublicacaoRGF.xml", "pd_Sicap_Exportar_DeclaracaoPublicacaoRGF" });
                            dtPai.Rows.Add(new object[] { "33", "Declaração Publicação RREO" });
                            dtFilho.Rows.Add(new object[] { "33", "DeclaracaoPublicacaoRREO.xml", "pd_Sicap_Exportar_DeclaracaoPublicacaoRREO" });

                            // Id 34 exists for every year but points at a different file and
                            // procedure. It uses AtivoPermanente for exactly "2017" and
                            // AlteracoesAtivoPermanente for any other value, years before 2017
                            // included.
                            if (Ano == "2017")
                            {
                                dtPai.Rows.Add(new object[] { "34", "Ativo Permanente" });
                                dtFilho.Rows.Add(new object[] { "34", "AtivoPermanente.xml", "pd_Sicap_Exportar_AtivoPermanente" });
                            }
                            else
                            {
                                dtPai.Rows.Add(new object[] { "34", "Alterações Ativo Permanente" });
                                dtFilho.Rows.Add(new object[] { "34", "AlteracoesAtivoPermanente.xml", "pd_Sicap_Exportar_AlteracoesAtivoPermanente" });
                            }

                            dtPai.Rows.Add(new object[] { "35", "Bem Vinculado" });
                            dtFilho.Rows.Add(new object[] { "35", "BemVinculado.xml", "pd_Sicap_Exportar_BemVinculado" });
                            dtPai.Rows.Add(new object[] { "36", "Servidores" });
                            dtFilho.Rows.Add(new object[] { "36", "Servidores.xml", "pd_Sicap_Exportar_Servidores" });
                            dtPai.Rows.Add(new object[] { "37", "Cargos Servidores" });
                            dtFilho.Rows.Add(new object[] { "37", "CargosServidores.xml", "pd_Sicap_Exportar_CargosServidores" });
                            dtPai.Rows.Add(new object[] { "38", "Funções Servidores" });
                            dtFilho.Rows.Add(new object[] { "38", "FuncoesServidores.xml", "pd_Sicap_Exportar_FuncoesServidores" });
                            dtPai.Rows.Add(new object[] { "39", "Lotações Servidores" });
                            dtFilho.Rows.Add(new object[] { "39", "LotacoesServidores.xml", "pd_Sicap_Exportar_LotacoesServidores" });
                            dtPai.Rows.Add(new object[] { "40", "Rubricas Folha Servidores" });
                            dtFilho.Rows.Add(new object[] { "40", "RubricasFolhaServidores.xml", "pd_Sicap_Exportar_RubricasFolhaServidores" });
                            dtPai.Rows.Add(new object[] { "41", "Detalhamento Remun. dos Servidores" });
                            dtFilho.Rows.Add(new object[] { "41", "DetalhamentoRemuneracaoServidores.xml", "pd_Sicap_Exportar_DetalhamentoRemuneracaoServidores" });

                            // Unlike the two string checks above, this check parses Ano as a
                            // number. Ano must therefore hold an integer string, or Int32.Parse
                            // throws a FormatException. In that case the rows added up to this
                            // point are left in both tables.
                            if (Int32.Parse(Ano) >= 2018)
                            {
                                dtPai.Rows.Add(new object[] { "42", "Procedimento Licitatório" });
                                dtFilho.Rows.Add(new object[] { "42", "ProcedimentoLicitatorio.xml", "pd_sicap_exportar_ProcedimentoLicitatorio" });
                                dtPai.Rows.Add(new object[] { "43", "Lotes da Licitação" });
                                dtFilho.Rows.Add(new object[] { "43", "LotesLicitacao.xml", "pd_Sicap_Exportar_LotesLicitacao" });
                                dtPai.Rows.Add(new object[] { "44", "Contratos" });
                                dtFilho.Rows.Add(new object[] { "44", "Contratos.xml", "pd_Sicap_Exportar_Contratos" });
                                dtPai.Rows.Add(new object[] { "45", "Convenios" });
                                dtFilho.Rows.Add(new object[] { "45", "Convenios.xml", "pd_Sicap_Exportar_Convenios" });
                                dtPai.Rows.Add(new object[] { "46", "Aditivos" });
                                dtFilho.Rows.Add(new object[] { "46", "Aditivos.xml", "pd_Sicap_Exportar_Aditivos" });
                            }
                            break;
                        // PRESTACAO_CONTAS reuses the InfoRemessa.xml file name but binds it to
                        // pd_Sicap_Exportar_InfoRemessa_Exigibilidades, so the same file name maps
                        // to a different procedure depending on the export type.
                        case TipoExportacao.PRESTACAO_CONTAS://WS
                            dtPai.Rows.Add(new object[] { "1", "Informe Remersa" });
                            dtFilho.Rows.Add(new object[] { "1", "InfoRemessa.xml", "pd_Sicap_Exportar_InfoRemessa_Exigibilidades" });
                            dtPai.Rows.Add(new object[] { "2", "Exigibilidades" });
                            dtFilho.Rows.Add(new object[] { "2", "RelExigibilidades.xml", "pd_Sicap_Exportar_Exigibilidades" });
                            break;
                    }
                    break;
                // Licitacao always yields these five rows. Their file names match ids 42 to 46 of
                // the module-2 monthly list, but four of the five procedures differ. For example,
                // Contratos.xml comes from pd_Sicap_Exportar_Contrato here and from
                // pd_Sicap_Exportar_Contratos there, and only LotesLicitacao shares its procedure.
                case 16://Licitacao  
                    dtPai.Rows.Add(new object[] { "1", "Procedimento Licitatório" });
                    dtFilho.Rows.Add(new object[] { "1", "ProcedimentoLicitatorio.xml", "pd_Sicap_Exportar_Licitacao" });
                    dtPai.Rows.Add(new object[] { "2", "Lotes Licitação" });
                    dtFilho.Rows.Add(new object[] { "2", "LotesLicitacao.xml", "pd_Sicap_Exportar_LotesLicitacao" });

                    dtPai.Rows.Add(new object[] { "3", "Contratos" });
                    dtFilho.Rows.Add(new object[] { "3", "Contratos.xml", "pd_Sicap_Exportar_Contrato" });
                    dtPai.Rows.Add(new object[] { "4", "Convênios" });
                    dtFilho.Rows.Add(new object[] { "4", "Convenios.xml", "pd_Sicap_Exportar_Convenio" });
                    dtPai.Rows.Add(new object[] { "5", "Aditivos Contrato/Convênio" });
                    dtFilho.Rows.Add(new object[] { "5", "Aditivos.xml", "pd_Sicap_Exportar_AditivoContratoConvenio" });

                    break;
                    
            }
        }   
    }
}
