/*
 * Builds the list of export groups and their output files for a SISAP export, depending on the
 * module, the export type and the managing-unit code. The class fills two tables inherited from
 * ExportacaoAbstract. Each row of dtPai is a group with an id and a label. Each row of dtFilho
 * links a group id to an output file name and a routine name. setTipoImportacao fixes the module
 * to 2 and hands control to the base overload, which then reaches setDataTable to fill both
 * tables.
 */
using System;
using System.Windows.Forms;
using ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Only the table contents are defined here; the base class receives the check list box and
    /// does whatever else the export needs.
    /// </summary>
    public class ExportacaoSisap : global::ContabilisBusinessRules.ExportacaoAbstract
    {
        /// <summary>
        /// File name of the first file in the "Empenho e Restos a Pagar" group (id 10), kept public
        /// as a named constant instead of a literal.
        /// </summary>
        public const String EMPENHO = "Empenho.txt";

        /// <summary>
        /// The two empty strings go straight to the base constructor; this class adds no
        /// construction logic of its own.
        /// </summary>
        public ExportacaoSisap(CheckedListBox checkedListBox)
            : base(checkedListBox, "", "")
        {
           
        }

		/// <summary>
		/// Always uses module 2 (Contabilidade), so from this overload only the ORCAMENTO and
		/// INFORME_MENSAL lists can be produced.
		/// </summary>
		public void setTipoImportacao(TipoExportacao tipoExportacao, String tpUnidGestora)
        {
            setTipoImportacao(tipoExportacao, tpUnidGestora, 2);
        }

        /// <summary>
        /// Only modules 2 and 16 add rows. Any other module, including 5, leaves both tables empty,
        /// as does an export type other than ORCAMENTO or INFORME_MENSAL under module 2.
        /// </summary>
        protected override void setDataTable(TipoExportacao tipoExportacao, String tpUnidGestora, Int32 modulo)
        {
            // Both tables are cleared first, so calling this again for a different type or unit
            // replaces the earlier list instead of adding to it.
            dtPai.Rows.Clear();
            dtFilho.Rows.Clear();
            switch (modulo)
            {
                //Spo
                case 5:
                    // Module 5 has no entries, so the cleared tables stay empty.
                    break;
                //Contabilidade
                case 2:
                    // In every dtFilho row, the first value must match the id of a dtPai row added
                    // in the same branch. That shared id is what ties each file to its group.
                    switch (tipoExportacao)
                    {
                        case TipoExportacao.ORCAMENTO:
                            dtPai.Rows.Add(new object[] { "1", "Or\u00e7amento" });
                            dtFilho.Rows.Add(new object[] { "1", "Orcmto.txt", "pd_Sisap_Exportar_Orcamento" });

                            // Group 2 is added only for these four unit codes. For unit "002", for
                            // example, the ids run 1, 3, 4, 5, 6, 7. Ids are therefore labels, not
                            // positions.
                            if (tpUnidGestora == "001" ||
                                tpUnidGestora == "012" ||
                                tpUnidGestora == "015" ||
                                tpUnidGestora == "004")
                            {
                                dtPai.Rows.Add(new object[] { "2", "Receita Prevista" });
                                dtFilho.Rows.Add(new object[] { "2", "PrevRec.txt", "pd_Sisap_Exportar_ReceitaOrcamentaria" });
                            }

                            // The Orgao/UnidOrc/Programa/ProjAtiv/Dotacao files here use the plain
                            // routines. Group 9 of INFORME_MENSAL reuses the same file names with
                            // the "_Execucao" / "Execucao" routines.
                            dtPai.Rows.Add(new object[] { "3", "Org\u00e3o" });
                            dtFilho.Rows.Add(new object[] { "3", "Orgao.txt", "pd_Sisap_Exportar_Orgao" });

                            dtPai.Rows.Add(new object[] { "4", "Unid. Or\u00e7ament\u00e1ria" });
                            dtFilho.Rows.Add(new object[] { "4", "UnidOrc.txt", "pd_Sisap_Exportar_UnidOrcamentaria" });

                            dtPai.Rows.Add(new object[] { "5", "Programa" });
                            dtFilho.Rows.Add(new object[] { "5", "Programa.txt", "pd_Sisap_Exportar_Programa" });

                            dtPai.Rows.Add(new object[] { "6", "A\u00e7\u00e3o" });
                            dtFilho.Rows.Add(new object[] { "6", "ProjAtiv.txt", "pd_Sisap_Exportar_Acao" });

                            dtPai.Rows.Add(new object[] { "7", "Dota\u00e7\u00e3o" });
                            dtFilho.Rows.Add(new object[] { "7", "Dotacao.txt", "pd_Sisap_Exportar_Dotacao" });
                            break;
                        // The ids here skip 6, going from 5 straight to 7, so code that reads
                        // these tables must look groups up by id rather than count them.
                        case TipoExportacao.INFORME_MENSAL:
                            dtPai.Rows.Add(new object[] { "1", "Unid. Gestora" });
                            dtFilho.Rows.Add(new object[] { "1", "AtUnGest.txt", "pd_Sisap_Exportar_UnidGestora" });

                            dtPai.Rows.Add(new object[] { "2", "Conta Banc\u00e1ria" });
                            // One group can own several files. "Conta Bancária" (id 2) produces
                            // both Agencia.txt and ContaBan.txt.
                            dtFilho.Rows.Add(new object[] { "2", "Agencia.txt", "pd_Sisap_Exportar_Agencia" });
                            dtFilho.Rows.Add(new object[] { "2", "ContaBan.txt", "pd_Sisap_Exportar_ContaCorrente" });

                            dtPai.Rows.Add(new object[] { "3", "Plano de Contas" });
                            dtFilho.Rows.Add(new object[] { "3", "Conta.txt", "pd_Sisap_Exportar_ContaContabil" });

                            dtPai.Rows.Add(new object[] { "4", "Fornecedor / Credor" });
                            dtFilho.Rows.Add(new object[] { "4", "CadPart.txt", "pd_Sisap_Exportar_FornecedorCredor" });
                            dtFilho.Rows.Add(new object[] { "4", "CadPartAtivEcon.txt", "pd_Sisap_Exportar_FornecedorCredorCNAE" });

                            dtPai.Rows.Add(new object[] { "5", "Ordenador" });
                            dtFilho.Rows.Add(new object[] { "5", "Ordena.txt", "pd_Sisap_Exportar_Ordenador" });

                            dtPai.Rows.Add(new object[] { "7", "Respons\u00E1vel Cont\u00E1bil" });
                            dtFilho.Rows.Add(new object[] { "7", "RespCont.txt", "pd_Sisap_Exportar_Contador" });

                            // Group 8 allows one more code than the ORCAMENTO group 2 check: "002"
                            // is included here.
                            if (tpUnidGestora == "001" ||
                                tpUnidGestora == "012" ||
                                tpUnidGestora == "015" ||
                                tpUnidGestora == "004" ||
                                tpUnidGestora == "002")
                            {
                                dtPai.Rows.Add(new object[] { "8", "Receita Arrecadada" });
                                dtFilho.Rows.Add(new object[] { "8", "ArrecRec.txt", "pd_Sisap_Exportar_GuiaRecolhimento" });
                            }

                            // Unit "005" takes the else branch. It gets no groups 9 or 10, and
                            // groups 11–14 use the "Empr" files and "Empresa" routines instead.
                            // Because != is true for null, a null unit code gets this full branch.
                            // For a null code, every == test above is false, so groups 8 and 2 are
                            // left out.
                            if (tpUnidGestora != "005")
                            {
                                dtPai.Rows.Add(new object[] { "9", "Altera\u00e7\u00e3o Or\u00e7ament\u00e1ria" });
                                dtFilho.Rows.Add(new object[] { "9", "FundAlt.txt", "pd_Sisap_Exportar_CreditoAdicional" });
                                dtFilho.Rows.Add(new object[] { "9", "AltOrc.txt", "pd_Sisap_Exportar_ItemCreditoAdicional" });
                                dtFilho.Rows.Add(new object[] { "9", "FonteRec.txt", "pd_Sisap_Exportar_FonteRecursoCredito" });
                                // These five file names match the ORCAMENTO group files but use
                                // different routines, so the routine, not the file name, decides
                                // what is exported.
                                dtFilho.Rows.Add(new object[] { "9", "Orgao.txt", "pd_Sisap_Exportar_Orgao_Execucao" });
                                dtFilho.Rows.Add(new object[] { "9", "UnidOrc.txt", "pd_Sisap_Exportar_UnidOrcamentaria_Execucao" });
                                dtFilho.Rows.Add(new object[] { "9", "Programa.txt", "pd_Sisap_Exportar_ProgramaExecucao" });
                                dtFilho.Rows.Add(new object[] { "9", "ProjAtiv.txt", "pd_Sisap_Exportar_AcaoExecucao" });
                                dtFilho.Rows.Add(new object[] { "9", "Dotacao.txt", "pd_Sisap_Exportar_DotacaoExecucao" });

                                dtPai.Rows.Add(new object[] { "10", "Empenho e Restos a Pagar" });
                                // The only file name taken from the EMPENHO constant; every other
                                // file name in this method is written inline.
                                dtFilho.Rows.Add(new object[] { "10", EMPENHO, "pd_Sisap_Exportar_Empenho" });
                                dtFilho.Rows.Add(new object[] { "10", "ItemEmp.txt", "pd_Sisap_Exportar_ItemEmpenho" });
                                dtFilho.Rows.Add(new object[] { "10", "AnulaEmp.txt", "pd_Sisap_Exportar_AnulacaoEmpenho" });
                                dtFilho.Rows.Add(new object[] { "10", "CancRest.txt", "pd_Sisap_Exportar_CancelamentoResto" });
                                dtFilho.Rows.Add(new object[] { "10", "ReforcoEmpenho.txt", "pd_Sisap_Exportar_ReforcoEmpenho" });
                                dtFilho.Rows.Add(new object[] { "10", "ItemReforcoEmpenho.txt", "pd_Sisap_Exportar_ItemReforcoEmpenho" });

                                dtPai.Rows.Add(new object[] { "11", "Nota de Liquida\u00e7\u00e3o" });
                                // Group 11 has nine files in this branch, one for each document
                                // type tied to a liquidation.
                                dtFilho.Rows.Add(new object[] { "11", "NotaLiq.txt", "pd_Sisap_Exportar_LiquidacaoEmpenho" });
                                dtFilho.Rows.Add(new object[] { "11", "Folha.txt", "pd_Sisap_Exportar_FolhaPag" });
                                dtFilho.Rows.Add(new object[] { "11", "Recibo.txt", "pd_Sisap_Exportar_Recibo" });
                                dtFilho.Rows.Add(new object[] { "11", "Diaria.txt", "pd_Sisap_Exportar_Diaria" });
                                dtFilho.Rows.Add(new object[] { "11", "Bilhete.txt", "pd_Sisap_Exportar_BilhetePassagem" });
                                dtFilho.Rows.Add(new object[] { "11", "Nota.txt", "pd_Sisap_Exportar_NotaFiscal" });
                                dtFilho.Rows.Add(new object[] { "11", "Repasse.txt", "pd_Sisap_Exportar_RepasseRecurso" });
                                dtFilho.Rows.Add(new object[] { "11", "DocDiv.txt", "pd_Sisap_Exportar_DocDiverso" });
                                dtFilho.Rows.Add(new object[] { "11", "EstLiqPg.txt", "pd_Sisap_Exportar_EstornoLiquidacao" });

                                dtPai.Rows.Add(new object[] { "12", "Nota de Pagamento" });
                                // Group 12 pairs each payment file with a matching reversal file
                                // (NotaPag/EstNotPg, CtaPag/EstNotCt).
                                dtFilho.Rows.Add(new object[] { "12", "NotaPag.txt", "pd_Sisap_Exportar_NotaPagamento" });
                                dtFilho.Rows.Add(new object[] { "12", "CtaPag.txt", "pd_Sisap_Exportar_ItemNotaPagamento" });
                                dtFilho.Rows.Add(new object[] { "12", "EstNotPg.txt", "pd_Sisap_Exportar_EstornoPagamento" });
                                dtFilho.Rows.Add(new object[] { "12", "EstNotCt.txt", "pd_Sisap_Exportar_ItemEstornoPagamento" });

                                dtPai.Rows.Add(new object[] { "13", "Certidao de Pagamento" });
                                dtFilho.Rows.Add(new object[] { "13", "CertPag.txt", "pd_Sisap_Exportar_CertidaoPagamento" });

                                dtPai.Rows.Add(new object[] { "14", "Reten\u00e7\u00e3o de Empenho" });
                                dtFilho.Rows.Add(new object[] { "14", "RetenEmp.txt", "pd_Sisap_Exportar_RetencaoPagamento" });

                                dtPai.Rows.Add(new object[] { "15", "Movimenta\u00e7\u00e3o Cont\u00e1bil" });
                                // This row is identical to the one added in the else branch, so
                                // group 15 comes out the same for every unit code.
                                dtFilho.Rows.Add(new object[] { "15", "MovCont.txt", "pd_Sisap_Exportar_MovimentacaoContabil" });
                            }
                            else
                            {
                                // Ids 11–15 are reused with different labels and files from the
                                // non-"005" branch. A given id therefore means a different group
                                // depending on the unit code.
                                dtPai.Rows.Add(new object[] { "11", "Pagamentos" });
                                dtFilho.Rows.Add(new object[] { "11", "DespEmpr.txt", "pd_Sisap_Exportar_Despesa_Empresa" });
                                dtFilho.Rows.Add(new object[] { "11", "NotaEmpr.txt", "pd_Sisap_Exportar_NotaFiscalEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "RecEmpr.txt", "pd_Sisap_Exportar_ReciboEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "FolhEmpr.txt", "pd_Sisap_Exportar_FolhaPagEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "DiarEmpr.txt", "pd_Sisap_Exportar_DiariaEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "BilhEmpr.txt", "pd_Sisap_Exportar_BilhetePassagemEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "RepEmpr.txt", "pd_Sisap_Exportar_RepasseRecursoEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "DocEmpr.txt", "pd_Sisap_Exportar_DocDiversoEmpresa" });
                                dtFilho.Rows.Add(new object[] { "11", "CtPgEmpr.txt", "pd_Sisap_Exportar_ContaPagadora_Empresa" });

                                dtPai.Rows.Add(new object[] { "12", "Estorno Pagamento" });
                                dtFilho.Rows.Add(new object[] { "12", "EstEmpr.txt", "pd_Sisap_Exportar_EstornoPagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "13", "Certidao de Pagamento" });
                                dtFilho.Rows.Add(new object[] { "13", "CertEmpr.txt", "pd_Sisap_Exportar_CertidaoPagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "14", "Reten\u00e7\u00e3o de Pagamento" });
                                dtFilho.Rows.Add(new object[] { "14", "ReteEmpr.txt", "pd_Sisap_Exportar_RetencaoPagamentoEmpresa" });

                                dtPai.Rows.Add(new object[] { "15", "Movimenta\u00e7\u00e3o Cont\u00e1bil" });
                                dtFilho.Rows.Add(new object[] { "15", "MovCont.txt", "pd_Sisap_Exportar_MovimentacaoContabil" });
                            }

                            // Groups 16 to 19 sit after the if/else, so every unit code gets them,
                            // "005" included.
                            dtPai.Rows.Add(new object[] { "16", "Concilia\u00e7\u00e3o Banc\u00e1ria" });
                            dtFilho.Rows.Add(new object[] { "16", "Concilia.txt", "pd_Sisap_Exportar_Conciliacao" });
                            dtFilho.Rows.Add(new object[] { "16", "ValConc.txt", "pd_Sisap_Exportar_ItemConciliacao" });

                            dtPai.Rows.Add(new object[] { "17", "Baixa Extra-Or\u00e7ament\u00e1ria" });
                            dtFilho.Rows.Add(new object[] { "17", "BaixExtOrcReten.txt", "pd_Sisap_Exportar_BaixaExtraOrc" });
                            dtFilho.Rows.Add(new object[] { "17", "BaixExtOrcContPag.txt", "pd_Sisap_Exportar_ItemBaixaExtraOrc" });

                            dtPai.Rows.Add(new object[] { "18", "Estorno de Reten\u00e7\u00f5es Extra-or\u00e7ament\u00e1rias" });
                            dtFilho.Rows.Add(new object[] { "18", "EstBaixRet.txt", "pd_Sisap_Exportar_EstBaixaExtraOrc" });
                            dtFilho.Rows.Add(new object[] { "18", "EstBaixCtPag.txt", "pd_Sisap_Exportar_EstItemBaixaExtraOrc" });

                            // "Prestação de Contas" is the last group, with four files. For a
                            // non-"005" unit such as "001", INFORME_MENSAL gives 18 groups (ids
                            // 1–5 and 7–19). For "005" it gives 14: groups 2, 8, 9 and 10 are
                            // absent, and 6 is never used.
                            dtPai.Rows.Add(new object[] { "19", "Presta\u00e7\u00e3o de Contas" });
                            dtFilho.Rows.Add(new object[] { "19", "RepConc.txt", "pd_Sisap_Exportar_PrestacaoContasRepConc" });
                            dtFilho.Rows.Add(new object[] { "19", "Parcela.txt", "pd_Sisap_Exportar_PrestacaoContasParcela" });
                            dtFilho.Rows.Add(new object[] { "19", "RepPrest.txt", "pd_Sisap_Exportar_PrestacaoContasRepPrest" });
                            dtFilho.Rows.Add(new object[] { "19", "Comprov.txt", "pd_Sisap_Exportar_PrestacaoContasComprov" });
                            break;
                    }
                    // Closes module 2. An unmatched export type falls through the inner switch
                    // with nothing added.
                    break;
                // Module 16 yields one group whose single output is an .xlsx file rather than a
                // .txt file. Its routine name uses the "pr_" prefix instead of "pd_Sisap_".
                case 16:
                    // Id "30" lies outside the 1–19 range used by module 2. This group never
                    // appears alongside those, because each call fills only one module's list.
                    dtPai.Rows.Add(new object[] { "30", "Sagres Itens da Licita\u00e7\u00e3o" });
                    dtFilho.Rows.Add(new object[] { "30", "ExportacaoSagresItensLicitacao.xlsx", "pr_ExportacaoItensLicitacaoSagres" });
                    break;
            }
        }
    }
}
