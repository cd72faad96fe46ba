/*
 * Builds, for a chosen module and export type, a list of export groups and the files behind them
 * for the Siga export. dtPai gets one row per group as {id, label}, and dtFilho gets one row per
 * file as {id, file name, stored procedure name}. The two are linked by the id string, and a group
 * may own several files. setDataTable empties both tables and refills them from hard-coded lists,
 * some of which depend on the tpUnidGestora code and on the EntidadeSuperior field.
 * EntidadeSuperior is read only while the tables are being filled, so it must be set before they
 * are built.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoSiga : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        /// <summary>
        /// Used as the file name of the main "Empenho" file in the module 2 monthly list. Being a
        /// public constant, other code can refer to that file without repeating the literal.
        /// </summary>
        public const string EMPENHO = "Empenho.txt";
        /// <summary>
        /// Read only in the module 2 INFORME_MENSAL branch of setDataTable, where true adds the
        /// consolidated groups 22 to 26. Changing it after the tables are filled has no effect
        /// until they are filled again.
        /// </summary>
        public bool EntidadeSuperior = false;

        /// <summary>
        /// Passes the list box and two empty strings to the base constructor and adds no setup of
        /// its own.
        /// </summary>
        public ExportacaoSiga(CheckedListBox checkedListBox)
            : base(checkedListBox, "", "")
        {
        }

        /// <summary>
        /// Seta o tipo de exportação. De acordo com o tipo de exportação seta o DataTable dtPai.
        /// </summary>
        /// <param name="tipoExportacao">Contém o tipo de exportação da transação.</param>
        /// <param name="tpUnidGestora">Tipo da unidade gestora.</param>
        public void setTipoImportacao(TipoExportacao tipoExportacao, string tpUnidGestora)
        {
            // Fixes the module at 2, the only module whose lists depend on tpUnidGestora and
            // EntidadeSuperior, so both arguments matter only here.
            setTipoImportacao(tipoExportacao, tpUnidGestora, 2);
        }

        /// <summary>
        /// Gets its result by clearing both tables and appending rows in a fixed order. Ids are
        /// strings, and each dtFilho row's first column repeats the id of the dtPai row it belongs
        /// to. A module value with no case, or an export type with no matching inner case, leaves
        /// both tables empty after the clear.
        /// </summary>
        protected override void setDataTable(TipoExportacao tipoExportacao, string tpUnidGestora, int modulo)
        {
            // Clearing both tables before filling keeps repeated calls from duplicating rows. It
            // also keeps child rows from pointing at groups of an earlier selection.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            
            switch (modulo)
            {
                // Module 8 has only an INFORME_MENSAL list. Any other export type leaves both
                // tables empty.
                case 8://Patrimonio//
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.INFORME_MENSAL:
                            dtPai.Rows.Add(new object[] { "1", "Patrimônio" });
                            dtFilho.Rows.Add(new object[] { "1", "Patrimonio.txt", "pd_Siga_Exportar_Patrimonio" });
                            
                            dtPai.Rows.Add(new object[] { "2", "Medições de Obra" });
                            dtFilho.Rows.Add(new object[] { "2", "ObraMedicao.txt", "pd_Siga_Exportar_Medicao_Obra" });
                            break;
                    }
                    break;
                // Module 4 follows the same pattern: two groups, each with one file, and only for
                // INFORME_MENSAL.
                case 4://Frota//
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.INFORME_MENSAL:
                            dtPai.Rows.Add(new object[] { "1", "Frota" });
                            dtFilho.Rows.Add(new object[] { "1", "Frota.txt", "pd_Siga_Exportar_Frota" });
                            
                            dtPai.Rows.Add(new object[] { "2", "Combustível" });
                            dtFilho.Rows.Add(new object[] { "2", "Combustivel.txt", "pd_Siga_Exportar_Combustivel" });
                            break;
                    }
                    break;
                // This module does not look at tipoExportacao at all, so every export type gets
                // the same 17 groups with ids 1 to 17, each with exactly one file.
                case 16://Licitacao//
                    dtPai.Rows.Add(new object[] { "1", "Licitação" });
                    dtFilho.Rows.Add(new object[] { "1", "Licitaca.txt", "pd_Siga_Exportar_Licitacao" });

                    dtPai.Rows.Add(new object[] { "2", "Convidados" });
                    dtFilho.Rows.Add(new object[] { "2", "ConvLic.txt", "pd_Siga_Exportar_Licitacao_Convidado" });

                    dtPai.Rows.Add(new object[] { "3", "Publicação" });
                    dtFilho.Rows.Add(new object[] { "3", "PubLic.txt", "pd_Siga_Exportar_Licitacao_Publicacao" });

                    dtPai.Rows.Add(new object[] { "4", "Itens" });
                    dtFilho.Rows.Add(new object[] { "4", "ItemLic.txt", "pd_Siga_Exportar_Licitacao_Item" });

                    dtPai.Rows.Add(new object[] { "5", "Certidão" });
                    dtFilho.Rows.Add(new object[] { "5", "CPartLic.txt", "pd_Siga_Exportar_Licitacao_CertPart" });

                    dtPai.Rows.Add(new object[] { "6", "Cotação" });
                    dtFilho.Rows.Add(new object[] { "6", "Cotacao.txt", "pd_Siga_Exportar_Licitacao_Cotacao" });

                    dtPai.Rows.Add(new object[] { "7", "Participantes" });
                    dtFilho.Rows.Add(new object[] { "7", "Participante.txt", "pd_Siga_Exportar_Licitacao_Participante" });

                    dtPai.Rows.Add(new object[] { "8", "Dispensa" });
                    dtFilho.Rows.Add(new object[] { "8", "Dispensa.txt", "pd_Siga_Exportar_DispensasInexibilidades" });

                    dtPai.Rows.Add(new object[] { "9", "Contrato" });
                    dtFilho.Rows.Add(new object[] { "9", "Contrato2.txt", "pd_Siga_Exportar_Contrato" });

                    dtPai.Rows.Add(new object[] { "10", "Aditivo" });
                    dtFilho.Rows.Add(new object[] { "10", "AdCont.txt", "pd_Siga_Exportar_Contrato_Aditivo" });

                    dtPai.Rows.Add(new object[] { "11", "Certidao do Contrato" });
                    dtFilho.Rows.Add(new object[] { "11", "CertCont.txt", "pd_Siga_Exportar_Contrato_Certidao" });

                    dtPai.Rows.Add(new object[] { "12", "Certidao do Aditivo" });
                    dtFilho.Rows.Add(new object[] { "12", "CertAditivo.txt", "pd_Siga_Exportar_Contrato_Certidao_Ajuste" });

                    dtPai.Rows.Add(new object[] { "13", "Contrato Dotação" });
                    dtFilho.Rows.Add(new object[] { "13", "DotCont.txt", "pd_Siga_Exportar_Contrato_Dotacao" });

                    dtPai.Rows.Add(new object[] { "14", "Convênio" });
                    dtFilho.Rows.Add(new object[] { "14", "Convenio.txt", "pd_Siga_Exportar_Convenio" });

                    dtPai.Rows.Add(new object[] { "15", "Aditivo do Convênio" });
                    dtFilho.Rows.Add(new object[] { "15", "AdConv.txt", "pd_Siga_Exportar_Convenio_Aditivo" });

                    dtPai.Rows.Add(new object[] { "16", "Dotação do Convênio" });
                    dtFilho.Rows.Add(new object[] { "16", "DotConv.txt", "pd_Siga_Exportar_Convenio_Dotacao" });

                    dtPai.Rows.Add(new object[] { "17", "Participante do Convênio" });
                    dtFilho.Rows.Add(new object[] { "17", "PartConv.txt", "pd_Siga_Exportar_Convenio_Participante" });
                    break;
                // Module 5 produces four groups with one file each, again only for INFORME_MENSAL.
                case 5://Folha
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.INFORME_MENSAL:
                            dtPai.Rows.Add(new object[] { "1", "Pessoal" });
                            dtFilho.Rows.Add(new object[] { "1", "Pessoal.txt", "pd_Siga_Exportar_Pessoal" });

                            dtPai.Rows.Add(new object[] { "2", "Salário2" });
                            dtFilho.Rows.Add(new object[] { "2", "Salario2.txt", "pd_Siga_Exportar_Salario" });

                            dtPai.Rows.Add(new object[] { "3", "Cargo" });
                            dtFilho.Rows.Add(new object[] { "3", "Cargo.txt", "pd_Siga_Exportar_Cargo" });

                            dtPai.Rows.Add(new object[] { "4", "Concurso" });
                            dtFilho.Rows.Add(new object[] { "4", "Concurso2.txt", "pd_Siga_Exportar_Concurso" });
                            break;
                    }
                    break;
                // Module 2 is the only module with lists for two export types. Its ids start at
                // "2", so no group "1" is ever added here.
                case 2:
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.ORCAMENTO://Orcamento//
                            // Budget list: every row added in this branch comes from a fixed list
                            // except groups 11 and 12, which depend on the unit code.
                            dtPai.Rows.Add(new object[] { "2", "Programa(PPA)" });
                            dtFilho.Rows.Add(new object[] { "2", "ProgramaPPA.txt", "pd_Siga_Exportar_ProgramaPPA" });

                            dtPai.Rows.Add(new object[] { "3", "Indicador(PPA)" });
                            dtFilho.Rows.Add(new object[] { "3", "IndProg.txt", "pd_Siga_Exportar_Indicador" });

                            dtPai.Rows.Add(new object[] { "4", "Orgão" });
                            dtFilho.Rows.Add(new object[] { "4", "Orgao.txt", "pd_Siga_Exportar_Orgao" });

                            dtPai.Rows.Add(new object[] { "5", "Unid. Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "5", "UnidOrca.txt", "pd_Siga_Exportar_UnidOrcamentaria" });

                            dtPai.Rows.Add(new object[] { "6", "Programa(Orçamento)" });
                            dtFilho.Rows.Add(new object[] { "6", "Programa.txt", "pd_Siga_Exportar_Programa" });

                            dtPai.Rows.Add(new object[] { "7", "Ação" });
                            dtFilho.Rows.Add(new object[] { "7", "ProjAtv.txt", "pd_Siga_Exportar_ProjetoAtividade" });

                            dtPai.Rows.Add(new object[] { "8", "Item de Receita" });
                            dtFilho.Rows.Add(new object[] { "8", "EspRec.txt", "pd_Siga_Exportar_ItemReceita" });

                            dtPai.Rows.Add(new object[] { "9", "Item de Despesa" });
                            dtFilho.Rows.Add(new object[] { "9", "EspDesp.txt", "pd_Siga_Exportar_ItemDespesa" });

                            dtPai.Rows.Add(new object[] { "10", "Fonte de Recurso" });
                            dtFilho.Rows.Add(new object[] { "10", "Fonte.txt", "pd_Siga_Exportar_FonteRecurso" });

                            // Groups 11 and 12 are added only when tpUnidGestora exactly equals
                            // one of these five strings. The comparison is ordinal string
                            // equality, so "1" or "001 " matches nothing, and a null code matches
                            // nothing either. Where(...).Count() > 0 is just a membership test.
                            string[] tp = new string[] {"001","002","004","012","015"};
                            if (tp.Where(tp1 => tp1 == tpUnidGestora).Count() > 0)
                            {
                                // For a code such as "003" this block is skipped and the ids jump
                                // from "10" to "13". Code that reads these tables must not assume
                                // the ids are contiguous.
                                dtPai.Rows.Add(new object[] { "11", "Receita Prevista" });
                                dtFilho.Rows.Add(new object[] { "11", "PrevRec.txt", "pd_Siga_Exportar_PrevisaoReceita" });

                                dtPai.Rows.Add(new object[] { "12", "Metas de Arrecadação" });
                                dtFilho.Rows.Add(new object[] { "12", "MetasArrecada.txt", "pd_Siga_Exportar_MetasArrecadacao" });
                            }

                            // Groups 13 to 16 are added for every unit code, after the optional
                            // block, so the rows keep the same order whether or not 11 and 12 are
                            // present.
                            dtPai.Rows.Add(new object[] { "13", "Dotação Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "13", "Dotacao.txt", "pd_Siga_Exportar_DotacaoOrcamentaria" });

                            dtPai.Rows.Add(new object[] { "14", "Diretrizes Orçamentárias(LDO)" });
                            dtFilho.Rows.Add(new object[] { "14", "Processo_LDO.txt", "pd_Siga_Exportar_ProcessoLDO" });

                            dtPai.Rows.Add(new object[] { "15", "Limite Operação de Crédito" });
                            dtFilho.Rows.Add(new object[] { "15", "LimiteCred.txt", "pd_Siga_Exportar_LimiteCredito" });

                            dtPai.Rows.Add(new object[] { "16", "Cronograma de Desembolso" });
                            dtFilho.Rows.Add(new object[] { "16", "CronogramaDesembolso.txt", "pd_Siga_Exportar_CronogramaDesembolso" });
                            break;
                        // Monthly execution list. Its ids are again not contiguous: ids 20 and 21
                        // are never added, and the groups at 5, 22 to 26 and 27 to 33 depend on
                        // the unit code and on EntidadeSuperior.
                        case TipoExportacao.INFORME_MENSAL://Execucao//
                            dtPai.Rows.Add(new object[] { "2", "Plano de Contas" });
                            dtFilho.Rows.Add(new object[] { "2", "ContaCont.txt", "pd_Siga_Exportar_ContaContabil" });

                            dtPai.Rows.Add(new object[] { "3", "Dotação Orçamentária" });
                            // Same file name as group 13 of the budget list but a different
                            // procedure, so the file name alone does not say which procedure
                            // filled it.
                            dtFilho.Rows.Add(new object[] { "3", "Dotacao.txt", "pd_Siga_Exportar_DotacaoOrcamentariaExecucao" });

                            dtPai.Rows.Add(new object[] { "4", "Alteração Orçamentária" });
                            dtFilho.Rows.Add(new object[] { "4", "AltOrc.txt", "pd_Siga_Exportar_AlteracaoOrcamentaria" });

                            // This set of six codes differs from the five in the budget branch
                            // because it also contains "003". A unit with "003" therefore gets
                            // arrecadated revenue here but no planned-revenue groups in the budget
                            // list.
                            if (tpUnidGestora == "001" ||
                                tpUnidGestora == "012" ||
                                tpUnidGestora == "015" ||
                                tpUnidGestora == "003" ||
                                tpUnidGestora == "002" || tpUnidGestora =="004")
                            {
                                // One group with three child rows sharing id "5", so selecting
                                // this group involves three files. EspRec.txt also appears in the
                                // budget list, there paired with a different procedure.
                                dtPai.Rows.Add(new object[] { "5", "Receita Arrecadada" });
                                dtFilho.Rows.Add(new object[] { "5", "RecArrec.txt", "pd_Siga_Exportar_ReceitaArrecadada" });
                                dtFilho.Rows.Add(new object[] { "5", "EspRec.txt", "pd_Siga_Exportar_ItemReceitaExecucao" });
                                dtFilho.Rows.Add(new object[] { "5", "EstorRec.txt", "pd_Siga_Exportar_ReceitaArrecadadaEstorno" });
                            }

                            dtPai.Rows.Add(new object[] { "6", "Movimentação Contábil" });
                            dtFilho.Rows.Add(new object[] { "6", "MovConta.txt", "pd_Siga_Exportar_MovimentoContabil" });

                            // Group 7 has two files, Concilia.txt and Regulariza.txt, both under
                            // id "7".
                            dtPai.Rows.Add(new object[] { "7", "Conciliação Bancária" });
                            dtFilho.Rows.Add(new object[] { "7", "Concilia.txt", "pd_Siga_Exportar_ConciliacaoBancaria" });
                            dtFilho.Rows.Add(new object[] { "7", "Regulariza.txt", "pd_Siga_Exportar_Regularizacao" });

                            dtPai.Rows.Add(new object[] { "8", "Movimentação Bancária" });
                            dtFilho.Rows.Add(new object[] { "8", "MovBancaria.txt", "pd_Siga_Exportar_MovimentacaoBancaria" });

                            dtPai.Rows.Add(new object[] { "9", "Empenho" });
                            // The empenho group owns three files. The first takes its name from
                            // the EMPENHO constant, and the other two are literals.
                            dtFilho.Rows.Add(new object[] { "9", EMPENHO, "pd_Siga_Exportar_Empenho" });
                            dtFilho.Rows.Add(new object[] { "9", "MovEmp.txt", "pd_Siga_Exportar_MovimentacaoEmpenho" });
                            dtFilho.Rows.Add(new object[] { "9", "EstorEmp.txt", "pd_Siga_Exportar_EstornoEmpenho" });

                            

                            // From here to group 19 every row is unconditional, so any unit code
                            // gets ids 6 to 19 in this branch.
                            dtPai.Rows.Add(new object[] { "10", "Liquidação(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "10", "LiqEmp.txt", "pd_Siga_Exportar_LiquidacaoEmpenho" });

                            dtPai.Rows.Add(new object[] { "11", "Nota Fiscal(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "11", "NotaFisc.txt", "pd_Siga_Exportar_NotaFiscal" });

                            dtPai.Rows.Add(new object[] { "12", "Folha de Pagamento(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "12", "FolhaPgt.txt", "pd_Siga_Exportar_FolhaPagamento" });

                            dtPai.Rows.Add(new object[] { "13", "Diária(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "13", "Diaria.txt", "pd_Siga_Exportar_Diaria" });

                            dtPai.Rows.Add(new object[] { "14", "Diversos(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "14", "DocDiver.txt", "pd_Siga_Exportar_DocDiverso" });

                            dtPai.Rows.Add(new object[] { "15", "Pagamento (Empenho)" });
                            dtFilho.Rows.Add(new object[] { "15", "PagEmp2.txt", "pd_Siga_Exportar_PagamentoEmpenho" });

                            dtPai.Rows.Add(new object[] { "16", "Retenção(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "16", "Retencao.txt", "pd_Siga_Exportar_RetencaoPagamento" });

                            dtPai.Rows.Add(new object[] { "17", "Pagamento de Retenção(Empenho)" });
                            dtFilho.Rows.Add(new object[] { "17", "PagRetencao.txt", "pd_Siga_Exportar_PagamentoRetencao" });

                            dtPai.Rows.Add(new object[] { "18", "Pagamento Extra-Orçamentário" });
                            dtFilho.Rows.Add(new object[] { "18", "PagExtraOrc.txt", "pd_Siga_Exportar_PagamentoExtraOrcamentario" });

                            // Group 19 owns four files, each filled by a different procedure.
                            dtPai.Rows.Add(new object[] { "19", "Lançamento ExtraOrçamentário" });
                            dtFilho.Rows.Add(new object[] { "19", "LancExtraOrc.txt", "pd_Siga_Exportar_LancamentoExtraOrc" });
                            dtFilho.Rows.Add(new object[] { "19", "EstLancExtraOrc.txt", "pd_Siga_Exportar_EstornoLancamentoExtraOrc" });
                            dtFilho.Rows.Add(new object[] { "19", "IngressoExtOrc.txt", "pd_Siga_Exportar_IngressoExtOrc" });
                            dtFilho.Rows.Add(new object[] { "19", "DesembExtOrc.txt", "pd_Siga_Exportar_DesembExtOrc" });

                            // Consolidated groups 22 to 26 depend only on the EntidadeSuperior
                            // field, not on the unit code, so any unit code can get them.
                            if (EntidadeSuperior)
                            {
                                dtPai.Rows.Add(new object[] { "22", "Contas Razão - Consolidado" });
                                dtFilho.Rows.Add(new object[] { "22", "ConsContRazao.txt", "pd_Siga_Exportar_ConsolidadoContasRazao" });

                                dtPai.Rows.Add(new object[] { "23", "Desembolsos Extra - Consolidado" });
                                dtFilho.Rows.Add(new object[] { "23", "ConsDesExtOrc.txt", "pd_Siga_Exportar_ConsolidadoDesembolsoExtra" });

                                dtPai.Rows.Add(new object[] { "24", "Ingressos Extra - Consolidado" });
                                dtFilho.Rows.Add(new object[] { "24", "ConsIngExtOrc.txt", "pd_Siga_Exportar_ConsolidadoIngressoExtra" });

                                dtPai.Rows.Add(new object[] { "25", "Receita Orçamentária - Consolidado" });
                                dtFilho.Rows.Add(new object[] { "25", "ConsRecOrc.txt", "pd_Siga_Exportar_ConsolidadoReceitaOrcamentaria" });

                                dtPai.Rows.Add(new object[] { "26", "Despesa Orçamentária - Consolidado" });
                                dtFilho.Rows.Add(new object[] { "26", "ConsDespOrc.txt", "pd_Siga_Exportar_ConsolidadoDespesaOrcamentaria" });
                            }

                            // This check is independent of the earlier ones. "005" and "016" are
                            // not in the six-code set, so those units get groups 27 to 33 but no
                            // group 5. Example: "016" with EntidadeSuperior false yields ids 2, 3,
                            // 4, 6 to 19 and 27 to 33.
                            if (tpUnidGestora == "016" || tpUnidGestora == "005")
                            {
                                dtPai.Rows.Add(new object[] { "27", "Pagamento (Empresa)" });
                                dtFilho.Rows.Add(new object[] { "27", "PagEmpresa.txt", "pd_Siga_Exportar_PagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "28", "Retenção (Empresa)" });
                                dtFilho.Rows.Add(new object[] { "28", "RetencaoEmpresa.txt", "pd_Siga_Exportar_RetencaoPagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "29", "Pagamento de Retenção(Empresa)" });
                                dtFilho.Rows.Add(new object[] { "29", "PagRetEmpres.txt", "pd_Siga_Exportar_PagamentoRetencaoEmpresa" });

                                dtPai.Rows.Add(new object[] { "30", "Nota Fiscal(Empresa)" });
                                dtFilho.Rows.Add(new object[] { "30", "NotaFiscEmpresa.txt", "pd_Siga_Exportar_NotaFiscalEmpresa" });

                                dtPai.Rows.Add(new object[] { "31", "Folha de Pagamento(Empresa)" });
                                dtFilho.Rows.Add(new object[] { "31", "FolhaPgtEmpresa.txt", "pd_Siga_Exportar_FolhaPagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "32", "Diária(Empresa)" });
                                dtFilho.Rows.Add(new object[] { "32", "DiariaEmpresa.txt", "pd_Siga_Exportar_DiariaEmpresa" });

                                dtPai.Rows.Add(new object[] { "33", "Diversos(Empresa)" });
                                dtFilho.Rows.Add(new object[] { "33", "DocDiverEmpresa.txt", "pd_Siga_Exportar_DocDiversoEmpresa" });
                            }
                            break;
                    }
                    break;
                // Modules 3, 6 and 7 have explicit cases that add nothing, so they end with both
                // tables empty, the same as any module value not listed.
                case 3:
                    break;
                case 6:
                    break;
                case 7:
                    break;
            }
        }
    }
}
