-- Rotinas da contabilidade: a importação dos restos a pagar do exercício anterior (frmImportarRestosApagar) e a
-- renumeração dos documentos de um tipo pela data (frmRenumerarDocumento).

DELIMITER $$

-- Restos a pagar do exercício anterior: cada empenho de dt_ano - 1 com saldo a pagar no fim dele é inscrito no
-- exercício dt_ano — o liquidado e não pago como processado ('1'), o empenhado e não liquidado como não processado
-- ('2') —, com a dotação (a ação dá órgão, unidade, função e subfunção), o credor e a conta do empenho; o processado
-- com as liquidações não pagas (numeradas de 1, pela data), que dão o seu valor nas telas. O que já foi inscrito não
-- é tocado. Devolve quantos restos foram inscritos.
DROP PROCEDURE IF EXISTS pd_ImportarRestosApagar$$
CREATE PROCEDURE pd_ImportarRestosApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE p_anoAnterior VARCHAR(20) DEFAULT CAST(CAST(dt_ano AS UNSIGNED) - 1 AS CHAR);
  DECLARE p_antes INT DEFAULT 0;
  DECLARE p_depois INT DEFAULT 0;
  SELECT COUNT(*) INTO p_antes FROM Restos_apagar r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;

  DROP TEMPORARY TABLE IF EXISTS tmp_saldoEmpenho;
  CREATE TEMPORARY TABLE tmp_saldoEmpenho AS
    SELECT e.sq_empenho, ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago
      FROM Empenho e
     WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = p_anoAnterior;

  INSERT IGNORE INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, cd_acao, cd_agencia, cd_banco,
    cd_baselegal, cd_fonterecurso, cd_funcao, cd_itemdespesa, cd_itemdespesaexecucao, cd_modalidade, cd_orgao, cd_subfuncao,
    cd_unidorcamentaria, ds_historico, dt_anocontrato, dt_emissao, nu_cnpjcpffornecredor, nu_contacorrente, nu_contrato,
    nu_tipooperacao, sg_uf, tp_empenho, vl_restosapagar)
  SELECT e.nu_cnpj, dt_ano, e.dt_ano, e.nu_empenho, t.tp, e.cd_acao, e.cd_agencia, e.cd_banco, e.cd_baselegal, e.cd_fonterecurso,
         a.cd_funcao, e.cd_itemdespesa, e.cd_itemdespesaexecucao, e.cd_modalidade, a.cd_orgao, a.cd_subfuncao, a.cd_unidorcamentaria,
         e.ds_empenho, e.dt_anocontrato, e.dt_emissao, e.nu_cnpjcpffornecredor, e.nu_contacorrente, e.nu_contrato, e.nu_tipooperacao,
         e.sg_uf, e.tp_empenho,
         CASE t.tp WHEN '1' THEN s.vl_liquidado - s.vl_pago ELSE s.vl_empenhado - s.vl_liquidado END
    FROM Empenho e
    JOIN tmp_saldoEmpenho s ON s.sq_empenho = e.sq_empenho
    JOIN (SELECT '1' AS tp UNION ALL SELECT '2') t
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = p_anoAnterior
     AND CASE t.tp WHEN '1' THEN s.vl_liquidado - s.vl_pago ELSE s.vl_empenhado - s.vl_liquidado END > 0;
  INSERT IGNORE INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, dt_liquidacao, vl_liquidacao, ds_historico, dt_anomes)
  SELECT l.nu_cnpj, dt_ano, '1', e.nu_empenho, e.dt_ano, ROW_NUMBER() OVER (PARTITION BY e.sq_empenho ORDER BY l.dt_liquidacao, l.sq_liquidacao), l.dt_liquidacao,
         l.vl_liquidacao - ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, NULL) - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao), e.ds_empenho, CONCAT(dt_ano, '01')
    FROM Liquidacao_empenho l JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = p_anoAnterior
     AND l.vl_liquidacao - ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, NULL) - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) > 0
     AND NOT EXISTS (SELECT 1 FROM Liquidacao_restos_apagar x WHERE x.nu_cnpj = l.nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anoempenho = e.dt_ano
                       AND x.nu_empenho = e.nu_empenho AND x.tp_restosapagar = '1');

  DROP TEMPORARY TABLE IF EXISTS tmp_saldoEmpenho;
  SELECT COUNT(*) INTO p_depois FROM Restos_apagar r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
  SELECT p_depois - p_antes AS qt_importados;
END$$

-- Renumeração dos documentos de um tipo no exercício, pela data (e, no mesmo dia, pela ordem de inclusão):
-- 'EMP' os empenhos, de 1 em diante (a numeração própria deles); 'LIQ' as liquidações e 'PAG' as notas de pagamento,
-- que dividem uma só numeração com os outros documentos (ix_ultimoDocumento): os números que o tipo já tem passam,
-- em ordem, aos documentos em ordem de data, e nenhum número de outro tipo é tomado.
DROP PROCEDURE IF EXISTS pd_RenumerarDocumento$$
CREATE PROCEDURE pd_RenumerarDocumento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_documento VARCHAR(10))
BEGIN
  IF tp_documento = 'EMP' THEN
    UPDATE Empenho e
      JOIN (SELECT x.sq_empenho, ROW_NUMBER() OVER (ORDER BY x.dt_emissao, x.sq_empenho) AS rn
              FROM Empenho x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano) d ON d.sq_empenho = e.sq_empenho
       SET e.nu_empenho = d.rn
     WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano;
  ELSEIF tp_documento = 'LIQ' THEN
    UPDATE Liquidacao_empenho l
      JOIN (SELECT x.sq_liquidacao, ROW_NUMBER() OVER (ORDER BY x.dt_liquidacao, x.sq_liquidacao) AS rn
              FROM Liquidacao_empenho x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano) d ON d.sq_liquidacao = l.sq_liquidacao
      JOIN (SELECT y.nu_processo, ROW_NUMBER() OVER (ORDER BY CAST(y.nu_processo AS UNSIGNED), y.sq_liquidacao) AS rn
              FROM Liquidacao_empenho y WHERE y.nu_cnpj = nu_cnpj AND y.dt_ano = dt_ano) n ON n.rn = d.rn
       SET l.nu_processo = n.nu_processo
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano;
  ELSEIF tp_documento = 'PAG' THEN
    UPDATE Nota_pagamento p
      JOIN (SELECT x.sq_notapag, ROW_NUMBER() OVER (ORDER BY x.dt_pagamento, x.sq_notapag) AS rn
              FROM Nota_pagamento x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano) d ON d.sq_notapag = p.sq_notapag
      JOIN (SELECT y.nu_processo, ROW_NUMBER() OVER (ORDER BY CAST(y.nu_processo AS UNSIGNED), y.sq_notapag) AS rn
              FROM Nota_pagamento y WHERE y.nu_cnpj = nu_cnpj AND y.dt_ano = dt_ano) n ON n.rn = d.rn
       SET p.nu_processo = n.nu_processo
     WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  END IF;
END$$

DELIMITER ;
