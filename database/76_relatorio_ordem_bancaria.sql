-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade (netbanking): a Ordem Bancária impressa dos Relatórios Financeiros (relBordero e a sua
-- capa, relCapaBordero) lista os itens das ordens bancárias que a tela frmNetBanking gravou.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- As ordens bancárias emitidas no mês, item a item: a conta pagadora, o documento pago (liquidação, restos a pagar,
-- contas a pagar ou retenção), o favorecido com a conta de destino e o valor (bruto, desconto e líquido).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_OrdemBancaria$$
CREATE PROCEDURE pd_RelFinanceiro_OrdemBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT n.sq_netbanking, DATE_FORMAT(n.dt_emissao, '%d/%m/%Y') AS dt_emissao, n.cd_banco AS cd_bancoorigem, n.cd_agencia AS cd_agenciaorigem,
         n.nu_contacorrente AS nu_contacorrenteorigem, i.sq_itemnetbanking, i.tp_itempagamento,
         COALESCE(l.nu_processo, CAST(i.nu_liqrp AS CHAR), CAST(a.nu_contasapagar AS CHAR), i.cd_contaretencao) AS nu_processo,
         CAST(IFNULL(e.nu_empenho, i.nu_rp) AS CHAR) AS nu_empenho,
         COALESCE(f.nm_fornecredor, fa.nm_fornecredor, cc.nm_contacontabil, '') AS nm_fornecredor,
         i.cd_bancodestino AS cd_banco, b.nm_banco, i.cd_agenciadestino AS cd_agencia, i.nu_contacorrentedestino AS nu_contacorrente,
         i.vl_pagamento, IFNULL(i.vl_desconto, 0) AS vl_desconto, i.vl_pagamento - IFNULL(i.vl_desconto, 0) AS vl_liquido
    FROM Netbanking n
    JOIN Item_netbanking i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_liquidacao = i.sq_liquidacao
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Contas_apagar a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = IFNULL(i.dt_anocontasapagar, i.dt_ano) AND a.sq_contasapagar = i.sq_contasapagar
    LEFT JOIN Fornecedor_credor fa ON fa.nu_cnpj = a.nu_cnpj AND fa.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = i.nu_cnpj AND cc.dt_ano = i.dt_ano AND cc.cd_contacontabil = i.cd_contaretencao
    LEFT JOIN Banco b ON b.cd_banco = i.cd_bancodestino
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = dt_anoMes
   ORDER BY n.sq_netbanking, i.sq_itemnetbanking;
END$$

DELIMITER ;
