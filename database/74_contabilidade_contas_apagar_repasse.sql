-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade: a anulação de contas a pagar (frmCadAnulacaoContasApagar, classe AnulacaoContasApagar)
-- e a remessa do repasse financeiro autorizado (frmNetbankingAprovacaoRepasse, Netbanking.ExportarNetbankingRepasse).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- O número do processo da anulação (AnulacaoContasApagar.GerarNumeroProcesso): a numeração única dos documentos da
-- contabilidade no exercício (ix_ultimoDocumento, que já conta as anulações de contas a pagar).
DROP PROCEDURE IF EXISTS pd_Contabilidade_GeraNumeroProcessoAnulacaoContasAPagar$$
CREATE PROCEDURE pd_Contabilidade_GeraNumeroProcessoAnulacaoContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT ix_ultimoDocumento(nu_cnpj, dt_ano) + 1 AS nu_processo;
END$$

-- As anulações do exercício (AnulacaoContasApagar.ConsultarCompleto: a consulta da tela e a anulação que volta a ela),
-- com a conta a pagar anulada: credor, centro de custo, subevento, valor (menos as anulações), pago e saldo a anular
-- (dt_ano é o exercício da conta a pagar, que a tela grava de volta em dt_anocontasapagar).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarAnulacaoContasApagar$$
CREATE PROCEDURE pd_Contabilidade_ConsultarAnulacaoContasApagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT y.*, y.vl_contasApagar - y.vl_pagamento AS vl_aAnular FROM (
    SELECT n.sq_anulacao, n.sq_anulacao AS sq_anulacaoPag, n.nu_processo, DATE_FORMAT(n.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, n.vl_anulacao,
           n.ds_motivo, c.nu_contasapagar AS nu_contasApagar, DATE_FORMAT(c.dt_emissao, '%d/%m/%Y') AS dt_emissao, c.dt_ano,
           c.sq_contasapagar AS sq_contasApagar, f.nm_fornecredor AS nm_forneCredor, cc.nm_centrocusto AS nm_centroCusto,
           e.nm_subeventopcasp AS nm_subEventoPcasp,
           c.vl_contasapagar - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_contas_apagar a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_anocontasapagar = c.dt_ano AND a.sq_contasapagar = c.sq_contasapagar), 0) AS vl_contasApagar,
           IFNULL((SELECT SUM(p.vl_documento) FROM Nota_pagamento_empresa p WHERE p.nu_cnpj = c.nu_cnpj
                     AND p.dt_anocontasapagar = c.dt_ano AND p.sq_contasapagar = c.sq_contasapagar), 0)
           - IFNULL((SELECT SUM(ap.vl_anulacao) FROM Anulacao_pagamento_empresa ap WHERE ap.nu_cnpj = c.nu_cnpj
                     AND ap.dt_anocontasapagar = c.dt_ano AND ap.sq_contasapagar = c.sq_contasapagar), 0) AS vl_pagamento
      FROM Anulacao_contas_apagar n
      JOIN Contas_apagar c ON c.nu_cnpj = n.nu_cnpj AND c.dt_ano = n.dt_anocontasapagar AND c.sq_contasapagar = n.sq_contasapagar
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
      LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
        AND e.cd_subeventopcasp = c.cd_subeventopcasp
      LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano
       AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', n.nu_processo, c.nu_contasapagar, f.nm_fornecredor, n.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ) y
  ORDER BY y.nu_processo;
END$$

-- Arquivo de remessa do repasse financeiro autorizado (Netbanking.ExportarNetbankingRepasse), um por conta pagadora da
-- unidade superior, no registro NTO do arquivo da ordem bancária (pd_Netbanking_Remessa), de 150 posições:
--   cabeçalho  1 '0' | 2-4 'NTO' | 5-18 CNPJ da UG superior | 19-23 autorização | 24-31 data da autorização ddmmaaaa |
--              32-34 banco | 35-39 agência | 40-51 conta pagadora | 52-71 convênio
--   detalhe    1 '1' | 2-6 item | 7-9 banco | 10-14 agência | 15-26 conta da ordem bancária da unidade inferior |
--              27-40 CNPJ da unidade inferior | 41-70 nome | 71-85 valor em centavos | 86-88 'REP' | 89-98 ordem bancária
--   trailer    1 '9' | 2-7 quantidade de detalhes | 8-24 total em centavos
-- O valor da conta (vlrepasse) vai às ordens bancárias da autorização na proporção dos pagamentos aceitos de cada uma.
DROP PROCEDURE IF EXISTS pd_Netbanking_Remessa_Repasse$$
CREATE PROCEDURE pd_Netbanking_Remessa_Repasse(IN nucnpj VARCHAR(20), IN dtano VARCHAR(20), IN nuautorizacao VARCHAR(20), IN cdbanco VARCHAR(60),
  IN cdagencia VARCHAR(60), IN nucontacorrente VARCHAR(60), IN vlrepasse DECIMAL(18,2))
BEGIN
  DECLARE v_data DATETIME;
  DECLARE v_total DECIMAL(18,2);
  SELECT MAX(n.dt_autorizacaorepasse),
         SUM((SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj
               AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking AND i.fl_autorizadosolicitacao = 1))
    INTO v_data, v_total
    FROM Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
   WHERE u.nu_cnpjsuperior = nucnpj AND n.dt_ano = dtano AND n.nu_autorizacaorepasse = CAST(nuautorizacao AS SIGNED);

  WITH d AS (
    SELECT ROW_NUMBER() OVER (ORDER BY x.nu_cnpj, x.sq_netbanking) AS item, x.* FROM (
      SELECT n.sq_netbanking, n.cd_banco, n.cd_agencia, n.nu_contacorrente, n.nu_cnpj, u.nm_unidgestora,
             ROUND(vlrepasse * (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj
                 AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking AND i.fl_autorizadosolicitacao = 1) / NULLIF(v_total, 0), 2) AS vl_item
        FROM Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
       WHERE u.nu_cnpjsuperior = nucnpj AND n.dt_ano = dtano AND n.nu_autorizacaorepasse = CAST(nuautorizacao AS SIGNED)) x
     WHERE x.vl_item > 0)
  SELECT r.registro FROM (
    SELECT 0 AS ordem, 0 AS item, RPAD(CONCAT('0NTO', LPAD(LEFT(REGEXP_REPLACE(nucnpj, '[^0-9]', ''), 14), 14, '0'), LPAD(nuautorizacao, 5, '0'),
             DATE_FORMAT(IFNULL(v_data, CURDATE()), '%d%m%Y'), LPAD(LEFT(IFNULL(cdbanco, ''), 3), 3, '0'), LPAD(LEFT(IFNULL(cdagencia, ''), 5), 5, '0'),
             LPAD(LEFT(REGEXP_REPLACE(IFNULL(nucontacorrente, ''), '[^0-9A-Za-z]', ''), 12), 12, '0'),
             RPAD(LEFT(IFNULL((SELECT c.nu_convenio FROM Conta_corrente c WHERE c.nu_cnpj = nucnpj AND c.cd_banco = cdbanco AND c.cd_agencia = cdagencia
               AND c.nu_contacorrente = nucontacorrente), ''), 20), 20, ' ')), 150, ' ') AS registro
    UNION ALL
    SELECT 1, t.item, RPAD(CONCAT('1', LPAD(t.item, 5, '0'), LPAD(LEFT(IFNULL(t.cd_banco, ''), 3), 3, '0'), LPAD(LEFT(IFNULL(t.cd_agencia, ''), 5), 5, '0'),
             LPAD(LEFT(REGEXP_REPLACE(IFNULL(t.nu_contacorrente, ''), '[^0-9A-Za-z]', ''), 12), 12, '0'),
             LPAD(LEFT(REGEXP_REPLACE(t.nu_cnpj, '[^0-9]', ''), 14), 14, '0'), RPAD(LEFT(UPPER(IFNULL(t.nm_unidgestora, '')), 30), 30, ' '),
             LPAD(ROUND(t.vl_item * 100), 15, '0'), 'REP', RPAD(LEFT(CAST(t.sq_netbanking AS CHAR), 10), 10, ' ')), 150, ' ')
      FROM d t
    UNION ALL
    SELECT 9, 0, RPAD(CONCAT('9', LPAD(COUNT(*), 6, '0'), LPAD(IFNULL(ROUND(SUM(t.vl_item) * 100), 0), 17, '0')), 150, ' ')
      FROM d t) r
   ORDER BY r.ordem, r.item;
END$$

DELIMITER ;
